/*
 * Draws a pipe from the current program line to the current field of the output tape, either in
 * full or step by step. The route has five centre points: the program row, a bend on the vertical
 * column between the editors, and a bend on the horizontal line between the tape and the editor.
 * It continues to a point at the tape field's X on that line and ends at the field itself. Outline
 * building and truncation work as in the memory pipe, but with one fixed shape, eleven outline
 * points and five segments.
 */
using System.Drawing;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects
{
    public class ProgramLineToOutputTapePipe : PipeBase
    {
        public ProgramLineToOutputTapePipe(AnimationHelper animationHelper) : base(animationHelper)
        {
        }

        private Point[] GetMiddlePointsOfPipe()
        {
            var programLinePoint = Editor.ProgramEditor.GetRowPosition(Machine.CurrentInstructionLineIndex);
            var outputTapeFieldPoint = Editor.OutputTape.GetTapeFieldPosition(Editor.OutputTape.CurrentFieldIndex);

            // If either position has a negative X, no route is built, and every draw method then
            // returns false.
            if(outputTapeFieldPoint.X < 0 || programLinePoint.X < 0) return null;

            var middlePoint1 = new Point(MiddleXBetweenMemoryAndProgramEditor, programLinePoint.Y);
            var middlePoint2 = new Point(MiddleXBetweenMemoryAndProgramEditor, MiddleYBetweenOutputTapeAndProgramEditor);
            var middlePoint3 = new Point(outputTapeFieldPoint.X, MiddleYBetweenOutputTapeAndProgramEditor);

            return new[] { programLinePoint, middlePoint1, middlePoint2, middlePoint3, outputTapeFieldPoint};
        }

        protected override Point[] GetShapePointsOfPipe(Point[] middlePoints, int getFirstSegmentsCount, int customPathRadius = -1)
        {
            // The outline runs out along one side to the tape field at index 5, then back along
            // the other side. Unlike the memory pipe, it has no variant for a different layout
            // direction.
            var allShapePoints = new[]
                                 {
                                     GetOffset(middlePoints[0], 0, PathRadius),
                                     GetOffset(middlePoints[1], PathRadius, PathRadius),
                                     GetOffset(middlePoints[2], PathRadius, -PathRadius),
                                     GetOffset(middlePoints[3], PathRadius, -PathRadius),
                                     GetOffset(middlePoints[4], PathRadius, -PathRadius),
                                     middlePoints[4],
                                     GetOffset(middlePoints[4], -PathRadius, -PathRadius),
                                     GetOffset(middlePoints[3], -PathRadius, PathRadius),
                                     GetOffset(middlePoints[2], -PathRadius, PathRadius),
                                     GetOffset(middlePoints[1], -PathRadius, -PathRadius),
                                     GetOffset(middlePoints[0], 0, -PathRadius),
                                 };

            // With 11 outline points, 4 segments give 10 points (indices 0 to 4 and 6 to 10, all
            // but the tip). 5 or more segments need more than 11 points, so the whole outline is
            // returned.
            var drawPointsCount = 2 + getFirstSegmentsCount * 2;

            if (drawPointsCount > allShapePoints.Length) return allShapePoints;

            var points = new Point[drawPointsCount];
            var count = drawPointsCount >> 1;

            for (int i = 0; i < count; i++)
                points[i] = allShapePoints[i];

            var firstBackwardsIndex = allShapePoints.Length - count;
            for (int i = 0; i < count; i++)
                points[count + i] = allShapePoints[firstBackwardsIndex++];

            return points;
        }

        protected override int AllSegmentsCount
        {
            get { return 5; }
        }

        public void DrawAll(Graphics g, int width, int height, Brush pipeColour)
        {
            Draw(g, width, height, pipeColour, 0, true);
        }

        public bool Draw(Graphics g, int width, int height, Brush pipeColour, int animationStep)
        {
            return Draw(g, width, height, pipeColour, animationStep, false);
        }

        private bool Draw(Graphics g, int width, int height, Brush pipeColour, int animationStep, bool drawAll)
        {
            var middlePoints = GetMiddlePointsOfPipe();

            if (middlePoints == null) return false;

            return Draw(g, width, height, pipeColour, animationStep, drawAll, middlePoints, PathRadius);
        }

        public bool DrawText(Graphics g, int width, int height, ref string text, int animationStep)
        {
            var middlePoints = GetMiddlePointsOfPipe();
            
            if (middlePoints == null) return false;

            // Resolves to the base DrawText overload that takes the route points.
            return DrawText(g, width, height, middlePoints, ref text, animationStep);
        }
    }
}
