/*
 * Draws a pipe from the current program line to a row of the memory view, either in full or grown
 * step by step. The route has four centre points: the program row, two bends on a shared vertical
 * column between the editors, and the memory row. GetShapePointsOfPipe turns that route into a
 * closed outline and cuts it to the requested number of segments. The Draw and DrawText overloads
 * all return false without drawing when the route cannot be built.
 */
using System.Drawing;
using RamMachine.Structures.Math;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects
{
    public class ProgramLineToMemoryPipe : PipeBase
    {
        public ProgramLineToMemoryPipe(AnimationHelper animationHelper) : base(animationHelper)
        {
        }


        /// <summary>
        /// A negative X from either view means the point cannot be placed, and null is returned.
        /// </summary>
        private Point[] GetMiddlePointsOfPipe(Integer memoryAddress)
        {
            var programLinePoint = Editor.ProgramEditor.GetRowPosition(Machine.CurrentInstructionLineIndex);
            var memoryPoint = Editor.MemoryView.GetRowPositionWithAddress(memoryAddress);

            if (programLinePoint.X < 0 || memoryPoint.X < 0) return null;

            var middlePoint1 = new Point(MiddleXBetweenMemoryAndProgramEditor, programLinePoint.Y);
            var middlePoint2 = new Point(MiddleXBetweenMemoryAndProgramEditor, memoryPoint.Y);

            return new[] { programLinePoint, middlePoint1, middlePoint2, memoryPoint };
        }

        protected override Point[] GetShapePointsOfPipe(Point[] middlePoints, int getFirstSegmentsCount, int customPathRadius = -1)
        {
            Point[] allShapePoints = null;

            // Screen Y grows downward, so a smaller Y at the program line means the memory row
            // lies below it. The bend offsets flip their X sign between the two cases, so both
            // edges stay PathRadius apart around the turn.
            var isMemoryBelowProgramLine = middlePoints[0].Y < middlePoints[3].Y;

            if (isMemoryBelowProgramLine)
            {
                allShapePoints = new[]
                                     {
                                         GetOffset(middlePoints[0], 0, -PathRadius),
                                         GetOffset(middlePoints[1], -PathRadius, -PathRadius),
                                         GetOffset(middlePoints[2], -PathRadius, -PathRadius),
                                         GetOffset(middlePoints[3], PathRadius, -PathRadius),
                                         middlePoints[3],
                                         GetOffset(middlePoints[3], PathRadius, PathRadius),
                                         GetOffset(middlePoints[2], PathRadius, PathRadius),
                                         GetOffset(middlePoints[1], PathRadius, PathRadius),
                                         GetOffset(middlePoints[0], 0, PathRadius),
                                     };
            }
            else
            {
                allShapePoints = new[]
                                     {
                                         GetOffset(middlePoints[0], 0, -PathRadius),
                                         GetOffset(middlePoints[1], PathRadius, -PathRadius),
                                         GetOffset(middlePoints[2], PathRadius, -PathRadius),
                                         GetOffset(middlePoints[3], PathRadius, -PathRadius),
                                         middlePoints[3],
                                         GetOffset(middlePoints[3], PathRadius, PathRadius),
                                         GetOffset(middlePoints[2], -PathRadius, PathRadius),
                                         GetOffset(middlePoints[1], -PathRadius, PathRadius),
                                         GetOffset(middlePoints[0], 0, PathRadius),
                                     };
            }

            // Keeps the first count points of the outgoing edge and the last count points of the
            // returning edge. With 9 outline points, 1 segment gives 4 points (indices 0, 1, 7 and
            // 8). 3 segments give 8 points, which is everything but the tip. 4 or more segments
            // need more than 9 points, so the whole outline is returned with its tip.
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
            get { return 4; }
        }

        public void DrawAll(Graphics g, int width, int height, Brush pipeColour, Integer memoryAddress)
        {
            // Step 0 only fills the signature. The drawAll flag is passed on to the base Draw, and
            // its result is dropped.
            Draw(g, width, height, pipeColour, memoryAddress, 0, true);
        }

        public bool Draw(Graphics g, int width, int height, Brush pipeColour, Integer memoryAddress, int animationStep)
        {
            return Draw(g, width, height, pipeColour, memoryAddress, animationStep, false);
        }

        private bool Draw(Graphics g, int width, int height, Brush pipeColour, Integer memoryAddress, int animationStep, bool drawAll)
        {
            var middlePoints = GetMiddlePointsOfPipe(memoryAddress);

            if (middlePoints == null) return false;

            return Draw(g, width, height, pipeColour, animationStep, drawAll, middlePoints, PathRadius);
        }

        /// <summary>
        /// Uses the same route as Draw, so the text follows the pipe and is skipped when the route
        /// is null.
        /// </summary>
        public bool DrawText(Graphics g, int width, int height, Integer memoryAddress, ref string text, int animationStep)
        {
            var middlePoints = GetMiddlePointsOfPipe(memoryAddress);

            if (middlePoints == null) return false;

            return base.DrawText(g, width, height, middlePoints, ref text, animationStep);
        }
    }
}
