/*
 * Draws a pipe from the input tape's current field to a memory row, and can reveal it segment by
 * segment as an animation. The path is a five-point polyline through fixed midlines between the
 * views, and the base class draws it. Each public draw method rebuilds the path from the current
 * layout, so it follows any change of field or row. It returns false without drawing when either
 * end's X is negative.
 */
using System.Drawing;
using RamMachine.Structures.Math;

namespace RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects
{
	public class InputTapeToMemoryPipe : PipeBase
	{

		public InputTapeToMemoryPipe(AnimationHelper animationHelper) : base(animationHelper)
		{
		}

		private Point[] GetMiddlePointsOfPipe(Integer memoryAddress)
		{
			var begin = Editor.InputTape.GetTapeFieldPosition(Editor.InputTape.CurrentFieldIndex);
			var end = Editor.MemoryView.GetRowPositionWithAddress(memoryAddress);

			// A negative X at either end yields null, which every caller turns into a false
			// result.
			if(begin.X < 0 || end.X < 0)
				return null;

			// The route runs vertically from the tape field to the horizontal midline, then along
			// it to the vertical midline, then to the memory row's Y, then to the row.
			var middle1 = new Point(begin.X, MiddleYBetweenInputTapeAndProgramEditor);
			var middle2 = new Point(MiddleXBetweenMemoryAndProgramEditor, MiddleYBetweenInputTapeAndProgramEditor);
			var middle3 = new Point(MiddleXBetweenMemoryAndProgramEditor, end.Y);

			return new[] {begin, middle1, middle2, middle3, end};

		}

		protected override Point[] GetShapePointsOfPipe(Point[] middlePoints, int getFirstSegmentsCount, int customPathRadius)
		{
			// These 11 points go out along one side of the path, offset by PathRadius, to the tip
			// at the memory row, then back along the other side.
			var shapePoints = new[]
			{
				GetOffset(middlePoints[0], -PathRadius, 0), //0
				GetOffset(middlePoints[1], -PathRadius, -PathRadius),
				GetOffset(middlePoints[2], -PathRadius, -PathRadius),
				GetOffset(middlePoints[3], -PathRadius, -PathRadius),
				GetOffset(middlePoints[4], PathRadius, -PathRadius),
				middlePoints[4],
				GetOffset(middlePoints[4], PathRadius, PathRadius),
				GetOffset(middlePoints[3], PathRadius, PathRadius),
				GetOffset(middlePoints[2], PathRadius, PathRadius),
				GetOffset(middlePoints[1], PathRadius, PathRadius),
				GetOffset(middlePoints[0], PathRadius, 0),//10
			};

			// For example, 2 segments gives maxCount 6 and middle 3, so points 0–2 and 8–10 are
			// kept. Five or more segments gives 12 or more, so the full outline is returned.
			var maxCount = 2 + getFirstSegmentsCount*2;
			if (maxCount > shapePoints.Length)
				return shapePoints;

			var returnValue = new Point[maxCount];


			var middle = maxCount >> 1;
			for (var i = 0; i < middle; i++)
				returnValue[i] = shapePoints[i];

			var oppositeIndex = shapePoints.Length - middle;
			for (var i = 0; i < middle; i++)
				returnValue[middle + i] = shapePoints[oppositeIndex++];

			return returnValue;
		}

		protected override int AllSegmentsCount
		{
			get { return 5; }
		}

		public void DrawAll(Graphics g, int width, int height, Brush pipeColour, Integer memoryAddress)
		{
			// Step 0 with drawAll set draws the whole pipe at once.
			Draw(g, width, height, pipeColour, memoryAddress, 0, true);
		}

		public bool Draw(Graphics g, int width, int height, Brush pipeColour, Integer memoryAddress, int animationStep)
		{
			return Draw(g, width, height, pipeColour, memoryAddress, animationStep, false);
		}

		private bool Draw(Graphics g, int width, int height, Brush pipeColour, Integer memoryAddress, int animationStep, bool drawAll)
		{
			var middlePoints = GetMiddlePointsOfPipe(memoryAddress);
			
			if (middlePoints == null)
				return false;

			return Draw(g, width, height, pipeColour, animationStep, drawAll, middlePoints, PathRadius);
		}

		public bool DrawText(Graphics g, int width, int height, Integer memoryAddress, ref string text, int animationStep)
		{
			var middlePoints = GetMiddlePointsOfPipe(memoryAddress);
			if (middlePoints == null)
				return false;
			return base.DrawText(g, width, height, middlePoints, ref text, animationStep);
		}
	}
}
