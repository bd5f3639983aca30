/*
 * Animates a copy instruction as one pipe from the current program line to the processor, labelled
 * with the instruction text. Init starts the track, GoToNextFrame advances it one step, and
 * Animate draws it and passes back the track's result.
 */
using System.Drawing;
using RamMachine.Structures.Math;
using RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks;
using RamMachine.Metadata.RAMElements.Instruction;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationManagers
{
    public class CopyInstructionManager : PipeAnimationManagerBase
    {
        private ProgramLineToProcessorPipeAnimation m_ProgramLineToProcessorPipeAnimation;

        public CopyInstructionManager(AnimationHelper animationHelper)
            : base(animationHelper)
        {
            m_ProgramLineToProcessorPipeAnimation = new ProgramLineToProcessorPipeAnimation(animationHelper, new GetAnimationTextDelegate(GetAnimationText));
        }

        private string GetAnimationText()
        {
            // The name is upper-cased, and the argument is appended after a space only when it is
            // non-empty: name "copy" with argument "5" gives "COPY 5", and an empty argument
            // leaves just "COPY".
            string text = m_AnimationHelper.m_Machine.CurrentInstructionName.ToUpper();
            string arg = m_AnimationHelper.m_Machine.CurrentInstructionArgumentAsString;
            if (arg != string.Empty)
            {
                text += " " + arg;
            }

            return text;
        }

        public override bool Animate(Graphics g, int width, int height)
        {
            return m_ProgramLineToProcessorPipeAnimation.DrawAnimation(g, width, height, PipeColour4, true);
        }

        protected override void Init()
        {
            m_ProgramLineToProcessorPipeAnimation.StartAnimation();
        }

        public override void GoToNextFrame()
        {
            m_ProgramLineToProcessorPipeAnimation.GoToNextAnimationStep();
        }
    }
}
