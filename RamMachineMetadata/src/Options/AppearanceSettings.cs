using System.Drawing;

namespace RamMachine.Metadata.Options
{
	/// <summary>
	/// Appearance group of the program's options: the colours of the editor, the processor, the
	/// memory view, both tapes, the program editor and the complexity report. The defaults are
	/// the colours the Options form starts with, except that its accumulator and address-text
	/// colours are swapped here: as the form gives them, the accumulator's value is black on black
	/// and the addresses yellow on the yellow gradient.
	/// </summary>
	public class AppearanceSettings
	{
		public Color EditorBackColour { get; set; } = Color.DeepSkyBlue;
		public Color ProcessorBackColour { get; set; } = Color.Yellow;
		public Color ProcessorTextColour { get; set; } = Color.Black;

		public Color MemoryViewHeaderTextColour { get; set; } = Color.Black;
		public Color MemoryViewHeaderBackColour { get; set; } = Color.YellowGreen;
		public Color MemoryViewButtonTextColour { get; set; } = Color.Black;
		public Color MemoryViewButtonBackColour { get; set; } = Color.Turquoise;
		public Color MemoryViewAccumulatorBackColour { get; set; } = Color.Yellow;
		public Color MemoryViewGradientColour { get; set; } = Color.Yellow;
		public Color MemoryViewAddressTextColour { get; set; } = Color.Black;

		public Color InputTapeViewButtonBackColour { get; set; } = Color.Turquoise;
		public Color InputTapeViewBackColour { get; set; } = Color.Yellow;
		public Color InputTapeViewTextColour { get; set; } = Color.Black;

		public Color OutputTapeViewButtonBackColour { get; set; } = Color.Turquoise;
		public Color OutputTapeViewBackColour { get; set; } = Color.Yellow;
		public Color OutputTapeViewTextColour { get; set; } = Color.Black;

		public Color ProgramEditorHeaderTextColour { get; set; } = Color.Black;
		public Color ProgramEditorHeaderBackColour { get; set; } = Color.Yellow;

		public Color ComplexityReportBackColour { get; set; } = Color.SandyBrown;
		public Color ComplexityReportTextColour { get; set; } = Color.Black;
	}
}
