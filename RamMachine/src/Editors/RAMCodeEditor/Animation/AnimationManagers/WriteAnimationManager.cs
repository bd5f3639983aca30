/*
 * Animates a Write instruction, which sends a value to the output tape, by choosing one of three
 * flows from the argument's context. A constant flows straight from the processor to the tape. An
 * address sends the processor's pipe to one memory cell, then from that cell to the tape. An
 * address of an address adds a hop from the first cell to the cell it points to. Init resets the
 * stage and starts the first pipe; on each frame Animate draws and stores whether the stage is
 * still running, and GoToNextFrame reads that flag, so Animate must run before GoToNextFrame every
 * frame.
 */
using System.Drawing;

using RamMachine.Structures.Math;
using RamMachine.Metadata.RAMElements.Instruction;

using RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationManagers
{
    /// <summary>
    /// The stage counter, the stage flag and both addresses are shared between the Animate and
    /// GoToNextFrame paths; the address flow uses stages 0 to 2, the address-of-address flow stages
    /// 0 to 4.
    /// </summary>
    public class WriteAnimationManager : PipeAnimationManagerBase
    {
        /// <summary>
        /// Animacja przepล‚ywu uลผywana w kontekลcie staล‚ej liczbowej.
        /// </summary>
        ProcessorToOutputTapePipeAnimation m_ProcessorToOutputTapePipeAnimation;
        /// <summary>
        /// Animacja przepล‚ywu uลผywana w przypadku kontekstu adresu pamiฤci (komorki procesora do plamฤi).
        /// </summary>
        ProcessorToMemoryPipeAnimation m_ProcessorToMemoryPipeAnimation;
        /// <summary>
        /// Animacja przepล‚ywu uลผywana w przypadku kontekstu adresu pamiฤci i wskaลบnika na adres w pamiฤci (pamiฤฤ do pamiฤci).
        /// </summary>
        MemoryToMemoryPipeAnimation m_MemoryToMemoryPipeAnimation;
        /// <summary>
        /// Animacja przepล‚ywu uลผywana w przypadku kontekstu adresu pamiฤci i wskaลบnika na adres w pamiฤci (pamiฤฤ do wyjลciowej taล›my).
        /// </summary>
        MemoryToOutputTapePipeAnimation m_MemoryToOutputTapePipeAnimation;

        /// <summary>
        /// Aktualny stopieล animacji.
        /// </summary>
        int m_AnimationStage;

        /// <summary>
        /// Wartoล›ฤ wskazujฤca czy ostatni obraz animacji w danym etapie rysowania, zostaล‚ narysowany - zatem czy naleลผy przejล›ฤ do kolejnego etapu animacji.
        /// </summary>
        bool m_LastResultInThisStage;

        /// <summary>
        /// Adres pamięci odpowiadający kontekstowi pierwszego parametru instrukcji.
        /// </summary>
        Integer m_MemoryAddress1;
        /// <summary>
        /// Adres pamięci odpowiadający kontekstowi drugiego parametru instrukcji.
        /// </summary>
        Integer m_MemoryAddress2;

        /// <summary>
        /// All four pipes get the same helper and the GetAnimationText method itself, so the value
        /// they show is computed from the current instruction whenever they call it, not once here.
        /// </summary>
        public WriteAnimationManager(AnimationHelper animationHelper)
            : base(animationHelper)
        {
            m_ProcessorToOutputTapePipeAnimation = new ProcessorToOutputTapePipeAnimation(animationHelper, GetAnimationText);
            m_ProcessorToMemoryPipeAnimation = new ProcessorToMemoryPipeAnimation(animationHelper, GetAnimationText);
            m_MemoryToMemoryPipeAnimation = new MemoryToMemoryPipeAnimation(animationHelper, GetAnimationText);
            m_MemoryToOutputTapePipeAnimation = new MemoryToOutputTapePipeAnimation(animationHelper, GetAnimationText);
        }

        /// <summary>
        /// Hides the base property behind a cast to Write; the `as` cast gives null for any other
        /// instruction type, and the switches below would then throw a NullReferenceException.
        /// </summary>
        private new RamMachine.Metadata.RAMElements.Instruction.Write Instruction
        {
            get { return this.m_Instruction as RamMachine.Metadata.RAMElements.Instruction.Write; }
        }

        /// <summary>
        /// Resolves the value carried along the pipes: the argument for a constant, that cell's
        /// content for an address, and a double read for an address of an address, so with argument
        /// 5, cell 5 holding 9 and cell 9 holding 42 the text is "42". Any other context gives an
        /// empty string.
        /// </summary>
        private string GetAnimationText()
        {
            switch (Instruction.ArgumentValueContext)
            {
                case ArgumentValueContext.Static:
                    return Instruction.ArgumentValue.ToString();
                case ArgumentValueContext.Address:
                    return GetMemoryValue(Instruction.ArgumentValue).ToString();
                case ArgumentValueContext.AddressOfAddress:
                    return GetMemoryValue(GetMemoryValue(Instruction.ArgumentValue)).ToString();

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns the drawing result of the active context; an unrecognised context returns false
        /// at once.
        /// </summary>
        public override bool Animate(Graphics g, int width, int height)
        {
            switch (Instruction.ArgumentValueContext)
            {
                case ArgumentValueContext.Static:
                    return AnimateInStaticNumberContext(g, width, height);
                case ArgumentValueContext.Address:
                    return AnimateInMemoryAddressContext(g, width, height);
                case ArgumentValueContext.AddressOfAddress:
                    return AnimateInPointerToMemoryAddressContext(g, width, height);
                default:
                    return false;
            }
        }

        /// <summary>
        /// A constant needs a single pipe, so this one call is the whole animation and its result
        /// is returned unchanged.
        /// </summary>
        private bool AnimateInStaticNumberContext(Graphics g, int width, int height)
        {
            return m_ProcessorToOutputTapePipeAnimation.DrawAnimation(g, width, height, PipeColour1, true);
        }

        /// <summary>
        /// Before the last stage, the drawing result goes into m_LastResultInThisStage for
        /// GoToNextFrame and true is returned so the animation keeps going; only stage 2 returns
        /// its pipe's result directly.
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
                    // Pause stage: the flag stays true while the counter is below the limit. With
                    // a limit of 3, frames at counts 0, 1 and 2 keep it true while GoToNextFrame
                    // counts up, the frame at count 3 clears it, and the next GoToNextFrame leaves
                    // the stage, so the finished pipe is shown for four frames.
                    m_LastResultInThisStage = m_DelayCounter < m_DelayAfterAnimatingMiddlePipe;
                    break;
                case 2:
                    // The finished processor-to-memory pipe is redrawn in full under the moving
                    // one so the earlier leg stays on screen.
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeColour2, m_MemoryAddress1);
                    return m_MemoryToOutputTapePipeAnimation.DrawAnimation(g, width, height, PipeColour1, m_MemoryAddress1, true);
            }
            return true;
        }

        /// <summary>
        /// Follows the address flow with two extra stages: stage 2 animates the pipe from the first
        /// cell to the cell it points to, stage 3 pauses on both finished pipes, and stage 4 runs
        /// the last pipe from the pointed-to cell, not the first, to the tape.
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
                    // m_MemoryAddress2 is set by GoToNextFrame as it leaves stage 1, so this stage
                    // depends on that step having run.
                    m_LastResultInThisStage = m_MemoryToMemoryPipeAnimation.DrawAnimation(g, width, height, PipeColour3, m_MemoryAddress1, m_MemoryAddress2, false);
                    break;
                case 3:
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeColour2, m_MemoryAddress1);
                    m_AnimationHelper.m_MemoryToMemoryPipe.DrawAll(g, width, height, PipeColour3, m_MemoryAddress1, m_MemoryAddress2);
                    m_LastResultInThisStage = m_DelayCounter < m_DelayAfterAnimatingMiddlePipe;
                    break;
                case 4:
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeColour2, m_MemoryAddress1);
                    m_AnimationHelper.m_MemoryToMemoryPipe.DrawAll(g, width, height, PipeColour3, m_MemoryAddress1, m_MemoryAddress2);
                    return m_MemoryToOutputTapePipeAnimation.DrawAnimation(g, width, height, PipeColour1, m_MemoryAddress2, true);
            }
            return true;
        }

        /// <summary>
        /// Resetting the stage before branching starts each instruction at its first pipe; the
        /// constant flow never reads the stage.
        /// </summary>
        protected override void Init()
        {
            m_AnimationStage = 0;

            switch (Instruction.ArgumentValueContext)
            {
                case ArgumentValueContext.Static:
                    InitInStaticNumberContext();
                    break;
                case ArgumentValueContext.Address:
                    InitInMemoryAddressContext();
                    break;
                case ArgumentValueContext.AddressOfAddress:
                    InitInPointerToMemoryAddressContext();
                    break;
            }
        }

        private void InitInStaticNumberContext()
        {
            m_ProcessorToOutputTapePipeAnimation.StartAnimation();
        }

        private void InitInMemoryAddressContext()
        {
            // "Zabezpiecza" komórkę pamięci przed usunięciem w metodzie MemoryView.SetRowsCount.
            m_AnimationHelper.m_Editor.MemoryView.FixOneAddress(Instruction.ArgumentValue);

            // The first cell is the argument itself; stage 0 draws the processor pipe to it.
            m_MemoryAddress1 = Instruction.ArgumentValue;

            m_ProcessorToMemoryPipeAnimation.StartAnimation();
        }

        private void InitInPointerToMemoryAddressContext()
        {
            // "Zabezpiecza" dwie komórki pamięci przed usunięciem w metodzie MemoryView.SetRowsCount.
            m_AnimationHelper.m_Editor.MemoryView.FixTwoAddresses(Instruction.ArgumentValue);

            // As with a plain address, the first cell is the argument; the cell it points to is
            // resolved later, in GoToNextFrame.
            m_MemoryAddress1 = Instruction.ArgumentValue;

            m_ProcessorToMemoryPipeAnimation.StartAnimation();
        }

        /// <summary>
        /// Advances the active context's frame; an unrecognised context does nothing.
        /// </summary>
        public override void GoToNextFrame()
        {
            switch (Instruction.ArgumentValueContext)
            {
                case ArgumentValueContext.Static:
                    GoToNextFrameInStaticNumberContext();
                    break;
                case ArgumentValueContext.Address:
                    GoToNextFrameInMemoryAddressContext();
                    break;
                case ArgumentValueContext.AddressOfAddress:
                    GoToNextFrameInPointerToMemoryAddressContext();
                    break;
            }
        }

        private void GoToNextFrameInStaticNumberContext()
        {
            m_ProcessorToOutputTapePipeAnimation.GoToNextAnimationStep();
        }

        /// <summary>
        /// A stage ends once Animate has stored false in m_LastResultInThisStage; until then the
        /// current pipe is stepped or the pause counter raised. Stage 2 only steps, because its end
        /// is reported through Animate's return value.
        /// </summary>
        private void GoToNextFrameInMemoryAddressContext()
        {
            switch (m_AnimationStage)
            {
                case 0:
                    if (!m_LastResultInThisStage)
                    {
                        // The counter is zeroed on entering the pause, so the pause runs the full
                        // limit whatever count was left before.
                        m_DelayCounter = 0;
                        m_AnimationStage++;
                    }
                    else
                        m_ProcessorToMemoryPipeAnimation.GoToNextAnimationStep();
                    break;
                case 1:
                    if (!m_LastResultInThisStage)
                    {
                        m_MemoryAddress2 = Instruction.ArgumentValue;
                        // The memory-to-tape pipe is started in the same step that enters stage 2,
                        // before any frame of that stage is drawn.
                        m_MemoryToOutputTapePipeAnimation.StartAnimation();
                        m_AnimationStage++;
                    }
                    else
                        m_DelayCounter++;
                    break;
                case 2:
                    m_MemoryToOutputTapePipeAnimation.GoToNextAnimationStep();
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
                        // Adres pamięci przechowujący wartość
                        m_MemoryAddress2 = GetMemoryValue(Instruction.ArgumentValue);
                        // The pointed-to address is read from memory only here, after the first
                        // pipe and its pause, and stays fixed for stages 2 to 4.
                        m_MemoryToMemoryPipeAnimation.StartAnimation();
                        m_AnimationStage++;
                    }
                    else
                        m_DelayCounter++;
                    break;
                case 2:
                    if (!m_LastResultInThisStage)
                    {
                        // Zeroed again so the second pause counts from 0 rather than from where
                        // the first pause stopped.
                        m_DelayCounter = 0;
                        m_AnimationStage++;
                    }
                    else
                        m_MemoryToMemoryPipeAnimation.GoToNextAnimationStep();
                    break;
                case 3:
                    if (!m_LastResultInThisStage)
                    {
                        // No counter reset is needed here because stage 4 has no pause and only
                        // steps the last pipe.
                        m_MemoryToOutputTapePipeAnimation.StartAnimation();
                        m_AnimationStage++;
                    }
                    else
                        m_DelayCounter++;
                    break;
                case 4:
                    m_MemoryToOutputTapePipeAnimation.GoToNextAnimationStep();
                    break;
            }
        }
    }
}
