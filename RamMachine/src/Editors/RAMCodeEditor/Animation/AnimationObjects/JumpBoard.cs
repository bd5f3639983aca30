/*
 * Draws a board reading "Jump!": a bordered rectangle with a shadow, filling the helper's
 * jump-board band less a margin, with the text centred vertically. MeasureStrings must run before
 * drawing, since the text size starts at -1 and sets the board width. During animation the text
 * blinks, and Draw returns true until step 12. The board has no pipe path, so its shape points are
 * null and its segment count is 0.
 */
using System.Drawing;
using RamMachine.Structures.Math;
using RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects
{
    public class JumpBoard : PipeBase
    {
        public JumpBoard(AnimationHelper animationHelper)
            : base(animationHelper)
        {
        }

        protected static string m_JumpText = "Jump!";
        protected static int m_JumpTextWidth = -1;
        protected static int m_JumpTextHeigth = -1;
        protected static int m_JumpTextMargin = 20;
        protected static int m_BoardBorderMargin = 4;
        public static void MeasureStrings(Graphics g, AnimationHelper animationHelper)
        {
            SizeF sf = g.MeasureString(m_JumpText, animationHelper.m_Editor.AnimationCanvas.Font);
            m_JumpTextWidth = (int)sf.Width;
            m_JumpTextHeigth = (int)sf.Height;
        }

        public bool DrawAll(Graphics g, int width, int height, Color backgroundColour, int offsetX)
        {
            return Draw(g, width, height, backgroundColour, offsetX, 0, true);
        }

        public bool Draw(Graphics g, int width, int height, Color backgroundColour, int offsetX, int animationStep)
        {
            return Draw(g, width, height, backgroundColour, offsetX, animationStep, false);
        }

        private bool Draw(Graphics g, int width, int height, Color backgroundColour, int offsetX, int animationStep, bool drawAll)
        {
            int boardTop = m_AnimationHelper.m_YTopToShowJumpBoards + m_BoardBorderMargin;
            int boardBottom = m_AnimationHelper.m_YBottomToShowJumpBoards - m_BoardBorderMargin;

            // Width is the text width plus 20 on each side, so text 40 px wide gives an 80 px
            // board.
            Rectangle drawRectangle = new Rectangle(offsetX, boardTop, m_JumpTextWidth + m_JumpTextMargin * 2, boardBottom - boardTop);

            int textXPosition = drawRectangle.Left + m_JumpTextMargin;
            // Half the spare height goes above the text: a band 50 high and text 14 high put the
            // text 18 below the top.
            int textYPosition = ((drawRectangle.Height - m_JumpTextHeigth) >> 1) + drawRectangle.Top;

            Rectangle shadowRectangle = drawRectangle;
            // The shadow is filled first, so the board drawn after it covers all but its offset
            // edge.
            shadowRectangle.Offset(AnimationHelper.m_ShadowOffset, AnimationHelper.m_ShadowOffset);
            g.FillRectangle(ShadowColour, shadowRectangle);

            SolidBrush bgBrush = new SolidBrush(backgroundColour);
            g.FillRectangle(bgBrush, drawRectangle);
            bgBrush.Dispose();

            // Blink: the text shows on odd steps 1 to 9, steadily from step 10 on, and always for
            // DrawAll.
            if (drawAll || animationStep >= 10 || ((animationStep & 1) == 1))
            {
                g.DrawString(m_JumpText, m_AnimationHelper.m_Editor.AnimationCanvas.Font, Brushes.Black, textXPosition, textYPosition);
            }

            g.DrawRectangle(Pens.Black, drawRectangle);

            return (animationStep < 12);
        }

        protected override Point[] GetShapePointsOfPipe(Point[] middlePoints, int getFirstSegmentsCount, int customPathRadius)
        {
            return null;
        }

        protected override int AllSegmentsCount
        {
            get
            {
                return 0;
            }
        }
    }
}
