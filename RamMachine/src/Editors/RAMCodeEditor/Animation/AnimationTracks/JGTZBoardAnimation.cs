/*
 * Animates a conditional-jump decision in two stages. First it steps the JGTZ condition board with
 * m_AnimationCounter until the board reports that it is done; this also yields the condition
 * result. If the result is true, the jump board shared through the animation helper is then drawn
 * to the right of the condition board, stepped by m_AnimationTextCounter. If the result is false,
 * the animation ends after the condition board.
 */
#region Using directives
using System.Drawing;
using RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects;
#endregion

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks
{
    public class JGTZBoardAnimation : PipeAnimationBase
    {        
        /// <summary>
        /// Horizontal gap, in pixels, between the condition board's right edge and the jump
        /// board.
        /// </summary>
        public static int m_XSpaceBetweenConditionBoardAndJumpBoard = 10;

        /// <summary>
        /// Owned by this track and created in the constructor, unlike the jump board, which is
        /// shared through the helper.
        /// </summary>
        private JGTZBoard m_JGTZBoard;

        private JumpBoard JumpBoard => this.m_AnimationHelper.m_JumpBoard;

        /// <summary>
        /// No text delegate is passed, because this track draws no animation text.
        /// </summary>
        public JGTZBoardAnimation(AnimationHelper animationHelper):base(animationHelper,null)
        {
            this.m_JGTZBoard = new JGTZBoard(animationHelper);            
        }

        public bool DrawAnimation(Graphics g, int width, int height, Color backgroundColour1, Color backgroundColour2, Color trueColour1, Color trueColour2, Color falseColour1, Color falseColour2, Color jumpColour, out bool conditionResult)
        {
            conditionResult = false;
            // The board's Draw returns true while it is still animating, so the value is negated
            // into the finished flag.
            m_IsDrawingPipeFinished = !m_JGTZBoard.Draw(g, width, height, backgroundColour1, backgroundColour2, trueColour1, trueColour2, falseColour1, falseColour2, out int conditionBoardRight, out conditionResult, m_AnimationCounter);
            if (m_IsDrawingPipeFinished)
            {
                m_IsAnimationPlaying = false;
                // The jump board starts 10 pixels (the static gap) right of the condition board's
                // right edge; while it keeps drawing, the animation keeps playing.
                if (conditionResult)
                    m_IsAnimationPlaying = JumpBoard.Draw(g, width, height, jumpColour, conditionBoardRight+m_XSpaceBetweenConditionBoardAndJumpBoard, m_AnimationTextCounter);
            }
            
            return m_IsAnimationPlaying;
        }
    }
}
