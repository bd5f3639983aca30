namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks
{
	/// <summary>
	/// Base of the animation tracks. A track first grows its pipe, one step per frame
	/// (m_AnimationCounter), and when the pipe is complete moves its text along it, again one step
	/// per frame (m_AnimationTextCounter). The derived track draws the frame and sets the flags.
	/// </summary>
	public abstract class PipeAnimationBase
	{
		protected AnimationHelper m_AnimationHelper;

		/// <summary>
		/// Gives the text carried along the pipe; null for a track without text.
		/// </summary>
		private GetAnimationTextDelegate m_GetAnimationText;

		protected bool m_IsDrawingPipeFinished;
		protected bool m_IsAnimationPlaying;
		protected int m_AnimationCounter;
		protected int m_AnimationTextCounter;
		protected string m_AnimationText;

		protected PipeAnimationBase(AnimationHelper animationHelper, GetAnimationTextDelegate getAnimationText)
		{
			m_AnimationHelper = animationHelper;
			m_GetAnimationText = getAnimationText;
		}

		/// <summary>
		/// Asks the delegate for the text; without a delegate the text stays as it is.
		/// </summary>
		protected void FireGetAnimationText()
		{
			if (m_GetAnimationText != null)
			{
				m_AnimationText = m_GetAnimationText();
			}
		}

		/// <summary>
		/// Starts the track from its first frame.
		/// </summary>
		public void StartAnimation()
		{
			m_AnimationCounter = 0;
			m_AnimationTextCounter = 0;
			m_IsDrawingPipeFinished = false;
			m_IsAnimationPlaying = true;
			m_AnimationText = null;
		}

		/// <summary>
		/// Moves to the next frame: the pipe grows until it is complete, then the text moves.
		/// </summary>
		public void GoToNextAnimationStep()
		{
			if (!m_IsDrawingPipeFinished)
			{
				m_AnimationCounter++;
			}
			else
			{
				m_AnimationTextCounter++;
			}
		}
	}
}
