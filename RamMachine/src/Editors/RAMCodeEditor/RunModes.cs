/*
 * Ways the code editor can run a program, plus no run at all.
 */
namespace RamMachine.Editors.RAMCodeEditor
{
    public enum RunModes
    {
        None,
        RunWholeProgram,
        RunOneStep,
        RunToNextBreakPoint,
        RunWithMaximumSpeed
    }
}
