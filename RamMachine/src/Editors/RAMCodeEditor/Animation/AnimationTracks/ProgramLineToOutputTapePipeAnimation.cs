/*
 * Grows the output tape pipe one step per frame and, when asked, then shows text along it.
 */
using System.Drawing;
using RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks
{
    public class ProgramLineToOutputTapePipeAnimation : PipeAnimationBase
    {
        public ProgramLineToOutputTapePipeAnimation(AnimationHelper animationHelper, GetAnimationTextDelegate GetAnimationText)
            : base(animationHelper, GetAnimationText)
        {
        }


        private ProgramLineToOutputTapePipe Pipe
        {
            get { return m_AnimationHelper.m_ProgramLineToOutputTapePipe; }
        }

        public bool DrawAnimation(Graphics g, int width, int height, Brush pipeColour, bool drawText)
        {
            // A false result from Pipe.Draw, including when the route cannot be built, marks the
            // pipe as finished.
            m_IsDrawingPipeFinished = !Pipe.Draw(g, width, height, pipeColour, m_AnimationCounter);

            if (drawText)
            {
                // While the pipe is still growing with text enabled, m_IsAnimationPlaying keeps
                // its previous value.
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
