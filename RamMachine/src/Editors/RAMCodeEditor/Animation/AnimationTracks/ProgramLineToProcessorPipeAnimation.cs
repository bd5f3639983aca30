/*
 * Animates the shared pipe from a program line to the processor, optionally showing text once the
 * pipe is fully drawn.
 */
using System.Drawing;
using RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects;
using RamMachine.Structures.Math;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks
{
    public class ProgramLineToProcessorPipeAnimation : PipeAnimationBase
    {
        public ProgramLineToProcessorPipeAnimation(AnimationHelper animationHelper, GetAnimationTextDelegate GetAnimationText)
            : base(animationHelper, GetAnimationText)
        {
        }

        private ProgramLineToProcessorPipe Pipe
        {
            get
            {
                return m_AnimationHelper.m_ProgramLineToProcessorPipe;
            }
        }

        /// <summary>
        /// Pipe.Draw returns false when the pipe is complete. With text enabled, the text is
        /// fetched only after that, and playing then follows DrawText; before then, playing keeps
        /// its previous value. Without text, playing ends with the pipe.
        /// </summary>
        public bool DrawAnimation(Graphics g, int width, int height, Brush pipeColour, bool drawText)
        {
            m_IsDrawingPipeFinished = !Pipe.Draw(g, width, height, pipeColour, m_AnimationCounter);
            if (drawText)
            {
                if (m_IsDrawingPipeFinished)
                {
                    FireGetAnimationText();
                    m_IsAnimationPlaying = Pipe.DrawText(g, width, height, ref m_AnimationText, m_AnimationTextCounter);
                }
            }
            else
                m_IsAnimationPlaying = !m_IsDrawingPipeFinished;
            return m_IsAnimationPlaying;
        }
    }
}
