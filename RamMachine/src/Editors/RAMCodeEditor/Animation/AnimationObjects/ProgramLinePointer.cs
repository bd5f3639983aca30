/*
 * Draws the program-line icon beside the row the machine is executing, and only while a program is
 * running. It reuses the pipe base but has no pipe shape, so it returns null points and zero
 * segments.
 */
using System.Drawing;
using RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects
{
    public class ProgramLinePointer: PipeBase
    {
        public ProgramLinePointer(AnimationHelper animationHelper) : base(animationHelper)
        {
        }

        public void DrawAll(Graphics g, int width, int height)
        {
            if (Machine.IsProgramRunning == false)
                return;
            var pointerPoint = Editor.ProgramEditor.GetRowPosition(Machine.CurrentInstructionLineIndex);
            if (pointerPoint.X >= 0)
            {
                // Puts the icon's right edge at the row point and centres it vertically; with a
                // 16-pixel-high icon, the top sits 8 pixels above the row's Y.
                var point = new Point(pointerPoint.X - ProgramLineIcon.Width, pointerPoint.Y - (ProgramLineIcon.Height >> 1));
                g.DrawImageUnscaled(ProgramLineIcon, new Rectangle(point.X, point.Y, ProgramLineIcon.Width, ProgramLineIcon.Height));
            }
        }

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
