/*
 * Draws the animated pipe from the current instruction's row in the program editor to the
 * processor, and runs text along it. The path goes sideways to the middle X between memory and the
 * editor, then vertically to the processor's Y, then to the processor. PipeBase grows and cuts the
 * pipe per step, and this class's nine-point outline makes Draw return false once the full pipe is
 * drawn.
 */
using System.Drawing;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects {
    public class ProgramLineToProcessorPipe : PipeBase {
        public ProgramLineToProcessorPipe(AnimationHelper animationHelper)
            : base(animationHelper) {
        }
        /// <summary>
        /// Both positions are looked up again on each call, so the pipe follows the current
        /// instruction line; a negative X from either lookup means nothing is drawn.
        /// </summary>
        private Point[] GetMiddlePointsOfPipe() {
            Point startPoint = Editor.ProgramEditor.GetRowPosition(Machine.CurrentInstructionLineIndex);
            Point processorPoint = Editor.GetProcessorPosition();
            if (startPoint.X < 0 || processorPoint.X < 0) {
                return null;
            }
            Point middlePoint1 = new Point(MiddleXBetweenMemoryAndProgramEditor, startPoint.Y);
            Point middlePoint2 = new Point(MiddleXBetweenMemoryAndProgramEditor, processorPoint.Y);
            return new Point[] { startPoint, middlePoint1, middlePoint2, processorPoint };
        }
        /// <summary>
        /// The outline goes out on one side with offsets of PathRadius, reaches the processor point
        /// as a tip at index 4, and comes back on the other side; both ends at the row are offset
        /// only vertically.
        /// </summary>
        protected override Point[] GetShapePointsOfPipe(Point[] middlePoints, int getFirstSegmentsCount, int customPathRadius) {
            Point[] points = new Point[2 * 4 + 1]; ;
            points[0] = GetOffset(middlePoints[0], 0, -PathRadius);
            points[1] = GetOffset(middlePoints[1], PathRadius, -PathRadius);
            points[2] = GetOffset(middlePoints[2], PathRadius, -PathRadius);
            points[3] = GetOffset(middlePoints[3], PathRadius, -PathRadius);
            points[4] = middlePoints[3];
            points[5] = GetOffset(middlePoints[3], PathRadius, PathRadius);
            points[6] = GetOffset(middlePoints[2], -PathRadius, PathRadius);
            points[7] = GetOffset(middlePoints[1], -PathRadius, PathRadius);
            points[8] = GetOffset(middlePoints[0], 0, PathRadius);

            // Keeps the first and last halves of the outline and drops the middle. Example: 2
            // segments give 6 points, indices 0, 1, 2, 6, 7 and 8; 4 or more segments return all 9
            // points.
            int segmengtPointsNumber = 2 + getFirstSegmentsCount * 2;
            if (segmengtPointsNumber > points.Length) {
                return points;
            }
            Point[] requestedPoints = new Point[segmengtPointsNumber];
            int halfCount = segmengtPointsNumber >> 1;
            int k = 0;
            for (int j = 0; j < halfCount; j++) {
                requestedPoints[k] = points[j];
                k++;
            }
            int backIndex = points.Length - halfCount;
            for (int j = 0; j < halfCount; j++) {
                requestedPoints[k] = points[backIndex];
                k++;
                backIndex++;
            }
            return requestedPoints;
        }
        protected override int AllSegmentsCount {
            get {
                return 4;
            }
        }
        /// <summary>
        /// Draws the complete pipe; the result is ignored, since the full nine-point outline always
        /// makes it false.
        /// </summary>
        public void DrawAll(Graphics g, int width, int height, Brush pipeColour) {
            Draw(g, width, height, pipeColour, 0, true);
        }
        public bool Draw(Graphics g, int width, int height, Brush pipeColour, int animationStep) {
            return Draw(g, width, height, pipeColour, animationStep, false);
        }
        private bool Draw(Graphics g, int width, int height, Brush pipeColour, int animationStep, bool drawAll) {
            Point[] points = GetMiddlePointsOfPipe();
            if (points == null) {
                return false;
            }
            return Draw(g, width, height, pipeColour, animationStep, drawAll, points, PathRadius);
        }
        public bool DrawText(Graphics g, int width, int height, ref string text, int animationStep) {
            Point[] points = GetMiddlePointsOfPipe();
            if (points == null) {
                return false;
            }
            return DrawText(g, width, height, points, ref text, animationStep);
        }
    }
}
