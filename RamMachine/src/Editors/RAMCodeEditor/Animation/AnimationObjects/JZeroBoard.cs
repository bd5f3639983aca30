/*
 * Supplies the jump-if-zero condition board: the text "Accumulator = 0", its measured size, and a
 * test that is true when the machine's accumulator equals zero, from which the base class lays out
 * and colours the board.
 */
namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects {
    public class JZeroBoard : JumpConditionBoardBase {
        protected static string m_ConditionText = "Accumulator = 0";
        protected static int m_ConditionTextWidth = -1;
        protected static int m_ConditionTextHeigth = -1;

        public JZeroBoard(AnimationHelper animationHelper)
            : base(animationHelper) {
        }

        protected override int ConditionTextWidth {
            get {
                return m_ConditionTextWidth;
            }
        }
        protected override int ConditionTextHeigth {
            get {
                return m_ConditionTextHeigth;
            }
        }
        protected override string ConditionText {
            get {
                return m_ConditionText;
            }
        }
        protected override bool RealConditionResult {
            get {
                // Compares through Equals with a machine Integer built from 0, not with a plain
                // int.
                return m_AnimationHelper.m_Machine.Memory.Accumulator.Equals((RamMachine.Structures.Math.Integer) 0);
            }
        }

        /// <summary>
        /// The size fields stay -1 until this runs. It measures only the condition text, so
        /// JumpConditionBoardBase.MeasureStrings is still needed for the True and False sizes.
        /// </summary>
        public static void MeasureStrings(System.Drawing.Graphics g, AnimationHelper animationHelper) {
            System.Drawing.SizeF size = g.MeasureString(m_ConditionText, animationHelper.m_Editor.AnimationCanvas.Font);
            m_ConditionTextWidth = (int) size.Width;
            m_ConditionTextHeigth = (int) size.Height;
        }
    }
}
