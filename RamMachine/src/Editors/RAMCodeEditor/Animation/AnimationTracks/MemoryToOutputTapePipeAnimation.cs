using System.Drawing;
using RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects;
using RamMachine.Structures.Math;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks
{
	/// <summary>
	/// Pipe rysująca animację z komórki pamięci do komórki na tasmie wyjściowej.
	/// </summary>
	public class MemoryToOutputTapePipeAnimation : PipeAnimationBase
	{		
		public MemoryToOutputTapePipeAnimation(AnimationHelper animationHelper, GetAnimationTextDelegate GetAnimationText) : base(animationHelper, GetAnimationText)
		{
		}
		
		private MemoryToOutputTapePipe Pipe
		{
			get{ return m_AnimationHelper.m_MemoryToOutputTapePipe; }
		}
		

        /// <summary>
        /// Returns true while the animation is still playing. When drawText is set, the caption is
        /// drawn only after the pipe reaches the output tape. Otherwise the animation ends with the
        /// pipe.
        /// </summary>
        public bool DrawAnimation(Graphics g, int width, int height, Brush pipeColour, Integer memoryAddress, bool drawText)
		{
			// Draw reports true while the pipe is still growing, so its negation marks the pipe as
			// finished.
			m_IsDrawingPipeFinished = !Pipe.Draw(g, width, height, pipeColour, memoryAddress, m_AnimationCounter);
			
			if (drawText)
			{
				// tekst opisujący animację
				if (m_IsDrawingPipeFinished)	// rozpocznij animację tekstu dopiero po zakończeniu animacji rury.
				{
					// The text is refreshed on every frame after the pipe is done.
					FireGetAnimationText();
					m_IsAnimationPlaying = Pipe.DrawText(g, width, height, memoryAddress, ref m_AnimationText, m_AnimationTextCounter);
				}
			}
			else // nie animuj tekstu tylko wartość modyfikowana przez procesor.
				m_IsAnimationPlaying = !m_IsDrawingPipeFinished;
			
			return m_IsAnimationPlaying;
		}
	}
}
