using System.Drawing;
using RamMachine.Metadata.RAMElements.Instruction;
using RamMachine.Structures.Math;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationManagers
{
    /// <summary>
    /// Represents the arithmetical animation manager which contols the whole animation of the arithmetical instructions
    /// </summary>
    public class ArithmeticalAnimationManager : PipeAnimationManagerBase
    {
        /// <summary>
        /// manages the animation of the processor to memory cell pipe
        /// </summary>
        private AnimationTracks.ProcessorToMemoryPipeAnimation m_ProcessorToMemoryPipeAnimation;
        /// <summary>
        /// manages the animation of the first memory to memory cell pipe
        /// </summary>
        private AnimationTracks.MemoryToMemoryPipeAnimation m_MemoryToMemoryPipeAnimation1;
        /// <summary>
        /// manages the animation of the second memory to memory cell pipe
        /// </summary>
        private AnimationTracks.MemoryToMemoryPipeAnimation m_MemoryToMemoryPipeAnimation2;
        /// <summary>
        /// The snimation stage, 0 - processor to memory pipe , 1 - wait 2 - first memory to memory pipe , 3 - wait, 4 - second memory to memory pipe
        /// </summary>
        private int m_AnimationStage;
        /// <summary>
        /// whether animation in each stage is finished
        /// </summary>
        private bool m_LastResultInThisStage;
        /// <summary>
        /// the first memory address, represents the processor address if the context is is 
        /// </summary>
        private Integer m_MemoryAddress1;
        /// <summary>
        /// the sconds memory address, represents the target memory address if the context is the pointer to memory context
        /// </summary>
        private Integer m_MemoryAddress2;
        /// <summary>
        /// the third memory address, represents the target memory address if the context is the pointer to memory context
        /// </summary>
        private Integer m_MemoryAddress3;
        /// <summary>
        /// whether the arithmetical operation was checked if it's valid, only one time during the whole animation manager live can be called, because there may be more than one check in the same instruction
        /// </summary>
        private bool m_IsArithmeticalOperationValidityChecked;

        /// <summary>
        /// default constructor, set the animation helper
        /// </summary>
        /// <param name="animationHelper">the animation helper</param>
        public ArithmeticalAnimationManager(AnimationHelper animationHelper)
            : base(animationHelper)
        {
            m_ProcessorToMemoryPipeAnimation = new AnimationTracks.ProcessorToMemoryPipeAnimation(animationHelper, new AnimationTracks.GetAnimationTextDelegate(GetAnimationText));
            m_MemoryToMemoryPipeAnimation1 = new AnimationTracks.MemoryToMemoryPipeAnimation(animationHelper, new AnimationTracks.GetAnimationTextDelegate(GetAnimationText));
            m_MemoryToMemoryPipeAnimation2 = new AnimationTracks.MemoryToMemoryPipeAnimation(animationHelper, new AnimationTracks.GetAnimationTextDelegate(GetAnimationText));
        }

        /// <summary>
        /// gets the current accumulator instruction
        /// </summary>
        private RAMInstructionNumberArgumentBase Instruction
        {
            get { return m_Instruction as RAMInstructionNumberArgumentBase; }
        }

        /// <summary>
        /// delegate to the form, which provides the text of the pipe
        /// </summary>
        /// <returns>the text of the arithmetical instruction</returns>
        private string GetAnimationText()
        {
            // The shown text is the value actually used: the literal number, the cell's value, or
            // the value of the cell the pointer cell names.
            switch (Instruction.ArgumentValueContext)
            {
                case ArgumentValueContext.Number:
                    return Instruction.ArgumentValue.ToString();
                case ArgumentValueContext.MemoryCell:
                    return GetMemoryValue(Instruction.ArgumentValue).ToString();
                case ArgumentValueContext.PointerToMemoryCell:
                    return GetMemoryValue(GetMemoryValue(Instruction.ArgumentValue)).ToString();
                default: return string.Empty;
            }
        }

        /// <summary>
        /// animates the current animation state
        /// </summary>
        /// <param name="g">the graphics object</param>
        /// <param name="width">the width of the area, used for flip design</param>
        /// <param name="height">the height of the area, used for flip design</param>
        /// <returns>whethe animation is in procesds</returns>
        public override bool Animate(Graphics g, int width, int height)
        {
            switch (Instruction.ArgumentValueContext)
            {
                case ArgumentValueContext.Number:
                    return AnimateInStaticNumberContext(g, width, height);

                case ArgumentValueContext.MemoryCell:
                    return AnimateInMemoryAddressContext(g, width, height);

                case ArgumentValueContext.PointerToMemoryCell:
                    return AnimateInPointerToMemoryAddressContext(g, width, height);
            }
            return false;
        }

        /// <summary>
        /// animates the animation state in static mumber context
        /// </summary>
        /// <param name="g">the graphics object</param>
        /// <param name="width">the width of the area, used for flip design</param>
        /// <param name="height">the height of the area, used for flip design</param>
        /// <returns>whethe animation is in procesds</returns>
        private bool AnimateInStaticNumberContext(Graphics g, int width, int height)
        {
            // Static numbers need only one pipe, drawn with text carrying the literal.
            m_LastResultInThisStage = m_ProcessorToMemoryPipeAnimation.DrawAnimation(g, width, height, PipeColour1, m_MemoryAddress1, true);

            CheckArithmeticalOperationValidity();

            return m_LastResultInThisStage;
        }

        /// <summary>
        /// animates the animation state in memory address context
        /// </summary>
        /// <param name="g">the graphics object</param>
        /// <param name="width">the width of the area, used for flip design</param>
        /// <param name="height">the height of the area, used for flip design</param>
        /// <returns>whethe animation is in procesds</returns>
        private bool AnimateInMemoryAddressContext(Graphics g, int width, int height)
        {
            switch (m_AnimationStage)
            {
                case 0:
                    m_LastResultInThisStage = m_ProcessorToMemoryPipeAnimation.DrawAnimation(g, width, height, PipeColour2, m_MemoryAddress1, false);
                    break;
                case 1:
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeColour2, m_MemoryAddress1);
                    // The wait stage lasts while the delay counter is below 5, and the counter is
                    // advanced in GoToNextFrame.
                    m_LastResultInThisStage = m_DelayCounter < m_DelayAfterAnimatingMiddlePipe;
                    break;
                case 2:
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeColour2, m_MemoryAddress1);
                    m_LastResultInThisStage = m_MemoryToMemoryPipeAnimation1.DrawAnimation(g, width, height, PipeColour1, m_MemoryAddress1, m_MemoryAddress2, true);

                    // Only the last stage that carries the value triggers the check, and it runs
                    // once that stage's result turns false.
                    CheckArithmeticalOperationValidity();

                    return m_LastResultInThisStage;

            }

            // Stages other than the last one report the animation as still running.
            return true;
        }

        /// <summary>
        /// animates the animation state in pointerTo momory address context
        /// </summary>
        /// <param name="g">the graphics object</param>
        /// <param name="width">the width of the area, used for flip design</param>
        /// <param name="height">the height of the area, used for flip design</param>
        /// <returns>whethe animation is in procesds</returns>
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
                    // An intermediate pipe without text that leads from the pointer cell to the
                    // cell it names.
                    m_LastResultInThisStage = m_MemoryToMemoryPipeAnimation1.DrawAnimation(g, width, height, PipeColour3, m_MemoryAddress1, m_MemoryAddress2, false);
                    break;
                case 3:
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeColour2, m_MemoryAddress1);
                    m_AnimationHelper.m_MemoryToMemoryPipe.DrawAll(g, width, height, PipeColour3, m_MemoryAddress1, m_MemoryAddress2);
                    m_LastResultInThisStage = m_DelayCounter < m_DelayAfterAnimatingMiddlePipe;
                    break;
                case 4:
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeColour2, m_MemoryAddress1);
                    m_AnimationHelper.m_MemoryToMemoryPipe.DrawAll(g, width, height, PipeColour3, m_MemoryAddress1, m_MemoryAddress2);
                    // The last pipe goes from the named cell to address 0 and carries the value
                    // text.
                    m_LastResultInThisStage = m_MemoryToMemoryPipeAnimation2.DrawAnimation(g, width, height, PipeColour1, m_MemoryAddress2, m_MemoryAddress3, true);

                    CheckArithmeticalOperationValidity();

                    return m_LastResultInThisStage;

            }
            return true;
        }

        /// <summary>
        /// checks the arithmetical operation validity in the acummulator memory cell
        /// </summary>
        private void CheckArithmeticalOperationValidity()
        {
            // The check runs only once, after the final stage is finished; the flag stops a repeat
            // when Animate is called again afterwards.
            if (m_LastResultInThisStage || m_IsArithmeticalOperationValidityChecked)
                return;

            m_IsArithmeticalOperationValidityChecked = true;

            // Load is excluded from the arithmetic check; division also gets its own divisor
            // check.
            if (!(Instruction is Load))
                m_AnimationHelper.m_Machine.Memory.CheckAccumulatorForArithmeticalOperation();

            if (Instruction is Divide)
                m_AnimationHelper.m_Machine.Memory.CheckAccumulatorForDivideOperation();
        }

        /// <summary>
        /// Initalizes the animation
        /// </summary>
        protected override void Init()
        {
            m_AnimationStage = 0;

            switch (Instruction.ArgumentValueContext)
            {
                case ArgumentValueContext.Number:
                    InitInStaticNumberContext();
                    break;

                case ArgumentValueContext.MemoryCell:
                    InitInMemoryAddressContext();
                    break;

                case ArgumentValueContext.PointerToMemoryCell:
                    InitInPointerToMemoryAddressContext();
                    break;
            }
        }

        /// <summary>
        /// initalizes the animation state for static nimber context
        /// </summary>
        private void InitInStaticNumberContext()
        {
            // Address 0 is used as the target cell for a literal argument.
            m_MemoryAddress1 = 0;
            m_ProcessorToMemoryPipeAnimation.StartAnimation();
        }

        /// <summary>
        /// initalizes the animation state for memory address context
        /// </summary>
        private void InitInMemoryAddressContext()
        {
            // The argument cell is fixed in the memory view so its row has a position that the
            // pipes can reach.
            m_AnimationHelper.m_Editor.MemoryView.FixOneAddress(Instruction.ArgumentValue);

            m_MemoryAddress1 = Instruction.ArgumentValue;
            m_ProcessorToMemoryPipeAnimation.StartAnimation();
        }

        /// <summary>
        /// initalizes the animation state for pointer to address context
        /// </summary>
        private void InitInPointerToMemoryAddressContext()
        {
            // Pointer mode fixes two rows, so the pointer cell and the cell it names both have
            // positions.
            m_AnimationHelper.m_Editor.MemoryView.FixTwoAddresses(Instruction.ArgumentValue);

            m_MemoryAddress1 = Instruction.ArgumentValue;
            m_ProcessorToMemoryPipeAnimation.StartAnimation();
        }

        /// <summary>
        /// navigates to the next animation frame
        /// </summary>
        public override void GoToNextFrame()
        {
            switch (Instruction.ArgumentValueContext)
            {
                case ArgumentValueContext.Number:
                    GoToNextFrameInStaticNumberContext();
                    break;

                case ArgumentValueContext.MemoryCell:
                    GoToNextFrameInMemoryAddressContext();
                    break;

                case ArgumentValueContext.PointerToMemoryCell:
                    GoToNextFrameInPointerToMemoryAddressContext();
                    break;
            }
        }

        /// <summary>
        /// navigates to the next animation frame in static number context
        /// </summary>
        private void GoToNextFrameInStaticNumberContext()
        {
            m_ProcessorToMemoryPipeAnimation.GoToNextAnimationStep();
        }

        /// <summary>
        /// navigates to the next animation frame in memory address context
        /// </summary>
        private void GoToNextFrameInMemoryAddressContext()
        {
            switch (m_AnimationStage)
            {
                case 0:
                    if (!m_LastResultInThisStage)
                    {
                        // The delay counter is reset on the frame where stage 0 finishes, so the
                        // wait in stage 1 starts from zero.
                        m_DelayCounter = 0;
                        m_AnimationStage++;
                        break;
                    }
                    m_ProcessorToMemoryPipeAnimation.GoToNextAnimationStep();
                    break;
                case 1:
                    if (!m_LastResultInThisStage)
                    {
                        // In memory-cell mode the second pipe goes from the argument cell to
                        // address 0.
                        m_MemoryAddress2 = 0;
                        m_MemoryToMemoryPipeAnimation1.StartAnimation();
                        m_AnimationStage++;
                        break;
                    }
                    m_DelayCounter++;
                    break;
                case 2:
                    m_MemoryToMemoryPipeAnimation1.GoToNextAnimationStep();
                    break;
            }
        }

        /// <summary>
        /// navigates to the next animation frame in pointer to amemory address context
        /// </summary>
        private void GoToNextFrameInPointerToMemoryAddressContext()
        {
            switch (m_AnimationStage)
            {
                case 0:
                    if (!m_LastResultInThisStage)
                    {
                        m_DelayCounter = 0;
                        m_AnimationStage++;
                        break;
                    }
                    m_ProcessorToMemoryPipeAnimation.GoToNextAnimationStep();
                    break;
                case 1:
                    if (!m_LastResultInThisStage)
                    {
                        // The pointer is followed when the wait ends, so m_MemoryAddress2 is the
                        // value of the argument cell at that moment.
                        m_MemoryAddress2 = GetMemoryValue(Instruction.ArgumentValue);
                        m_MemoryToMemoryPipeAnimation1.StartAnimation();
                        m_AnimationStage++;
                        break;
                    }
                    m_DelayCounter++;
                    break;
                case 2:
                    if (!m_LastResultInThisStage)
                    {
                        m_DelayCounter = 0;
                        m_AnimationStage++;
                        break;
                    }
                    m_MemoryToMemoryPipeAnimation1.GoToNextAnimationStep();
                    break;
                case 3:
                    if (!m_LastResultInThisStage)
                    {
                        // In pointer mode the final pipe ends at address 0.
                        m_MemoryAddress3 = 0;
                        m_MemoryToMemoryPipeAnimation2.StartAnimation();
                        m_AnimationStage++;
                        break;
                    }
                    m_DelayCounter++;
                    break;
                case 4:
                    m_MemoryToMemoryPipeAnimation2.GoToNextAnimationStep();
                    break;
            }
        }
    }
}
