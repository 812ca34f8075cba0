/*
 * Shows a boolean column as one of four bundled images. The static constructor loads the images
 * once for all cells. GetFormattedValue hands the grid the unselected image for the value. Paint
 * lets the base cell draw everything except the content foreground, then draws its own image
 * centred in the cell. It uses the active image variants when the cell is selected.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using TALVITOR.Utility;

namespace MellaZa.Forms
{
    class DataGridViewFlagCell : DataGridViewImageCell
    {
        /// <summary>
        /// The first two fields hold the normal images and the two _active fields hold the
        /// selected-state images; all four are set once in the static constructor.
        /// </summary>
        private static readonly Image allowTestImage;
        private static readonly Image notAllowTestImage;
        private static readonly Image allowTestImage_active;
        private static readonly Image notAllowTestImage_active;

        static DataGridViewFlagCell()
        {
            if (allowTestImage == null)
            {
                allowTestImage = global::MellaZa.Properties.Resources.page;
                allowTestImage_active = global::MellaZa.Properties.Resources.page_active;
                notAllowTestImage = global::MellaZa.Properties.Resources.lockpage;
                notAllowTestImage_active = global::MellaZa.Properties.Resources.lockpage_active;
            }
        }

        public DataGridViewFlagCell()
            : base()
        {
            // Call the base constructor.  
                this.ValueType = typeof(bool);
        }

        protected override object GetFormattedValue(object value,
                      int rowIndex, ref DataGridViewCellStyle cellStyle,
                      TypeConverter valueTypeConverter,
                      TypeConverter formattedValueTypeConverter,
                      DataGridViewDataErrorContexts context)
        {
            // Returns the unselected image only; Paint ignores this result and picks the image
            // again from the raw value and the selection state.
            if (TypeConvert.ToBool(value) == true)
                return allowTestImage;
            else
                return notAllowTestImage;
        }

        protected override void Paint(Graphics g, Rectangle clipBounds,
          Rectangle cellBounds, int rowIndex,
          DataGridViewElementStates cellState, object value,
          object formattedValue, string errorText,
          DataGridViewCellStyle cellStyle,
          DataGridViewAdvancedBorderStyle advancedBorderStyle,
          DataGridViewPaintParts paintParts)
        {
            // Paint decides from the raw value rather than formattedValue, so the drawn image
            // never depends on what GetFormattedValue returned.
            bool result = TypeConvert.ToBool(value);

            // Call the base class method to paint the default cell appearance.
            base.Paint(g, clipBounds, cellBounds, rowIndex, cellState,
                value, formattedValue, errorText, cellStyle,
                advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);


            // Centres a 16-by-16 box and then raises it 3 pixels; for a 100x24 cell this gives
            // Left+42 and Top+(8/2)-3 = Top+1.
            Point p = new Point(cellBounds.Left + (cellBounds.Width - 16) / 2, cellBounds.Top + (cellBounds.Height - 16) / 2 - 3);
            
            // These quality settings are applied to the grid's Graphics before the image is drawn.
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

                // A masked bit test, because cellState can hold several flags at once, such as
                // Selected together with Visible.
                if ((cellState & DataGridViewElementStates.Selected) != DataGridViewElementStates.Selected)
            {
                if (result == true)
                    g.DrawImage(allowTestImage, p);
                else
                    g.DrawImage(notAllowTestImage, p);
            }
            else
            {
                if (result == true)
                    g.DrawImage(allowTestImage_active, p);
                else
                    g.DrawImage(notAllowTestImage_active, p);
            }
        }
    }
}
