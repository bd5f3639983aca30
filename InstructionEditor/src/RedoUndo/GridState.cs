/*
 * Records a snapshot of the instruction grid for undo and redo and can write that snapshot back
 * into the grid. The snapshot holds the program lines and the view around them: active row, first
 * visible row, selected rows and the cell being edited. The constructor captures everything at
 * once. RestoreState rebuilds the data-source rows first, then reapplies icons, scrolling,
 * selection, the active row and the edit cell. Equality compares only the program lines, so two
 * snapshots that differ only in scrolling or selection count as equal.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using System.Collections;
using RamMachine.Metadata.RAMElements.Instruction;

namespace InstructionEditor.RedoUndo
{
    public class GridState
    {
        #region Private members

        /// <summary>
        /// Program lines as returned by the view; every element is read back as a
        /// RAMRawInstruction.
        /// </summary>
        private ArrayList m_ProgramLines;
        /// <summary>
        /// Index of the active row, or -1 when the grid had none.
        /// </summary>
        private int m_ActiveRowIndex;
        /// <summary>
        /// Index of the top row in the active scroll region, or -1 when there was none.
        /// </summary>
        private int m_FirstVisibleRowIndex;
        /// <summary>
        /// Selected row indices, kept in ascending order.
        /// </summary>
        private int[] m_SelectedRowIndices;
        private bool m_InEditMode;
        /// <summary>
        /// Column index of the cell being edited, or -1 when the grid was not in edit mode.
        /// </summary>
        private int m_CellInEditModeColumnIndex;
        private IntComparer m_IntComparer = new IntComparer();

        #endregion

        #region Public methods

        /// <summary>
        /// Captures the program lines before reading the grid's view info, so each snapshot pairs
        /// the lines with the view that showed them.
        /// </summary>
        public GridState(InstructionsView parentControl)
        {
            m_ProgramLines = parentControl.RawInstructionsNotParsed;
            RetrieveGridInfo(parentControl.ultraGrid1);
        }

        /// <summary>
        /// Compares the program lines including breakpoint flags; the view fields play no part.
        /// </summary>
        public override bool Equals(object obj)
        {
            GridState otherGridState = obj as GridState;
            return AreProgramLinesEqual(otherGridState.m_ProgramLines, true);
        }

        /// <summary>
        /// Same as Equals, but instructions are compared without their breakpoint flags.
        /// </summary>
        public bool EqualsWithoutBreakpoints(object obj)
        {
            GridState otherGridState = obj as GridState;
            return AreProgramLinesEqual(otherGridState.m_ProgramLines, false);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Cancels any pending cell edit first, so it is not applied on top of the restored rows.
        /// Layout stays suspended while rows, icons, scrolling, selection and the active row
        /// change. Edit mode is re-entered only after layout resumes.
        /// </summary>
        public void RestoreState(InstructionsView parentControl)
        {
            GridState currentState = new GridState(parentControl);
            parentControl.ultraGrid1.PerformAction(UltraGridAction.CancelCurrentEditOperation);
            parentControl.ultraGrid1.SuspendLayout();

            RestoreProgramLines(parentControl, currentState);
            UpdateArgumentColumnList(parentControl);
            UpdateBreakpointIcons(parentControl);
            SetVisibleRow(parentControl.ultraGrid1);
            SelectRows(parentControl.ultraGrid1);
            SetActiveRow(parentControl.ultraGrid1);
            parentControl.ultraGrid1.ResumeLayout();
            ActiveEditedCell(parentControl.ultraGrid1);
        }

        #endregion

        #region Private methods

        private void UpdateArgumentColumnList(InstructionsView parentControl)
        {
            parentControl.UpdateArgumentColumnList();
        }

        private void RestoreProgramLines(InstructionsView parentControl, GridState currentState)
        {
            parentControl.ultraGrid1.SuspendRowSynchronization();
            // Resizes the data source to the snapshot's line count, and the loop below overwrites
            // every row.
            parentControl.ultraDataSource1.Rows.SetCount(m_ProgramLines.Count);

            for (int i = 0; i < m_ProgramLines.Count; ++i)
            {
                RAMRawInstruction instruction = m_ProgramLines[i] as RAMRawInstruction;
                UltraDataRow row = parentControl.ultraDataSource1.Rows[i];
                // Line numbers are 1-based, so the first instruction shows 1.
                row["LineNumber"] = i + 1;
                row["Label"] = instruction.Label;
                row["Instruction"] = instruction.Command;
                row["Argument"] = instruction.RawArgument;
                row["Comment"] = instruction.Comment;
                row["Breakpoint"] = instruction.IsSetBreakpoint;
            }

            // Pushes the new row values to the grid before row synchronization resumes.
            parentControl.ultraGrid1.UpdateData();
            parentControl.ultraGrid1.ResumeRowSynchronization();
        }

        private void UpdateBreakpointIcons(InstructionsView parentControl)
        {
            for (int i = 0; i < m_ProgramLines.Count; ++i)
            {
                RAMRawInstruction instruction = m_ProgramLines[i] as RAMRawInstruction;
                // Uses the same index for grid rows and program lines, relying on the grid showing
                // the data-source rows in order.
                parentControl.UpdateRowIcon(parentControl.ultraGrid1.Rows[i], instruction.IsSetBreakpoint);
            }
        }

        private void SetVisibleRow(UltraGrid grid)
        {
            // Scrolls only when a first row was recorded and it differs from the current top row.
            if (m_FirstVisibleRowIndex >= 0 &&  m_FirstVisibleRowIndex != grid.ActiveRowScrollRegion.FirstRow.Index)
            {
                grid.ActiveRowScrollRegion.ScrollRowIntoView(grid.Rows[m_FirstVisibleRowIndex]);
            }
        }

        private void SelectRows(UltraGrid grid)
        {
            grid.Selected.Rows.Clear();
            // Clears the old selection first, so only rows selected in the snapshot stay selected.
            foreach (int rowIndex in m_SelectedRowIndices)
            {
                grid.Rows[rowIndex].Selected = true;
            }
        }

        private void SetActiveRow(UltraGrid grid)
        {
            if (m_ActiveRowIndex >= 0)
            {
                grid.ActiveRow = grid.Rows[m_ActiveRowIndex];
            }
            else
            {
                grid.ActiveRow = null;
            }
        }

        private void ActiveEditedCell(UltraGrid grid)
        {
            if (m_InEditMode)
            {
                // Edit mode was recorded together with an active cell, so the stored active row
                // locates that cell's row.
                grid.ActiveCell = grid.Rows[m_ActiveRowIndex].Cells[m_CellInEditModeColumnIndex];
                grid.PerformAction(UltraGridAction.EnterEditMode);
            }
            else
            {
                grid.ActiveCell = null;
            }
        }

        private void RetrieveGridInfo(UltraGrid grid)
        {
            m_ActiveRowIndex = (grid.ActiveRow == null ? -1 : grid.ActiveRow.Index);
            m_FirstVisibleRowIndex = (grid.ActiveRowScrollRegion.FirstRow == null ? -1 : grid.ActiveRowScrollRegion.FirstRow.Index);
            RetrieveSelectedRowsAscended(grid);
            RetrieveEditMode(grid);
        }

        private void RetrieveEditMode(UltraGrid grid)
        {
            // Checks whether the InEdit flag is set in the grid's state bit mask.
            m_InEditMode = ((grid.CurrentState & UltraGridState.InEdit) == UltraGridState.InEdit);
            if (m_InEditMode)
            {
                m_CellInEditModeColumnIndex = grid.ActiveCell.Column.Index;
            }
            else
            {
                m_CellInEditModeColumnIndex = -1;
            }
        }

        private void RetrieveSelectedRowsAscended(UltraGrid grid)
        {
            // Collects selection indices in the grid's order and then sorts them. A selection made
            // in the order 5, 2, 7 is stored as 2, 5, 7.
            m_SelectedRowIndices = new int[grid.Selected.Rows.Count];
            int index = 0;
            foreach (UltraGridRow row in grid.Selected.Rows)
            {
                m_SelectedRowIndices[index++] = row.Index;
            }
            Array.Sort(m_SelectedRowIndices, m_IntComparer);
        }

        private bool AreProgramLinesEqual(ArrayList anotherProgramLines, bool includeBreakpoints)
        {
            // Lists of different lengths are unequal without comparing any lines.
            if (m_ProgramLines.Count != anotherProgramLines.Count)
            {
                return false;
            }

            for (int i = 0; i < m_ProgramLines.Count; ++i)
            {
                RAMRawInstruction thisProgramLine = m_ProgramLines[i] as RAMRawInstruction;
                RAMRawInstruction otherProgramLine = anotherProgramLines[i] as RAMRawInstruction;

                // The flag picks which RAMRawInstruction comparison is used; the first mismatching
                // line ends the loop.
                if (includeBreakpoints)
                {
                    if (!thisProgramLine.Equals(otherProgramLine))
                    {
                        return false;
                    }
                }
                else
                {
                    if (!thisProgramLine.EqualsWithoutBreakpoints(otherProgramLine))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

#endregion

#region IComparer implementation
        class IntComparer : IComparer
        {
            /// <summary>
            /// Returns the difference of the two ints, so its sign orders them. For example,
            /// comparing 2 with 5 gives -3, which puts 2 first.
            /// </summary>
            public int Compare(object x, object y)
            {
                return (int)x - (int)y;
            }
        }
#endregion

    }
}
