using System.Drawing;

using RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects;
using RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks;
using RamMachine.Metadata.RAMElements.Instruction;
using RamMachine.Structures.Math;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationManagers
{
    /// <summary>
    /// Represents the animation of the <see cref="JumpIfGreaterThanZero"/> instruction.
    /// </summary>
    public class JGTZAnimationManager : PipeAnimationManagerBase
    {
        #region Constructor

        /// <summary>
        /// Creates an instance of the JGTZ instruction animation manager.
        /// </summary>
        /// <param name="animationHelper">Contains common data and objects used in all animations.</param>
        public JGTZAnimationManager(AnimationHelper animationHelper)
            : base(animationHelper)
        {
            // The pipe animations get null here and are drawn from the manager's own fields; the
            // static pipes drawn after a stage ends come from the helper.
            m_ProcessorToMemoryPipeAnimation = new ProcessorToMemoryPipeAnimation(animationHelper, null);
            m_JGTZBoard = new JGTZBoard(animationHelper);
            m_JGTZBoardAnimation = new JGTZBoardAnimation(animationHelper);
            m_ProcessorToProgramLinePipeAnimation = new ProcessorToProgramLinePipeAnimation(animationHelper, null);
        }

        #endregion

        #region Private fields

        private JGTZBoardAnimation m_JGTZBoardAnimation;
        private JGTZBoard m_JGTZBoard;
        private ProcessorToProgramLinePipeAnimation m_ProcessorToProgramLinePipeAnimation;
        private ProcessorToMemoryPipeAnimation m_ProcessorToMemoryPipeAnimation;
        /// <summary>
        /// Current state of the machine described on Animate: 0 memory pipe, 1 condition board, 2
        /// program line pipe, 3 hold. Only GoToNextFrame advances it.
        /// </summary>
        private int m_AnimationStage;
        /// <summary>
        /// Result of the last DrawAnimation call of the running sub-animation; false means that
        /// sub-animation has drawn its last frame, so GoToNextFrame may move to the next stage.
        /// </summary>
        private bool m_LastResultInThisStage;
        /// <summary>
        /// Outcome of the condition as reported by the board; only read once stage 1 has finished,
        /// and it decides whether the jump is animated.
        /// </summary>
        private bool m_LastConditionResult;
        /// <summary>
        /// Stays -1 until the condition is true and the target label is resolved in GoToNextFrame;
        /// stages 2 and 3 rely on it being set by then.
        /// </summary>
        private int m_ProgramLineIndex = -1;

        #endregion

        #region Overriden properties

        /// <summary>
        /// Hides the base property to expose the instruction as JumpIfGreaterThanZero; yields null
        /// if the manager was initialised with another instruction type.
        /// </summary>
        private new JumpIfGreaterThanZero Instruction
        {
            get
            {
                return m_Instruction as JumpIfGreaterThanZero;
            }
        }

        #endregion


        #region Public methods

        /// <summary>
        /// Animates the current frame of the animation. 
        /// <para>
        /// Returns true there is one more frame to draw in the current
        /// animation step, and false otherwise.
        /// </para>
        /// </summary>
        /// <param name="g">Where to draw the animation frame.</param>
        /// <param name="width">Animation canvas' width.</param>
        /// <param name="height">Animation canvas' height.</param>
        /// <remarks>
        /// This method uses a finite state machine.<br/>
        /// <br/>The state 0 shows the pipe from the processor to the memory.<br/>
        /// The state 1 shows the condition board; if the condition is false the animation ends,
        /// otherwise it passes to state 2.<br/>
        /// The state 2 shows the pipe from the processor to the target program line.<br/>
        /// The state 3 keeps the jump to the program line shown for a few frames.
        /// </remarks>
        public override bool Animate(Graphics g, int width, int height)
        {
            switch (m_AnimationStage)
            {
                case 0:
                    // Stage 0 draws only the moving memory pipe; later stages redraw it whole so
                    // it stays on screen while the next element animates.
                    m_LastResultInThisStage = m_ProcessorToMemoryPipeAnimation.DrawAnimation(g, width, height, PipeConditionColour, 0, false);
                    break;
                case 1:
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeConditionColour, 0);
                    m_LastResultInThisStage = m_JGTZBoardAnimation.DrawAnimation(g, width, height, ConditionColour1, ConditionColour2, TrueColour1, TrueColour2, FalseColour1, FalseColour2, JumpColour, out m_LastConditionResult);

                    // Ends the whole animation when the board has finished and the condition is
                    // false, so no jump pipe is drawn and stage 2 is never entered.
                    if (!m_LastResultInThisStage && !m_LastConditionResult)
                        return false;
                    break;
                case 2:
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeConditionColour, 0);
                    int jumpPositionX;
                    // The board is redrawn static; its out value gives the X where the jump board
                    // must start, so both boards stay side by side.
                    m_JGTZBoard.DrawAll(g, width, height, ConditionColour1, ConditionColour2, TrueColour1, TrueColour2, FalseColour1, FalseColour2, out jumpPositionX, out m_LastConditionResult);
                    // Jump board sits the fixed board gap to the right of the condition board's
                    // result position.
                    m_AnimationHelper.m_JumpBoard.DrawAll(g, width, height, JumpColour, jumpPositionX + JGTZBoardAnimation.m_XSpaceBetweenConditionBoardAndJumpBoard);
                    m_LastResultInThisStage = m_ProcessorToProgramLinePipeAnimation.DrawAnimation(g, width, height, PipeColour4, m_ProgramLineIndex, false);
                    break;
                case 3:
                    m_AnimationHelper.m_ProcessorToMemoryPipe.DrawAll(g, width, height, PipeConditionColour, 0);
                    int finalJumpPositionX;
                    m_JGTZBoard.DrawAll(g, width, height, ConditionColour1, ConditionColour2, TrueColour1, TrueColour2, FalseColour1, FalseColour2, out finalJumpPositionX, out m_LastConditionResult);
                    m_AnimationHelper.m_JumpBoard.DrawAll(g, width, height, JumpColour, finalJumpPositionX + JGTZBoardAnimation.m_XSpaceBetweenConditionBoardAndJumpBoard);
                    m_AnimationHelper.m_ProcessorToProgramLinePipe.DrawAll(g, width, height, PipeColour4, m_ProgramLineIndex);
                    // Hold frame: with the counter reset to 0 on entering this stage and
                    // incremented once per tick, the finished jump stays visible for five more
                    // frames before the animation reports completion.
                    return m_DelayCounter < 5;
            }
            return true;
        }

        #endregion

        #region Inherited methods

        /// <summary>
        /// Prepares the animation manager to start the animation.
        /// </summary>
        protected override void Init()
        {
            // Only the first sub-animation is started here; each later one is started by
            // GoToNextFrame at the moment its stage is entered.
            m_AnimationStage = 0;
            m_ProcessorToMemoryPipeAnimation.StartAnimation();
        }

        /// <summary>
        /// Goes to the next state of the animation manager.
        /// </summary>
        public override void GoToNextFrame()
        {
            switch (m_AnimationStage)
            {
                case 0:
                    // Advances only after the memory pipe reports its last frame; otherwise steps
                    // the pipe further.
                    if (!m_LastResultInThisStage)
                    {
                        m_JGTZBoardAnimation.StartAnimation();
                        m_AnimationStage++;//Step 1
                    }
                    else
                        m_ProcessorToMemoryPipeAnimation.GoToNextAnimationStep();
                    break;
                case 1:
                    if (!m_LastResultInThisStage)
                    {
                        // A false condition leaves the stage at 1; Animate then returns false on
                        // the next frame, which stops the animation.
                        if (m_LastConditionResult)
                        {
                            // Resolve the target line before scrolling and starting the pipe,
                            // which both need the index.
                            m_ProgramLineIndex = m_AnimationHelper.m_Machine.GetInstructionIndexFromLabel(Instruction.TargetJumpLabel);
                            // Scrolled into view first so the pipe has a visible row to point at.
                            m_AnimationHelper.m_Editor.ProgramEditor.EnsureRowIsVisible(m_ProgramLineIndex);
                            m_ProcessorToProgramLinePipeAnimation.StartAnimation();
                            m_AnimationStage++;//step 2
                        }
                    }
                    else
                        m_JGTZBoardAnimation.GoToNextAnimationStep();
                    break;
                case 2:
                    if (!m_LastResultInThisStage)
                    {
                        // Restarts the hold countdown used by stage 3.
                        m_DelayCounter = 0;
                        m_AnimationStage++;//step 3
                    }
                    else
                        m_ProcessorToProgramLinePipeAnimation.GoToNextAnimationStep();
                    break;
                case 3:
                    m_DelayCounter++;
                    break;
            }
        }

        #endregion
    }
}
