/*
 * Animates a jump-if-zero instruction as a chain of stages. A pipe runs from the processor to
 * memory, then the condition board plays, then, when the condition holds, a pipe runs to the jump
 * target's program line, and finally the picture is held briefly. Animate draws the current stage
 * and records whether its track is still running; GoToNextFrame reads that record to step the
 * track or move to the next stage, so Animate must run before each GoToNextFrame. Stages after the
 * first redraw earlier parts in full so they stay on screen.
 */
using System.Drawing;
using RamMachine.Editors.RAMCodeEditor.Animation.AnimationManagers;
using RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects;
using RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks;
using RamMachine.Metadata.RAMElements.Command;
using RamMachine.Metadata.RAMElements.Instruction;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationManagers
{
    public class JZeroAnimationManager : PipeAnimationManagerBase
    {
        /// <summary>
        /// Stage numbers run in the order the stages play, and GoToNextFrame advances by
        /// incrementing, so the values must stay consecutive.
        /// </summary>
        private const int StageMemoryAnimation = 0;
        private const int StageBoardAnimation = 1;
        private const int StageShowJumpResult = 2;
        private const int StageFinish = 3;

        private readonly JZeroBoardAnimation m_JZeroBoardAnimation;
        private readonly JZeroBoard m_JZeroBoard;
        private readonly ProcessorToProgramLinePipeAnimation m_ProcessorToProgramLinePipeAnimation;
        private readonly ProcessorToMemoryPipeAnimation m_ProcessorToMemoryPipeAnimation;
        private int m_AnimationStage;
        /// <summary>
        /// False once the current stage's track has finished drawing; Animate sets it and
        /// GoToNextFrame reads it.
        /// </summary>
        private bool m_LastResultInThisStage;
        /// <summary>
        /// Outcome reported by the condition board; true sends the animation on to the jump pipe.
        /// </summary>
        private bool m_LastConditionResult;
        /// <summary>
        /// Row of the jump target; it stays -1 until the condition board finishes with a true
        /// result.
        /// </summary>
        private int m_ProgramLineIndex = -1;

        public JZeroAnimationManager(AnimationHelper animationHelper)
            : base(animationHelper)
        {
            m_ProcessorToMemoryPipeAnimation = new ProcessorToMemoryPipeAnimation(animationHelper, null);
            m_JZeroBoard = new JZeroBoard(animationHelper);
            m_JZeroBoardAnimation = new JZeroBoardAnimation(animationHelper);
            m_ProcessorToProgramLinePipeAnimation = new ProcessorToProgramLinePipeAnimation(animationHelper, null);
        }

        private JumpIfZero Instruction
        {
            get { return m_Instruction as JumpIfZero; }
        }

        public override bool Animate(Graphics g, int width, int height)
        {
            switch (m_AnimationStage)
            {
                case StageMemoryAnimation:
                    m_LastResultInThisStage = m_ProcessorToMemoryPipeAnimation.DrawAnimation(g, width, height, PipeConditionColour, 0, false);
                    break;
                case StageBoardAnimation:
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeConditionColour, 0);
                    m_LastResultInThisStage = m_JZeroBoardAnimation.DrawAnimation(g, width, height, ConditionColour1, ConditionColour2, TrueColour1, TrueColour2, FalseColour1, FalseColour2, JumpColour, out m_LastConditionResult);
                    // When the board has finished and the condition is false there is no jump to
                    // show, so the animation ends here without reaching the later stages.
                    if (m_LastResultInThisStage == false && m_LastConditionResult == false)
                        return false;
                    break;
                case StageShowJumpResult:
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeConditionColour, 0);
                    int jumpPositionX;
                    m_JZeroBoard.DrawAll(g, width, height, ConditionColour1, ConditionColour2, TrueColour1, TrueColour2, FalseColour1, FalseColour2, out jumpPositionX, out m_LastConditionResult);
                    // The jump board is placed to the right of the X that the condition board
                    // reports, spaced by the gap constant kept on JGTZBoardAnimation.
                    m_AnimationHelper.m_JumpBoard.DrawAll(g, width, height, JumpColour, jumpPositionX + JGTZBoardAnimation.m_XSpaceBetweenConditionBoardAndJumpBoard);
                    m_LastResultInThisStage = m_ProcessorToProgramLinePipeAnimation.DrawAnimation(g, width, height, PipeColour4, m_ProgramLineIndex, false);
                    break;
                case StageFinish:
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeConditionColour, 0);
                    int finalJumpPositionX;
                    m_JZeroBoard.DrawAll(g, width, height, ConditionColour1, ConditionColour2, TrueColour1, TrueColour2, FalseColour1, FalseColour2, out finalJumpPositionX, out m_LastConditionResult);
                    m_AnimationHelper.m_JumpBoard.DrawAll(g, width, height, JumpColour, finalJumpPositionX + JGTZBoardAnimation.m_XSpaceBetweenConditionBoardAndJumpBoard);
                    m_AnimationHelper.m_ProcessorToProgramLinePipe.DrawAll(g, width, height, PipeColour4, m_ProgramLineIndex);
                    // The delay counter is reset to 0 on entering this stage and raised once per
                    // GoToNextFrame. This returns true for five frames (counter 0 to 4) and false
                    // once the counter reaches 5.
                    return m_DelayCounter < 5;
            }
            return true;
        }

        protected override void Init()
        {
            m_AnimationStage = StageMemoryAnimation;
            m_ProcessorToMemoryPipeAnimation.StartAnimation();
        }

        public override void GoToNextFrame()
        {
            switch (m_AnimationStage)
            {
                case StageMemoryAnimation:
                    if (m_LastResultInThisStage == false)
                    {
                        m_JZeroBoardAnimation.StartAnimation();
                        ++m_AnimationStage;
                    }
                    else
                        m_ProcessorToMemoryPipeAnimation.GoToNextAnimationStep();
                    break;
                case StageBoardAnimation:
                    // With a finished board and a false condition no branch applies, so the stage
                    // stays put; Animate has already returned false for that frame.
                    if (m_LastResultInThisStage == false)
                    {
                        if (m_LastConditionResult == true)
                        {
                            // Resolves the label to a program row and scrolls that row into view
                            // before the pipe starts, because the pipe draws nothing while the
                            // row's position has a negative X.
                            m_ProgramLineIndex = m_AnimationHelper.m_Machine.GetInstructionIndexFromLabel(Instruction.TargetJumpLabel);
                            m_AnimationHelper.m_Editor.ProgramEditor.EnsureRowIsVisible(m_ProgramLineIndex);
                            m_ProcessorToProgramLinePipeAnimation.StartAnimation();
                            ++m_AnimationStage;
                        }
                    }
                    else
                        m_JZeroBoardAnimation.GoToNextAnimationStep();
                    break;
                case StageShowJumpResult:
                    if (m_LastResultInThisStage == false)
                    {
                        m_DelayCounter = 0;
                        ++m_AnimationStage;
                    }
                    else
                        m_ProcessorToProgramLinePipeAnimation.GoToNextAnimationStep();
                    break;
                case StageFinish:
                    m_DelayCounter++;
                    break;
            }
        }
    }
}
