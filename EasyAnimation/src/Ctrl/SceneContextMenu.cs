/*
 * Context panel for the scene with a text box for a Tool's title, image buttons for text size and
 * colour, and five clickable rows for delete, bring to front, send to back, fix and save as image.
 * Each control forwards its action through Raise to its own event, so the panel itself only shows
 * texts. The Tool and LangMsg setters fill the visible texts and both call UpdateFixLabel, so they
 * may be set in either order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace easyAnimation.Ctrl
{
    /// <summary>
    /// Bigger is true for the plus button and false for the minus button.
    /// </summary>
    public class TextSizeChangedEventArgs : EventArgs
    {
        public bool Bigger { get; set; }
    }

    /// <summary>
    /// Black is true for the black colour button and false for the white one.
    /// </summary>
    public class TextColorChangedEventArgs : EventArgs
    {
        public bool Black { get; set; }
    }

    /// <summary>
    /// Kontextmenü der Scene (rechte Maustaste): Titel des Werkzeugs, Textgröße und -farbe,
    /// Löschen, Vorder-/Hintergrund, Fixieren und Speichern als Bild
    /// </summary>
    public class SceneContextMenu : UserControl
    {
        private static readonly Color textColor = Color.FromArgb(236, 234, 235);

        private readonly TextBox tbTitle = new TextBox();
        /// <summary>
        /// lblText, lblTextSize and lblColor are plain captions; the rows from lblDelete on are
        /// clickable.
        /// </summary>
        private readonly Label lblText;
        private readonly Label lblTextSize;
        private readonly Label lblColor;
        private readonly Label lblDelete;
        private readonly Label lblBringToFront;
        private readonly Label lblSendToBack;
        private readonly Label lblFix;
        private readonly Label lblSaveAsImage;

        private Tool tool;
        /// <summary>
        /// Read by fixed indices; while it is null the labels keep empty text.
        /// </summary>
        private string[] langMsg;

        public event EventHandler<EventArgs> DeleteClicked;
        public event EventHandler<EventArgs> BringToFrontClicked;
        public event EventHandler<EventArgs> SendToBackClicked;
        public event EventHandler<EventArgs> FixClicked;
        public event EventHandler<EventArgs> SaveAsImageClicked;
        /// <summary>
        /// Hides Control.TextChanged; raised whenever the title box text changes, including changes
        /// made by the Tool and TextValue setters.
        /// </summary>
        public new event EventHandler<EventArgs> TextChanged;
        public event EventHandler<TextSizeChangedEventArgs> TextSizeChanged;
        public event EventHandler<TextColorChangedEventArgs> TextColorChanged;

        public SceneContextMenu()
        {
            this.BackColor = Color.FromArgb(66, 130, 191);
            this.Size = new Size(206, 162);

            this.lblText = this.AddLabel(new Rectangle(1, 4, 30, 16), null);
            this.tbTitle.SetBounds(32, 2, 170, 20);
            // The anonymous method reads the event when the box fires, so handlers added after
            // construction are reached.
            this.tbTitle.TextChanged += delegate(object sender, EventArgs e) { Raise(TextChanged, EventArgs.Empty); };
            this.Controls.Add(this.tbTitle);

            this.lblTextSize = this.AddLabel(new Rectangle(31, 25, 60, 16), null);
            // Picture buttons at x 92 and 108 raise TextSizeChanged with Bigger true and false.
            this.AddPictureButton(Res.text_plus, 92, delegate { Raise(TextSizeChanged, new TextSizeChangedEventArgs { Bigger = true }); });
            this.AddPictureButton(Res.text_minus, 108, delegate { Raise(TextSizeChanged, new TextSizeChangedEventArgs { Bigger = false }); });
            this.lblColor = this.AddLabel(new Rectangle(130, 25, 40, 16), null);
            this.AddPictureButton(Res.text_farbe_schwarz, 171, delegate { Raise(TextColorChanged, new TextColorChangedEventArgs { Black = true }); });
            this.AddPictureButton(Res.text_farbe_weiss, 185, delegate { Raise(TextColorChanged, new TextColorChangedEventArgs { Black = false }); });

            // Rows 0 to 4 at y 50 + row * 22: the last spans 138 to 160, inside the 162-pixel
            // height.
            this.lblDelete = this.AddEntry(0, delegate { Raise(DeleteClicked, EventArgs.Empty); });
            this.lblBringToFront = this.AddEntry(1, delegate { Raise(BringToFrontClicked, EventArgs.Empty); });
            this.lblSendToBack = this.AddEntry(2, delegate { Raise(SendToBackClicked, EventArgs.Empty); });
            this.lblFix = this.AddEntry(3, delegate { Raise(FixClicked, EventArgs.Empty); });
            this.lblSaveAsImage = this.AddEntry(4, delegate { Raise(SaveAsImageClicked, EventArgs.Empty); });
        }

        /// <summary>
        /// The tool under the cursor, may be null. Its title is shown in the text box.
        /// </summary>
        public Tool Tool
        {
            get { return this.tool; }
            set
            {
                this.tool = value;
                // A null tool clears the box; assigning a different text raises TextChanged as
                // well.
                this.tbTitle.Text = value == null ? string.Empty : value.Title;
                this.UpdateFixLabel();
            }
        }

        public string TextValue
        {
            get { return this.tbTitle.Text; }
            set { this.tbTitle.Text = value; }
        }

        public string[] LangMsg
        {
            set
            {
                this.langMsg = value;
                // Needs at least 97 entries; indices 15 to 18, 66 to 68 and 96 are read.
                this.lblText.Text = value[66];
                this.lblTextSize.Text = value[67];
                this.lblColor.Text = value[68];
                this.lblDelete.Text = value[15];
                this.lblBringToFront.Text = value[16];
                this.lblSendToBack.Text = value[17];
                this.lblSaveAsImage.Text = value[96];
                this.UpdateFixLabel();
            }
        }

        /// <summary>
        /// Entry 18 holds "fix|release": the second part is shown for a fixed tool.
        /// </summary>
        private void UpdateFixLabel()
        {
            if (this.langMsg != null)
            {
                string[] parts = this.langMsg[18].Split('|');
                // Without a '|' in entry 18 there is one part, so the first text shows even for a
                // fixed tool; a null tool also shows the first text.
                this.lblFix.Text = (this.tool != null && this.tool.Fixed && parts.Length > 1) ? parts[1] : parts[0];
            }
        }

        /// <summary>
        /// With the handler passed as a parameter, the null test and the call use the same delegate
        /// value.
        /// </summary>
        private void Raise<T>(EventHandler<T> handler, T e) where T : EventArgs
        {
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private Label AddLabel(Rectangle bounds, EventHandler click)
        {
            Label label = new Label();
            label.Bounds = bounds;
            label.BackColor = Color.Transparent;
            label.ForeColor = textColor;
            label.Font = new Font("Arial", 8.25F);
            label.TextAlign = ContentAlignment.MiddleLeft;
            // Only labels with a click handler get the hand cursor and a dark hover background.
            if (click != null)
            {
                label.Cursor = Cursors.Hand;
                label.Click += click;
                label.MouseEnter += delegate { label.BackColor = Color.FromArgb(13, 49, 85); };
                label.MouseLeave += delegate { label.BackColor = Color.Transparent; };
            }
            this.Controls.Add(label);
            return label;
        }

        private Label AddEntry(int row, EventHandler click)
        {
            return this.AddLabel(new Rectangle(1, 50 + row * 22, 204, 22), click);
        }

        private void AddPictureButton(Image image, int x, EventHandler click)
        {
            PictureBox pictureBox = new PictureBox();
            // Sized to its image, on the row at y 27.
            pictureBox.SetBounds(x, 27, image.Width, image.Height);
            pictureBox.Image = image;
            pictureBox.Cursor = Cursors.Hand;
            pictureBox.Click += click;
            this.Controls.Add(pictureBox);
        }
    }
}
