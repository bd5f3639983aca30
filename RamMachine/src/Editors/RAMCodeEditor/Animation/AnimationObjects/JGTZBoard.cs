/*
 * Supplies the condition text and the live accumulator test for the board shown when a jump
 * depends on the accumulator being greater than zero.
 */
using System;
using System.Drawing;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects
{
    public class JGTZBoard : JumpConditionBoardBase
    {
        public JGTZBoard(AnimationHelper animationHelper) : base(animationHelper)
        {
        }

        protected static string m_ConditionText = "Accumulator > 0";
        /// <summary>
        /// These are static and stay -1 until MeasureStrings runs, so every instance shares one
        /// measured size.
        /// </summary>
        protected static int m_ConditionTextWidth = -1;
        protected static int m_ConditionTextHeigth = -1;

        protected override int ConditionTextWidth
        {
            get { return m_ConditionTextWidth; }
        }

        protected override int ConditionTextHeigth
        {
            get { return m_ConditionTextHeigth; }
        }

        protected override string ConditionText
        {
            get { return m_ConditionText; }
        }

        protected override bool RealConditionResult
        {
            // For example, an accumulator of 0 gives false and an accumulator of 3 gives true.
            get { return m_AnimationHelper.m_Machine.Memory.Accumulator > 0; }
        }

        public static void MeasureStrings(Graphics g, AnimationHelper animationHelper)
        {
            var measuredString = g.MeasureString(m_ConditionText, animationHelper.m_Editor.AnimationCanvas.Font);
            // Measured sizes are truncated to whole pixels.
            m_ConditionTextWidth = (int)measuredString.Width;
            m_ConditionTextHeigth = (int)measuredString.Height;
        }
    }
}
