// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
namespace Infragistics.Win
{
	/// <summary>A boolean setting that may also be left to its default.</summary>
	public enum DefaultableBoolean
	{
		Default = 0,
		True = 1,
		False = 2
	}

	public enum HAlign
	{
		Default = 0,
		Left = 1,
		Center = 2,
		Right = 3
	}

	public enum VAlign
	{
		Default = 0,
		Top = 1,
		Middle = 2,
		Bottom = 3
	}

	public enum TextTrimming
	{
		Default = 0,
		None = 1,
		Character = 2,
		Word = 3,
		EllipsisCharacter = 4,
		EllipsisWord = 5,
		EllipsisPath = 6
	}

	public enum UIElementBorderStyle
	{
		Default = 0,
		None = 1,
		Solid = 2,
		Raised = 3,
		Inset = 4
	}

	public enum ButtonDisplayStyle
	{
		Always = 0,
		OnMouseEnter = 1,
		Never = 2
	}
}
