using System.Drawing;
using RamMachine.Metadata.RAMElements.Instruction;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationManagers
{
	/// <summary>
	/// Base of the animation managers: a manager animates one instruction frame by frame and
	/// tells which pointers may be drawn over its animation.
	/// </summary>
	public abstract class AnimationManagerBase
	{
		/// <summary>
		/// The instruction being animated; null for the copy of an instruction to the processor.
		/// </summary>
		protected RAMInstructionBase m_Instruction;

		/// <summary>
		/// Prepares the animation of the instruction from its first frame.
		/// </summary>
		public void Init(RAMInstructionBase instruction)
		{
			m_Instruction = instruction;
			Init();
		}

		/// <summary>
		/// Prepares the manager's own state for m_Instruction.
		/// </summary>
		protected abstract void Init();

		/// <summary>
		/// Draws the current frame and returns whether the animation is still playing.
		/// </summary>
		public abstract bool Animate(Graphics g, int width, int height);

		/// <summary>
		/// Moves the animation to its next frame.
		/// </summary>
		public abstract void GoToNextFrame();

		public virtual bool DrawInputTapePoiner
		{
			get { return true; }
		}

		public virtual bool DrawOutputTapePoiner
		{
			get { return true; }
		}

		public virtual bool DrawProgramLinePointer
		{
			get { return true; }
		}
	}
}
