/*
 * Animates a Read instruction as a series of pipes drawn on the animation canvas, one stage after
 * another. Animate and GoToNextFrame both branch on the argument's addressing context and then on
 * m_AnimationStage. Animate draws the current frame and stores in m_LastResultInThisStage whether
 * the running stage still has frames. GoToNextFrame reads that flag and then steps the running
 * pipe, counts a pause frame, or starts the next pipe and moves to the next stage. With direct
 * addressing there is one processor-to-memory pipe, a pause, and then the input-tape pipe. Pointer
 * addressing adds a memory-to-memory pipe and a second pause, and reads the target cell from
 * memory only when that pipe starts.
 */
using System;
using System.Drawing;
using RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks;
using RamMachine.Metadata.RAMElements;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationManagers
{
    public class ReadAnimationManager : PipeAnimationManagerBase
    {
        public ReadAnimationManager(AnimationHelper animationHelper) : base(animationHelper)
        {
            // Each pipe animation gets GetAnimationText as a callback rather than a fixed string,
            // so the label is read from the input tape when the pipe draws it, not when the
            // manager is built.
            m_InputTapeToMemoryAnimation = new InputTapeToMemoryPipeAnimation(animationHelper, GetAnimationText);
            m_MemoryToMemoryPipeAnimation = new MemoryToMemoryPipeAnimation(animationHelper, GetAnimationText);
            m_ProcessorToMemoryPipeAnimation = new ProcessorToMemoryPipeAnimation(animationHelper, GetAnimationText);
        }

        /// <summary>
        /// Hides the base member with a Read-typed view of m_Instruction; the as cast gives null
        /// for any instruction that is not a Read, and every member of this class reads the
        /// argument through it.
        /// </summary>
        private new RamMachine.Metadata.RAMElements.Instruction.Read Instruction
        {
            get { return m_Instruction as RamMachine.Metadata.RAMElements.Instruction.Read; }
        }

        private ProcessorToMemoryPipeAnimation m_ProcessorToMemoryPipeAnimation;
        private InputTapeToMemoryPipeAnimation m_InputTapeToMemoryAnimation;
        private MemoryToMemoryPipeAnimation m_MemoryToMemoryPipeAnimation;

        /// <summary>
        /// m_AnimationStage selects the case in both Animate and GoToNextFrame;
        /// m_LastResultInThisStage is written by Animate and read by the following GoToNextFrame,
        /// true meaning the running stage still has frames to show.
        /// </summary>
        private int m_AnimationStage;
        private bool m_LastResultInThisStage;

        /// <summary>
        /// m_MemoryAddress1 is the cell named by the argument; m_MemoryAddress2 is set only with
        /// pointer addressing, to the value stored in that cell, and is used from stage 2 on.
        /// </summary>
        private RamMachine.Structures.Math.Integer m_MemoryAddress1, m_MemoryAddress2;

        /// <summary>
        /// Only direct and indirect addressing are animated; any other context ends at once.
        /// </summary>
        public override bool Animate(Graphics g, int width, int height)
        {
            switch (Instruction.ArgumentValueContext)
            {
                case RamMachine.Metadata.RAMElements.Instruction.ArgumentValueContext.MemoryAddress:
                    return AnimateInMemoryAddressContext(g, width, height);
                case RamMachine.Metadata.RAMElements.Instruction.ArgumentValueContext.PointerToMemoryAddress:
                    return AnimateInPointerToMemoryAddressContext(g, width, height);
            }
            // False reports the animation as finished, so a Read in any other context shows no
            // frames.
            return false;
        }

        private bool AnimateInMemoryAddressContext(Graphics g, int width, int height)
        {
            switch (m_AnimationStage)
            {
                case 0:
                    // The processor-to-memory pipe grows toward the argument cell one step per
                    // GoToNextFrame; its result tells whether steps remain.
                    m_LastResultInThisStage = m_ProcessorToMemoryPipeAnimation.DrawAnimation(g, width, height, PipeColour2, m_MemoryAddress1, false);
                    break;

                case 1:
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeColour2, m_MemoryAddress1);
                    // Holds the first pipe for 5 frames; the stage moves on when the counter
                    // reaches 5 in GoToNextFrame.
                    m_LastResultInThisStage = m_DelayCounter < m_DelayAfterAnimatingMiddlePipe;
                    // The counter starts at 0 on entry, so the stage draws one frame more than the
                    // delay: with a delay of D the flag is true for counters 0 to D-1 and false at
                    // D.
                    break;

                case 2:
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeColour2, m_MemoryAddress1);
                    // The last stage's result ends the whole animation.
                    return m_InputTapeToMemoryAnimation.DrawAnimation(g, width, height, PipeColour1, m_MemoryAddress1, true);
            }
            // Reaching here never ends the animation; stages 0 and 1 report their progress only
            // through m_LastResultInThisStage.
            return true;
        }

        /// <summary>
        /// Stages: pipe to the pointer cell, a pause, pipe from the pointer cell to the cell it
        /// names, a pause, then the input value flows into that target cell.
        /// </summary>
        private bool AnimateInPointerToMemoryAddressContext(Graphics g, int width, int height)
        {
            switch (m_AnimationStage)
            {
                case 0:
                    m_LastResultInThisStage = m_ProcessorToMemoryPipeAnimation.DrawAnimation(g, width, height, PipeColour2, m_MemoryAddress1, false);
                    break;

                case 1:
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeColour2, m_MemoryAddress1);
                    m_LastResultInThisStage = m_DelayCounter < m_DelayAfterAnimatingMiddlePipe;
                    break;

                case 2:
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeColour2, m_MemoryAddress1);
                    // The second pipe runs from the pointer cell to the cell whose address it
                    // holds; m_MemoryAddress2 was filled in just before this stage began.
                    m_LastResultInThisStage = m_MemoryToMemoryPipeAnimation.DrawAnimation(g, width, height, PipeColour3, m_MemoryAddress1, m_MemoryAddress2, false);
                    break;

                case 3:
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeColour2, m_MemoryAddress1);
                    m_AnimationHelper.m_MemoryToMemoryPipe.DrawAll(g, width, height, PipeColour3, m_MemoryAddress1, m_MemoryAddress2);
                    // The second pause reuses the same counter and delay as the first.
                    m_LastResultInThisStage = m_DelayCounter < m_DelayAfterAnimatingMiddlePipe;
                    break;

                case 4:
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeColour2, m_MemoryAddress1);
                    m_AnimationHelper.m_MemoryToMemoryPipe.DrawAll(g, width, height, PipeColour3, m_MemoryAddress1, m_MemoryAddress2);
                    // The value is written to the cell the pointer names, not to the pointer cell.
                    return m_InputTapeToMemoryAnimation.DrawAnimation(g, width, height, PipeColour1, m_MemoryAddress2, true);
            }
            return true;
        }

        protected override void Init()
        {
            // The stage must be reset because the manager is reused for each Read instruction.
            m_AnimationStage = 0;
            // Contexts other than these two leave every pipe unstarted, matching Animate, which
            // then returns false at once.
            switch (Instruction.ArgumentValueContext)
            {
                case RamMachine.Metadata.RAMElements.Instruction.ArgumentValueContext.MemoryAddress:
                    InitInMemoryAddressContext();
                    break;
                case RamMachine.Metadata.RAMElements.Instruction.ArgumentValueContext.PointerToMemoryAddress:
                    InitInPointerToMemoryAddressContext();
                    break;
            }
        }

        private void InitInMemoryAddressContext()
        {
            m_AnimationHelper.m_Editor.MemoryView.FixOneAddress(Instruction.ArgumentValue);
            // Both contexts start the same first pipe toward the argument cell, so stage 0 looks
            // alike in both.
            m_MemoryAddress1 = Instruction.ArgumentValue;
            m_ProcessorToMemoryPipeAnimation.StartAnimation();
        }

        private void InitInPointerToMemoryAddressContext()
        {
            // Two rows are pinned so that both the pointer cell and its target stay visible.
            m_AnimationHelper.m_Editor.MemoryView.FixTwoAddresses(Instruction.ArgumentValue);
            m_MemoryAddress1 = Instruction.ArgumentValue;
            m_ProcessorToMemoryPipeAnimation.StartAnimation();
        }

        private string GetAnimationText()
        {
            // The pipe animations call this each time they draw their label.
            switch (Instruction.ArgumentValueContext)
            {
                case RamMachine.Metadata.RAMElements.Instruction.ArgumentValueContext.MemoryAddress:
                case RamMachine.Metadata.RAMElements.Instruction.ArgumentValueContext.PointerToMemoryAddress:
                    // The value shown is the current input tape field, read before the tape
                    // advances.
                    return m_AnimationHelper.m_Machine.InputTape.GetCurrent().ToString();
                default:
                    return string.Empty;
            }
        }

        public override void GoToNextFrame()
        {
            // Each branch acts on the flag that Animate stored for this frame, so a frame must be
            // drawn before it is advanced.
            switch (Instruction.ArgumentValueContext)
            {
                case RamMachine.Metadata.RAMElements.Instruction.ArgumentValueContext.MemoryAddress:
                    GoToNextFrameInMemoryAddressContext();
                    break;
                case RamMachine.Metadata.RAMElements.Instruction.ArgumentValueContext.PointerToMemoryAddress:
                    GoToNextFrameInPointerToMemoryAddressContext();
                    break;
            }
        }

        private void GoToNextFrameInMemoryAddressContext()
        {
            switch (m_AnimationStage)
            {
                case 0:
                    if (!m_LastResultInThisStage)
                    {
                        // Reset here so that the pause in stage 1 counts from zero.
                        m_DelayCounter = 0;

                        m_AnimationStage++;
                    }
                    else
                        m_ProcessorToMemoryPipeAnimation.GoToNextAnimationStep();
                    break;
                case 1:
                    if (!m_LastResultInThisStage)
                    {
                        // Stage 2 has no exit test here; the input-tape pipe's DrawAnimation
                        // result, returned directly by Animate, ends the whole animation.
                        m_InputTapeToMemoryAnimation.StartAnimation();
                        m_AnimationStage++;
                    }
                    else
                        m_DelayCounter ++;
                    break;
                case 2:
                    m_InputTapeToMemoryAnimation.GoToNextAnimationStep();
                    break;
            }
        }

        private void GoToNextFrameInPointerToMemoryAddressContext()
        {
            switch (m_AnimationStage)
            {
                case 0:
                    if (!m_LastResultInThisStage)
                    {
                        m_DelayCounter = 0;

                        m_AnimationStage++;
                    }
                    else
                        m_ProcessorToMemoryPipeAnimation.GoToNextAnimationStep();
                    break;
                case 1:
                    if (!m_LastResultInThisStage)
                    {
                        // The target address is read from memory only once the first pipe and
                        // pause are over, just before the memory-to-memory pipe starts.
                        m_MemoryAddress2 = GetMemoryValue(Instruction.ArgumentValue);
                        m_MemoryToMemoryPipeAnimation.StartAnimation();

                        m_AnimationStage++;
                    }
                    else
                        m_DelayCounter ++;
                    break;
                case 2:
                    if (!m_LastResultInThisStage)
                    {
                        // Reset again so that the second pause in stage 3 lasts as long as the
                        // first.
                        m_DelayCounter = 0;

                        m_AnimationStage++;
                    }
                    else
                        m_MemoryToMemoryPipeAnimation.GoToNextAnimationStep();
                    break;
                case 3:
                    if (!m_LastResultInThisStage)
                    {
                        // The input value's pipe starts only after both pipes and both pauses, and
                        // Animate aims it at m_MemoryAddress2.
                        m_InputTapeToMemoryAnimation.StartAnimation();
                        m_AnimationStage++;
                    }
                    else
                        m_DelayCounter ++;
                    break;
                case 4:
                    // Only steps the pipe; the end comes from Animate's return value in stage 4.
                    m_InputTapeToMemoryAnimation.GoToNextAnimationStep();
                    break;
            }
        }
    }
}
