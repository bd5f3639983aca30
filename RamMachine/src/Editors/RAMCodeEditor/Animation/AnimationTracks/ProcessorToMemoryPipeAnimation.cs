/*
 * Animates one frame of the processor-to-memory pipe for a given address. The pipe grows with
 * m_AnimationCounter. When drawText is set and the pipe is complete, the text delegate is fired
 * and the text drawn along the pipe decides whether playback continues. Without text, playback
 * lasts only while the pipe is still growing.
 */
#region Using directives

using System.Drawing;
using RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects;
using RamMachine.Structures.Math;

#endregion

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks
{
    public class ProcessorToMemoryPipeAnimation : PipeAnimationBase
    {        
        private ProcessorToMemoryPipe Pipe => this.m_AnimationHelper.m_ProcessorToMemoryPipe;
        
        public ProcessorToMemoryPipeAnimation(AnimationHelper animationHelper, GetAnimationTextDelegate GetAnimationText)
            : base(animationHelper,GetAnimationText)
        {
        }

        public bool DrawAnimation(Graphics g, int width, int height, Brush pipeColour, Integer memoryAddress, bool drawText)
        {            
            // The pipe's Draw returns true while it is still growing, so it is negated into the
            // finished flag.
            m_IsDrawingPipeFinished = !Pipe.Draw(g, width, height, pipeColour, memoryAddress, m_AnimationCounter);            
            if (drawText)
            {
                // While the pipe is still growing in text mode, m_IsAnimationPlaying keeps its
                // previous value.
                if (m_IsDrawingPipeFinished)
                {
                    FireGetAnimationText();
                    m_IsAnimationPlaying = Pipe.DrawText(g, width, height, memoryAddress, ref m_AnimationText, m_AnimationTextCounter);
                }                
            }
            else
                m_IsAnimationPlaying = !m_IsDrawingPipeFinished;
            return m_IsAnimationPlaying;
        }
    }
}
