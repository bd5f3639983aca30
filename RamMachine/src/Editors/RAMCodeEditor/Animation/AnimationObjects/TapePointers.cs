/*
 * Draws marker icons at the current field of the input and output tapes, each one only when its
 * flag is set and the field position has a non-negative X; it has no pipe of its own.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects
{
    public class TapePointers : PipeBase
    {
        public TapePointers(AnimationHelper animationHelper)
            : base(animationHelper) { }

        public void DrawAll(Graphics g, int width, int height, bool drawInputTapePoiner, bool drawOutputTapePoiner)
        {
            // Rysowanie wskaลบnika na wejลciowej taล›mie
            if (drawInputTapePoiner)
            {
                Point tapeSegmentCenterPosition = Editor.InputTape.GetTapeFieldPosition(Editor.InputTape.CurrentFieldIndex);

                if (tapeSegmentCenterPosition.X >= 0)
                {
                    // Halving the icon width with a shift centres the icon on the field: a
                    // 16-pixel-wide icon starts 8 pixels left of the centre X, with its top edge
                    // on the field's Y.
                    Rectangle destinationRectangle = new Rectangle(tapeSegmentCenterPosition.X - (InputTapeIcon.Width >> 1), tapeSegmentCenterPosition.Y, InputTapeIcon.Width, InputTapeIcon.Height);
                    g.DrawImageUnscaled(InputTapeIcon, destinationRectangle);
                }
            }
            // Rysowanie wskaลบnika na wyjลciowej taล›mie
            if (drawOutputTapePoiner)
            {
                Point tapeSegmentCenterPosition = Editor.OutputTape.GetTapeFieldPosition(Editor.OutputTape.CurrentFieldIndex);

                if (tapeSegmentCenterPosition.X >= 0)
                {
                    // Subtracting the icon height puts the output marker above the field point, so
                    // its bottom edge touches the field's Y.
                    Rectangle destinationRectangle = new Rectangle(tapeSegmentCenterPosition.X - (OutputTapeIcon.Width >> 1), tapeSegmentCenterPosition.Y - OutputTapeIcon.Height, OutputTapeIcon.Width, OutputTapeIcon.Height);
                    g.DrawImageUnscaled(OutputTapeIcon, destinationRectangle);
                }
            }
        }

        /// <summary>
        /// There is no pipe geometry: this returns null and the count is zero, and only DrawAll
        /// draws anything.
        /// </summary>
        protected override Point[] GetShapePointsOfPipe(Point[] middlePoints, int getFirstSegmentsCount, int customPathRadius)
        {
            return null;
        }

        protected override int AllSegmentsCount
        {
            get { return 0; }
        }
    }
}
