using System;
using System.Windows.Forms;

namespace easyAnimation.Ctrl
{
    /// <summary>
    /// Auswahl der Linienstärke: eine Liste von LineThicknessItems, 1 bis 8 Pixel
    /// </summary>
    public class LineThicknessControl : UserControl
    {
        private const int ItemHeight = 22;

        public event EventHandler<EventArgs> ItemClicked;

        public LineThicknessControl()
        {
            for (int thickness = 1; thickness <= 8; thickness++)
            {
                LineThicknessItem item = new LineThicknessItem();
                item.LineThickness = thickness;
                // Rows are 22 pixels apart and 21 high, leaving a 1-pixel gap: thickness 3 starts
                // at y 45.
                item.SetBounds(1, 1 + (thickness - 1) * ItemHeight, 131, ItemHeight - 1);
                item.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                item.Click += new EventHandler(item_Click);
                this.Controls.Add(item);
            }
        }

        private void item_Click(object sender, EventArgs e)
        {
            if (ItemClicked != null)
            {
                ItemClicked(sender, e);
            }
        }
    }
}
