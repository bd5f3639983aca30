/*
 * Builds and draws the pipe from a memory row to the output tape's current field. The centre line
 * runs from the row across to the column midway between memory and the program editor, along to
 * the row midway between the output tape and the editor, across to the field's X, and then
 * straight to the field. PathRadius widens it into an outline polygon, which can be cut to its
 * first few segments for the growing animation; the base class does the drawing itself.
 */
using System.Drawing;
using RamMachine.Structures.Math;
using RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects
{
    public class MemoryToOutputTapePipe : PipeBase
    {
        public MemoryToOutputTapePipe(AnimationHelper animationHelper)
            : base(animationHelper)
        {
        }

        private Point[] GetMiddlePointsOfPipe(Integer memoryAddress)
        {
            Point memoryRowPoint = Editor.MemoryView.GetRowPositionWithAddress(memoryAddress);
            Point outputTapeFieldPoint = Editor.OutputTape.GetTapeFieldPosition(Editor.OutputTape.CurrentFieldIndex);

            // A negative X from either lookup leaves no path, so Draw and DrawText then return
            // false and draw nothing.
            if (outputTapeFieldPoint.X < 0 || memoryRowPoint.X < 0)
            {
                return null;
            }

            Point middlePoint1 = new Point(MiddleXBetweenMemoryAndProgramEditor, memoryRowPoint.Y);
            Point middlePoint2 = new Point(MiddleXBetweenMemoryAndProgramEditor, MiddleYBetweenOutputTapeAndProgramEditor);
            Point middlePoint3 = new Point(outputTapeFieldPoint.X, MiddleYBetweenOutputTapeAndProgramEditor);

            return new Point[]
            {
                memoryRowPoint, middlePoint1, middlePoint2, middlePoint3, outputTapeFieldPoint
            };
        }

        protected override Point[] GetShapePointsOfPipe(Point[] middlePoints, int getFirstSegmentsCount, int customPathRadius)
        {
            // The outline goes out along one side, through the tip at the field point, and back
            // along the other side; the start point is offset only vertically, which gives a
            // square end.
            Point[] points = new Point[]
            {
                GetOffset(middlePoints[0], 0, -PathRadius),
                GetOffset(middlePoints[1], PathRadius, -PathRadius),
                GetOffset(middlePoints[2], PathRadius, -PathRadius),
                GetOffset(middlePoints[3], PathRadius, -PathRadius),
                GetOffset(middlePoints[4], PathRadius, -PathRadius),
                middlePoints[4],
                GetOffset(middlePoints[4], -PathRadius, -PathRadius),
                GetOffset(middlePoints[3], -PathRadius, PathRadius),
                GetOffset(middlePoints[2], -PathRadius, PathRadius),
                GetOffset(middlePoints[1], -PathRadius, PathRadius),
                GetOffset(middlePoints[0], 0, PathRadius)
            };
            
            // Cutting to N segments keeps 2 + 2N points, N + 1 from each end. N = 1 gives points
            // 0, 1, 9 and 10, a strip up to the first bend; N = 5 needs 12, more than the 11
            // available, so the whole outline is returned.
            int pointsCount = 2 + (getFirstSegmentsCount << 1);
            if (pointsCount > points.Length)
            {
                return points;
            }
            Point[] returned_points = new Point[pointsCount];

            // copy the first half.
            int topPartLength = (pointsCount >> 1);
            for (int i = 0; i < topPartLength; ++i)
            {
                returned_points[i] = points[i];
            }

            // copy the second half
            int secondPartStart1 = points.Length - topPartLength;
            for (int i = 0; i < topPartLength; ++i)
            {
                returned_points[topPartLength + i] = points[secondPartStart1++];
            }
            
            return returned_points;
        }

        protected override int AllSegmentsCount
        {
            get
            {
                return 5;
            }
        }
        
        /// <summary>
        /// Draws the full pipe and ignores whether it could be drawn.
        /// </summary>
        public void DrawAll(Graphics g, int width, int height, Brush pipeColour, Integer memoryAddress)
        {
            Draw(g, width, height, pipeColour, memoryAddress, 0, true);
        }

        public bool Draw(Graphics g, int width, int height, Brush pipeColour, Integer memoryAddress, int animationStep)
        {
            return Draw(g, width, height, pipeColour, memoryAddress, animationStep, false);
        }

        /// <summary>
        /// Returns false when no path exists, otherwise the base draw's result for this step.
        /// </summary>
        private bool Draw(Graphics g, int width, int height, Brush pipeColour, Integer memoryAddress, int animationStep, bool drawAll)
        {
            Point[] middlePoints = GetMiddlePointsOfPipe(memoryAddress);

            if (middlePoints == null)
            {
                return false;
            }

            return Draw(g, width, height, pipeColour, animationStep, drawAll, middlePoints, PathRadius);
        }

        public bool DrawText(Graphics g, int width, int height, Integer memoryAddress, ref string text, int animationStep)
        {
            Point[] middlePoints = GetMiddlePointsOfPipe(memoryAddress);

            if (middlePoints == null)
            {
                return false;
            }

            return base.DrawText(g, width, height, middlePoints, ref text, animationStep);
        }
    }
}
