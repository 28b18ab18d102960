// Stand-in for DevComponents DotNetBar (see Office2007Form.cs): which cell a
// DataGridViewLabelXColumn is about to draw.
using System;

namespace DevComponents.DotNetBar.Controls
{
    public class BeforeCellPaintEventArgs : EventArgs
    {
        public BeforeCellPaintEventArgs(int rowIndex, int columnIndex)
        {
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
        }

        public int RowIndex { get; private set; }
        public int ColumnIndex { get; private set; }
    }
}
