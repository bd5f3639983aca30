/*
 * Draws an animated board showing a jump condition on the left and stacked True and False boxes on
 * the right. Subclasses supply the condition text, its measured size and the real test. The static
 * MeasureStrings methods must run first so the -1 sizes hold real text sizes. Each Draw call lays
 * out the three rectangles from the helper's jump-board area, blinks the condition box for the
 * first ten steps, then highlights the box matching the condition. The condition is evaluated once
 * per instance and cached, so the machine state read at that moment is shown for the rest of the
 * animation.
 */
using System;
using System.Drawing;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects {
    public abstract class JumpConditionBoardBase : PipeBase {
        /// <summary>
        /// Pixels trimmed from the top and bottom of the helper's jump-board band.
        /// </summary>
        protected static int m_BoardBorderMargin = 4;
        /// <summary>
        /// Horizontal padding; the board width uses it four times, before and after each of the two
        /// text columns.
        /// </summary>
        protected static int m_ConditionTextMargin = 20;

        protected static string m_TrueText = "True";
        protected static int m_TrueTextWidth = -1;
        protected static int m_TrueTextHeigth = -1;

        protected static string m_FalseText = "False";
        protected static int m_FalseTextWidth = -1;
        protected static int m_FalseTextHeigth = -1;

        public JumpConditionBoardBase(AnimationHelper animationHelper)
            : base(animationHelper) {
        }

        /// <summary>
        /// Fills the shared True/False sizes used by every subclass; until this runs they are -1
        /// and the layout is wrong.
        /// </summary>
        public static void MeasureStrings(System.Drawing.Graphics g, AnimationHelper animationHelper) {
            System.Drawing.SizeF size;

            size = g.MeasureString(m_TrueText, animationHelper.m_Editor.AnimationCanvas.Font);
            m_TrueTextWidth = (int) size.Width;
            m_TrueTextHeigth = (int) size.Height;

            size = g.MeasureString(m_FalseText, animationHelper.m_Editor.AnimationCanvas.Font);
            m_FalseTextWidth = (int) size.Width;
            m_FalseTextHeigth = (int) size.Height;
        }
        
        /// <summary>
        /// The checked and defined flags are both set on the first read of ConditionResult, so
        /// after that read the value is fixed for this instance.
        /// </summary>
        protected bool m_IsConditionResultChecked = false;
        protected bool m_IsConditionResultDefined = false;
        protected bool m_CachedConditionResult = false;
        /// <summary>
        /// Reads RealConditionResult only once; the True and False checks in Draw both go through
        /// here, so they always agree.
        /// </summary>
        protected virtual bool ConditionResult {
            get {
                if (!m_IsConditionResultChecked) {
                    m_IsConditionResultChecked = true;
                    m_CachedConditionResult = RealConditionResult;
                    m_IsConditionResultDefined = true;
                }
                return m_CachedConditionResult;
            }
        }

        protected abstract int ConditionTextWidth {
            get;
        }
        protected abstract int ConditionTextHeigth {
            get;
        }
        protected abstract string ConditionText {
            get;
        }
        protected abstract bool RealConditionResult {
            get;
        }

        /// <summary>
        /// Draws the finished board with the result highlighted; it passes step 0, so the return
        /// value is always true.
        /// </summary>
        public bool DrawAll(Graphics g, int width, int height, Color backgroundColour1, Color backgroundColour2, Color trueColour1, Color trueColour2, Color falseColour1, Color falseColour2, out int offsetLastX, out bool conditionResult) {
            return Draw(g, width, height, backgroundColour1, backgroundColour2, trueColour1, trueColour2, falseColour1, falseColour2, out offsetLastX, out conditionResult, 0, true);
        }

        /// <summary>
        /// Steps 0 to 9 blink the condition, steps 10 and later highlight the result, and the
        /// return turns false from step 20.
        /// </summary>
        public bool Draw(Graphics g, int width, int height, Color backgroundColour1, Color backgroundColour2, Color trueColour1, Color trueColour2, Color falseColour1, Color falseColour2, out int offsetLastX, out bool conditionResult, int animationStep) {
            return Draw(g, width, height, backgroundColour1, backgroundColour2, trueColour1, trueColour2, falseColour1, falseColour2, out offsetLastX, out conditionResult, animationStep, false);
        }
        /// <summary>
        /// Example: condition text 100 wide, True 30, False 35 gives a board 100+35+80 = 215 wide;
        /// the result boxes start 140 in and are 75 wide, with their text 20 in.
        /// </summary>
        private bool Draw(Graphics g, int width, int height, Color backgroundColour1, Color backgroundColour2, Color trueColour1, Color trueColour2, Color falseColour1, Color falseColour2, out int offsetLastX, out bool conditionResult, int animationStep, bool drawAll) {
            // Stays false until the result boxes are highlighted, so before step 10 callers see
            // false whatever the condition is.
            conditionResult = false;

            int startX = m_AnimationHelper.m_XOffsetToShowJumpBoards;
            int topY = m_AnimationHelper.m_YTopToShowJumpBoards + m_BoardBorderMargin;
            int bottomY = m_AnimationHelper.m_YBottomToShowJumpBoards - m_BoardBorderMargin;

            // Draw background of all condition
            Rectangle boardBackground = new Rectangle(startX, topY, ConditionTextWidth + Math.Max(m_TrueTextWidth, m_FalseTextWidth) + m_ConditionTextMargin * 4, bottomY - topY);
            int textOriginXInBoardBackground = boardBackground.Left + m_ConditionTextMargin;
            // Centres the text vertically: half of the free height, via a shift right by one,
            // added to the top.
            int textOriginYInBoardBackground = ((boardBackground.Height - ConditionTextHeigth) >> 1) + boardBackground.Top;

            // Draw background of the condition result : True
            Rectangle boardBackgroundTrue = boardBackground;            
            boardBackgroundTrue.X += ConditionTextWidth + m_ConditionTextMargin * 2;
            // Keeps the larger half: a height of 41 loses 20, so True gets 21 and False gets the
            // rest.
            boardBackgroundTrue.Height -= (boardBackgroundTrue.Height >> 1);
            // Shrinks the width by the overhang from the X shift, so the right edge lines up with
            // the board's right edge.
            boardBackgroundTrue.Width -= boardBackgroundTrue.Right - boardBackground.Right;
            int textOriginXInBoardBackgroundTrue = boardBackgroundTrue.Left + m_ConditionTextMargin;
            int textOriginYInBoardBackgroundTrue = ((boardBackgroundTrue.Height - m_TrueTextHeigth) >> 1) + boardBackgroundTrue.Top;

            // Draw background of the condition result : False
            Rectangle boardBackgroundFalse = boardBackground;
            boardBackgroundFalse.X += ConditionTextWidth + m_ConditionTextMargin * 2;
            // False starts where True ends, and the next lines trim it to the board's right and
            // bottom edges.
            boardBackgroundFalse.Y = boardBackgroundTrue.Bottom;
            boardBackgroundFalse.Width -= boardBackgroundFalse.Right - boardBackground.Right;
            boardBackgroundFalse.Height -= boardBackgroundFalse.Bottom - boardBackground.Bottom;
            int textOriginXInBoardBackgroundFalse = boardBackgroundFalse.Left + m_ConditionTextMargin;
            int textOriginYInBoardBackgroundFalse = ((boardBackgroundFalse.Height - m_FalseTextHeigth) >> 1) + boardBackgroundFalse.Top;

            // Draws

            // Shadow
            Rectangle shadow = boardBackground;
            shadow.Offset(AnimationHelper.m_ShadowOffset, AnimationHelper.m_ShadowOffset);
            g.FillRectangle(ShadowColour, shadow);

            // Backgroud condition
            Color colour = backgroundColour1;
            // Before step 10, odd steps use the second colour and even steps the first, which
            // makes the box blink.
            if (drawAll || animationStep >= 10 || (animationStep & 1) == 1) {
                colour = backgroundColour2;
            }
            SolidBrush brush = new SolidBrush(colour);
            g.FillRectangle(brush, boardBackground);            
            brush.Dispose();
            g.DrawString(ConditionText, m_AnimationHelper.m_Editor.AnimationCanvas.Font, Brushes.Black, textOriginXInBoardBackground, textOriginYInBoardBackground);


            // Backgroud True
            colour = trueColour1;
            if (drawAll || animationStep >= 10) {
                // Reading ConditionResult here triggers the single evaluation the first time a
                // highlight is due.
                if (ConditionResult && m_IsConditionResultDefined) {
                    conditionResult = true;
                    colour = trueColour2;
                }
            }
            brush = new SolidBrush(colour);
            g.FillRectangle(brush, boardBackgroundTrue);
            brush.Dispose();
            g.DrawString(m_TrueText, m_AnimationHelper.m_Editor.AnimationCanvas.Font, Brushes.Black, textOriginXInBoardBackgroundTrue, textOriginYInBoardBackgroundTrue);

            // Backgroud False
            colour = falseColour1;
            if (drawAll || animationStep >= 10) {
                if (!ConditionResult && m_IsConditionResultDefined) {
                    colour = falseColour2;
                }
            }
            brush = new SolidBrush(colour);
            g.FillRectangle(brush, boardBackgroundFalse);            
            brush.Dispose();
            g.DrawString(m_FalseText, m_AnimationHelper.m_Editor.AnimationCanvas.Font, Brushes.Black, textOriginXInBoardBackgroundFalse, textOriginYInBoardBackgroundFalse);

            // Borders

            g.DrawRectangle(Pens.Black, boardBackground);
            g.DrawRectangle(Pens.Black, boardBackgroundTrue);
            g.DrawRectangle(Pens.Black, boardBackgroundFalse);

            // Callers get the board's right edge to place whatever is drawn next.
            offsetLastX = boardBackground.Right;

            // Ends the animation after 20 steps; DrawAll passes 0 and so always gets true.
            return animationStep < 20;
        }

        /// <summary>
        /// The board has no pipe shape: with null points and no segments, PipeBase.Draw finds
        /// nothing to draw and returns false.
        /// </summary>
        protected override Point[] GetShapePointsOfPipe(Point[] middlePoints, int getFirstSegmentsCount, int customPathRadius) {
            return null;
        }
        protected override int AllSegmentsCount {
            get {
                return 0;
            }
        }
    }
}
