using System;

namespace RamMachine.Metadata.Options
{
	/// <summary>
	/// Animation group of the program's options: what the editor animates and how fast.
	/// </summary>
	public class AnimationSettings
	{
		/// <summary>
		/// Range of the animation timer interval in milliseconds, the range of the Options form's
		/// speed track bar.
		/// </summary>
		private const int m_MinimumAnimationSpeed = 2;
		private const int m_MaximumAnimationSpeed = 200;

		private int m_AnimationSpeed = 50;

		/// <summary>
		/// Animate each instruction's own work (pipes between tapes, memory and processor).
		/// </summary>
		public bool ShowInstructionExecution { get; set; } = true;

		/// <summary>
		/// Animate the instruction travelling from its program line to the processor.
		/// </summary>
		public bool ShowCopyingInstructionToProcessor { get; set; } = true;

		/// <summary>
		/// Interval of the animation timer in milliseconds: the smaller, the faster.
		/// </summary>
		public int AnimationSpeed
		{
			get { return m_AnimationSpeed; }
			set
			{
				if (value < m_MinimumAnimationSpeed || value > m_MaximumAnimationSpeed)
				{
					throw new ArgumentOutOfRangeException("AnimationSpeed", value, string.Format("The animation speed must lie between {0} and {1}.", m_MinimumAnimationSpeed, m_MaximumAnimationSpeed));
				}
				m_AnimationSpeed = value;
			}
		}
	}
}
