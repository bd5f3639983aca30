using System.Drawing;
using RamMachine.Structures.Math;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks
{
    /// <summary>
    /// Represents the animation of the memory to memory pipe
    /// </summary>
    public class MemoryToMemoryPipeAnimation : PipeAnimationBase
    {
        /// <summary>
        /// default constructor, set the animation helper
        /// </summary>
        /// <param name="animationHelper">the animation hepler</param>
        /// <param name="GetAnimationText">delegate to the form, which provides the text of the pipe</param>
        public MemoryToMemoryPipeAnimation(AnimationHelper animationHelper, GetAnimationTextDelegate GetAnimationText)
            : base(animationHelper, GetAnimationText)
        {
        }

        /// <summary>
        /// gets the memory to memory pipe
        /// </summary>
        private Animation.AnimationObjects.MemoryToMemoryPipe Pipe
        {
            get { return m_AnimationHelper.m_MemoryToMemoryPipe; }
        }

        /// <summary>
        /// draws the animations of the memory to memory pipe
        /// </summary>
        /// <param name="g">the graphics object</param>
        /// <param name="width">the width of the area, used for flip design</param>
        /// <param name="height">the height of the area, used for flip design</param>
        /// <param name="pipeColour">the pipe colur, used for flip design</param>
        /// <param name="startMemoryAddress">the memory address of the source of the pipe</param>
        /// <param name="endMemoryAddress">the memory address of the target of the pipe</param>
        /// <param name="drawText">whether to draw the text</param>
        /// <returns>whether the pipe animation is in progress</returns>
        public bool DrawAnimation(Graphics g, int width, int height, Brush pipeColour, Integer startMemoryAddress, Integer endMemoryAddress, bool drawText)
        {
            // Pipe.Draw returns false once the pipe can no longer grow, so its negation marks the
            // pipe part as finished.
            m_IsDrawingPipeFinished = !Pipe.Draw(g, width, height, pipeColour, startMemoryAddress, endMemoryAddress, m_AnimationCounter);

            if (drawText)
            {
                // Text is only fetched and drawn after the pipe is finished, so the value appears
                // once the pipe has reached its target.
                if (m_IsDrawingPipeFinished)
                {
                    // The text is fetched again on every frame after the pipe finishes, so it
                    // shows the current memory value.
                    FireGetAnimationText();
                    m_IsAnimationPlaying = Pipe.DrawText(g, width, height, startMemoryAddress, endMemoryAddress, ref m_AnimationText, m_AnimationTextCounter);
                }
            }
            else
            {
                // Without text, the animation ends as soon as the pipe is finished.
                m_IsAnimationPlaying = !m_IsDrawingPipeFinished;
            }

            return m_IsAnimationPlaying;

        }
    }
}
