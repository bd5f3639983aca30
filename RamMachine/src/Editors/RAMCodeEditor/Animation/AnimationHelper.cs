using System.Drawing;
using System.Drawing.Drawing2D;
using System.Diagnostics.Contracts;
using System.Windows.Forms;

using RamMachine.Editors.RAMCodeEditor.Animation.AnimationManagers;
using RamMachine.Editors.RAMCodeEditor.Animation.AnimationObjects;
using RamMachine.Metadata.RAMElements.Instruction;
using RamMachine.Metadata.RAMElements.RamMachine;
using RamMachine.Resources;

namespace RamMachine.Editors.RAMCodeEditor.Animation
{
    /// <summary>
    /// Controls the animation of the RAM machine.
    /// </summary>
    public class AnimationHelper : IAnimation
    {
        #region Internal variables

        /// <summary>
        /// Corner radius, in pixels, shared by the pipe drawing objects.
        /// </summary>
        protected internal const int m_PathRadius = 8;
        /// <summary>
        /// Shadows are the shape moved this many pixels right and down.
        /// </summary>
        protected internal const int m_ShadowOffset = 2;

        protected internal RAMCodeEditor m_Editor;
        protected internal Machine m_Machine;
        protected internal InputTapeToMemoryPipe m_InputTapeToMemoryPipe;
        protected internal TapePointers m_TapePointers;
        protected internal ProgramLinePointer m_ProgramLinePointer;
        protected internal MemoryToOutputTapePipe m_MemoryToOutputTapePipe;
        protected internal ProgramLineToOutputTapePipe m_ProgramLineToOutputTapePipe;
        protected internal MemoryToMemoryPipe m_MemoryToMemoryPipe;
        protected internal ProgramLineToMemoryPipe m_ProgramLineToMemoryPipe;
        protected internal ProcessorToMemoryPipe m_ProcessorToMemoryPipe;
        protected internal ProcessorToOutputTapePipe m_ProcessorToOutputTapePipe;
        protected internal ProcessorToProgramLinePipe m_ProcessorToProgramLinePipe;
        protected internal ProgramLineToProcessorPipe m_ProgramLineToProcessorPipe;

        protected internal JumpBoard m_JumpBoard;

        private AnimationManagersContainer m_AnimationManagersContainer;

        protected internal Bitmap m_InputTapeIcon;
        protected internal Bitmap m_OutputTapeIcon;
        protected internal Bitmap m_ProgramLineIcon;

        protected internal int m_YSpaceBetweenInputTapeAndProgramEditor;
        protected internal int m_YSpaceBetweenOutputTapeAndProgramEditor;
        protected internal int m_XSpaceBetweenMemoryAndProgramEditor;

        protected internal int m_XOffsetToShowJumpBoards;
        protected internal int m_YTopToShowJumpBoards;
        protected internal int m_YBottomToShowJumpBoards;

        protected internal int m_MiddleYBetweenInputTapeAndProgramEditor;
        protected internal int m_MiddleYBetweenOutputTapeAndProgramEditor;
        protected internal int m_MiddleXBetweenMemoryAndProgramEditor;

        #endregion

        #region Constructor

        public AnimationHelper(RAMCodeEditor editor, Machine machine)
        {
            m_Editor = editor;
            m_Machine = machine;

            // Order matters: icons and editor geometry are prepared before the animation objects,
            // which are built with this helper and read its fields.
            PrepareIcons();
            GetEditorImportantAnimationPoints();
            CreateAnimationObjects();
        }

        #region Initialize 

        private void CreateAnimationObjects()
        {
            m_InputTapeToMemoryPipe = new InputTapeToMemoryPipe(this);
            m_TapePointers = new TapePointers(this);
            m_ProgramLinePointer = new ProgramLinePointer(this);

            m_MemoryToOutputTapePipe = new MemoryToOutputTapePipe(this);
            m_ProgramLineToOutputTapePipe = new ProgramLineToOutputTapePipe(this);
            m_MemoryToMemoryPipe = new MemoryToMemoryPipe(this);
            m_ProgramLineToMemoryPipe = new ProgramLineToMemoryPipe(this);

            m_ProcessorToMemoryPipe = new ProcessorToMemoryPipe(this);
            m_ProcessorToOutputTapePipe = new ProcessorToOutputTapePipe(this);
            m_ProcessorToProgramLinePipe = new ProcessorToProgramLinePipe(this);

            m_ProgramLineToProcessorPipe = new ProgramLineToProcessorPipe(this);

            m_JumpBoard = new JumpBoard(this);

            // Created last, after every shared pipe and board, since the managers are built from
            // this helper.
            m_AnimationManagersContainer = new AnimationManagersContainer(this);
        }

        private void PrepareIcons()
        {
            m_InputTapeIcon = IconManager.Instance[IconName.Input].ToBitmap();
            m_OutputTapeIcon = IconManager.Instance[IconName.Output].ToBitmap();
            m_ProgramLineIcon = IconManager.Instance[IconName.ProgramLine].ToBitmap();

            // Converted to bitmaps so MakeTransparent can be applied; it uses the bitmap's
            // lower-left pixel as the transparent colour.
            m_InputTapeIcon.MakeTransparent();
            m_OutputTapeIcon.MakeTransparent();
            m_ProgramLineIcon.MakeTransparent();
        }

        private void GetEditorImportantAnimationPoints()
        {
            // Gaps are measured from the editor's child controls; recomputed on resize so the
            // animation follows the layout.
            m_YSpaceBetweenInputTapeAndProgramEditor = m_Editor.ProgramEditor.Top - m_Editor.InputTape.Bottom;
            m_YSpaceBetweenOutputTapeAndProgramEditor = m_Editor.OutputTape.Top - m_Editor.ProgramEditor.Bottom;
            m_XSpaceBetweenMemoryAndProgramEditor = m_Editor.ProgramEditor.Left;

            m_XOffsetToShowJumpBoards = m_Editor.ProgramEditor.Left;
            m_YTopToShowJumpBoards = m_Editor.InputTape.Bottom;
            m_YBottomToShowJumpBoards = m_Editor.ProgramEditor.Top;

            // Right shift by one halves the gap. For example a 40 pixel gap below an input tape
            // ending at 100 gives a middle Y of 120.
            m_MiddleYBetweenInputTapeAndProgramEditor = m_Editor.InputTape.Bottom + (m_YSpaceBetweenInputTapeAndProgramEditor >> 1);
            m_MiddleYBetweenOutputTapeAndProgramEditor = m_Editor.ProgramEditor.Bottom + (m_YSpaceBetweenOutputTapeAndProgramEditor >> 1);
            m_MiddleXBetweenMemoryAndProgramEditor = m_XSpaceBetweenMemoryAndProgramEditor >> 1;
        }

        #endregion

        #endregion

        #region Drawing

        /// <summary>
        /// Paints the animation in the <see cref="RAMCodeEditor.AnimationCanvas"/>, according 
        /// with the current animation state.
        /// </summary>
        private void PaintAnimation()
        {
            // A minimised or collapsed canvas has a zero size and a Bitmap cannot be created with
            // it, so nothing is painted.
            if (m_Editor.AnimationCanvas.Width == 0 || m_Editor.AnimationCanvas.Height == 0)
                return;

            PaintAnimation(m_Editor.AnimationCanvas);
        }

        /// <summary>
        /// Paints the animation in the provided <see cref="Control"/>, according with the current 
        /// animation state.
        /// </summary>
        /// <param name="canvas">The <see cref="Control"/> where the animation is drawn.</param>
        private void PaintAnimation(Control canvas)
        {
            // Double buffering: the frame is composed in an off-screen bitmap, then copied in one
            // call to avoid flicker.
            using (Graphics reference = canvas.CreateGraphics())
            using (Bitmap progress = new Bitmap(canvas.Width, canvas.Height))
            using (Graphics progressRef = Graphics.FromImage(progress))
            {
                //Paint in the progress
                PaintAnimation(progressRef, canvas.Width, canvas.Height);

                //Draw the progress in the reference
                reference.DrawImageUnscaled(progress, 0, 0, canvas.Width, canvas.Height);
            }
        }

        private void TestTextSize(Graphics g)
        {
            // Text sizes need a Graphics, so they are measured lazily on the first paint rather
            // than in the constructor.
            PipeBase.MeasureStrings(g, this);
            JumpBoard.MeasureStrings(g, this);
            JumpConditionBoardBase.MeasureStrings(g, this);
            JZeroBoard.MeasureStrings(g, this);
            JGTZBoard.MeasureStrings(g, this);

            m_TextSizeTested = true;
        }

        /// <summary>
        /// Static, so the measurement runs once per process even when several helpers exist.
        /// </summary>
        private static bool m_TextSizeTested = false;

        /// <summary>
        /// Paints the whole animation, according with the animation state. It can be used to paint a frame of the animation in an 
        /// image before painting it on the screen.
        /// <para>This method tests the drawn texts' size (if that was not done yet)</para>
        /// </summary>
        /// <param name="g">Where to paint the animation.</param>
        /// <param name="width">Canvas's width.</param>
        /// <param name="height">Canvas' height.</param>
        private void PaintAnimation(Graphics g, int width, int height)
        {
            if (!m_TextSizeTested)
                TestTextSize(g);

            FillBackground(g, width, height);

            bool drawInputPointer = true;
            bool drawOutputPointer = true;
            bool drawProgramLinePointer = true;

            // Pointers are drawn by default; a running manager may hide them while its own
            // animation covers them.
            if (IsAnimationRunning)
            {
                drawInputPointer = m_CurrentAnimationManager.DrawInputTapePoiner;
                drawOutputPointer = m_CurrentAnimationManager.DrawOutputTapePoiner;
                drawProgramLinePointer = m_CurrentAnimationManager.DrawProgramLinePointer;

                // Animate is called even while frozen so the current frame keeps being repainted.
                bool drawNextFrame = m_CurrentAnimationManager.Animate(g, width, height);

                // While frozen the running flag is kept, so a finishing frame does not end a
                // suspended animation.
                if (!m_FreezeAnimation)
                    m_IsAnimationRunning = drawNextFrame;
            }

            // Pointers are drawn after the manager so they appear on top of its pipes.
            if (drawProgramLinePointer)
                m_ProgramLinePointer.DrawAll(g, width, height);

            m_TapePointers.DrawAll(g, width, height, drawInputPointer, drawOutputPointer);
        }

        /// <summary>
        /// Fills the background of the animation canvas with the color in <see cref="RAMCodeEditor.AnimationCanvas"/>.<see cref="Control.BackColor"/>
        /// property.
        /// </summary>
        /// <param name="g">Where to draw.</param>
        private void FillBackground(Graphics g, int width, int height)
        {
            using (Brush brush = new SolidBrush(m_Editor.AnimationCanvas.BackColor))
                g.FillRectangle(brush, 0, 0, width, height);
        }

        #region Graphic utils

        /// <summary>
        /// Creates a new point based in an original point, but with an offset.
        /// </summary>
        /// <param name="originalPoint">Original point.</param>
        /// <param name="offsetX">Offset in the X axis.</param>
        /// <param name="offsetY">Offset in the Y axis.</param>
        /// <returns>A point bases in originalPoint, offset by offsetX and offsetY.</returns>
        protected internal Point GetOffset(Point originalPoint, int offsetX, int offsetY)
        {
            // Builds a new Point so the caller's point is left unchanged.
            Point result = new Point(originalPoint.X, originalPoint.Y);
            result.Offset(offsetX, offsetY);
            return result;
        }

        /// <summary>
        /// Gets the shadow path of an original path.
        /// </summary>
        /// <param name="originalShape">The points of the original path.</param>
        /// <returns>A path that represents the shadow of the original path.</returns>
        protected internal GraphicsPath GetShadowPath(Point[] originalShape)
        {
            Point[] shadowPoints = new Point[originalShape.Length];

            for (int i = 0; i < originalShape.Length; i++)
                shadowPoints[i] = GetOffset(originalShape[i], m_ShadowOffset, m_ShadowOffset);

            // Winding fill so overlapping segments of the shadow do not leave holes.
            GraphicsPath result = new GraphicsPath(FillMode.Winding);
            result.AddLines(shadowPoints);
            return result;
        }
        #endregion

        #endregion

        #region Controlling the animation

        private bool m_FreezeAnimation = false;

        /// <summary>
        /// Freezes the current animation frame.
        /// </summary>
        public void SuspendAnimation()
        {
            m_FreezeAnimation = true;
        }

        /// <summary>
        /// Resumes the animation, allowing it to proceed to the next frame.
        /// </summary>
        public void ResumeAnimation()
        {
            m_FreezeAnimation = false;
        }

        private bool m_IsAnimationRunning = false;
        private AnimationManagerBase m_CurrentAnimationManager;

        /// <summary>
        /// Call this method every timer tick.
        /// </summary>
        public void OnTimerTick()
        {
            // Frames advance before painting, so each tick shows the frame just reached; while
            // frozen only a repaint happens.
            if (m_IsAnimationRunning && !m_FreezeAnimation)
            {
                m_CurrentAnimationManager.GoToNextFrame();
            }

            PaintAnimation();
        }

        /// <summary>
        /// Call this method when the editor is resized to repaint the animation.
        /// </summary>
        public void OnCanvasResize()
        {
            // Geometry is recomputed before repainting because the editor's child controls may
            // have moved.
            GetEditorImportantAnimationPoints();
            PaintAnimation();
        }

        /// <summary>
        /// Call this method when the editor is repainted to repaint the animation.
        /// </summary>
        public void OnCanvasPaint()
        {
            PaintAnimation();
        }

        /// <summary>
        /// Returns whether the animation is running.
        /// </summary>
        public bool IsAnimationRunning
        {
            get { return m_IsAnimationRunning; }
        }

        /// <summary>
        /// Makes the machine stop animating execution.
        /// </summary>
        public void ResetAnimation()
        {
            // Also clears the freeze so the next animation is not started suspended.
            m_IsAnimationRunning = false;
            m_FreezeAnimation = false;
        }

        /// <summary>
        /// Enforces the starting of animation of a animation manager.
        /// </summary>
        /// <param name="animationManager">Animation manager to set.</param>
        private void SetAnimationManager(AnimationManagerBase animationManager)
        {
            m_CurrentAnimationManager = animationManager;
            // The manager must already be initialised; painting calls Animate on it as soon as
            // this flag is set.
            m_IsAnimationRunning = true;
        }

        /// <summary>
        /// Updates the current animation manager according to the instruction that is being executed.
        /// </summary>
        /// <param name="instruction">The instruction that is being executed.</param>
        public void SetAnimationManager(RAMInstructionBase instruction)
        {
            // Nothing is animated when execution display is off or the program runs at maximum
            // speed; the current manager is left as it was.
            if (!m_Editor.m_ShowInstructionExecution || m_Editor.IsProgramRunningInMaximumSpeed)
                return;

            // Commands with no registered manager give null and are executed without animation.
            AnimationManagerBase animationManagerForCurrentInstruction = m_AnimationManagersContainer[instruction.CommandInfo.Command];

            if (animationManagerForCurrentInstruction != null)
            {
                animationManagerForCurrentInstruction.Init(instruction);
                SetAnimationManager(animationManagerForCurrentInstruction);
            }
        }

        /// <summary>
        /// Updates the current animation manager to animate the copy of the instruction to the processor.
        /// </summary>
        public void SetCopyInstructionManager()
        {
            if (!m_Editor.m_ShowCopyingInstructionToProcessor || m_Editor.IsProgramRunningInMaximumSpeed)
                return;

            // A new manager is taken from the container on every call, unlike the per-command
            // managers, which are reused.
            CopyInstructionManager animationManagerForCurrentInstruction = m_AnimationManagersContainer.GetNewCopyInstructionToProcessorManager();
            animationManagerForCurrentInstruction.Init(null);
            SetAnimationManager(animationManagerForCurrentInstruction);
        }

        /// <summary>
        /// Updates the machine controls in the RAMCodeEditor control after a copy instruction animation.
        /// </summary>
        public void UpdateControlsAfterCopyInstruction()
        {
            // At maximum speed the editor controls are not refreshed per instruction.
            if (m_Editor.IsProgramRunningInMaximumSpeed)
                return;

            m_Editor.UpdateProcessorControls();
        }

        /// <summary>
        /// Ensures that the program line is visible in the grid.
        /// </summary>
        /// <param name="programLineIndex">The index of the program line to make visible.</param>
        public void EnsureProgramLineIsVisible(int programLineIndex)
        {
            if (m_Editor.IsProgramRunningInMaximumSpeed)
                return;

            m_Editor.EnsureProgramLineIsVisible(programLineIndex);
        }

        /// <summary>
        /// Ensures that the current input tape field is visible.
        /// </summary>
        public void EnsureCurrentInputTapeFieldIsVisible()
        {
            if (m_Editor.IsProgramRunningInMaximumSpeed)
                return;

            m_Editor.InputTape.EnsureCurrentTapeFieldIsVisible();
        }

        /// <summary>
        /// Ensures that the current output tape field is visible.
        /// </summary>
        public void EnsureCurrentOutputTapeFieldIsVisible()
        {
            if (m_Editor.IsProgramRunningInMaximumSpeed)
                return;

            m_Editor.OutputTape.EnsureCurrentTapeFieldIsVisible();
        }

        #endregion
    }
}
