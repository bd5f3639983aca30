/*
 * Choices from the hello window: none, create a new program, or open an existing file.
 */
namespace RamMachine.Forms
{
    public enum HelloWindowResults
    {
        None,
        CreateNewProgram,
        OpenExistingFile
    }
}
