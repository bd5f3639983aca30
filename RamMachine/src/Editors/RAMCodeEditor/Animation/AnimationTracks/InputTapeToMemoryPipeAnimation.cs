/*
 * Track that draws the input-tape-to-memory pipe up to the base's animation counter and, if asked,
 * labels it once the pipe is complete.
 */
using System.Drawing;
using RamMachine.Structures.Math;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks
{
    public class InputTapeToMemoryPipeAnimation : PipeAnimationBase
    {
        public InputTapeToMemoryPipeAnimation(AnimationHelper animationHelper, GetAnimationTextDelegate GetAnimationText)
            : base(animationHelper, GetAnimationText)
        {
        }

        private RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects.InputTapeToMemoryPipe Pipe
        {
            get { return m_AnimationHelper.m_InputTapeToMemoryPipe; }
        }

        public bool DrawAnimation(Graphics g, int width, int height, Brush pipeColour, Integer memoryAddress, bool drawText)
        {
            // Draw's result is negated, so this flag is true once the pipe has no more growing to
            // do.
            m_IsDrawingPipeFinished = !Pipe.Draw(g, width, height, pipeColour, memoryAddress, m_AnimationCounter);

            if (drawText)
            {
                // With text, the label is fetched only once the pipe is done, and the text draw
                // decides whether play goes on; before that the playing flag keeps its previous
                // value.
                if (m_IsDrawingPipeFinished)
                {
                    FireGetAnimationText();
                    m_IsAnimationPlaying = Pipe.DrawText(g, width, height, memoryAddress, ref m_AnimationText, m_AnimationTextCounter);
                }
            }
            else
            {
                m_IsAnimationPlaying = !m_IsDrawingPipeFinished;
            }

            return m_IsAnimationPlaying;
        }
    }
}
