using RamMachine.Resources;
using System.Drawing;
using RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks
{
	/// <summary>
	/// Animacja wskaźnika procesora do pozycji w programie.
	/// </summary>
	public class ProcessorToProgramLinePipeAnimation : PipeAnimationBase
	{		
		public ProcessorToProgramLinePipeAnimation(AnimationHelper animationHelper, GetAnimationTextDelegate GetAnimationText) : base(animationHelper, GetAnimationText)
		{
		}
		
		private ProcessorToProgramLinePipe Pipe
		{
			get{ return m_AnimationHelper.m_ProcessorToProgramLinePipe; }
		}
		
        /// <summary>
        /// Returns true while the animation is still playing. With drawText the caption starts only
        /// after the pipe has finished drawing. Without it, the animation ends together with the
        /// pipe.
        /// </summary>
        public bool DrawAnimation(Graphics g, int width, int height, Brush pipeColour, int programLineIndex, bool drawText)
		{
			// Pipe.Draw returns true while it is still drawing, hence the negation.
			m_IsDrawingPipeFinished = !Pipe.Draw(g, width, height, pipeColour, programLineIndex, m_AnimationCounter);

			if (drawText)
			{
				// tekst opisujący animację
				if (m_IsDrawingPipeFinished)	// rozpocznij animację tekstu dopiero po zakończeniu animacji rury.
				{
					// The caption text is requested anew on every frame once the pipe is complete.
					FireGetAnimationText();
					m_IsAnimationPlaying = Pipe.DrawText(g, width, height, programLineIndex, ref m_AnimationText, m_AnimationTextCounter);
				}
			}
			else // nie animuj tekstu tylko wartość modyfikowana przez procesor.
				m_IsAnimationPlaying = !m_IsDrawingPipeFinished;
			
			return m_IsAnimationPlaying;
		}
	}
}
