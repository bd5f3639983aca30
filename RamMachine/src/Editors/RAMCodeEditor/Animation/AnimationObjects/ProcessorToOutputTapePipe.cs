/*
 * Builds and draws an animated pipe from the processor's argument box to the output tape's current
 * field. GetMiddlePointsOfPipe makes a five-point centreline: the argument box, a corner on the
 * middle X between memory and editor, a corner on the middle Y between output tape and editor, a
 * corner above or below the field's X, and the field itself. GetShapePointsOfPipe widens this into
 * a closed outline offset by PathRadius and can trim it to its first segments. Draw and DrawText
 * return false when the centreline cannot be built; otherwise the base class draws.
 */
#region Using directives

using System.Drawing;
using Infragistics.Win;
using RamMachine.Structures.Graphics;
using RamMachine.Structures.Math;
using RamMachine.Utils;
#endregion

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects
{
    public class ProcessorToOutputTapePipe: PipeBase
    {
        public ProcessorToOutputTapePipe(AnimationHelper animationHelper)
            : base(animationHelper)
        { }

        private Point[] GetMiddlePointsOfPipe()
        {
            Point argumentPosition = Editor.GetProcessorArgumentPosition();
            Point outputTapeFieldPosition = Editor.OutputTape.GetTapeFieldPosition(Editor.OutputTape.CurrentFieldIndex);
            // A negative X on either endpoint means no pipe is built; callers see null and report
            // false.
            if (outputTapeFieldPosition.X < 0 || argumentPosition.X < 0) return null;
            Point middlePoint1 = new Point(MiddleXBetweenMemoryAndProgramEditor,argumentPosition.Y);
            // Both this corner and the next lie on the horizontal line midway between the output
            // tape and the program editor, so the last leg turns straight toward the field.
            Point middlePoint2 = new Point(MiddleXBetweenMemoryAndProgramEditor,MiddleYBetweenOutputTapeAndProgramEditor );
            Point middlePoint3 = new Point(outputTapeFieldPosition.X,MiddleYBetweenOutputTapeAndProgramEditor);

            return new[]{
                argumentPosition,
                middlePoint1,
                middlePoint2,
                middlePoint3,
                outputTapeFieldPosition,
            };
        }


        protected override Point[] GetShapePointsOfPipe(Point[] middlePoints,int getFirstSegmentsCount, int customPathRadius)
        {
            // The outline has 11 points: five along the outbound edge, the tip at the tape field,
            // then five back along the other edge.
            Point[] allShapePoints = new[]{
                GetOffset(middlePoints[0],0,-PathRadius),

                GetOffset(middlePoints[1],PathRadius,-PathRadius),
                
                GetOffset(middlePoints[2],PathRadius,-PathRadius),

                GetOffset(middlePoints[3],PathRadius,-PathRadius),

                GetOffset(middlePoints[4],PathRadius,-PathRadius),

                middlePoints[4],

                GetOffset(middlePoints[4],-PathRadius,-PathRadius),

                GetOffset(middlePoints[3],-PathRadius,PathRadius),

                GetOffset(middlePoints[2],-PathRadius,PathRadius),

                GetOffset(middlePoints[1],-PathRadius,PathRadius),

                GetOffset(middlePoints[0],0,PathRadius)
            };

            // The count is two points per segment plus two. For example, 3 segments need 8 points:
            // front indices 0 to 3 and back indices 7 to 10. A request for 5 segments needs 12
            // points, which is more than 11, so the full outline is returned.
            int neededCount = 2 + (getFirstSegmentsCount<<1);
            if (neededCount > allShapePoints.Length) return allShapePoints;
            Point[] requestedPoints = new Point[neededCount];
            int halfCount = neededCount >> 1;
            for (int i = 0; i < halfCount; i++)
            {
                requestedPoints[i] = allShapePoints[i];
            }
            // The back half starts halfCount points from the end, so the return-side points match
            // the outbound ones taken above.
            int backIndex = allShapePoints.Length - halfCount;
            for (int i = 0; i < halfCount; i++)
            {
                requestedPoints[halfCount + i] = allShapePoints[backIndex++];
            }

            return requestedPoints;
        }

        protected override int AllSegmentsCount => 5;

        /// <summary>
        /// Draws the complete pipe in one go by passing step 0 with drawAll, and ignores the
        /// result.
        /// </summary>
        public void DrawAll(Graphics g, int width, int height, Brush pipeColour)
        {
            Draw(g, width, height, pipeColour, 0, true);
        }

        public bool Draw(Graphics g, int width, int height, Brush pipeColour,int animationStep)
        {
            return Draw(g, width, height, pipeColour, animationStep, false);
        }

        private bool Draw(Graphics g, int width, int height, Brush pipeColour, int animationStep, bool drawAll)
        {
            Point[] middlePoints = GetMiddlePointsOfPipe();
            if (middlePoints == null) return false;
            return Draw(g, width, height, pipeColour, animationStep, drawAll, middlePoints, PathRadius);
        }

        /// <summary>
        /// No address is needed here, because the target is always the output tape's current field.
        /// </summary>
        public bool DrawText(Graphics g, int width, int height, ref string text, int animationStep)
        {
            Point[] middlePoints = GetMiddlePointsOfPipe();
            if (middlePoints == null) return false;
            return DrawText(g, width, height, middlePoints, ref text, animationStep);
            }
    }
}
