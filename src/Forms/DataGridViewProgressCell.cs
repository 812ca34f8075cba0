/*
 * Paints an integer value as a percentage bar with a text label. GetFormattedValue always returns
 * a shared 1x1 blank bitmap, so the base image cell has nothing of its own to draw. Paint turns
 * the value into a whole number and lets the base cell draw the background and borders. It then
 * fills a bar whose width follows the percentage and writes either "N%" or the ShowText override
 * at a fixed offset inside the cell.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MellaZa.Forms
{
    class DataGridViewProgressCell : DataGridViewImageCell
    {
        private static readonly Image emptyImage;

        static DataGridViewProgressCell()
        {
            // A new 32bpp ARGB bitmap starts fully transparent, so this single pixel draws as
            // nothing.
            emptyImage = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
        }

        public DataGridViewProgressCell()
            : base()
        {
            // Call the base constructor.  
                this.ValueType = typeof(int);
            ShowText = string.Empty;
        }

        /// <summary>
        /// When this is a non-empty string it replaces the "N%" label; Paint reads it as a string.
        /// </summary>
        public object ShowText;

        protected override object GetFormattedValue(object value,
                      int rowIndex, ref DataGridViewCellStyle cellStyle,
                      TypeConverter valueTypeConverter,
                      TypeConverter formattedValueTypeConverter,
                      DataGridViewDataErrorContexts context)
        {
            return emptyImage;
        }
        protected override void Paint(Graphics g, Rectangle clipBounds,
          Rectangle cellBounds, int rowIndex,
          DataGridViewElementStates cellState, object value,
          object formattedValue, string errorText,
          DataGridViewCellStyle cellStyle,
          DataGridViewAdvancedBorderStyle advancedBorderStyle,
          DataGridViewPaintParts paintParts)
        {
            // A null or empty value counts as zero, and text that does not
            // parse as a 16-bit integer also falls back to zero.
            string progressText = value == null ? "" : value.ToString();
            if (progressText == "") progressText = "0";
            int progressNumber;
            try
            {
                // For example "45" gives 45, while "abc" or "40000" (beyond the Int16 range)
                // throws and falls back to 0.
                progressNumber = Convert.ToInt16(progressText);
            }
            catch
            {
                progressNumber = 0;
            }
            // 45 becomes 0.45, the fraction of the cell width the bar covers.
            float progressValue = progressNumber / 100f;

            // Text brush in the style's normal foreground colour, used except on the current row
            // at zero progress.
            SolidBrush sb = new SolidBrush(cellStyle.ForeColor);

            // Call the base class method to paint the default cell appearance.
            base.Paint(g, clipBounds, cellBounds,
              rowIndex, cellState, value, formattedValue, errorText,
              cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);

            string p = progressNumber.ToString() + "%";
            if ((string)ShowText != "") p = (string)ShowText;

            // Only a positive value draws a bar: at 45% in a 200-pixel cell the width is
            // 0.45*200-4 = 86 pixels, starting 2 pixels in from the left edge.
            if (progressValue > 0)
            {
                // Draw the background of the progress bar.  
                g.FillRectangle(new SolidBrush(Color.FromArgb(21, 214, 244)), cellBounds.X + 2, cellBounds.Y + 2, Convert.ToInt32((progressValue * cellBounds.Width - 4)), cellBounds.Height - 4);
                // The label sits 30 pixels right and 5 pixels down from the cell's corner, drawn
                // over the bar.
                g.DrawString(p, cellStyle.Font, sb, cellBounds.X + 30, cellBounds.Y + 5);
            }
            else if (this.DataGridView.CurrentRow != null && this.DataGridView.CurrentRow.Index == rowIndex)
            {
                // With no bar and the cell on the current row, the text uses SelectionForeColor so
                // it contrasts with the selection background.
                g.DrawString(p, cellStyle.Font, new SolidBrush(cellStyle.SelectionForeColor), cellBounds.X + 30, cellBounds.Y + 5);
            }
            else
            {
                g.DrawString(p, cellStyle.Font, sb, cellBounds.X + 30, cellBounds.Y + 5);
            }
        }
    }
}
