/*
 * Callback a track calls to get the text it draws along its pipe.
 */
namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks
{
    public delegate string GetAnimationTextDelegate();
}
