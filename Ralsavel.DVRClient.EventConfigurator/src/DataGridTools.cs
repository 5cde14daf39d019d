/*
 * Extension helpers for a WinForms DataGridView that select rows, filter rows, scroll a selected
 * row into view and paint merged cells. Selecting and merging both go through ForeachDisplayedRow,
 * which walks only the visible rows in the scrolled viewport. SelectRows ends by calling
 * DisplayFirstSelectedRow, which uses IsRowDisplayed to scroll only when needed. MergeColumnCells
 * finds runs of equal adjacent cells and hands each run to its private overload, which draws
 * straight onto the control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Ralsavel.DVRClient.EventConfigurator
{
    internal static class DataGridTools
    {
        /// <summary>
        /// Adds matching visible rows to the current selection without clearing it. In
        /// single-select mode it stops at the first match.
        /// </summary>
        public static void SelectRows(this DataGridView grid, RowCondition rowCondition)
        {
            foreach (DataGridViewRow row in grid.Rows)
                if (row.Visible && rowCondition(row))
                {
                    row.Selected = true;
                    if (!grid.MultiSelect)
                        break;
                }
            DisplayFirstSelectedRow(grid);
        }

        public delegate bool CellCondition(DataGridViewCell cell);

        public delegate bool RowCondition(DataGridViewRow row);

        private delegate void RowCallback(DataGridViewRow row);

        /// <summary>
        /// DisplayedRowCount counts only visible rows, so the end index grows by one for each
        /// hidden row met. It is capped at the last row. Example: first displayed row 5 and count 3
        /// give end 7; if row 6 is hidden the end becomes 8, and rows 5, 7 and 8 get the callback.
        /// </summary>
        private static void ForeachDisplayedRow(this DataGridView grid, RowCallback rowCallback)
        {
            int displayedRowCount = grid.DisplayedRowCount(true);
            if (displayedRowCount == 0)
                return;
            int firstDisplayedRowIndex = grid.FirstDisplayedScrollingRowIndex;
            int lastDisplayedRowIndex = firstDisplayedRowIndex + displayedRowCount - 1;
            for (int rowIndex = firstDisplayedRowIndex; rowIndex <= lastDisplayedRowIndex; rowIndex++)
            {
                DataGridViewRow row = grid.Rows[rowIndex];
                if (row.Visible)
                    rowCallback(row);
                else if (lastDisplayedRowIndex < grid.Rows.Count - 1)
                    lastDisplayedRowIndex++;
            }
        }

        /// <summary>
        /// Compares by index and checks every displayed row, with no early exit.
        /// </summary>
        private static bool IsRowDisplayed(this DataGridView grid, DataGridViewRow rowToCheck)
        {
            bool rowDisplayed = false;
            ForeachDisplayedRow(grid, row => 
            { 
                if (row.Index == rowToCheck.Index) 
                    rowDisplayed = true; 
            });
            return rowDisplayed;
        }

        /// <summary>
        /// SelectedRows[0] is the first entry of the selection collection. Setting
        /// FirstDisplayedCell scrolls that row into view, but only if it is not already displayed.
        /// </summary>
        public static void DisplayFirstSelectedRow(this DataGridView grid)
        {
            if (grid.SelectedRows.Count == 0)
                return;
            DataGridViewRow firstSelectedRow = grid.SelectedRows[0];
            if (!IsRowDisplayed(grid, firstSelectedRow))
                grid.FirstDisplayedCell = firstSelectedRow.Cells[0];
        }

        /// <summary>
        /// Each row is hidden and then shown again if any one of its cells matches, so a row with
        /// no matching cell stays hidden.
        /// </summary>
        public static void FilterRows(this DataGridView grid, CellCondition cellCondition)
        {
            grid.SuspendLayout();
            foreach (DataGridViewRow row in grid.Rows)
            {
                // The row for a user's additions can't be hidden, and is left as it is.
                if (row.IsNewRow)
                    continue;
                row.Visible = false;
                foreach (DataGridViewCell cell in row.Cells)
                    if (cellCondition(cell))
                    {
                        row.Visible = true;
                        break;
                    }
            }
            grid.ResumeLayout();
        }

        /// <summary>
        /// Only displayed visible rows are compared, each against the previous visible row. A run
        /// of two or more equal cells is merged when a differing cell ends it, or after the loop.
        /// Example: A, A, B, B, B, C merges rows 0–1 and 2–4. A hidden row lying between compared
        /// rows falls inside the run's range.
        /// </summary>
        public static void MergeColumnCells(this DataGridView grid, DataGridViewColumn column, Comparison<DataGridViewCell> compareCells)
        {
            int mergeStartRowIndex = -1;
            int mergeEndRowIndex = -1;

            int prevVisibleRowIndex = -1;
            ForeachDisplayedRow(grid, row =>
            {
                if (prevVisibleRowIndex != -1)
                {
                    DataGridViewCell prevCell = grid.Rows[prevVisibleRowIndex].Cells[column.Index];
                    DataGridViewCell cell = grid.Rows[row.Index].Cells[column.Index];
                    if (compareCells(prevCell, cell) == 0)
                    {
                        if (mergeStartRowIndex == -1)
                            mergeStartRowIndex = prevVisibleRowIndex;
                        mergeEndRowIndex = row.Index;
                    }
                    else if (mergeStartRowIndex != -1)
                    {
                        MergeColumnCells(grid, column.Index, mergeStartRowIndex, mergeEndRowIndex);
                        mergeStartRowIndex = -1;
                    }
                }
                prevVisibleRowIndex = row.Index;
            });
            
            if (mergeStartRowIndex != -1)
                MergeColumnCells(grid, column.Index, mergeStartRowIndex, mergeEndRowIndex);
        }

        /// <summary>
        /// Returns early when the grid has no selected cells. Otherwise it reports whether any cell
        /// of this column in the range is selected.
        /// </summary>
        private static bool ContainsSelectedCells(DataGridView grid, int columnIndex, int startRowIndex, int endRowIndex)
        {
            if (grid.SelectedCells.Count == 0)
                return false;
            for (int rowIndex = startRowIndex; rowIndex <= endRowIndex; rowIndex++)
                if (grid.Rows[rowIndex].Cells[columnIndex].Selected)
                    return true;
            return false;
        }

        /// <summary>
        /// Paints with CreateGraphics outside any Paint event, so the next repaint of the grid
        /// draws over the result.
        /// </summary>
        private static void MergeColumnCells(DataGridView grid, int columnIndex, int startRowIndex, int endRowIndex)
        {
            bool cellsSelected = ContainsSelectedCells(grid, columnIndex, startRowIndex, endRowIndex);
            Graphics g = grid.CreateGraphics();
            Rectangle rect = grid.GetCellDisplayRectangle(columnIndex, startRowIndex, true);
            // The block's height is the sum of each row's display rectangle height, starting from
            // the first cell.
            for (int rowIndex = startRowIndex + 1; rowIndex <= endRowIndex; rowIndex++)
            {
                Rectangle curRowCellRect = grid.GetCellDisplayRectangle(columnIndex, rowIndex, true);
                rect.Height += curRowCellRect.Height;
            }
            // Shifting one pixel up and left makes the drawn border overlap the existing grid
            // lines.
            Rectangle cropRect = new Rectangle(rect.X - 1, rect.Y - 1, rect.Width, rect.Height);
            // Colours come from DefaultCellStyle, not the column's style. The selection colours
            // are used when any cell in the run is selected.
            SolidBrush backBrush = new SolidBrush(cellsSelected ? grid.DefaultCellStyle.SelectionBackColor : grid.DefaultCellStyle.BackColor);
            g.FillRectangle(backBrush, cropRect);
            Pen gridPen = new Pen(grid.GridColor);
            g.DrawRectangle(gridPen, cropRect);
            // The first cell's value is cast to string, so the column must hold strings or null.
            string value = (string)grid.Rows[startRowIndex].Cells[columnIndex].Value;
            SolidBrush textBrush = new SolidBrush(cellsSelected ? grid.DefaultCellStyle.SelectionForeColor : grid.DefaultCellStyle.ForeColor);
            g.DrawString(value, grid.DefaultCellStyle.Font, textBrush, cropRect);
            textBrush.Dispose();
            gridPen.Dispose();
            backBrush.Dispose();
            g.Dispose();
        }
    }
}
