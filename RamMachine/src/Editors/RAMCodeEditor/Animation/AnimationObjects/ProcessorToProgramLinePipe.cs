/*
 * Draws the pipe from the processor's argument slot to a program row, routed through a vertical
 * run at the X midway between memory and the program editor. The route is built from four centre
 * points, turned into a closed outline, and cut to the number of segments an animation step asks
 * for.
 */
using System.Drawing;
using RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks;
using RamMachine.Structures.Math;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects
{
    public class ProcessorToProgramLinePipe : PipeBase
    {
        public ProcessorToProgramLinePipe(AnimationHelper animationHelper) : base(animationHelper)
        {
        }

        private Point[] GetMiddlePointsOfPipe(int programLineIndex)
        {
            var startPoint = Editor.GetProcessorArgumentPosition();
            var endPoint = Editor.ProgramEditor.GetRowPosition(programLineIndex);
            // Returns null when either end has a negative X; each public drawer then returns false
            // without drawing.
            if (startPoint.X < 0 || endPoint.X < 0)
                return null;
            var p1 = new Point(MiddleXBetweenMemoryAndProgramEditor, startPoint.Y);
            var p2 = new Point(MiddleXBetweenMemoryAndProgramEditor, endPoint.Y);
            return new Point[] { startPoint, p1, p2, endPoint };
        }

        protected override Point[] GetShapePointsOfPipe(Point[] middlePoints, int getFirstSegmentsCount, int customPathRadius)
        {
            // Nine points: the upper edge offset by -PathRadius in Y, the tip at the row point,
            // then the lower edge back to the start.
            var points = new Point[]{ 
                GetOffset(middlePoints[0], 0, -PathRadius), 
                GetOffset(middlePoints[1], PathRadius, -PathRadius), 
                GetOffset(middlePoints[2], PathRadius, -PathRadius), 
                GetOffset(middlePoints[3], -PathRadius, -PathRadius), 
                middlePoints[3], 
                GetOffset(middlePoints[3], -PathRadius, PathRadius), 
                GetOffset(middlePoints[2], -PathRadius, PathRadius), 
                GetOffset(middlePoints[1], -PathRadius, PathRadius), 
                GetOffset(middlePoints[0], 0, PathRadius) 
            };
            // Keeps the first and last filledLength/2 points so the outline covers only the first
            // segments. Count 1 gives 4 points, indices 0, 1, 7 and 8. Count 3 gives 8 points,
            // indices 0 to 3 and 5 to 8, leaving out the tip. Count 4 gives 10, more than 9, so
            // the whole outline with its tip is returned.
            var filledLength = 2 + getFirstSegmentsCount * 2;
            if (filledLength > points.Length)
                return points;
            var pointsToReturn = new Point[filledLength];
            var firstArrayCount = (filledLength >> 1);
            for (var i = 0; i < firstArrayCount; i++)
                pointsToReturn[i] = points[i];
            var j = points.Length - firstArrayCount;
            for (var i = 0; i < firstArrayCount; i++)
                pointsToReturn[firstArrayCount + i] = points[j++];
            return pointsToReturn;
        }

        protected override int AllSegmentsCount
        {
            get { return 4; }
        }

        /// <summary>
        /// Draws the whole pipe at once, ignoring the animation step.
        /// </summary>
        public void DrawAll(Graphics g, int width, int height, Brush pipeColour, int programLineIndex)
        {
            Draw(g, width, height, pipeColour, programLineIndex, 0, true);
        }

        public bool Draw(Graphics g, int width, int height, Brush pipeColour, int programLineIndex, int animationStep)
        {
            return Draw(g, width, height, pipeColour, programLineIndex, animationStep, false);
        }

        private bool Draw(Graphics g, int width, int height, Brush pipeColour, int programLineIndex, int animationStep, bool drawAll)
        {
            var middlePointsOfPipe = GetMiddlePointsOfPipe(programLineIndex);
            if (middlePointsOfPipe == null)
                return false;
            return Draw(g, width, height, pipeColour, animationStep, drawAll, middlePointsOfPipe, PathRadius);
        }

        public bool DrawText(Graphics g, int width, int height, int programLineIndex, ref string text, int animationStep)
        {
            var points = GetMiddlePointsOfPipe(programLineIndex);
            if (points == null)
                return false;
            return DrawText(g, width, height, points, ref text, animationStep);
        }
    }
}
