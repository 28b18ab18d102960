// Stand-in for DevComponents DotNetBar (see Office2007Form.cs): a grid column whose cells are drawn
// as labels, an image and a text. Before each cell is drawn, Text holds the cell's value and Image
// is empty; a BeforeCellPaint handler may change both for that cell.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewLabelXColumn : DataGridViewColumn
    {
        public DataGridViewLabelXColumn() : base(new LabelXCell())
        {
        }

        public string Text { get; set; }
        public Image Image { get; set; }
        public StringAlignment TextLineAlignment { get; set; } = StringAlignment.Center;

        public event EventHandler<BeforeCellPaintEventArgs> BeforeCellPaint;

        private class LabelXCell : DataGridViewTextBoxCell
        {
            protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
                DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
                DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
            {
                DataGridViewLabelXColumn column = (DataGridViewLabelXColumn)OwningColumn;
                column.Text = Convert.ToString(formattedValue);
                column.Image = null;
                column.BeforeCellPaint?.Invoke(column, new BeforeCellPaintEventArgs(rowIndex, ColumnIndex));
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText,
                    cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
                if ((paintParts & DataGridViewPaintParts.ContentForeground) == 0)
                    return;

                Rectangle area = Rectangle.Inflate(cellBounds, -2, -1);
                if (column.Image != null)
                {
                    graphics.DrawImage(column.Image, area.X, area.Y + (area.Height - column.Image.Height) / 2, column.Image.Width, column.Image.Height);
                    area.X += column.Image.Width + 2;
                    area.Width -= column.Image.Width + 2;
                }
                if (string.IsNullOrEmpty(column.Text))
                    return;
                bool selected = (cellState & DataGridViewElementStates.Selected) != 0;
                using (Brush brush = new SolidBrush(selected ? cellStyle.SelectionForeColor : cellStyle.ForeColor))
                using (StringFormat format = new StringFormat { LineAlignment = column.TextLineAlignment, Trimming = StringTrimming.EllipsisCharacter })
                {
                    graphics.DrawString(column.Text, cellStyle.Font, brush, area, format);
                }
            }
        }
    }
}
