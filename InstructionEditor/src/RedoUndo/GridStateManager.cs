/*
 * Keeps a bounded history of grid snapshots for undo and redo in an instructions view.
 * AddCurrentState captures a GridState and stores it after the current position unless it equals
 * the snapshot there. Undo and Redo move the position and restore that snapshot. A redo counter
 * tracks how many newer snapshots stay reachable, and m_LastSavedState marks the snapshot that
 * matches the last save.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

namespace InstructionEditor.RedoUndo
{
    public class GridStateManager
    {
        private const int m_MaxUndoStates = 200;
        private InstructionsView m_ParentControl;
        private System.Collections.ArrayList m_UndoList = new System.Collections.ArrayList();
        /// <summary>
        /// Index of the snapshot the grid shows now; 0 is the snapshot taken at construction.
        /// </summary>
        private int m_CurrentStateIndex;
        /// <summary>
        /// Count of snapshots after the current index that Redo can reach; undoing from index 3
        /// gives index 2 and a count of 1.
        /// </summary>
        private int m_RedoStateIndex;
        private GridState m_LastSavedState;

        public GridStateManager(InstructionsView parentControl)
        {
            m_ParentControl = parentControl;
            m_LastSavedState = new GridState(parentControl);
            m_UndoList.Add(m_LastSavedState);
            m_CurrentStateIndex = 0;

            //Fill up the undo list, so we can just use replace rather than insert.
            while (m_UndoList.Count < m_MaxUndoStates)
            {
                m_UndoList.Add(null);
            }
        }

        public bool IsSavedState
        {
            get
            {
                // Breakpoint differences are ignored here, so a breakpoint-only change still
                // reports the saved state.
                return this.m_LastSavedState.EqualsWithoutBreakpoints(m_UndoList[m_CurrentStateIndex]);
            }
        }

        public bool CanUndo
        {
            get
            {
                return m_CurrentStateIndex > 0;
            }
        }

        public bool CanRedo
        {
            get
            {
                return m_RedoStateIndex > 0;
            }
        }

        public void Undo()
        {
            if (!this.CanUndo)
            {
                return;
            }
            m_RedoStateIndex++;
            m_CurrentStateIndex--;
            RestoreCurrentState();
        }

        public void Redo()
        {
            if (!this.CanRedo)
            {
                return;
            }
            m_RedoStateIndex--;
            m_CurrentStateIndex++;
            RestoreCurrentState();
        }

        private void RestoreCurrentState()
        {
            GridState currentState = m_UndoList[m_CurrentStateIndex] as GridState;
            currentState.RestoreState(m_ParentControl);
        }

        /// <summary>
        /// Adds the current state to the undo list and return if it was different from the previous state.
        /// </summary>
        public bool AddCurrentState()
        {
            GridState currentState = new GridState(m_ParentControl);
            GridState previousState = m_UndoList[m_CurrentStateIndex] as GridState;
            if (previousState.Equals(currentState))
            {
                return false;
            }
            // A new snapshot drops redo history, and the slot written next overwrites what Redo
            // could have reached.
            m_RedoStateIndex = 0;

            if (m_CurrentStateIndex + 1 < m_MaxUndoStates)
            {
                m_UndoList[++m_CurrentStateIndex] = currentState;
            }
            else
            {
                //Full list, we need to remove a state.
                m_UndoList.RemoveAt(0);
                // Removing the oldest entry leaves 199 items, so the append lands at index 199,
                // where m_CurrentStateIndex already points.
                m_UndoList.Add(currentState);
            }

            return true;
        }

        public void MarkCurrentStateAsSaved()
        {
            m_LastSavedState = m_UndoList[m_CurrentStateIndex] as GridState;
        }
    }
}
