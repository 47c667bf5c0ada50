using System;
using System.Drawing;
using System.Windows.Forms;

namespace easyAnimation.Ctrl
{
    /// <summary>
    /// Eine Gruppe von PlayerListItems, die sich in Zeilen anordnen; die Gruppe wächst mit ihnen
    /// </summary>
    public class PlayerListGroup : FlowLayoutPanel
    {
        public event EventHandler<EventArgs> ItemClicked;

        public PlayerListGroup()
        {
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.MaximumSize = new Size(131, 0);
            this.Margin = new Padding(0, 0, 0, 6);
        }

        public void AddItem(PlayerListItem item)
        {
            item.Click += new EventHandler(item_Click);
            this.Controls.Add(item);
        }

        /// <summary>
        /// The item with that Id, else null.
        /// </summary>
        public PlayerListItem GetPlayerListItem(int id)
        {
            foreach (PlayerListItem item in this.Controls)
            {
                if (item.Id == id)
                {
                    return item;
                }
            }
            return null;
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
