/*
 * Runs, pauses and stops the program in the editor, and keeps the views, controls and menu in step
 * with the machine's state. StartProgram resets the tapes, memory, statistics and animation and
 * locks the views. It then either steps instructions on a worker thread at full speed or enables
 * animationTimer. StopProgramAndClearAfterAll reverses this on the UI thread. PauseProgram and
 * UnpauseProgram toggle m_IsProgramPaused and the timer or thread. The rest gives pipe anchor
 * points, applies options to the UI and refreshes menu state.
 */
#region

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using InstructionEditor;
using RamMachine.Controls;
using RamMachine.Editors.RAMCodeEditor.Animation;
using RamMachine.Editors.RAMCodeEditor.Animation.AnimationTracks;
using RamMachine.Editors.RAMCodeEditor.Menu;
using RamMachine.Metadata.Options;
using RamMachine.Metadata.RAMElements.RamMachine;
using RamMachine.Metadata.RAMElements.Tape;
using RamMachine.Utils;
using RamMachine.Utils.UI;
using Point=System.Drawing.Point;

#endregion
namespace RamMachine.Editors.RAMCodeEditor
{
    public partial class RAMCodeEditor : RAMEditorBase
    {
        #region Static constants
        /// <summary>
        /// Used with Invoke so that the worker thread can run the stop routine on the UI thread.
        /// </summary>
        private delegate void StopProgramAndClearAfterAllDelegate();
        #endregion

        #region Private members
        private delegate void ToolHandlerDelegate(ToolClickEventArgs e);
        #endregion

        #region Virtual & protected & private methods
        #region Program
        private void StartProgram(RunModes runMode)
        {
            m_RunMode = runMode;

            // A start request while the program is already running acts as a resume; the mode was
            // stored first so that the resume uses the newly chosen mode.
            if (m_Machine.IsProgramRunning)
            {
                UnpauseProgram();
                return;
            }

            if (!FirstProgramVerification()) return;

            m_IsProgramPaused = false;

            // The input head is rewound and the output and memory are cleared before the views
            // reload, so they show a fresh run.
            m_Machine.InputTape.ResetHead();
            m_Machine.OutputTape.ClearTape(true);
            m_Machine.Memory.Clear();
            instructionsView1.ResetStatistics(false);
            // Views stay locked while the program runs and are unlocked only in
            // StopProgramAndClearAfterAll.
            instructionsView1.LockControl(true);

            instructionsView1.SetFirstRowVisibleAndFocus();
            ClearProcessorControls();
            memoGrid1.TestRowHeight();
            memoGrid1.UnfixAllAddresses();
            memoGrid1.UpdateGridFromMetadata();
            memoGrid1.LockControl(true);
            inputTape.EnsureCurrentTapeFieldIsVisible();
            inputTape.LockControl(true);
            outputTape.UpdateDataFromTape();
            outputTape.EnsureCurrentTapeFieldIsVisible();
            outputTape.LockControl(true);
            // The animation state is reset before the machine starts, so the first timer tick
            // begins from step zero.
            m_AnimationHelper.ResetAnimation();
            m_Machine.StartProgram();
            UpdateReportData();
            UpdateMenu();
                        
            m_AnimationHelper.OnCanvasPaint();
            // Full speed runs on a separate thread; every other mode is driven by animationTimer
            // ticks.
            if (m_RunMode == RunModes.RunWithMaximumSpeed)
                StartProgramInMaximumSpeed();
            else
                RunTimer();
        }

        private void StartProgramInMaximumSpeed()
        {
            m_Thread = new Thread(RunProgramInMaximumSpeed);
            m_Thread.Start();
            Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// Each pass first advances to the next non-empty instruction if the current one has
        /// finished; the do-while always advances at least once. It then runs steps until that
        /// instruction finishes. The loop ends when the machine stops running.
        /// </summary>
        private void RunProgramInMaximumSpeed()
        {
            try
            {
                while (m_Machine.IsProgramRunning)
                {
                    if (m_Machine.IsInstructionFinished)
                    {
                        do
                        {
                            m_Machine.GoToNextInstruction();
                        } while (m_Machine.IsCurrentInstructionEmpty);
                    }

                    do
                    {
                        m_Machine.RunCurrentInstructionStep(m_AnimationHelper);
                    } while (!m_Machine.IsInstructionFinished);
                }
            }
            catch (ThreadAbortException)
            {
                return;
            }
            catch (Exception ex)
            {
                // After any other error the message is shown, and the code falls through to the
                // stop routine below.
                Messages.ShowError(ex.Message);
            }

            // The stop routine touches controls, so it is marshalled to the UI thread.
            Invoke(new StopProgramAndClearAfterAllDelegate(StopProgramAndClearAfterAll));
        }

        private void StopTimer()
        {
            animationTimer.Enabled = false;
        }

        private void RunTimer()
        {
            animationTimer.Enabled = true;
        }

        private void StopProgramAndClearAfterAll()
        {
            // The machine is stopped first, so the report below needs forceUpdate to get past the
            // running check in UpdateExecutiveReport.
            m_Machine.StopProgram();
            if (m_RunMode == RunModes.RunWithMaximumSpeed)
            {
                UpdateExecutiveReport(true);
                m_Thread.Abort();
                Cursor = Cursors.Default;
            }
            else
                StopTimer();

            // Clearing the mode, animation and pause flag returns the editor to its idle state
            // before the views reload final data.
            m_RunMode = RunModes.None;

            m_AnimationHelper.ResetAnimation();
            m_IsProgramPaused = false;
            ClearProcessorControls();
            memoGrid1.UpdateGridFromMetadata();
            outputTape.UpdateDataFromTape();
            m_AnimationHelper.OnCanvasPaint();
            UpdateReportData();
            instructionsView1.LockControl(false); //View can be unlocked only when program is not running
            memoGrid1.LockControl(false);
            inputTape.LockControl(false);
            outputTape.LockControl(false);
            UpdateMenu();
        }

        /// <summary>
        /// Does nothing if the program is already paused; otherwise it stops the timer and
        /// refreshes the menu.
        /// </summary>
        private void PauseProgram()
        {
            if (!m_IsProgramPaused)
            {
                m_IsProgramPaused = true;
                StopTimer();
                UpdateMenu();
            }
        }

        /// <summary>
        /// Resumes in the stored run mode: full speed starts a new worker thread, and the other
        /// modes re-enable the timer.
        /// </summary>
        private void UnpauseProgram()
        {
            if (m_IsProgramPaused)
            {
                m_IsProgramPaused = false;
                if (m_RunMode == RunModes.RunWithMaximumSpeed)
                    StartProgramInMaximumSpeed();
                else
                    RunTimer();
                UpdateMenu();
            }
        }
        #endregion

        public Point GetProcessorPosition()
        {
            // Addition binds tighter than >>, so Y is the midpoint of the instruction box bottom
            // and the argument box top; for example, 40 and 50 give 45.
            return new Point(0, txtInstruction.Bottom + txtArgument.Top >> 1);
        }

        public Point GetProcessorArgumentPosition()
        {
            // Y is the vertical centre of the argument box, which the pipes use as their start
            // point.
            return new Point(0, txtArgument.Top + txtArgument.Bottom >> 1);
        }

        private void UpdateReportData()
        {
            MainForm.Instance.UpdateComplexityReportData(this);
        }

        private void UpdateExecutiveReport(bool forceUpdate)
        {            
            // Skipped when the program is not running, unless forced.
            if (!m_Machine.IsProgramRunning && !forceUpdate) return;

            instructionsView1.UpdateExecutiveCounter(m_Machine.ExecutionCounters,m_Machine.MaxExecutionCounterInstruction,m_Machine.NumberOfExecutedInstructions, m_MarkProgramLinesDuringExecution);
        }
                
        public override void UpdateOptionsToUI()
        {
            RAMOptions opt = MainForm.Options;

            m_ShowInstructionExecution = opt.AnimationSettings.ShowInstructionExecution;
            m_ShowCopyingInstructionToProcessor = opt.AnimationSettings.ShowCopyingInstructionToProcessor;
            // With neither kind of animation shown, the timer ticks every 1 ms; otherwise it uses
            // the configured animation speed.
            if (!m_ShowInstructionExecution && !m_ShowCopyingInstructionToProcessor)
                animationTimer.Interval = 1;
            else
                animationTimer.Interval = opt.AnimationSettings.AnimationSpeed;

            AnimationCanvas.BackColor = opt.AppearanceSettings.EditorBackColour;
            panelWithMemory.BackColor = opt.AppearanceSettings.EditorBackColour;
            grbProcessor.BackColor = opt.AppearanceSettings.ProcessorBackColour;
            grbProcessor.HeaderAppearance.ForeColor = opt.AppearanceSettings.ProcessorTextColour;
            lblArgument.Appearance.ForeColor = opt.AppearanceSettings.ProcessorTextColour;
            lblInstruction.Appearance.ForeColor = opt.AppearanceSettings.ProcessorTextColour;

            memoGrid1.UpdateUI(opt);
            instructionsView1.UpdateUI(opt);
            
            inputTape.UpdateUI(opt);
            outputTape.UpdateUI(opt);
          
            m_PlaySoundAfterProgramVerification = opt.MiscellaneousSettings.PlaySoundAfterProgramVerification;
            m_MarkProgramLinesDuringExecution = opt.MiscellaneousSettings.MarkProgramLinesDuringExecution;
            // Turning marking on refreshes the execution counters (only while running); turning it
            // off resets the statistics.
            if(m_MarkProgramLinesDuringExecution) UpdateExecutiveReport(false);
            else instructionsView1.ResetStatistics(true);

            inputTape.ControlsCount = opt.MiscellaneousSettings.NumberOfVisibleInputTapeFields;
            outputTape.ControlsCount = opt.MiscellaneousSettings.NumberOfVisibleOutputTapeFields;            

            // Passing true also repaints child controls, so every new colour and setting appears.
            Invalidate(true);
        }

        private void UpdateMenu()
        {
            m_MenuHelper.UpdateMenu(m_Machine.IsProgramRunning, m_IsProgramPaused, ultraToolbarsManager1, m_RunMode);
            UpdateUndoRedoMenu();
        }

        private void UpdateUndoRedoMenu()
        {
            // Undo and redo availability is read from the instruction view each time the menu
            // refreshes.
            ultraToolbarsManager1.Tools["undo_program"].SharedProps.Enabled = instructionsView1.CanUndo;
            ultraToolbarsManager1.Tools["redo_program"].SharedProps.Enabled = instructionsView1.CanRedo;
        }

        protected override void SetProgramModified(bool modified)
        {
            base.SetProgramModified(modified);
            UpdateUndoRedoMenu();
        }

        protected override void BeforeEditorClosed()
        {
            // Closing the editor runs the full stop and cleanup, so no timer or worker keeps
            // running.
            StopProgramAndClearAfterAll();
        }
        #endregion        
    }
}
