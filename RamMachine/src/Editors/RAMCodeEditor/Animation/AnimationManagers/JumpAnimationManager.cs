/*
 * Animates an unconditional jump in three stages, driven by paired calls. Animate draws the
 * current frame and records whether the stage is still running. GoToNextFrame then reads that
 * result and either advances the running sub-animation or moves on to the next stage. Stage 0
 * plays the jump board. Stage 1 keeps the board fully drawn while a pipe grows from the processor
 * to the target program line. Stage 2 holds both finished shapes for a short delay. The target
 * line is resolved only when stage 0 ends, so it stays -1 until then.
 */
using System.Drawing;
using RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects;
using RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks;
using RamMachine.Metadata.RAMElements;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationManagers
{
    public class JumpAnimationManager : PipeAnimationManagerBase
    {
        public JumpAnimationManager(AnimationHelper animationHelper) : base(animationHelper)
        {
            m_JumpBoardAnimation = new JumpBoardAnimation(animationHelper);
            // No text callback is passed because stage 1 draws this pipe with text turned off.
            m_ProcessorToProgramLinePipeAnimation = new ProcessorToProgramLinePipeAnimation(animationHelper, null);
        }

        /// <summary>
        /// Yields null when the current instruction is not a Jump, because the cast uses as.
        /// </summary>
        private RamMachine.Metadata.RAMElements.Instruction.Jump Instruction
        {
            get { return m_Instruction as RamMachine.Metadata.RAMElements.Instruction.Jump; }
        }

        private JumpBoardAnimation m_JumpBoardAnimation;
        private ProcessorToProgramLinePipeAnimation m_ProcessorToProgramLinePipeAnimation;

        private int m_AnimationStage;
        /// <summary>
        /// Set by Animate and read by the next GoToNextFrame call. False means the current stage's
        /// sub-animation has finished.
        /// </summary>
        private bool m_LastResultInThisStage;

        private int m_ProgramLineIndex = -1;

        public override bool Animate(Graphics g, int width, int height)
        {
            switch (m_AnimationStage)
            {
                case 0:
                    m_LastResultInThisStage = m_JumpBoardAnimation.DrawAnimation(g, width, height, JumpColour,
                                                                                 m_AnimationHelper
                                                                                     .m_XOffsetToShowJumpBoards);
                    break;
                case 1:

                    m_AnimationHelper.m_JumpBoard.DrawAll(g, width, height, JumpColour,
                                                          m_AnimationHelper.m_XOffsetToShowJumpBoards);

                    m_LastResultInThisStage = m_ProcessorToProgramLinePipeAnimation.DrawAnimation(g, width, height,
                                                                                                  PipeColour4,
                                                                                                  m_ProgramLineIndex,
                                                                                                  false);
                    break;
                case 2:
                    m_AnimationHelper.m_JumpBoard.DrawAll(g, width, height, JumpColour,
                                                          m_AnimationHelper.m_XOffsetToShowJumpBoards);
                    m_AnimationHelper.m_ProcessorToProgramLinePipe.DrawAll(g, width, height, PipeColour4,
                                                                           m_ProgramLineIndex);

                    // The delay counter restarts at 0 when this stage begins. This returns true
                    // for counts 0 to 4 and false once GoToNextFrame has raised the count to 5.
                    return m_DelayCounter < 5;
            }

            return true;
        }

        protected override void Init()
        {
            m_AnimationStage = 0;
            m_JumpBoardAnimation.StartAnimation();
        }

        public override void GoToNextFrame()
        {
            switch (m_AnimationStage)
            {
                case 0:
                    if (!m_LastResultInThisStage)
                    {
                        // The target row is resolved and scrolled into view before the pipe
                        // starts, so the row the pipe is drawn toward is visible.
                        m_ProgramLineIndex = m_AnimationHelper.m_Machine.GetInstructionIndexFromLabel(Instruction.TargetJumpLabel);
                        m_AnimationHelper.m_Editor.ProgramEditor.EnsureRowIsVisible(m_ProgramLineIndex);
                        m_ProcessorToProgramLinePipeAnimation.StartAnimation();

                        m_AnimationStage++;
                    }
                    else
                        m_JumpBoardAnimation.GoToNextAnimationStep();

                    break;
                case 1:
                    if (!m_LastResultInThisStage)
                    {
                        m_DelayCounter = 0;

                        m_AnimationStage++;
                    }
                    else
                        m_ProcessorToProgramLinePipeAnimation.GoToNextAnimationStep();

                    break;
                case 2:
                    m_DelayCounter++;
                    break;
            }
        }
    }
}
