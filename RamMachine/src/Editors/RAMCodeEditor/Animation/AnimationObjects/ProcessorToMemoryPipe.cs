/*
 * Builds and draws an animated pipe from the processor's argument box to the memory row at a given
 * address. GetMiddlePointsOfPipe finds four centreline points: the argument box, two corners on a
 * shared middle X, and the memory row. GetShapePointsOfPipe widens them by PathRadius into a
 * closed outline and can cut it down to its first few segments. Draw and DrawText get the
 * centreline first and return false when it is null; otherwise they hand it to the base class's
 * drawing routines.
 */
#region Using directives

using System.Drawing;
using Infragistics.Win;
using RamMachine.Structures.GeometricObjects;
using RamMachine.Structures.Graphics;
using RamMachine.Structures.Math;
using RamMachine.Utils;

#endregion

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects
{
    public class ProcessorToMemoryPipe: PipeBase
    {
        public ProcessorToMemoryPipe(AnimationHelper animationHelper)
            : base(animationHelper)
        { }
        
        /// <summary>
        /// The centreline runs horizontally at the argument's Y, then vertically along the middle
        /// X, then horizontally at the memory row's Y.
        /// </summary>
        private Point[] GetMiddlePointsOfPipe(Integer memoryAddress)
        {
            Point argumentPosition = Editor.GetProcessorArgumentPosition();
            Point memoryControlPosition = Editor.MemoryView.GetRowPositionWithAddress(memoryAddress);
            // If either endpoint has a negative X, no pipe is built, and both Draw and DrawText
            // report false.
            if (argumentPosition.X < 0 || memoryControlPosition.X < 0) return null;

            Point middlePoint1 = new Point(MiddleXBetweenMemoryAndProgramEditor,argumentPosition.Y);
            Point middlePoint2 = new Point(MiddleXBetweenMemoryAndProgramEditor, memoryControlPosition.Y);

            return new[]{
                argumentPosition,
                middlePoint1,
                middlePoint2,
                memoryControlPosition
            };
        }

        protected override Point[] GetShapePointsOfPipe(Point[] middlePoints,int getFirstSegmentsCount, int customPathRadius)
        {
            // The outline has 9 points: it goes out along one edge to the memory end, touches the
            // tip at middlePoints[3], and returns along the opposite edge to the argument end.
            Point[] allShapePoints = new[]{
                GetOffset(middlePoints[0],0,-PathRadius),

                GetOffset(middlePoints[1],PathRadius,-PathRadius),
                
                GetOffset(middlePoints[2],PathRadius,PathRadius),

                GetOffset(middlePoints[3],PathRadius,PathRadius),

                middlePoints[3],

                GetOffset(middlePoints[3],PathRadius,-PathRadius),

                GetOffset(middlePoints[2],-PathRadius,-PathRadius),

                GetOffset(middlePoints[1],-PathRadius,PathRadius),

                GetOffset(middlePoints[0],0,PathRadius)
            };

            // Two points are kept per requested segment, plus the two ends. For example, 2
            // segments need 6 points: indices 0 to 2 from the front and 6 to 8 from the back. A
            // request for 5 segments needs 12 points, which is more than 9, so the whole outline
            // is returned.
            int neededCount = 2 + (getFirstSegmentsCount<<1);
            if (neededCount > allShapePoints.Length) return allShapePoints;
            Point[] requestedPoints = new Point[neededCount];
            int halfCount = neededCount >> 1;
            for (int i = 0; i < halfCount; i++)
            {
                requestedPoints[i] = allShapePoints[i];
            }
            // The tail is taken from the end of the array, so each kept outbound point is paired
            // with its return-side point and the trimmed outline still closes.
            int backIndex = allShapePoints.Length - halfCount;
            for (int i = 0; i < halfCount; i++)
            {
                requestedPoints[halfCount + i] = allShapePoints[backIndex++];
            }

            return requestedPoints;
        }

        protected override int AllSegmentsCount => 4;

        /// <summary>
        /// Draws the whole pipe at once by passing step 0 with drawAll set, and ignores the result.
        /// </summary>
        public void DrawAll(Graphics g, int width, int height, Brush pipeColour, Integer memoryAddress)
        {
            Draw(g, width, height, pipeColour, memoryAddress, 0, true);
        }

        public bool Draw(Graphics g, int width, int height, Brush pipeColour, Integer memoryAddress, int animationStep)
        {
            return Draw(g, width, height, pipeColour, memoryAddress, animationStep, false);
        }

        private bool Draw(Graphics g, int width, int height, Brush pipeColour, Integer memoryAddress, int animationStep, bool drawAll)
        {
            Point[] middlePoints = GetMiddlePointsOfPipe(memoryAddress);
            if (middlePoints == null) return false;
            return Draw(g, width, height, pipeColour, animationStep, drawAll, middlePoints, PathRadius);
        }

        /// <summary>
        /// The text is passed by ref into the base DrawText along the same centreline, which the
        /// base routine may change.
        /// </summary>
        public bool DrawText(Graphics g, int width, int height, Integer memoryAddress, ref string text, int animationStep)
        {
            Point[] middlePoints = GetMiddlePointsOfPipe(memoryAddress);
            if (middlePoints == null) return false;
            return base.DrawText(g, width, height, middlePoints, ref text, animationStep);
        }
    }
}
