using System;
using RamMachine.Structures.Math;
using System.Collections;

namespace RamMachine.Controls {
    /// <summary>
    /// Contains logic for which cell can be scrolled,
    /// fixed or hidden, based on current fixed memory
    /// addresses
    /// </summary>
    public class VisibleMemoryCellsManager {
        #region States
        /// <summary>
        /// Available states for regulating the fixing of
        /// memory cells
        /// </summary>
        public enum FixingAddressStates {
            /// <summary>
            /// No cell is fixed
            /// </summary>
            NoFixing,

            /// <summary>
            /// One cell is fixed
            /// </summary>
            FixOneAddress,

            /// <summary>
            /// Two cells are fixed
            /// </summary>
            FixTwoAddresses,

            /// <summary>
            /// Cell range with fixed first value
            /// </summary>
            MemoryViewMode
        }
        #endregion

        #region Members
        /// <summary>
        /// Fixing state
        /// </summary>
        private FixingAddressStates m_FixingAddressState;

        /// <summary>
        /// Address of the first fixed memory address
        /// </summary>
        private Integer m_FixedMemoryAddress1;

        /// <summary>
        /// Address of the second fixed memory address
        /// </summary>
        private Integer m_FixedMemoryAddress2;

        /// <summary>
        /// Number of visible rows in scrollable
        /// memory cell area
        /// </summary>
        private int m_CurrentlyVisibleRowsCount = 3;

        /// <summary>
        /// Collection of addresses which are used in rows
        /// [You get the adrress of the cell by giving the
        /// index of the row as indexer]
        /// </summary>
        private ArrayList m_VisibleRows = new ArrayList();

        /// <summary>
        /// Collection for getting the indexes of rows
        /// [You get the index of the row by using the
        /// address as the indexer]
        /// </summary>
        private Hashtable m_MemoryAddresses = new Hashtable();
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// 
        /// Initializes the mappings 
        /// </summary>
        public VisibleMemoryCellsManager() {
            // The state field still holds its default, NoFixing, so this maps rows 0 to 2 to
            // addresses 0 to 2.
            RefreshFixing();
        }
        #endregion

        #region Properites
        /// <summary>
        /// Gets or sets the currently visible
        /// row count
        /// </summary>
        public int CurrentlyVisibleRowsCount {
            get {
                return m_CurrentlyVisibleRowsCount;
            }
            set {
                // Counts below three are raised to three, which leaves the accumulator row plus
                // one row for each of two fixed ranges.
                m_CurrentlyVisibleRowsCount = Math.Max(value, 3);
                // The mapping depends on the row count, so it is rebuilt in the current mode with
                // the stored addresses.
                RefreshFixing();
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Refreshes the state of the manager according
        /// to the current state
        /// </summary>
        private void RefreshFixing() {
            // Replays the current mode with the stored addresses. In FixTwoAddresses they are
            // already in ascending order, so replaying gives the same layout.
            switch (m_FixingAddressState) {
                case FixingAddressStates.NoFixing:
                    UnfixAllAddresses();
                    break;
                case FixingAddressStates.FixOneAddress:
                    FixOneAddress(m_FixedMemoryAddress1);
                    break;
                case FixingAddressStates.FixTwoAddresses:
                    FixTwoAddresses(m_FixedMemoryAddress1, m_FixedMemoryAddress2);
                    break;
                case FixingAddressStates.MemoryViewMode:
                    ShowMemoryStartingFrom(m_FixedMemoryAddress1);
                    break;
            }
        }

        /// <summary>
        /// Adds the address mapping between the specified
        /// row and memory address
        /// </summary>
        /// <param name="rowIndex">Index of the row</param>
        /// <param name="memoryAddress">Memory address</param>
        private void AddMemoryAddressMapping(
            int rowIndex,
            Integer memoryAddress)
        {
            //Row -> Address
            m_VisibleRows[rowIndex] = memoryAddress;
            //Address -> Row
            m_MemoryAddresses[memoryAddress] = rowIndex;
        }

        /// <summary>
        /// Relates memory addresses with rows starting from first
        /// one of the range
        /// </summary>
        /// <param name="fromIndex">Starting index</param>
        /// <param name="toIndex">Ending index</param>
        /// <param name="firstMemoryAddress">First memory address of the range</param>
        private void AddMemoryAddressMapping(
            int fromIndex,
            int toIndex,
            Integer firstMemoryAddress)
        {
            // Maps rows fromIndex..toIndex, both inclusive, to consecutive addresses. For example,
            // (1, 3, 5) gives rows 1, 2, 3 showing 5, 6, 7, and a toIndex below fromIndex maps
            // nothing. Each row must already exist in m_VisibleRows. Mapping an address a second
            // time leaves its reverse lookup on the last row.
            Integer currentMemoryAddress = firstMemoryAddress;
            for (int i = fromIndex; i <= toIndex; i++) {
                AddMemoryAddressMapping(i, currentMemoryAddress);
                currentMemoryAddress += 1;
            }
        }

        /// <summary>
        /// Clears all the tables
        /// </summary>
        private void ClearTables() {
            //Clear rows
            m_VisibleRows.Clear();
            //Initialize all indexes in array list
            for (int i = 0; i < CurrentlyVisibleRowsCount; i++) {
                // The ArrayList indexer cannot grow the list, so every row slot is created here as
                // null. Rows that no mode fills stay null.
                m_VisibleRows.Add(null);
            }
            //Clear memory addresses
            m_MemoryAddresses.Clear();
        }

        /// <summary>
        /// Adds the mapping for the accumulator address
        /// </summary>
        private void AddAccumulatorAddress() {
            // Both fixing modes put address 0 in row 0, so their ranges start at row 1.
            AddMemoryAddressMapping(0, 0);
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Unfixes all cells and makes all of the
        /// cell rows scrollable
        /// </summary>
        public void UnfixAllAddresses() {
            m_FixingAddressState = FixingAddressStates.NoFixing;
            //Clear tables
            ClearTables();

            // Plain sequence: row i shows address i.
            for (int i = 0; i < CurrentlyVisibleRowsCount; i++) {
                AddMemoryAddressMapping(i, i);
            }
        }

        /// <summary>
        /// Fixes one address
        /// </summary>
        /// <param name="memoryAddress">Address of the
        /// cell to be fixed</param>
        public void FixOneAddress(Integer memoryAddress) {
            //We fix no address at all if we get the address
            //which is out of range
            //(which is 0 by specification)
            if (memoryAddress == null || memoryAddress <= 0) {
                // Address 0 already sits in row 0, so a null or non-positive address falls back to
                // no fixing.
                UnfixAllAddresses();
                return;
            }

            m_FixingAddressState = FixingAddressStates.FixOneAddress;
            m_FixedMemoryAddress1 = memoryAddress;
            //Clear tables
            ClearTables();
            //Add accumulator first
            AddAccumulatorAddress();

            //Set the mappings for memory addresses
            //(start from index 1 because 0 is reserved for accumulator)
            if (m_FixedMemoryAddress1 < CurrentlyVisibleRowsCount) {
                // An address below the row count is already in the plain sequence 1..n-1, so no
                // split is needed. For example, with 5 rows, address 3 lands in row 3.
                AddMemoryAddressMapping(1, CurrentlyVisibleRowsCount - 1, 1);
            }
            else {
                // The rows after the accumulator split in two, and the second half gets the extra
                // row when the count is even. For example, 6 rows gives intervalSize 2: rows 1 to
                // 2 show 1 and 2, and rows 3 to 5 show the address and the next two. Since the
                // address is at least the row count, it never repeats a first-half address.
                int intervalSize = (CurrentlyVisibleRowsCount - 1) >> 1;
                AddMemoryAddressMapping(1, intervalSize, 1);
                AddMemoryAddressMapping(
                    intervalSize + 1,
                    CurrentlyVisibleRowsCount - 1,
                    m_FixedMemoryAddress1);
            }
        }

        /// <summary>
        /// Returns true only when both addresses are positive and different. Otherwise it has
        /// already applied the one-address or no-fixing layout, and the caller must stop.
        /// </summary>
        private bool CheckBeforeFixTwoAddresses(
            Integer memoryAddress1,
            Integer memoryAddress2) {
            if (memoryAddress1 == null || memoryAddress1 <= 0) {
                FixOneAddress(memoryAddress2);
                return false;
            }
            else if (memoryAddress2 == null || memoryAddress2 <= 0) {
                FixOneAddress(memoryAddress1);
                return false;
            }
            else if (memoryAddress1 == memoryAddress2) {
                FixOneAddress(memoryAddress1);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fixes two addresses
        /// </summary>
        /// <param name="memoryAddress1">Address of the
        /// first cell to be fixed</param>
        /// <param name="memoryAddress2">Address of the
        /// second cell to be fixed</param>
        public void FixTwoAddresses(
            Integer memoryAddress1,
            Integer memoryAddress2) {
            if (!CheckBeforeFixTwoAddresses(memoryAddress1, memoryAddress2)) {
                return;
            }

            m_FixingAddressState = FixingAddressStates.FixTwoAddresses;
            // Stored in ascending order, so group 1 is the lower address whatever the argument
            // order.
            bool less = memoryAddress1 < memoryAddress2;
            m_FixedMemoryAddress1 = less 
                ? memoryAddress1
                : memoryAddress2;
            m_FixedMemoryAddress2 = less
                ? memoryAddress2
                : memoryAddress1;
            //Clear tables
            ClearTables();
            //Add accumulator first
            AddAccumulatorAddress();

            //Set the mappings for memory addresses
            //(start from index 1 because 0 is reserved for accumulator)
            if (CurrentlyVisibleRowsCount - 1 >= 6) {
                // From seven rows on, the rows after the accumulator form three ranges of k =
                // (n-1)/3 rows, and rows left over from the division go to the last range. For
                // example, 11 rows gives k = 3 and ranges 1 to 3, 4 to 6, and 7 to 10.
                int numberOfCellsForEachRange = (CurrentlyVisibleRowsCount - 1) / 3;
                AddMemoryAddressMapping(1,
                    numberOfCellsForEachRange,
                    1);
                // This check must follow the first range's mapping. If the lower address already
                // shows there, the second range continues the sequence from k+1 instead of
                // repeating it.
                if (m_MemoryAddresses.ContainsKey(m_FixedMemoryAddress1)) {
                    AddMemoryAddressMapping(
                        numberOfCellsForEachRange + 1,
                        numberOfCellsForEachRange << 1,
                        numberOfCellsForEachRange + 1);
                }
                else {
                    AddMemoryAddressMapping(
                        numberOfCellsForEachRange + 1,
                        numberOfCellsForEachRange << 1,
                        m_FixedMemoryAddress1);
                }
                // Checked against the first two ranges. When the higher address is already
                // visible, the last range continues the second one.
                if (m_MemoryAddresses.ContainsKey(m_FixedMemoryAddress2)) {
                    AddMemoryAddressMapping(
                        (numberOfCellsForEachRange << 1) + 1,
                        CurrentlyVisibleRowsCount - 1,
                        GetMemoryAddress(numberOfCellsForEachRange << 1) + 1);
                }
                else {
                    AddMemoryAddressMapping(
                        (numberOfCellsForEachRange << 1) + 1,
                        CurrentlyVisibleRowsCount - 1,
                        m_FixedMemoryAddress2);
                }
            }
            else {
                // Below seven rows there are only two ranges after the accumulator: (n-1)>>1 rows
                // and the rest. For example, 5 rows gives rows 1 to 2 and rows 3 to 4.
                int intervalSize = (CurrentlyVisibleRowsCount - 1) >> 1;
                if (m_MemoryAddresses.ContainsKey(m_FixedMemoryAddress1)) {
                    AddMemoryAddressMapping(
                        1, intervalSize, 1);
                }
                else {
                    AddMemoryAddressMapping(
                        1, intervalSize, m_FixedMemoryAddress1);
                }
                // When the higher address already shows in the first range, the second range
                // continues it.
                if (!m_MemoryAddresses.ContainsKey(m_FixedMemoryAddress2)) {
                    AddMemoryAddressMapping(
                        intervalSize + 1,
                        CurrentlyVisibleRowsCount - 1,
                        m_FixedMemoryAddress2);
                }
                else {
                    AddMemoryAddressMapping(
                        intervalSize + 1,
                        CurrentlyVisibleRowsCount - 1,
                        GetMemoryAddress(intervalSize) + 1);
                }
            }
        }

        /// <summary>
        /// Shows the memory starting from specified address
        /// </summary>
        /// <param name="memoryAddress">First address
        /// of the range (the first value is fixed, all
        /// other are visible only)</param>
        public void ShowMemoryStartingFrom(Integer memoryAddress) {
            // This mode has no accumulator row and counts as zero fixed groups. Row i shows
            // memoryAddress + i.
            m_FixingAddressState = FixingAddressStates.MemoryViewMode;
            m_FixedMemoryAddress1 = memoryAddress;
            //Clear tables
            ClearTables();
            
            for (int i = 0; i < CurrentlyVisibleRowsCount; i++) {
                AddMemoryAddressMapping(
                    i,
                    m_FixedMemoryAddress1 + i);
            }
        }

        /// <summary>
        /// Gets the address of the memory cell in
        /// specified row
        /// </summary>
        /// <param name="rowIndex">Index of the row</param>
        /// <returns>Address of the memory cell in
        /// specified row</returns>
        public Integer GetMemoryAddress(int rowIndex) {
            // Returns null for a row no mode filled. A rowIndex outside the list throws from the
            // ArrayList indexer.
            return m_VisibleRows[rowIndex] as Integer;
        }

        /// <summary>
        /// Gets the index of the row where the memory cell
        /// with the specified address resides
        /// </summary>
        /// <param name="memoryAddress">Memory address</param>
        /// <returns>Row index or -1 if row cannot be found</returns>
        public int GetRowIndex(Integer memoryAddress) {
            // Returns -1 when the address has no row in the current layout.
            if (m_MemoryAddresses.ContainsKey(memoryAddress)) {
                return (int)m_MemoryAddresses[memoryAddress];
            }
            return -1;
        }

        /// <summary>
        /// Gets the number of fixed groups
        /// </summary>
        public int NumberOfFixedGroups {
            get {
                switch (m_FixingAddressState) {
                    case FixingAddressStates.FixOneAddress:
                        return 1;
                    case FixingAddressStates.FixTwoAddresses:
                        return 2;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Gets the starting row index of the specified group
        /// </summary>
        /// <param name="groupNumber">Group number</param>
        /// <returns>Row index of the group's starting point</returns>
        public int GetGroupStartRowIndex(int groupNumber) {
            // Numbers below 1 reach the default branch and throw as well.
            if (groupNumber > NumberOfFixedGroups) {
                throw new Exception("Group number is invalid!");
            }
            switch (groupNumber) {
                case 1:
                    return GetRowIndex(m_FixedMemoryAddress1);
                case 2:
                    return GetRowIndex(m_FixedMemoryAddress2);
                default:
                    throw new Exception("Group number is invalid!");
            }
        }

        /// <summary>
        /// Gets the number of visible fixed groups (groups
        /// are considered as one when they are visible as one)
        /// </summary>
        public int NumberOfVisibleFixedGroups {
            get {
                int number;
                int startIndex;
                Integer firstAddress;
                Integer secondAddress;

                // A fixed range counts as visible only when it breaks the sequence, that is, when
                // the row above does not hold the address one less. The fixed address needs a row;
                // that row is at least 1 because row 0 holds the accumulator, so startIndex - 1 is
                // a valid row.
                switch (NumberOfFixedGroups) {
                    case 1:
                        //The group is visible only when it does not
                        //continue the previous row
                        startIndex = GetGroupStartRowIndex(1);
                        firstAddress = GetMemoryAddress(startIndex - 1);
                        secondAddress = GetMemoryAddress(startIndex);
                        // For example, with 5 rows and address 3 fixed, rows 2 and 3 hold 2 and 3,
                        // so this returns 0.
                        if (!secondAddress.Equals(firstAddress + 1)) {
                            return 1;
                        }
                        return 0;
                    case 2:
                        // Starts from two and drops one for each fixed range that continues the
                        // row above. For example, with 10 rows and addresses 2 and 20, address 2
                        // sits in row 2 after 1, the second range shows 4 to 6, row 7 shows 20,
                        // and the result is 1.
                        number = 2;
                        //Check if second group starts
                        //at the index where the previous group ends
                        //if it does - it counts as one
                        startIndex = GetGroupStartRowIndex(1);
                        firstAddress = GetMemoryAddress(startIndex - 1);
                        secondAddress = GetMemoryAddress(startIndex);
                        if (secondAddress.Equals(firstAddress + 1)) {
                            number--;
                        }

                        startIndex = GetGroupStartRowIndex(2);
                        firstAddress = GetMemoryAddress(startIndex - 1);
                        secondAddress = GetMemoryAddress(startIndex);
                        if (secondAddress.Equals(firstAddress + 1)) {
                            number--;
                        }

                        return number;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Gets the index of the starting row for
        /// specified visible group
        /// </summary>
        /// <param name="groupNumber">Group number</param>
        /// <returns>Starting index of the visible group</returns>
        public int GetVisibleGroupStartRowIndex(int groupNumber) {
            if (groupNumber > NumberOfVisibleFixedGroups) {
                throw new Exception("Group number is invalid!");
            }

            int startIndex;
            Integer firstAddress;
            Integer secondAddress;

            switch (groupNumber) {
                case 1:
                    if (NumberOfFixedGroups == 1) {
                        return GetRowIndex(m_FixedMemoryAddress1);
                    }
                    else {
                        //Check if second group starts at
                        //index wich is greater by 1 to the
                        //previous one (which is end index of first group)
                        startIndex = GetGroupStartRowIndex(1);
                        firstAddress = GetMemoryAddress(startIndex - 1);
                        secondAddress = GetMemoryAddress(startIndex);
                        if (secondAddress.Equals(firstAddress + 1)) {
                            return GetRowIndex(m_FixedMemoryAddress2);
                        }
                        return GetRowIndex(m_FixedMemoryAddress1);
                    }
                case 2:
                    return GetRowIndex(m_FixedMemoryAddress2);
                default:
                    throw new Exception("Group number is invalid!");
            }
        }
        #endregion
    }
}
