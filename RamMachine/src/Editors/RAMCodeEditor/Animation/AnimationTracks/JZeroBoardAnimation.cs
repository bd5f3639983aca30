/*
 * Each frame draws the zero board; once it finishes and its condition holds, the jump board is
 * drawn to its right, using the same gap constant as JGTZBoardAnimation.
 */
#region Using directives
using System.Drawing;
using System.Drawing.Drawing2D;
using RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects;
#endregion

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks
{
    public class JZeroBoardAnimation : PipeAnimationBase
    {
        private JZeroBoard m_JZeroBoard;

        /// <summary>
        /// Taken from the animation helper rather than created here, so it is the same helper field
        /// JGTZBoardAnimation draws.
        /// </summary>
        private JumpBoard JumpBoard => this.m_AnimationHelper.m_JumpBoard;

        public JZeroBoardAnimation(AnimationHelper animationHelper):base(animationHelper,null)
        {
            this.m_JZeroBoard = new JZeroBoard(animationHelper);            
        }

        public bool DrawAnimation(Graphics g, int width, int height, Color backgroundColour1, Color backgroundColour2, Color trueColour1, Color trueColour2, Color falseColour1, Color falseColour2, Color jumpColour, out bool conditionResult)
        {
            // Out parameters must be assigned before any return.
            conditionResult = false;
            // conditionResult is only meaningful once the zero board has finished drawing.
            m_IsDrawingPipeFinished = !m_JZeroBoard.Draw(g, width, height, backgroundColour1, backgroundColour2, trueColour1, trueColour2, falseColour1, falseColour2, out int conditionBoardRight, out conditionResult,m_AnimationCounter);
            if (m_IsDrawingPipeFinished)
            {   
                // Cleared first so a false condition ends the animation; otherwise the jump
                // board's result decides.
                m_IsAnimationPlaying = false;                                
                // The jump board is drawn only when the condition holds. Otherwise the animation
                // ends with the zero board.
                if (conditionResult)
                    m_IsAnimationPlaying = JumpBoard.Draw(g, width, height, jumpColour, conditionBoardRight+JGTZBoardAnimation.m_XSpaceBetweenConditionBoardAndJumpBoard, m_AnimationTextCounter);
            }

            // The playing flag is changed here only after the zero board has finished.
            return m_IsAnimationPlaying;
        }
    }
}
