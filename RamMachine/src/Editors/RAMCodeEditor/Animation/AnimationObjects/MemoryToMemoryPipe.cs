using System.Drawing;
using RamMachine.Structures;
using RamMachine.Structures.Math;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects
{
    /// <summary>
    /// Represents the pipe object which goes from one memory cell to other one
    /// </summary>
    public class MemoryToMemoryPipe : PipeBase
    {
        /// <summary>
        /// default constructor, set the animation helper
        /// </summary>
        /// <param name="animationHelper">the animation helper</param>
        public MemoryToMemoryPipe(AnimationHelper animationHelper)
            : base(animationHelper)
        {
        }

        /// <summary>
        /// gets the points betweens the start and end addresses points
        /// </summary>
        /// <param name="startMemoryAddress">the start memory address</param>
        /// <param name="endMemoryAddress">the end memory address</param>
        /// <returns>the points between the start and end adress points</returns>
        private Point[] GetMiddlePointsOfPipe(Integer startMemoryAddress, Integer endMemoryAddress)
        {
            // Both rows are looked up in the memory view; a negative X from either lookup means
            // that row has no position to draw to, and the whole pipe is skipped by returning
            // null.
            Point start = Editor.MemoryView.GetRowPositionWithAddress(startMemoryAddress);
            Point end = Editor.MemoryView.GetRowPositionWithAddress(endMemoryAddress);

            if (start.X < 0 || end.X < 0)
                return null;

            Point middlePointStart;
            Point middlePointEnd;

            // A pipe from a cell back to itself would have no vertical run, so its ends are pushed
            // PathRadius up at the start and PathRadius down at the end to make a visible loop.
            if (startMemoryAddress.Equals(endMemoryAddress))
            {
                middlePointStart = new Point(MiddleXBetweenMemoryAndProgramEditor, start.Y - PathRadius);
                middlePointEnd = new Point(MiddleXBetweenMemoryAndProgramEditor, end.Y + PathRadius);

                start.Offset(0, -PathRadius);
                end.Offset(0, PathRadius);
            }
            else
            {
                middlePointStart = new Point(MiddleXBetweenMemoryAndProgramEditor, start.Y);
                middlePointEnd = new Point(MiddleXBetweenMemoryAndProgramEditor, end.Y);
            }


            // Always four points in order: start cell, turn at the start row, turn at the end row,
            // end cell; GetShapePointsOfPipe indexes them as 0 to 3.
            return new[]
            {
               start,
               middlePointStart,
               middlePointEnd,
               end
            };
        }

        /// <summary>
        /// get the points of the pipe, which is rounded in the first segment of the shape
        /// </summary>
        /// <param name="middlePoints">the middle points of the pipe</param>
        /// <param name="getFirstSegmentsCount">the first segments, which will be rounded : getFirstSegmentsCount * 2 points, from the beginning and to the end </param>
        /// <param name="customPathRadius">the current animation path radius, which may be not equal to original path radius</param>
        /// <returns>the points of the pipe which is rounded in thr first segment of the shape</returns>
        protected override Point[] GetShapePointsOfPipe(Point[] middlePoints, int getFirstSegmentsCount, int customPathRadius)
        {
            Point[] pipehapePoints = null;

            // The outline offsets depend on whether the pipe runs downward (start above end) or
            // upward, so the corners bend the right way in each case.
            bool isDownward = middlePoints[0].Y < middlePoints[3].Y;

            if (isDownward)
            {
                // Eleven points walk out along one edge to the arrow tip at middlePoints[3] and
                // back along the other edge, each corner pushed out by customPathRadius.
                pipehapePoints = new[]
                {
                    GetOffset(middlePoints[0],0,-customPathRadius),
                    
                    GetOffset(middlePoints[1],customPathRadius,-customPathRadius),
                    GetOffset(middlePoints[2],customPathRadius,customPathRadius),
                    
                    GetOffset(middlePoints[3],customPathRadius,customPathRadius),
                    middlePoints[3],
                    GetOffset(middlePoints[3],customPathRadius,-customPathRadius),
                    
                    GetOffset(middlePoints[2],-customPathRadius,-customPathRadius),
                    GetOffset(middlePoints[1],-customPathRadius,customPathRadius),

                    GetOffset(middlePoints[0],0,customPathRadius)
                };
            }
            else
            {
                // Mirror of the downward outline with every vertical offset negated.
                pipehapePoints = new[] 
                {
                    GetOffset(middlePoints[0],0,customPathRadius),
                    
                    GetOffset(middlePoints[1],customPathRadius,customPathRadius),
                    GetOffset(middlePoints[2],customPathRadius,-customPathRadius),
                    
                    GetOffset(middlePoints[3],customPathRadius,-customPathRadius),
                    middlePoints[3],
                    GetOffset(middlePoints[3],customPathRadius,customPathRadius),

                    GetOffset(middlePoints[2],-customPathRadius,customPathRadius),
                    GetOffset(middlePoints[1],-customPathRadius,-customPathRadius),
                   
                    GetOffset(middlePoints[0],0,-customPathRadius)
                };
            }

            // The partial shape keeps getFirstSegmentsCount points from each end of the outline
            // plus two; for example, a count of 2 gives 6 points: the first 3 and the last 3 of
            // the 11.
            int requiredLength = 2 + getFirstSegmentsCount * 2;

            // A count of 5 or more needs 12 or more points, more than the 11 the outline has, so
            // the full outline is returned.
            if (requiredLength > pipehapePoints.Length)
                return pipehapePoints;

            Point[] transferedPoints = new Point[requiredLength];

            // The first half is taken from the start of the outline and the second half from its
            // end, so the shape stays closed while it grows along the pipe.
            int firstPartLength = requiredLength >> 1;
            for (int pointIndex = 0; pointIndex < firstPartLength; pointIndex++)
                transferedPoints[pointIndex] = pipehapePoints[pointIndex];

            // Index where the copied tail begins; for example, with 6 required points this is 11 -
            // 3 = 8, so points 8, 9 and 10 are copied.
            int tailIndex = pipehapePoints.Length - firstPartLength;
            for (int pointIndex = 0; pointIndex < firstPartLength; pointIndex++)
                transferedPoints[firstPartLength + pointIndex] = pipehapePoints[tailIndex++];

            return transferedPoints;
        }

        /// <summary>
        /// all drawn segments count
        /// </summary>
        protected override int AllSegmentsCount
        {
            // Matches the four points returned by GetMiddlePointsOfPipe.
            get { return 4; }
        }

        /// <summary>
        /// draw all of the pipe
        /// </summary>
        /// <param name="g">the graphics object</param>
        /// <param name="width">the width of the area, used for flip design</param>
        /// <param name="height">the height of the area, used for flip design</param>
        /// <param name="pipeColour">the pipe colur, used for flip design</param>
        /// <param name="startMemoryAddress">the memory address of the source of the pipe</param>
        /// <param name="endMemoryAddress">the memory address of the target of the pipe</param>
        public void DrawAll(Graphics g, int width, int height, Brush pipeColour, Integer startMemoryAddress, Integer endMemoryAddress)
        {
            // Step 0 with drawAll set draws the complete pipe, used to keep finished pipes visible
            // in later stages.
            Draw(g, width, height, pipeColour, startMemoryAddress, endMemoryAddress, 0, true);
        }

        /// <summary>
        /// draws the pipe
        /// </summary>
        /// <param name="g">the graphics object</param>
        /// <param name="width">the width of the area, used for flip design</param>
        /// <param name="height">the height of the area, used for flip design</param>
        /// <param name="pipeColour">the pipe colur, used for flip design</param>
        /// <param name="startMemoryAddress">the memory address of the source of the pipe</param>
        /// <param name="endMemoryAddress">the memory address of the target of the pipe</param>
        /// <param name="animationStep">teh animation step</param>
        /// <returns>whether the pipe was drawn</returns>
        public bool Draw(Graphics g, int width, int height, Brush pipeColour, Integer startMemoryAddress, Integer endMemoryAddress, int animationStep)
        {
            return Draw(g, width, height, pipeColour, startMemoryAddress, endMemoryAddress, animationStep, false);
        }

        /// <summary>
        /// draws the pipe
        /// </summary>
        /// <param name="g">the graphics object</param>
        /// <param name="width">the width of the area, used for flip design</param>
        /// <param name="height">the height of the area, used for flip design</param>
        /// <param name="pipeColour">the pipe colur, used for flip design</param>
        /// <param name="startMemoryAddress">the memory address of the source of the pipe</param>
        /// <param name="endMemoryAddress">the memory address of the target of the pipe</param>
        /// <param name="animationStep">teh animation step</param>
        /// <param name="drawAll">whether to force draw the whole pipe</param>
        /// <returns>whether the pipe was drawn</returns>
        private bool Draw(Graphics g, int width, int height, Brush pipeColour, Integer startMemoryAddress, Integer endMemoryAddress, int animationStep, bool drawAll)
        {
            Point[] middlePoints = GetMiddlePointsOfPipe(startMemoryAddress, endMemoryAddress);

            if (middlePoints == null)
                return false;

            // A self-loop uses half the radius, matching the smaller loop made by the PathRadius
            // offsets in GetMiddlePointsOfPipe.
            int pathRadius = startMemoryAddress.Equals(endMemoryAddress) ? PathRadius >> 1 : PathRadius;

            return Draw(g, width, height, pipeColour, animationStep, drawAll, middlePoints, pathRadius);
        }

        /// <summary>
        /// draws the pipe text at te middle
        /// </summary>
        /// <param name="g">the graphics object</param>
        /// <param name="width">the width of the area, used for flip design</param>
        /// <param name="height">the height of the area, used for flip design</param>
        /// <param name="startMemoryAddress">the memory address of the source of the pipe</param>
        /// <param name="endMemoryAddress">the memory address of the target of the pipe</param>
        /// <param name="text">the text of the pipe</param>
        /// <param name="animationStep">teh animation step</param>
        /// <returns>whether the pipe was drawn</returns>
        public bool DrawText(Graphics g, int width, int height, Integer startMemoryAddress, Integer endMemoryAddress, ref string text, int animationStep)
        {
            Point[] middlePoints = GetMiddlePointsOfPipe(startMemoryAddress, endMemoryAddress);

            if (middlePoints == null)
                return false;

            return DrawText(g, width, height, middlePoints, ref text, animationStep);
        }
    }
}
