/*
 * Event handlers of the animation editor form for the menu, the field background, the drawing
 * colour and the drawing tools. Most of them forward the user's choice to the shared scene object,
 * which holds the drawing mode, colour, line thickness and field image. The four shape buttons
 * (arrow, line, cycle, rectangle) act as one exclusive group: choosing one unchecks the other
 * three. Duplicating a scene also moves the frame trackbar and refreshes the view through the
 * slider handler.
 */
using System;
using System.Timers;
using System.Windows.Forms;

using easyAnimation;
using easyAnimation.Ctrl;
using System.Drawing;
using easyAnimation.ApplicationHelper;
using easyAnimation.ObjectModel;

namespace EasyAnimation.Forms
{
	public partial class FrmEsgAni : Form
	{

		private void label3_MouseLeave(object sender, EventArgs e)
		{
			hideSubmenu();
		}

		//***********************************
		#region Bearbeiten-Menü

		private void l_Menu_BearbeitenItems_MouseEnter(object sender, EventArgs e) {
			// The cast expects the handler to be attached only to Label controls; any other sender
			// throws InvalidCastException.
			Label l_Entered = (Label)sender;
			showSubmenuBearbeiten();
			// Hover highlight; MouseLeave resets it to Transparent.
			l_Entered.BackColor = Color.FromArgb(13, 49, 85);
		}//eom

		private void l_Menu_BearbeitenItems_MouseLeave(object sender, EventArgs e) {
			Label l_Leaved = (Label)sender;
			hideSubmenu();
			l_Leaved.BackColor = Color.Transparent;
		}//eom
		#endregion
		//***********************************

		private void fieldList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedItem is null when the selection is cleared, so nothing is loaded and the
			// project is not marked as changed.
			if (this.fieldList.SelectedItem != null) {
				string appPath = GetAppPath();
				// The path is the app path plus "/data/fields/", FieldNum and ".jpg"; for example
				// FieldNum 3 gives "<app>/data/fields/3.jpg".
				scene.FieldImage = ImageHelper.LoadFromFileFast(appPath + "/data/fields/" + 
					fieldList.SelectedItem.FieldNum + ".jpg");
				ProjectManager.Current.ChangesHappen();
			}
		}

		private void pnlColor_Click(object sender, EventArgs e)
		{
			// The dialog starts on the panel's current colour; on Cancel neither the panel nor the
			// scene changes, so both stay the same.
			ColorDialog colorDialog = new ColorDialog();
			colorDialog.Color = this.pnlColor.BackColor;
			if (colorDialog.ShowDialog() == DialogResult.OK) {
				this.pnlColor.BackColor = colorDialog.Color;
				this.scene.DrawingColor = colorDialog.Color;
			}
		}

		private void cmdArrow_Click(object sender, EventArgs e)
		{
			// If the button is not checked, the arrow tool is chosen; if it is already checked,
			// the scene returns to Select mode. The other shape buttons follow the same pattern.
			if (!this.cmdArrow.Checked) {
				this.scene.Mode = DrawingMode.Arrow;
			}
			else {
				this.scene.Mode = DrawingMode.Select;
			}
			// Only one shape button may show as checked.
			this.cmdLine.Checked = false;
			this.cmdCycle.Checked = false;
			this.cmdRectangle.Checked = false;
		}

		private void cmdLine_Click(object sender, EventArgs e)
		{
			if (!this.cmdLine.Checked) {
				this.scene.Mode = DrawingMode.Line;
			}
			else {
				this.scene.Mode = DrawingMode.Select;
			}
			this.cmdArrow.Checked = false;
			this.cmdCycle.Checked = false;
			this.cmdRectangle.Checked = false;
		}

		private void cmdCycle_Click(object sender, EventArgs e)
		{
			if (!this.cmdCycle.Checked) {
				this.scene.Mode = DrawingMode.Cycle;
			}
			else {
				this.scene.Mode = DrawingMode.Select;
			}
			this.cmdLine.Checked = false;
			this.cmdArrow.Checked = false;
			this.cmdRectangle.Checked = false;
		}

		private void cmdRectangle_Click(object sender, EventArgs e)
		{
			if (!this.cmdRectangle.Checked) {
				this.scene.Mode = DrawingMode.Rectangle;
			}
			else {
				this.scene.Mode = DrawingMode.Select;
			}
			this.cmdArrow.Checked = false;
			this.cmdCycle.Checked = false;
			this.cmdLine.Checked = false;
		}

		private void cmdLineThickness_Click(object sender, EventArgs e)
		{
			// The popup stays open until lineThicknessControl_ItemClicked hides it and unchecks
			// this button.
			this.lineThicknessControl.Visible = true;
			this.cmdLineThickness.Checked = true;
		}

		private void lineThicknessControl_ItemClicked(object sender, EventArgs e)
		{
			// Only a LineThicknessItem sets the thickness; any other click still closes the popup.
			if (sender is LineThicknessItem) {
				LineThicknessItem li = (LineThicknessItem)sender;
				this.scene.LineThickness = li.LineThickness;
			}
			this.lineThicknessControl.Visible = false;
			this.cmdLineThickness.Checked = false;
		}

		private void cmdClear_Click(object sender, EventArgs e)
		{
			this.scene.ClearDrawingTools();
		}

		private void cmdUndo_Click(object sender, MouseEventArgs e)
		{
			this.scene.UndoDrawingTools();
		}

		private void cmdClearPage_Click(object sender, EventArgs e)
		{
			this.scene.ClearDrawingToolsFromScene();
		}

		private void pnlBtnDuplicate_Click(object sender, EventArgs e)
		{
			this.scene.DuplicateScene();
			// The trackbar is set to the scene's selected frame, and the slider handler is then
			// called directly so the view shows that frame.
			FrameCounter++;
			trackBarMain.SelectedFrame = scene.SelectedFrame;
			TrackBarMain_SliderMoved(this, EventArgs.Empty);
		}
		/// <summary>
		/// Schaltfläche: "Szene duplizieren" mit dem Mauszeiger betreten.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pnlBtnDuplicate_MouseEnter(object sender, EventArgs e)
		{
			this.pnlBtnDuplicate.BackgroundImage = Res.szeneloeschen_over;
		}

		/// <summary>
		/// Schaltfläche: "Szene duplizieren" mit dem Mauszeiger verlassen.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pnlBtnDuplicate_MouseLeave(object sender, EventArgs e)
		{
			this.pnlBtnDuplicate.BackgroundImage = Res.szeneloeschen_normal;
		} //eom

		//Override Dispose method of components created.
		protected override void Dispose( bool disposing ) {
			// Managed components are released only when disposing is true.
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
