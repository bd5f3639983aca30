// Stand-in for the Infragistics WinForms library: a small working replacement built on System.Windows.Forms,
// holding only the types and members that this project's files call.
namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>Edge of the form a toolbar or a toolbar dock area sits on, or a floating toolbar.</summary>
	public enum DockedPosition
	{
		Top = 0,
		Bottom = 1,
		Left = 2,
		Right = 3,
		Floating = 4
	}

	/// <summary>Grip drawn at the start of a toolbar.</summary>
	public enum GrabHandleStyle
	{
		Default = 0,
		None = 1
	}

	/// <summary>
	/// How a tool of an MDI child's menu bar joins the parent's menu bar. The stand-in merges popup
	/// menus that have the same key in either case and adds every other tool.
	/// </summary>
	public enum MenuMergeType
	{
		Default = 0,
		Add = 1,
		MergeItems = 2
	}

	/// <summary>What the user may customise at run time (the stand-in offers no customising).</summary>
	public enum RuntimeCustomizationOptions
	{
		Default = 0,
		None = 1
	}

	/// <summary>How a state button shows its checked state in a menu.</summary>
	public enum StateButtonMenuDisplayStyle
	{
		Default = 0,
		DisplayCheckmark = 1,
		DisplayToolImage = 2
	}

	/// <summary>Visual style of the toolbars.</summary>
	public enum ToolbarStyle
	{
		Default = 0,
		Office2003 = 1
	}
}
