using System.Drawing;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks
{
	/// <summary>
	/// Shows the "Jump!" board of an unconditional jump; the board has no pipe and no text.
	/// </summary>
	public class JumpBoardAnimation : PipeAnimationBase
	{
		public JumpBoardAnimation(AnimationHelper animationHelper) : base(animationHelper, null)
		{
		}

		/// <summary>
		/// Draws the board's current frame and returns whether the board is still playing.
		/// </summary>
		public bool DrawAnimation(Graphics g, int width, int height, Color jumpColour, int offsetX)
		{
			m_IsAnimationPlaying = m_AnimationHelper.m_JumpBoard.Draw(g, width, height, jumpColour, offsetX, m_AnimationCounter);
			return m_IsAnimationPlaying;
		}
	}
}
