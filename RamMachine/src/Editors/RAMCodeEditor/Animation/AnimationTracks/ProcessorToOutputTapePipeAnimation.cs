/*
 * Animates one frame of the processor-to-output-tape pipe, aimed at the tape's current field. The
 * pipe grows with m_AnimationCounter. With drawText, once the pipe is complete, the text delegate
 * fires and the text drawing decides whether playback continues. Without text, playback stops once
 * the pipe is fully drawn.
 */
#region Using directives

using System.Drawing;
using RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects;

#endregion

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks
{
    public class ProcessorToOutputTapePipeAnimation : PipeAnimationBase
    {
        private ProcessorToOutputTapePipe Pipe => this.m_AnimationHelper.m_ProcessorToOutputTapePipe;
        
        public ProcessorToOutputTapePipeAnimation(AnimationHelper animationHelper, GetAnimationTextDelegate GetAnimationText)
            : base(animationHelper, GetAnimationText)
        {
        }

        public bool DrawAnimation(Graphics g, int width, int height, Brush pipeColour, bool drawText)
        {            
            // Draw returns true while the pipe is still extending, so it is negated here.
            m_IsDrawingPipeFinished = !Pipe.Draw(g, width, height, pipeColour,m_AnimationCounter);            
            if (drawText)
            {
                // Until the pipe finishes in text mode, m_IsAnimationPlaying is left as it was.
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
