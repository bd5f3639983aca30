/*
 * Base for animated pipes drawn along a path of horizontal and vertical middle points. A subclass
 * turns the middle points into an outline, whose first half runs along one side of the path and
 * second half back along the other. Draw fills the whole outline or, per animation step, one that
 * grows 20 pixels further along the path each step, cutting the last segment to length. DrawText
 * runs letters along the same path one point per step. The static sizes come from MeasureStrings
 * and are -1 until it has run.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects {
    public abstract class PipeBase {
        protected AnimationHelper m_AnimationHelper;
        /// <summary>
        /// Half the measured size of "0", negated, so a letter drawn at a path point is centred on
        /// it.
        /// </summary>
        protected static int m_LetterOffsetX = -1;
        protected static int m_LetterOffsetY = -1;
        /// <summary>
        /// Path distance between letter positions: the larger of the width and height of "0".
        /// </summary>
        protected static int m_SpaceBetweenEachLetterInPipe = -1;
        /// <summary>
        /// Pixels the pipe grows along its path per animation step.
        /// </summary>
        protected static int m_NextPipeLengthAnimationStep = 20;

        public static void MeasureStrings(System.Drawing.Graphics g, AnimationHelper animationHelper) {
            System.Drawing.SizeF size = g.MeasureString("0", animationHelper.m_Editor.AnimationCanvas.Font);
            m_LetterOffsetX = -(int) (size.Width / 2);
            m_LetterOffsetY = -(int) (size.Height / 2); 
            m_SpaceBetweenEachLetterInPipe = (int) (1 * Math.Max(size.Width, size.Height));
        }

        public PipeBase(AnimationHelper animationHelper) {
            m_AnimationHelper = animationHelper;
        }
        protected Brush ShadowColour {
            get {
                return Brushes.Gray;
            }
        }
        protected Bitmap InputTapeIcon {
            get {
                return m_AnimationHelper.m_InputTapeIcon;
            }
        }
        protected Bitmap OutputTapeIcon {
            get {
                return m_AnimationHelper.m_OutputTapeIcon;
            }
        }
        protected Bitmap ProgramLineIcon {
            get {
                return m_AnimationHelper.m_ProgramLineIcon;
            }
        }
        protected int PathRadius {
            get {
                return AnimationHelper.m_PathRadius;
            }
        }
        protected RAMCodeEditor Editor {
            get {
                return m_AnimationHelper.m_Editor;
            }
        }
        protected RamMachine.Metadata.RAMElements.RamMachine.Machine Machine {
            get {
                return m_AnimationHelper.m_Machine;
            }
        }
        protected int YSpaceBetweenInputTapeAndProgramEditor {
            get {
                return m_AnimationHelper.m_YSpaceBetweenInputTapeAndProgramEditor;
            }
        }
        protected int YSpaceBetweenOutputTapeAndProgramEditor {
            get {
                return m_AnimationHelper.m_YSpaceBetweenOutputTapeAndProgramEditor;
            }
        }
        protected int XSpaceBetweenMemoryAndProgramEditor {
            get {
                return m_AnimationHelper.m_XSpaceBetweenMemoryAndProgramEditor;
            }
        }
        protected int MiddleYBetweenInputTapeAndProgramEditor {
            get {
                return m_AnimationHelper.m_MiddleYBetweenInputTapeAndProgramEditor;
            }
        }
        protected int MiddleYBetweenOutputTapeAndProgramEditor {
            get {
                return m_AnimationHelper.m_MiddleYBetweenOutputTapeAndProgramEditor;
            }
        }
        protected int MiddleXBetweenMemoryAndProgramEditor {
            get {
                return m_AnimationHelper.m_MiddleXBetweenMemoryAndProgramEditor;
            }
        }
        protected Point GetOffset(Point originalPoint, int offsetX, int offsetY) {
            return m_AnimationHelper.GetOffset(originalPoint, offsetX, offsetY);
        }
        protected GraphicsPath GetShadowPath(Point[] originalShape) {
            return m_AnimationHelper.GetShadowPath(originalShape);
        }
        /// <summary>
        /// Returns the middle points up to the pipe's length at this step, (step + 1) * spacing.
        /// Example: path (0,0), (0,50), (40,50) at spacing 20 and step 2 is 60 long, giving (0,0),
        /// (0,50), (10,50).
        /// </summary>
        protected ArrayList GetMiddlePointsOfPipeCut(Point [] middlePoints, int spaceBetweenEachPoint, int animationStep) {
            int lineIndexOfFirstPoint;
            ArrayList textPoints = GetTextPoints(middlePoints, (animationStep + 1) * spaceBetweenEachPoint, true, out lineIndexOfFirstPoint);
            // No point was placed, so the path is no longer than the requested length and is
            // returned whole.
            if (lineIndexOfFirstPoint < 0) {
                ArrayList points = new ArrayList(middlePoints.Length);
                for (int i = 0; i < middlePoints.Length; i++) {
                    points.Add(middlePoints[i]);
                }
                return points;
            } else {
                // Keeps the vertices up to the start of the segment holding the cut, then ends at
                // the cut point.
                ArrayList points = new ArrayList(lineIndexOfFirstPoint + 2);
                for (int i = 0; i <= lineIndexOfFirstPoint; i++) {
                    points.Add(middlePoints[i]);
                }
                points.Add(textPoints[0]);
                return points;
            }
        }
        protected ArrayList GetTextPoints(Point[] middlePoints, int spaceBetweenEachPoint) {
            int unused;
            return GetTextPoints(middlePoints, spaceBetweenEachPoint, false, out unused);
        }
        /// <summary>
        /// Walks the path and places a point each spaceBetweenEachPoint pixels along it, starting
        /// one spacing from the first point. Example: (0,0) to (30,0) at spacing 10 gives (10,0)
        /// and (20,0); the end point itself is never added. With getOnlyFirstPoint it stops at the
        /// first point and reports the index of its segment.
        /// </summary>
        protected ArrayList GetTextPoints(Point [] middlePoints, int spaceBetweenEachPoint, bool getOnlyFirstPoint, out int lineIndexOfFirstPoint) {
            lineIndexOfFirstPoint = -1;
            ArrayList points = new ArrayList();
            // Fewer than two points make no segment, so the list is empty and the index stays -1.
            if (middlePoints.Length <= 1) {
                return points;
            }
            int i = 0;
            int spaceUsed = 0;
            Point vector = GetVector(ref middlePoints[0], ref middlePoints[1]);
            // Adding X and Y gives a length only when one of them is zero, which is why segments
            // must be horizontal or vertical.
            int distance = Math.Abs(vector.X + vector.Y);
            Point point = middlePoints[0];
            while (i + 1 < middlePoints.Length) {
                vector = GetVector(ref point, ref middlePoints[i + 1]);
                distance = Math.Abs(vector.X + vector.Y);
                // Repeated points make zero-length segments, which are skipped.
                if (distance == 0) {
                    i++;
                    continue;
                }
                // The next point lies inside this segment: step by the remaining spacing along the
                // segment's direction.
                if (distance > spaceBetweenEachPoint - spaceUsed) {
                    int signX = Math.Sign(vector.X);
                    int signY = Math.Sign(vector.Y);
                    point.X += signX * (spaceBetweenEachPoint - spaceUsed);
                    point.Y += signY * (spaceBetweenEachPoint - spaceUsed); ;
                    points.Add(point);
                    if (getOnlyFirstPoint) {
                        lineIndexOfFirstPoint = i;
                        return points;
                    }
                    spaceUsed = 0;
                }
                else {
                    // The segment ends first: carry its length over and continue from the next
                    // vertex, so spacing is measured across corners.
                    spaceUsed += distance;
                    point = middlePoints[++i];
                }
            }            
            return points;
        }
        protected Point GetVector(ref Point startPoint, ref Point endPoint) {
            return new Point(endPoint.X - startPoint.X, endPoint.Y - startPoint.Y);
        }
        protected abstract int AllSegmentsCount {
            get;
        }
        /// <summary>
        /// Scrolls text along the pipe: at step s, point i shows character s - i, so the first
        /// character leads and moves one point per step. Returns false once every character has
        /// passed the last point, or when there is nothing to draw on.
        /// </summary>
        protected bool DrawText(Graphics g, int width, int height, Point[] middlePoints, ref string text, int animationStep) {
            if (text == null) {
                return false;
            }

            ArrayList points = GetTextPoints(middlePoints, m_SpaceBetweenEachLetterInPipe);
            if (points.Count == 0) {
                return false;
            }

            // After points.Count + text.Length steps every character has left the path.
            if (animationStep >= points.Count + text.Length) {
                return false;
            }

            int textIndex = animationStep;
            for (int i = 0; i < points.Count; i++) {
                if (textIndex >= 0 && textIndex < text.Length) {
                    g.DrawString(text.Substring(textIndex, 1), Editor.AnimationCanvas.Font, Brushes.Black, ((Point) points[i]).X + m_LetterOffsetX, ((Point) points[i]).Y + m_LetterOffsetY);
                }
                textIndex--;
            }
            return true;
        }
        /// <summary>
        /// Builds the outline for a partial pipe, using full segments up to the cut and a last
        /// segment shortened to end at the cut point.
        /// </summary>
        protected Point[] GetShapePointsOfPipeCut(Point[] middlePoints, int animationStep, int customPathRadius) {
            if (middlePoints == null) {
                return null;
            }

            ArrayList cutMiddlePoints = GetMiddlePointsOfPipeCut(middlePoints, m_NextPipeLengthAnimationStep, animationStep);
            if (cutMiddlePoints.Count == 0) {
                return null;
            }

            Point lastPointOfCut = (Point) cutMiddlePoints[cutMiddlePoints.Count - 1];
            // The cut reached the end of the path, so the complete outline is asked for; one
            // segment too many still yields every point.
            if (middlePoints.Length == cutMiddlePoints.Count && middlePoints[middlePoints.Length - 1] == lastPointOfCut) {
                return GetShapePointsOfPipe(middlePoints, cutMiddlePoints.Count + 1, customPathRadius);
            }            

            // Cut points minus one is the number of segments, including the partial one, whose
            // outline corners are then pulled back.
            Point[] points = GetShapePointsOfPipe(middlePoints, cutMiddlePoints.Count - 1, customPathRadius);
            if (points == null) {
                return null;
            }            

            // Both vectors start at the last full vertex: one to the cut, one to the segment's
            // real end, giving the shortening ratio.
            Point lastSegmentCutVector = GetVector(ref middlePoints[cutMiddlePoints.Count - 2], ref lastPointOfCut);            
            Point lastSegmentPointVector = GetVector(ref middlePoints[cutMiddlePoints.Count - 2], ref middlePoints[cutMiddlePoints.Count - 1]);

            // Around the middle of the outline, a to b is the last edge on the outgoing side and c
            // to d the first edge on the return side; b and d are the corners to move.
            Point a = points[(points.Length >> 1) - 2];
            Point b = points[(points.Length >> 1) - 1];
            Point c = points[(points.Length >> 1) + 1];
            Point d = points[(points.Length >> 1) - 0];

            Point ab = GetVector(ref a, ref b);
            Point cd = GetVector(ref c, ref d);

            // Scales each axis by cut length over full length with integer division; for example
            // 44 * 10 / 40 gives 11. An axis that is zero in the full segment is left unchanged.
            if (lastSegmentPointVector.X != 0) {
                ab.X = ab.X * lastSegmentCutVector.X / lastSegmentPointVector.X;
                cd.X = cd.X * lastSegmentCutVector.X / lastSegmentPointVector.X;
            }            
            if (lastSegmentPointVector.Y != 0) {
                ab.Y = ab.Y * lastSegmentCutVector.Y / lastSegmentPointVector.Y;
                cd.Y = cd.Y * lastSegmentCutVector.Y / lastSegmentPointVector.Y;
            }            

            b.X = a.X + ab.X;
            b.Y = a.Y + ab.Y;
            d.X = c.X + cd.X;
            d.Y = c.Y + cd.Y;

            points[(points.Length >> 1) - 1] = b;
            points[(points.Length >> 1) + 0] = d;            
            
            return points;
        }
        
        protected abstract Point[] GetShapePointsOfPipe(Point[] middlePoints, int getFirstSegmentsCount, int customPathRadius);        
        /// <summary>
        /// Draws the shadow first, then fills and outlines the pipe with a winding fill.
        /// </summary>
        protected bool Draw(Graphics g, int width, int height, Brush pipeColour, int animationStep, bool drawAll, Point[] middlePoints, int customPathRadius) {
            Point[] points;
            if (drawAll) {
                points = GetShapePointsOfPipe(middlePoints, AllSegmentsCount, customPathRadius);
            } else {
                points = GetShapePointsOfPipeCut(middlePoints, animationStep, customPathRadius);
            }
            if (points == null) {
                return false;
            }

            GraphicsPath shadowPath = GetShadowPath(points);
            g.FillPath(ShadowColour, shadowPath);
            shadowPath.Dispose();

            GraphicsPath path = new GraphicsPath(FillMode.Winding);
            path.AddLines(points);
            g.FillPath(pipeColour, path);
            g.DrawPath(Pens.Black, path);
            path.Dispose();

            // Outlines with an odd point count, such as the complete outline ending in a tip
            // point, make this return false.
            return (points.Length & 1) == 0;
        }
    }
}
