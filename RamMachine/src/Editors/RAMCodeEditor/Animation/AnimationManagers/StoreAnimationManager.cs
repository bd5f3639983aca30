/*
 * Animates a store instruction as a chain of pipes drawn one frame at a time. With a direct
 * address, a pipe runs from the processor to the argument's memory cell and holds for a pause;
 * then a pipe between cell 0 and that cell carries the value of cell 0 as text. With a pointer
 * argument, a second pipe runs from the argument's cell to the address stored there, pauses again,
 * and the labelled pipe joins cell 0 with that final cell. In each frame Animate must run before
 * GoToNextFrame, because Animate records whether the stage is still playing and GoToNextFrame
 * reads that record to advance. Other argument contexts draw nothing.
 */
using System.Drawing;
using RamMachine.Structures.Math;
using RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks;
using RamMachine.Metadata.RAMElements.Instruction;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationManagers
{
    public class StoreAnimationManager : PipeAnimationManagerBase
    {
        private ProcessorToMemoryPipeAnimation m_ProcessorToMemoryPipeAnimation;
        private MemoryToMemoryPipeAnimation m_MemoryToMemoryPipeAnimation1;
        private MemoryToMemoryPipeAnimation m_MemoryToMemoryPipeAnimation2;
        /// <summary>
        /// Current stage, 0 to 2 for a direct address and 0 to 4 for a pointer; Init resets it to
        /// 0.
        /// </summary>
        private int m_AnimationStage;
        
        /// <summary>
        /// Set by Animate for the current stage, true while that stage's pipe or pause is still
        /// going; GoToNextFrame advances the stage once it turns false.
        /// </summary>
        private bool m_LastResultInThisStage;
        /// <summary>
        /// The instruction argument, which is the cell the first pipe ends at.
        /// </summary>
        private Integer m_MemoryAddress1;
        /// <summary>
        /// For a direct address this is 0. For a pointer it is the value held in the argument's
        /// cell, read when the first pause ends.
        /// </summary>
        private Integer m_MemoryAddress2;
        /// <summary>
        /// Used only with a pointer: it is set to 0 when the second pause ends.
        /// </summary>
        private Integer m_MemoryAddress3;

        public StoreAnimationManager(AnimationHelper animationHelper)
            : base(animationHelper)
        {
            m_ProcessorToMemoryPipeAnimation = new ProcessorToMemoryPipeAnimation(animationHelper, new GetAnimationTextDelegate(GetAnimationText));
            m_MemoryToMemoryPipeAnimation1 = new MemoryToMemoryPipeAnimation(animationHelper, new GetAnimationTextDelegate(GetAnimationText));
            m_MemoryToMemoryPipeAnimation2 = new MemoryToMemoryPipeAnimation(animationHelper, new GetAnimationTextDelegate(GetAnimationText));
        }

        private Store Instruction
        {
            // Casts the inherited current instruction with as, which gives null when it is not a
            // Store.
            get { return m_Instruction as Store; }
        }

        /// <summary>
        /// Supplies the label for all three tracks: the value in memory cell 0 for both handled
        /// contexts, otherwise empty. Only the last track of each sequence is asked to draw text.
        /// </summary>
        private string GetAnimationText()
        {
            switch (Instruction.ArgumentValueContext)
            {
                case ArgumentValueContext.Address:
                case ArgumentValueContext.PointerToAddress:
                    return GetMemoryValue(0).ToString();

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns whether the animation is still playing; an unhandled context returns false at
        /// once.
        /// </summary>
        public override bool Animate(Graphics g, int width, int height)
        {
            switch (Instruction.ArgumentValueContext)
            {
                case ArgumentValueContext.Address:
                    return AnimateInMemoryAddressContext(g, width, height);

                case ArgumentValueContext.PointerToAddress:
                    return AnimateInPointerToMemoryAddressContext(g, width, height);
            }

            return false;
        }

        /// <summary>
        /// Earlier pipes are redrawn whole in later stages so they stay visible. Stages 0 and 1
        /// return true; stage 2 returns the last track's own result, which ends the animation.
        /// </summary>
        private bool AnimateInMemoryAddressContext(Graphics g, int width, int height)
        {
            switch (m_AnimationStage)
            {
                case 0:
                    m_LastResultInThisStage = m_ProcessorToMemoryPipeAnimation.DrawAnimation(g, width, height, PipeColour2, m_MemoryAddress1, false);
                    break;

                case 1:
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeColour2, m_MemoryAddress1);
                    // The pause stays true for counter values 0 to 4 and turns false at 5.
                    m_LastResultInThisStage = (m_DelayCounter < m_DelayAfterAnimatingMiddlePipe);
                    break;

                case 2:
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeColour2, m_MemoryAddress1);
                    return m_MemoryToMemoryPipeAnimation1.DrawAnimation(g, width, height, PipeColour1, m_MemoryAddress2, m_MemoryAddress1, true);
            }

            return true;
        }

        /// <summary>
        /// Same pattern over five stages: pipe to the argument cell, pause, pipe from it to the
        /// pointed-to cell, pause, then the labelled pipe from cell 0. Only stage 4 can return
        /// false.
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
                    m_LastResultInThisStage = (m_DelayCounter < m_DelayAfterAnimatingMiddlePipe);
                    break;

                case 2:
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeColour2, m_MemoryAddress1);
                    m_LastResultInThisStage = m_MemoryToMemoryPipeAnimation1.DrawAnimation(g, width, height, PipeColour3, m_MemoryAddress1, m_MemoryAddress2, false);
                    break;

                case 3:
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeColour2, m_MemoryAddress1);
                    m_AnimationHelper.m_MemoryToMemoryPipe.DrawAll(g, width, height, PipeColour3, m_MemoryAddress1, m_MemoryAddress2);
                    m_LastResultInThisStage = (m_DelayCounter < m_DelayAfterAnimatingMiddlePipe);
                    break;

                case 4:
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeColour2, m_MemoryAddress1);
                    m_AnimationHelper.m_MemoryToMemoryPipe.DrawAll(g, width, height, PipeColour3, m_MemoryAddress1, m_MemoryAddress2);
                    // Example: argument 3 with memory[3] = 7 gives a pipe to cell 3, then one
                    // between cells 3 and 7, then one between cells 0 and 7 labelled with
                    // memory[0].
                    return m_MemoryToMemoryPipeAnimation2.DrawAnimation(g, width, height, PipeColour1, m_MemoryAddress3, m_MemoryAddress2, true);
            }

            return true;
        }

        protected override void Init()
        {
            // Only the stage is reset here; the delay counter is reset on entering each pause
            // stage.
            m_AnimationStage = 0;
            switch (Instruction.ArgumentValueContext)
            {
                case ArgumentValueContext.Address:
                    InitInMemoryAddressContext();
                    break;

                case ArgumentValueContext.PointerToAddress:
                    InitInPointerToMemoryAddressContext();
                    break;
            }
        }

        private void InitInMemoryAddressContext()
        {
            m_AnimationHelper.m_Editor.MemoryView.FixOneAddress(Instruction.ArgumentValue);

            m_MemoryAddress1 = Instruction.ArgumentValue;

            // Only the first track starts here; later tracks are started from GoToNextFrame as
            // their stage begins.
            m_ProcessorToMemoryPipeAnimation.StartAnimation();
        }

        private void InitInPointerToMemoryAddressContext()
        {
            m_AnimationHelper.m_Editor.MemoryView.FixTwoAddresses(Instruction.ArgumentValue);

            m_MemoryAddress1 = Instruction.ArgumentValue;

            m_ProcessorToMemoryPipeAnimation.StartAnimation();
        }

        public override void GoToNextFrame()
        {
            switch (Instruction.ArgumentValueContext)
            {
                case ArgumentValueContext.Address:
                    GoToNextFrameInMemoryAddressContext();
                    break;
                case ArgumentValueContext.PointerToAddress:
                    GoToNextFrameInPointerToMemoryAddressContext();
                    break;
            }
        }

        private void GoToNextFrameInMemoryAddressContext()
        {
            switch (m_AnimationStage)
            {
                case 0:
                    // A finished pipe moves on to the pause stage with a fresh counter; otherwise
                    // the pipe grows one step.
                    if (!m_LastResultInThisStage)
                    {
                        m_DelayCounter = 0;
                        ++m_AnimationStage;
                    }
                    else
                    {
                        m_ProcessorToMemoryPipeAnimation.GoToNextAnimationStep();
                    }
                    break;

                case 1:
                    if (!m_LastResultInThisStage)
                    {
                        // The second address is set to cell 0 before its track starts, since the
                        // next Animate draws with it.
                        m_MemoryAddress2 = 0;
                        m_MemoryToMemoryPipeAnimation1.StartAnimation();
                        ++m_AnimationStage;
                    }
                    else
                    {
                        ++m_DelayCounter;
                    }
                    break;

                case 2:
                    // The final stage only steps its track; when Animate reports that track
                    // finished, the animation is over.
                    m_MemoryToMemoryPipeAnimation1.GoToNextAnimationStep();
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
                        ++m_AnimationStage;
                    }
                    else
                    {
                        m_ProcessorToMemoryPipeAnimation.GoToNextAnimationStep();
                    }
                    break;

                case 1:
                    if (!m_LastResultInThisStage)
                    {
                        // The pointer is followed when the first pause ends, so the cell's value
                        // at that moment picks the target.
                        m_MemoryAddress2 = GetMemoryValue(Instruction.ArgumentValue);
                        m_MemoryToMemoryPipeAnimation1.StartAnimation();
                        ++m_AnimationStage;
                    }
                    else
                    {
                        ++m_DelayCounter;
                    }
                    break;

                case 2:
                    if (!m_LastResultInThisStage)
                    {
                        m_DelayCounter = 0;
                        ++m_AnimationStage;
                    }
                    else
                    {
                        m_MemoryToMemoryPipeAnimation1.GoToNextAnimationStep();
                    }
                    break;

                case 3:
                    if (!m_LastResultInThisStage)
                    {
                        m_MemoryAddress3 = 0;
                        m_MemoryToMemoryPipeAnimation2.StartAnimation();
                        ++m_AnimationStage;
                    }
                    else
                    {
                        ++m_DelayCounter;
                    }
                    break;

                case 4:
                    m_MemoryToMemoryPipeAnimation2.GoToNextAnimationStep();
                    break;
            }
        }
    }
}
