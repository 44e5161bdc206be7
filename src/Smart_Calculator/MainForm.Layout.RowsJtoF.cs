
/*
 * Lays out five calculator rows, one bordered panel each for the letters J, I, H, G and F, stacked
 * upward from y 307 to y 165, and fills in the result block named Result10Panel. Each row panel
 * holds a letter button docked left, a result panel docked right, and sixteen small hidden labels
 * numbered 0 to 15 arranged in two lines between them; row J also holds a hidden function
 * selector. Every row sends panel clicks, clicks on its 0 and 1 labels, letter-button clicks and
 * panel MouseEnter to the same four handlers, so those handlers can tell rows apart only through
 * the sender argument. The method only sets properties and wires events, so every control field it
 * touches must already be created before it runs, or the first dereference throws.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Smart_Calculator
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Builds rows J down to F; every row shares the same click handlers.
		/// </summary>
		private void InitializeRowsJtoF()
			{
			// Controls added earlier sit higher in the z-order, so Field10Note, added first, is
			// drawn above the result and equals labels wherever they overlap. It is also the only
			// docked child here; the two labels keep the fixed Locations given below.
			this.Result10Panel.Controls.Add( this.Field10Note );
				this.Result10Panel.Controls.Add( this.Result10Label );
				this.Result10Panel.Controls.Add( this.Equal10Label );
				// With Dock set to Right, docking decides the position: the Location below is the
				// value docking yields, and only the 200 width from Size is kept, while the height
				// is stretched to the parent's client height.
				this.Result10Panel.Dock = DockStyle.Right;
				this.Result10Panel.Location = new Point( 279, 0 );
				// Margin is read only by layout containers such as flow or table panels; for
				// controls placed by Location or Dock inside a plain panel, as all of these are,
				// it does not move anything.
				this.Result10Panel.Margin = new Padding( 4, 3, 4, 3 );
				this.Result10Panel.Name = "Result10Panel";
				this.Result10Panel.Size = new Size( 200, 31 );
				this.Result10Panel.TabIndex = 0;
// Field10Note
				this.Field10Note.BackColor = SystemColors.Window;
				this.Field10Note.BorderStyle = BorderStyle.None;
				this.Field10Note.Dock = DockStyle.Top;
				this.Field10Note.Location = new Point( 0, 0 );
				this.Field10Note.Margin = new Padding( 4, 3, 4, 3 );
				this.Field10Note.Name = "Field10Note";
				this.Field10Note.Size = new Size( 200, 13 );
				this.Field10Note.TabIndex = 11;
				// Result10Label
				this.Result10Label.AutoSize = true;
				this.Result10Label.Font = new Font(
					"Microsoft Sans Serif", 11.25F,
					FontStyle.Bold,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.Result10Label.ForeColor = Color.Black;
				this.Result10Label.Location = new Point( 38, 12 );
				this.Result10Label.Margin = new Padding( 4, 0, 4, 0 );
				this.Result10Label.Name = "Result10Label";
				this.Result10Label.Size = new Size( 17, 18 );
				this.Result10Label.TabIndex = 1;
				// The question mark is the placeholder every result label in this method starts
				// with, shown until Text is replaced.
				this.Result10Label.Text = "?";
				// Equal10Label
				this.Equal10Label.AutoSize = true;
				this.Equal10Label.Font = new Font(
					"Microsoft Sans Serif", 15.75F,
					FontStyle.Bold,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				// A system color rather than a fixed one, so the equals sign follows the user's
				// color scheme and stays set apart from the window-colored note strip above it.
				this.Equal10Label.BackColor = SystemColors.ControlLight;
				// At x 2 with width 25 it spans x 2 to 27, which leaves an 11-pixel gap before the
				// result text that starts at x 38.
				this.Equal10Label.Location = new Point( 2, 8 );
				this.Equal10Label.Margin = new Padding( 4, 0, 4, 0 );
				this.Equal10Label.Name = "Equal10Label";
				this.Equal10Label.Size = new Size( 25, 25 );
				this.Equal10Label.TabIndex = 0;
				this.Equal10Label.Text = "=";
				// CalField9Panel
				this.CalField9Panel.BorderStyle = BorderStyle.FixedSingle;
				// Ux_Combo goes in first, so it is the topmost child of the row and draws above
				// Result9Panel where the two overlap. Docking works from the last-added control
				// back, so Result9Panel takes the right edge before JBtn takes the left; the
				// sixteen labels are not docked and keep their Locations in between.
				this.CalField9Panel.Controls.Add( this.Ux_Combo );
				this.CalField9Panel.Controls.Add( this.J15Label );
				this.CalField9Panel.Controls.Add( this.J14Label );
				this.CalField9Panel.Controls.Add( this.J13Label );
				this.CalField9Panel.Controls.Add( this.J12Label );
				this.CalField9Panel.Controls.Add( this.J11Label );
				this.CalField9Panel.Controls.Add( this.J10Label );
				this.CalField9Panel.Controls.Add( this.J9Label );
				this.CalField9Panel.Controls.Add( this.J8Label );
				this.CalField9Panel.Controls.Add( this.J7Label );
				this.CalField9Panel.Controls.Add( this.J6Label );
				this.CalField9Panel.Controls.Add( this.J5Label );
				this.CalField9Panel.Controls.Add( this.J4Label );
				this.CalField9Panel.Controls.Add( this.J3Label );
				this.CalField9Panel.Controls.Add( this.J2Label );
				this.CalField9Panel.Controls.Add( this.J1Label );
				this.CalField9Panel.Controls.Add( this.J0Label );
				this.CalField9Panel.Controls.Add( this.JBtn );
				this.CalField9Panel.Controls.Add( this.Result9Panel );
				this.CalField9Panel.Location = new Point( 0, 307 );
				this.CalField9Panel.Margin = new Padding( 4, 3, 4, 3 );
				this.CalField9Panel.Name = "CalField9Panel";
				this.CalField9Panel.Size = new Size( 481, 30 );
				this.CalField9Panel.TabIndex = 9;
				// A click on bare panel surface runs CalField0Panel_Click, the handler every row
				// panel in this method uses, with this panel as sender. Click does not bubble in
				// Windows Forms, so a click that lands on a child control raises only that child's
				// Click.
				this.CalField9Panel.Click +=
				new EventHandler( this.CalField0Panel_Click );
				// MouseEnter is raised when the pointer moves onto this panel's surface; all five
				// rows share MultiBtn_MouseEnter and differ only by the sender passed to it.
				this.CalField9Panel.MouseEnter +=
				new EventHandler(
					this.MultiBtn_MouseEnter );
				// Ux_Combo
				this.Ux_Combo.DropDownStyle = ComboBoxStyle.DropDownList;
				this.Ux_Combo.FormattingEnabled = true;
				// The order of these strings is the index order that SelectedIndex reports: "U =
				// x" is 0 and "U = tanh(x)" is 9, so inserting or reordering items changes the
				// index each choice yields.
				this.Ux_Combo.Items.AddRange( new object[] {
				"U = x",
				"U = ln(x)",
				"U = log(x)",
				"U = sin(x)",
				"U = cos(x)",
				"U = tan(x)",
				"U = e<x>",
				"U = sinh(x)",
				"U = cosh(x)",
				"U = tanh(x)"} );
				// At x 338 with width 80 it covers x 338 to 418, inside the span 279 to 479 that
				// the docked Result9Panel fills, and it is visible there only because it sits
				// above that panel in the z-order. It sets no Font, so it inherits the row
				// panel's.
				this.Ux_Combo.Location = new Point( 338, 4 );
				this.Ux_Combo.Margin = new Padding( 4, 3, 4, 3 );
				this.Ux_Combo.Name = "Ux_Combo";
				this.Ux_Combo.Size = new Size( 80, 21 );
				this.Ux_Combo.TabIndex = 43;
				// Hidden from the start, so a freshly built row J shows no selector until Visible
				// is set to true.
				this.Ux_Combo.Visible = false;
					// Raised whenever SelectedIndex changes, whether the user picks an entry from
					// the list or code assigns SelectedIndex or SelectedItem.
					this.Ux_Combo.SelectedIndexChanged
					+= new System.EventHandler( this.Ux_Combo_SelectedIndexChanged );
				// J15Label
				this.J15Label.AutoSize = true;
				this.J15Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				// At x 256 and 24 pixels wide its right edge reaches x 280, next to the 279
				// boundary where Result9Panel starts, so any wider text here extends over the
				// result area.
				this.J15Label.Location = new Point( 256, 1 );
				this.J15Label.Margin = new Padding( 4, 0, 4, 0 );
				this.J15Label.Name = "J15Label";
				this.J15Label.Size = new Size( 24, 14 );
				this.J15Label.TabIndex = 37;
				this.J15Label.Text = "J15";
				// Every cell label in this method starts hidden, so a new row shows only its
				// letter button and its result area.
				this.J15Label.Visible = false;
				// J14Label
				this.J14Label.AutoSize = true;
				this.J14Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.J14Label.Location = new Point( 229, 2 );
				this.J14Label.Margin = new Padding( 4, 0, 4, 0 );
				this.J14Label.Name = "J14Label";
				this.J14Label.Size = new Size( 24, 14 );
				this.J14Label.TabIndex = 36;
				this.J14Label.Text = "J14";
				this.J14Label.Visible = false;
				// J13Label
				this.J13Label.AutoSize = true;
				this.J13Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				// The small shifts in y among the upper-line labels, between 1 and 3 pixels, come
				// from where each label was placed; nothing here aligns them to a common baseline.
				this.J13Label.Location = new Point( 200, 3 );
				this.J13Label.Margin = new Padding( 4, 0, 4, 0 );
				this.J13Label.Name = "J13Label";
				this.J13Label.Size = new Size( 24, 14 );
				this.J13Label.TabIndex = 35;
				this.J13Label.Text = "J13";
				this.J13Label.Visible = false;
				// J12Label
				this.J12Label.AutoSize = true;
				this.J12Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.J12Label.Location = new Point( 179, 2 );
				this.J12Label.Margin = new Padding( 4, 0, 4, 0 );
				this.J12Label.Name = "J12Label";
				this.J12Label.Size = new Size( 24, 14 );
				this.J12Label.TabIndex = 34;
				this.J12Label.Text = "J12";
				this.J12Label.Visible = false;
				// J11Label
				this.J11Label.AutoSize = true;
				this.J11Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.J11Label.Location = new Point( 155, 2 );
				this.J11Label.Margin = new Padding( 4, 0, 4, 0 );
				this.J11Label.Name = "J11Label";
				// Its width of 23, one less than J10 and J12, is the measured width of its text,
				// which shows these sizes come from AutoSize and not from a fixed grid.
				this.J11Label.Size = new Size( 23, 14 );
				this.J11Label.TabIndex = 33;
				this.J11Label.Text = "J11";
				this.J11Label.Visible = false;
				// J10Label
				this.J10Label.AutoSize = true;
				this.J10Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.J10Label.Location = new Point( 132, 3 );
				this.J10Label.Margin = new Padding( 4, 0, 4, 0 );
				this.J10Label.Name = "J10Label";
				this.J10Label.Size = new Size( 24, 14 );
				this.J10Label.TabIndex = 32;
				this.J10Label.Text = "J10";
				this.J10Label.Visible = false;
				// J9Label
				this.J9Label.AutoSize = true;
				this.J9Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.J9Label.Location = new Point( 112, 2 );
				this.J9Label.Margin = new Padding( 4, 0, 4, 0 );
				this.J9Label.Name = "J9Label";
				// Single-digit labels measure 18 pixels against 24 for the two-digit ones, which
				// is why the spacing between labels narrows from J9 down to J6.
				this.J9Label.Size = new Size( 18, 14 );
				this.J9Label.TabIndex = 31;
				this.J9Label.Text = "J9";
				this.J9Label.Visible = false;
				// J8Label
				this.J8Label.AutoSize = true;
				this.J8Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.J8Label.Location = new Point( 90, 2 );
				this.J8Label.Margin = new Padding( 4, 0, 4, 0 );
				this.J8Label.Name = "J8Label";
				this.J8Label.Size = new Size( 18, 14 );
				this.J8Label.TabIndex = 30;
				this.J8Label.Text = "J8";
				this.J8Label.Visible = false;
				// J7Label
				this.J7Label.AutoSize = true;
				this.J7Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.J7Label.Location = new Point( 67, 3 );
				this.J7Label.Margin = new Padding( 4, 0, 4, 0 );
				this.J7Label.Name = "J7Label";
				this.J7Label.Size = new Size( 18, 14 );
				this.J7Label.TabIndex = 29;
				this.J7Label.Text = "J7";
				this.J7Label.Visible = false;
				// J6Label
				this.J6Label.AutoSize = true;
				this.J6Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.J6Label.Location = new Point( 40, 2 );
				this.J6Label.Margin = new Padding( 4, 0, 4, 0 );
				this.J6Label.Name = "J6Label";
				this.J6Label.Size = new Size( 18, 14 );
				this.J6Label.TabIndex = 28;
				this.J6Label.Text = "J6";
				this.J6Label.Visible = false;
				// J5Label
				this.J5Label.AutoSize = true;
				// From label 5 down the labels are transparent, so the panel's background shows
				// through them; labels 6 to 15 keep the default background inherited from the
				// panel.
				this.J5Label.BackColor = Color.Transparent;
				this.J5Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				// The lower line runs J0 at x 46, J1 at 76, J2 at 103, J3 at 136, J4 at 164 and J5
				// at 196, about 30 pixels apart, wider spacing than the upper line uses.
				this.J5Label.Location = new Point( 196, 15 );
				this.J5Label.Margin = new Padding( 4, 0, 4, 0 );
				this.J5Label.Name = "J5Label";
				this.J5Label.Size = new Size( 18, 14 );
				// Labels never take focus, so the TabIndex values 2 to 7 on the lower line and 28
				// to 37 on the upper line only order the labels within the panel and do not change
				// where Tab stops.
				this.J5Label.TabIndex = 7;
				this.J5Label.Text = "J5";
				this.J5Label.Visible = false;
				// J4Label
				this.J4Label.AutoSize = true;
				this.J4Label.BackColor = Color.Transparent;
				this.J4Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.J4Label.Location = new Point( 164, 16 );
				this.J4Label.Margin = new Padding( 4, 0, 4, 0 );
				this.J4Label.Name = "J4Label";
				this.J4Label.Size = new Size( 18, 14 );
				this.J4Label.TabIndex = 6;
				this.J4Label.Text = "J4";
				this.J4Label.Visible = false;
				// J3Label
				this.J3Label.AutoSize = true;
				this.J3Label.BackColor = Color.Transparent;
				this.J3Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.J3Label.Location = new Point( 136, 15 );
				this.J3Label.Margin = new Padding( 4, 0, 4, 0 );
				this.J3Label.Name = "J3Label";
				this.J3Label.Size = new Size( 18, 14 );
				this.J3Label.TabIndex = 5;
				this.J3Label.Text = "J3";
				this.J3Label.Visible = false;
				// J2Label
				this.J2Label.AutoSize = true;
				this.J2Label.BackColor = Color.Transparent;
				this.J2Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.J2Label.Location = new Point( 103, 15 );
				this.J2Label.Margin = new Padding( 4, 0, 4, 0 );
				this.J2Label.Name = "J2Label";
				this.J2Label.Size = new Size( 18, 14 );
				this.J2Label.TabIndex = 4;
				this.J2Label.Text = "J2";
				this.J2Label.Visible = false;
				// J1Label
				this.J1Label.AutoSize = true;
				this.J1Label.BackColor = Color.Transparent;
				// At 9 points, J1 sits between the 11.25-point J0 and the 8.25-point labels 2 to
				// 15, so the lower line's text shrinks from left to right.
				this.J1Label.Font = new Font(
					"Arial", 9F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.J1Label.Location = new Point( 76, 16 );
				this.J1Label.Margin = new Padding( 4, 0, 4, 0 );
				this.J1Label.Name = "J1Label";
				this.J1Label.Size = new Size( 20, 15 );
				this.J1Label.TabIndex = 3;
				this.J1Label.Text = "J1";
				this.J1Label.Visible = false;
				// Only labels 0 and 1 pass their clicks to CalField0Panel_Click, with the label as
				// sender; since Click does not bubble, a click on any of labels 2 to 15, once
				// visible, reaches no handler set up here.
				this.J1Label.Click +=
				new EventHandler(
					this.CalField0Panel_Click );
				// J0Label
				this.J0Label.AutoSize = true;
				this.J0Label.BackColor = Color.Transparent;
				// J0 is the largest cell label and sits at (46, 11), so its 17-pixel height runs
				// from y 11 to 28 and overlaps the upper line's lower edge; upper-line labels were
				// added earlier and draw above it there.
				this.J0Label.Font = new Font(
					"Arial", 11.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.J0Label.Location = new Point( 46, 11 );
				this.J0Label.Margin = new Padding( 4, 0, 4, 0 );
				this.J0Label.Name = "J0Label";
				this.J0Label.Size = new Size( 23, 17 );
				this.J0Label.TabIndex = 2;
				this.J0Label.Text = "J0";
				this.J0Label.Visible = false;
				this.J0Label.Click +=
				new EventHandler(
					this.CalField0Panel_Click );
				// JBtn
				this.JBtn.Dock = DockStyle.Left;
				this.JBtn.Font = new Font(
					"Microsoft Sans Serif", 14.25F,
					FontStyle.Bold,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );

				this.JBtn.Location = new Point( 0, 0 );
				this.JBtn.Margin = new Padding( 4, 3, 4, 3 );
				this.JBtn.Name = "JBtn";
				this.JBtn.Size = new Size( 36, 28 );
				this.JBtn.TabIndex = 1;
				this.JBtn.Text = "J";
				this.JBtn.UseVisualStyleBackColor = true;
					// All five letter buttons run ABtn_Click; the pressed row is known only from
					// sender, whose Text is the single letter set just above.
					this.JBtn.Click +=
					new EventHandler(
						this.ABtn_Click );
				// Result9Panel
				this.Result9Panel.Controls.Add( this.Field9Note );
				this.Result9Panel.Controls.Add( this.Result9Label );
				this.Result9Panel.Controls.Add( this.Equal9Label );
				this.Result9Panel.Dock = DockStyle.Right;
				this.Result9Panel.Location = new Point( 279, 0 );
				this.Result9Panel.Margin = new Padding( 4, 3, 4, 3 );
				this.Result9Panel.Name = "Result9Panel";
				// Height 28 here against 31 in the other result panels, because row J's panel is
				// 30 high instead of 33.
				this.Result9Panel.Size = new Size( 200, 28 );
				this.Result9Panel.TabIndex = 0;
// Field9Note
				this.Field9Note.BackColor = SystemColors.Window;
				this.Field9Note.BorderStyle = BorderStyle.None;
				this.Field9Note.Dock = DockStyle.Top;
				this.Field9Note.Location = new Point( 0, 0 );
				this.Field9Note.Margin = new Padding( 4, 3, 4, 3 );
				this.Field9Note.Name = "Field9Note";
				this.Field9Note.Size = new Size( 200, 13 );
				this.Field9Note.TabIndex = 11;
// Result9Label
				this.Result9Label.AutoSize = true;
				this.Result9Label.Font = new Font(
					"Microsoft Sans Serif", 11.25F,
					FontStyle.Bold,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.Result9Label.ForeColor = Color.Black;
				this.Result9Label.Location = new Point( 38, 12 );
				this.Result9Label.Margin = new Padding( 4, 0, 4, 0 );
				this.Result9Label.Name = "Result9Label";
				this.Result9Label.Size = new Size( 17, 18 );
				this.Result9Label.TabIndex = 1;
				this.Result9Label.Text = "?";
// Equal9Label
				this.Equal9Label.AutoSize = true;
				this.Equal9Label.Font = new Font(
					"Microsoft Sans Serif", 15.75F,
					FontStyle.Bold,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				// The equals labels in all rows share this light system background, 15.75-point
				// bold text and the position (2, 8).
				this.Equal9Label.BackColor = SystemColors.ControlLight;
				this.Equal9Label.Location = new Point( 2, 8 );
				this.Equal9Label.Margin = new Padding( 4, 0, 4, 0 );
				this.Equal9Label.Name = "Equal9Label";
				this.Equal9Label.Size = new Size( 25, 25 );
				this.Equal9Label.TabIndex = 0;
				this.Equal9Label.Text = "=";
// CalField8Panel
				this.CalField8Panel.BorderStyle = BorderStyle.FixedSingle;
				this.CalField8Panel.Controls.Add( this.I15Label );
				this.CalField8Panel.Controls.Add( this.I14Label );
				this.CalField8Panel.Controls.Add( this.I13Label );
				this.CalField8Panel.Controls.Add( this.I12Label );
				this.CalField8Panel.Controls.Add( this.I11Label );
				this.CalField8Panel.Controls.Add( this.I10Label );
				this.CalField8Panel.Controls.Add( this.I9Label );
				this.CalField8Panel.Controls.Add( this.I8Label );
				this.CalField8Panel.Controls.Add( this.I7Label );
				this.CalField8Panel.Controls.Add( this.I6Label );
				this.CalField8Panel.Controls.Add( this.I5Label );
				this.CalField8Panel.Controls.Add( this.I4Label );
				this.CalField8Panel.Controls.Add( this.I3Label );
				this.CalField8Panel.Controls.Add( this.I2Label );
				this.CalField8Panel.Controls.Add( this.I1Label );
				this.CalField8Panel.Controls.Add( this.I0Label );
				this.CalField8Panel.Controls.Add( this.IBtn );
				this.CalField8Panel.Controls.Add( this.Result8Panel );
				// Font on a container is ambient, so children that set no Font of their own
				// inherit it. Every label and IBtn here set their own, so this Arial 8.25 reaches
				// only Result8Panel and, through it, Field8Note.
				this.CalField8Panel.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.CalField8Panel.Location = new Point( 0, 272 );
				this.CalField8Panel.Margin = new Padding( 4, 3, 4, 3 );
				this.CalField8Panel.Name = "CalField8Panel";
				this.CalField8Panel.Size = new Size( 481, 33 );
				this.CalField8Panel.TabIndex = 8;
				this.CalField8Panel.Click +=
				new EventHandler(
					this.CalField0Panel_Click );
				this.CalField8Panel.MouseEnter +=
				new EventHandler(
					this.MultiBtn_MouseEnter );
// I15Label
				this.I15Label.AutoSize = true;
				this.I15Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				// Row I's upper line is packed tighter than row J's, from I6 at x 48 to I15 at x
				// 232, about 21 pixels apart, because its labels measure 15 to 21 pixels wide.
				this.I15Label.Location = new Point( 232, 3 );
				this.I15Label.Margin = new Padding( 4, 0, 4, 0 );
				this.I15Label.Name = "I15Label";
				this.I15Label.Size = new Size( 21, 14 );
				this.I15Label.TabIndex = 17;
				this.I15Label.Text = "I15";
				this.I15Label.Visible = false;
				// I14Label
				this.I14Label.AutoSize = true;
				this.I14Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.I14Label.Location = new Point( 214, 4 );
				this.I14Label.Margin = new Padding( 4, 0, 4, 0 );
				this.I14Label.Name = "I14Label";
				this.I14Label.Size = new Size( 21, 14 );
				this.I14Label.TabIndex = 16;
				this.I14Label.Text = "I14";
				this.I14Label.Visible = false;
				// I13Label
				this.I13Label.AutoSize = true;
				this.I13Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.I13Label.Location = new Point( 193, 5 );
				this.I13Label.Margin = new Padding( 4, 0, 4, 0 );
				this.I13Label.Name = "I13Label";
				this.I13Label.Size = new Size( 21, 14 );
				this.I13Label.TabIndex = 15;
				this.I13Label.Text = "I13";
				this.I13Label.Visible = false;
				// I12Label
				this.I12Label.AutoSize = true;
				this.I12Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.I12Label.Location = new Point( 172, 4 );
				this.I12Label.Margin = new Padding( 4, 0, 4, 0 );
				this.I12Label.Name = "I12Label";
				this.I12Label.Size = new Size( 21, 14 );
				this.I12Label.TabIndex = 14;
				this.I12Label.Text = "I12";
				this.I12Label.Visible = false;
				// I11Label
				this.I11Label.AutoSize = true;
				this.I11Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.I11Label.Location = new Point( 151, 4 );
				this.I11Label.Margin = new Padding( 4, 0, 4, 0 );
				this.I11Label.Name = "I11Label";
				this.I11Label.Size = new Size( 20, 14 );
				this.I11Label.TabIndex = 13;
				this.I11Label.Text = "I11";
				this.I11Label.Visible = false;
				// I10Label
				this.I10Label.AutoSize = true;
				this.I10Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.I10Label.Location = new Point( 130, 5 );
				this.I10Label.Margin = new Padding( 4, 0, 4, 0 );
				this.I10Label.Name = "I10Label";
				this.I10Label.Size = new Size( 21, 14 );
				this.I10Label.TabIndex = 12;
				this.I10Label.Text = "I10";
				this.I10Label.Visible = false;
				// I9Label
				this.I9Label.AutoSize = true;
				this.I9Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.I9Label.Location = new Point( 109, 4 );
				this.I9Label.Margin = new Padding( 4, 0, 4, 0 );
				this.I9Label.Name = "I9Label";
				this.I9Label.Size = new Size( 15, 14 );
				this.I9Label.TabIndex = 11;
				this.I9Label.Text = "I9";
				this.I9Label.Visible = false;
				// I8Label
				this.I8Label.AutoSize = true;
				this.I8Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.I8Label.Location = new Point( 90, 4 );
				this.I8Label.Margin = new Padding( 4, 0, 4, 0 );
				this.I8Label.Name = "I8Label";
				this.I8Label.Size = new Size( 15, 14 );
				this.I8Label.TabIndex = 10;
				this.I8Label.Text = "I8";
				this.I8Label.Visible = false;
				// I7Label
				this.I7Label.AutoSize = true;
				this.I7Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.I7Label.Location = new Point( 68, 5 );
				this.I7Label.Margin = new Padding( 4, 0, 4, 0 );
				this.I7Label.Name = "I7Label";
				this.I7Label.Size = new Size( 15, 14 );
				this.I7Label.TabIndex = 9;
				this.I7Label.Text = "I7";
				this.I7Label.Visible = false;
				// I6Label
				this.I6Label.AutoSize = true;
				this.I6Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.I6Label.Location = new Point( 48, 4 );
				this.I6Label.Margin = new Padding( 4, 0, 4, 0 );
				this.I6Label.Name = "I6Label";
				this.I6Label.Size = new Size( 15, 14 );
				this.I6Label.TabIndex = 8;
				this.I6Label.Text = "I6";
				this.I6Label.Visible = false;
				// I5Label
				this.I5Label.AutoSize = true;
				// As in row J, labels 5 down to 0 are transparent and sit on the lower line, here
				// at x 76 to 196 for I1 to I5.
				this.I5Label.BackColor = Color.Transparent;
				this.I5Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.I5Label.Location = new Point( 196, 16 );
				this.I5Label.Margin = new Padding( 4, 0, 4, 0 );
				this.I5Label.Name = "I5Label";
				this.I5Label.Size = new Size( 15, 14 );
				this.I5Label.TabIndex = 7;
				this.I5Label.Text = "I5";
				this.I5Label.Visible = false;
				// I4Label
				this.I4Label.AutoSize = true;
				this.I4Label.BackColor = Color.Transparent;
				this.I4Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.I4Label.Location = new Point( 166, 17 );
				this.I4Label.Margin = new Padding( 4, 0, 4, 0 );
				this.I4Label.Name = "I4Label";
				this.I4Label.Size = new Size( 15, 14 );
				this.I4Label.TabIndex = 6;
				this.I4Label.Text = "I4";
				this.I4Label.Visible = false;
				// I3Label
				this.I3Label.AutoSize = true;
				this.I3Label.BackColor = Color.Transparent;
				this.I3Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.I3Label.Location = new Point( 136, 16 );
				this.I3Label.Margin = new Padding( 4, 0, 4, 0 );
				this.I3Label.Name = "I3Label";
				this.I3Label.Size = new Size( 15, 14 );
				this.I3Label.TabIndex = 5;
				this.I3Label.Text = "I3";
				this.I3Label.Visible = false;
				// I2Label
				this.I2Label.AutoSize = true;
				this.I2Label.BackColor = Color.Transparent;
				this.I2Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.I2Label.Location = new Point( 106, 16 );
				this.I2Label.Margin = new Padding( 4, 0, 4, 0 );
				this.I2Label.Name = "I2Label";
				this.I2Label.Size = new Size( 15, 14 );
				this.I2Label.TabIndex = 4;
				this.I2Label.Text = "I2";
				this.I2Label.Visible = false;
				// I1Label
				this.I1Label.AutoSize = true;
				this.I1Label.BackColor = Color.Transparent;
				this.I1Label.Font = new Font(
					"Arial", 9F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				// I1 measures 17 by 15 at 9 points, narrower than J1's 20, since its text is
				// narrower at the same size.
				this.I1Label.Location = new Point( 76, 16 );
				this.I1Label.Margin = new Padding( 4, 0, 4, 0 );
				this.I1Label.Name = "I1Label";
				this.I1Label.Size = new Size( 17, 15 );
				this.I1Label.TabIndex = 3;
				this.I1Label.Text = "I1";
				this.I1Label.Visible = false;
					// As in row J, only the 0 and 1 labels forward clicks to the shared panel
					// handler, so a click on either acts like a panel click with the label as
					// sender.
					this.I1Label.Click +=
					new EventHandler(
						this.CalField0Panel_Click );
				// I0Label
				this.I0Label.AutoSize = true;
				this.I0Label.BackColor = Color.Transparent;
				this.I0Label.Font = new Font(
					"Arial", 11.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.I0Label.Location = new Point( 46, 11 );
				this.I0Label.Margin = new Padding( 4, 0, 4, 0 );
				this.I0Label.Name = "I0Label";
				this.I0Label.Size = new Size( 19, 17 );
				this.I0Label.TabIndex = 2;
				this.I0Label.Text = "I0";
				this.I0Label.Visible = false;
					this.I0Label.Click +=
					new EventHandler(
						this.CalField0Panel_Click );
				// IBtn
				this.IBtn.Dock = DockStyle.Left;
				this.IBtn.Font = new Font(
					"Microsoft Sans Serif", 14.25F,
					FontStyle.Bold,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );

				this.IBtn.Location = new Point( 0, 0 );
				this.IBtn.Margin = new Padding( 4, 3, 4, 3 );
				this.IBtn.Name = "IBtn";
				this.IBtn.Size = new Size( 36, 31 );
				this.IBtn.TabIndex = 1;
				this.IBtn.Text = "I";
				this.IBtn.UseVisualStyleBackColor = true;
					// Shares ABtn_Click with the other letter buttons; its Text of "I" is what
					// sets it apart.
					this.IBtn.Click +=
					new EventHandler(
						this.ABtn_Click );
				// Result8Panel
				this.Result8Panel.Controls.Add( this.Field8Note );
				this.Result8Panel.Controls.Add( this.Result8Label );
				this.Result8Panel.Controls.Add( this.Equal8Label );
				this.Result8Panel.Dock = DockStyle.Right;
				this.Result8Panel.Location = new Point( 279, 0 );
				this.Result8Panel.Margin = new Padding( 4, 3, 4, 3 );
				this.Result8Panel.Name = "Result8Panel";
				this.Result8Panel.Size = new Size( 200, 31 );
				this.Result8Panel.TabIndex = 0;
			// Field8Note
				this.Field8Note.BackColor = SystemColors.Window;
				this.Field8Note.BorderStyle = BorderStyle.None;
				this.Field8Note.Dock = DockStyle.Top;
				this.Field8Note.Location = new Point( 0, 0 );
				this.Field8Note.Margin = new Padding( 4, 3, 4, 3 );
				this.Field8Note.Name = "Field8Note";
				this.Field8Note.Size = new Size( 200, 13 );
				this.Field8Note.TabIndex = 11;
// Result8Label
				this.Result8Label.AutoSize = true;
				this.Result8Label.Font = new Font(
					"Microsoft Sans Serif", 11.25F,
					FontStyle.Bold,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.Result8Label.ForeColor = Color.Black;
				this.Result8Label.Location = new Point( 38, 12 );
				this.Result8Label.Margin = new Padding( 4, 0, 4, 0 );
				this.Result8Label.Name = "Result8Label";
				this.Result8Label.Size = new Size( 17, 18 );
				this.Result8Label.TabIndex = 1;
				this.Result8Label.Text = "?";
// Equal8Label
				this.Equal8Label.AutoSize = true;
				this.Equal8Label.Font = new Font(
					"Microsoft Sans Serif", 15.75F,
					FontStyle.Bold,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.Equal8Label.BackColor = SystemColors.ControlLight;
				this.Equal8Label.Location = new Point( 2, 8 );
				this.Equal8Label.Margin = new Padding( 4, 0, 4, 0 );
				this.Equal8Label.Name = "Equal8Label";
				this.Equal8Label.Size = new Size( 25, 25 );
				this.Equal8Label.TabIndex = 0;
				this.Equal8Label.Text = "=";
// CalField7Panel
				this.CalField7Panel.BorderStyle = BorderStyle.FixedSingle;
				this.CalField7Panel.Controls.Add( this.H15Label );
				this.CalField7Panel.Controls.Add( this.H14Label );
				this.CalField7Panel.Controls.Add( this.H13Label );
				this.CalField7Panel.Controls.Add( this.H12Label );
				this.CalField7Panel.Controls.Add( this.H11Label );
				this.CalField7Panel.Controls.Add( this.H10Label );
				this.CalField7Panel.Controls.Add( this.H9Label );
				this.CalField7Panel.Controls.Add( this.H8Label );
				this.CalField7Panel.Controls.Add( this.H7Label );
				this.CalField7Panel.Controls.Add( this.H6Label );
				this.CalField7Panel.Controls.Add( this.H5Label );
				this.CalField7Panel.Controls.Add( this.H4Label );
				this.CalField7Panel.Controls.Add( this.H3Label );
				this.CalField7Panel.Controls.Add( this.H2Label );
				this.CalField7Panel.Controls.Add( this.H1Label );
				this.CalField7Panel.Controls.Add( this.H0Label );
				this.CalField7Panel.Controls.Add( this.HBtn );
				this.CalField7Panel.Controls.Add( this.Result7Panel );
				this.CalField7Panel.Location = new Point( 0, 236 );
				this.CalField7Panel.Margin = new Padding( 4, 3, 4, 3 );
				this.CalField7Panel.Name = "CalField7Panel";
				this.CalField7Panel.Size = new Size( 481, 33 );
				this.CalField7Panel.TabIndex = 7;
				this.CalField7Panel.Click +=
				new EventHandler(
					this.CalField0Panel_Click );
				this.CalField7Panel.MouseEnter +=
				new EventHandler(
					this.MultiBtn_MouseEnter );
// H15Label
				this.H15Label.AutoSize = true;
				this.H15Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				// Row H's labels are the widest in this method, 26 pixels for two-digit names, so
				// its upper line spreads from H6 at x 44 to H15 at x 259.
				this.H15Label.Location = new Point( 259, 2 );
				this.H15Label.Margin = new Padding( 4, 0, 4, 0 );
				this.H15Label.Name = "H15Label";
				this.H15Label.Size = new Size( 26, 14 );
				this.H15Label.TabIndex = 37;
				this.H15Label.Text = "H15";
				this.H15Label.Visible = false;
// H14Label
				this.H14Label.AutoSize = true;
				this.H14Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.H14Label.Location = new Point( 236, 1 );
				this.H14Label.Margin = new Padding( 4, 0, 4, 0 );
				this.H14Label.Name = "H14Label";
				this.H14Label.Size = new Size( 26, 14 );
				this.H14Label.TabIndex = 36;
				this.H14Label.Text = "H14";
				this.H14Label.Visible = false;
// H13Label
				this.H13Label.AutoSize = true;
				this.H13Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.H13Label.Location = new Point( 212, 2 );
				this.H13Label.Margin = new Padding( 4, 0, 4, 0 );
				this.H13Label.Name = "H13Label";
				this.H13Label.Size = new Size( 26, 14 );
				this.H13Label.TabIndex = 35;
				this.H13Label.Text = "H13";
				this.H13Label.Visible = false;
// H12Label
				this.H12Label.AutoSize = true;
				this.H12Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.H12Label.Location = new Point( 188, 1 );
				this.H12Label.Margin = new Padding( 4, 0, 4, 0 );
				this.H12Label.Name = "H12Label";
				this.H12Label.Size = new Size( 26, 14 );
				this.H12Label.TabIndex = 34;
				this.H12Label.Text = "H12";
				this.H12Label.Visible = false;
// H11Label
				this.H11Label.AutoSize = true;
				this.H11Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.H11Label.Location = new Point( 164, 1 );
				this.H11Label.Margin = new Padding( 4, 0, 4, 0 );
				this.H11Label.Name = "H11Label";
				this.H11Label.Size = new Size( 25, 14 );
				this.H11Label.TabIndex = 33;
				this.H11Label.Text = "H11";
				this.H11Label.Visible = false;
// H10Label
				this.H10Label.AutoSize = true;
				this.H10Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.H10Label.Location = new Point( 140, 2 );
				this.H10Label.Margin = new Padding( 4, 0, 4, 0 );
				this.H10Label.Name = "H10Label";
				this.H10Label.Size = new Size( 26, 14 );
				this.H10Label.TabIndex = 32;
				this.H10Label.Text = "H10";
				this.H10Label.Visible = false;
// H9Label
				this.H9Label.AutoSize = true;
				this.H9Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.H9Label.Location = new Point( 116, 1 );
				this.H9Label.Margin = new Padding( 4, 0, 4, 0 );
				this.H9Label.Name = "H9Label";
				this.H9Label.Size = new Size( 20, 14 );
				this.H9Label.TabIndex = 31;
				this.H9Label.Text = "H9";
				this.H9Label.Visible = false;
// H8Label
				this.H8Label.AutoSize = true;
				this.H8Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.H8Label.Location = new Point( 95, 1 );
				this.H8Label.Margin = new Padding( 4, 0, 4, 0 );
				this.H8Label.Name = "H8Label";
				this.H8Label.Size = new Size( 20, 14 );
				this.H8Label.TabIndex = 30;
				this.H8Label.Text = "H8";
				this.H8Label.Visible = false;
// H7Label
				this.H7Label.AutoSize = true;
				this.H7Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.H7Label.Location = new Point( 68, 2 );
				this.H7Label.Margin = new Padding( 4, 0, 4, 0 );
				this.H7Label.Name = "H7Label";
				this.H7Label.Size = new Size( 20, 14 );
				this.H7Label.TabIndex = 29;
				this.H7Label.Text = "H7";
				this.H7Label.Visible = false;
// H6Label
				this.H6Label.AutoSize = true;
				this.H6Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.H6Label.Location = new Point( 44, 1 );
				this.H6Label.Margin = new Padding( 4, 0, 4, 0 );
				this.H6Label.Name = "H6Label";
				this.H6Label.Size = new Size( 20, 14 );
				this.H6Label.TabIndex = 28;
				this.H6Label.Text = "H6";
				this.H6Label.Visible = false;
// H5Label
				this.H5Label.AutoSize = true;
				this.H5Label.BackColor = Color.Transparent;
				this.H5Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.H5Label.Location = new Point( 194, 14 );
				this.H5Label.Margin = new Padding( 4, 0, 4, 0 );
				this.H5Label.Name = "H5Label";
				this.H5Label.Size = new Size( 20, 14 );
				this.H5Label.TabIndex = 16;
				this.H5Label.Text = "H5";
				this.H5Label.Visible = false;
// H4Label
				this.H4Label.AutoSize = true;
				this.H4Label.BackColor = Color.Transparent;
				this.H4Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.H4Label.Location = new Point( 164, 15 );
				this.H4Label.Margin = new Padding( 4, 0, 4, 0 );
				this.H4Label.Name = "H4Label";
				this.H4Label.Size = new Size( 20, 14 );
				this.H4Label.TabIndex = 15;
				this.H4Label.Text = "H4";
				this.H4Label.Visible = false;
// H3Label
				this.H3Label.AutoSize = true;
				this.H3Label.BackColor = Color.Transparent;
				this.H3Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.H3Label.Location = new Point( 134, 14 );
				this.H3Label.Margin = new Padding( 4, 0, 4, 0 );
				this.H3Label.Name = "H3Label";
				this.H3Label.Size = new Size( 20, 14 );
				this.H3Label.TabIndex = 14;
				this.H3Label.Text = "H3";
				this.H3Label.Visible = false;
// H2Label
				this.H2Label.AutoSize = true;
				this.H2Label.BackColor = Color.Transparent;
				this.H2Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.H2Label.Location = new Point( 104, 11 );
				this.H2Label.Margin = new Padding( 4, 0, 4, 0 );
				this.H2Label.Name = "H2Label";
				this.H2Label.Size = new Size( 20, 14 );
				this.H2Label.TabIndex = 13;
				this.H2Label.Text = "H2";
				this.H2Label.Visible = false;
// H1Label
				this.H1Label.AutoSize = true;
				this.H1Label.BackColor = Color.Transparent;
				this.H1Label.Font = new Font(
					"Arial", 9F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.H1Label.Location = new Point( 74, 11 );
				this.H1Label.Margin = new Padding( 4, 0, 4, 0 );
				this.H1Label.Name = "H1Label";
				this.H1Label.Size = new Size( 23, 15 );
				this.H1Label.TabIndex = 12;
				this.H1Label.Text = "H1";
				this.H1Label.Visible = false;
					// Labels 0 and 1 route clicks to CalField0Panel_Click, the same handler the
					// panel uses.
					this.H1Label.Click +=
					new EventHandler(
						this.CalField0Panel_Click );
// H0Label
				this.H0Label.AutoSize = true;
				this.H0Label.BackColor = Color.Transparent;
				this.H0Label.Font = new Font(
					"Arial", 11.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.H0Label.Location = new Point( 44, 11 );
				this.H0Label.Margin = new Padding( 4, 0, 4, 0 );
				this.H0Label.Name = "H0Label";
				this.H0Label.Size = new Size( 26, 17 );
				this.H0Label.TabIndex = 11;
				this.H0Label.Text = "H0";
				this.H0Label.Visible = false;
					this.H0Label.Click +=
					new EventHandler(
						this.CalField0Panel_Click );
// HBtn
				this.HBtn.Dock = DockStyle.Left;
				this.HBtn.Font = new Font(
					"Microsoft Sans Serif", 14.25F,
					FontStyle.Bold,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );

				this.HBtn.Location = new Point( 0, 0 );
				this.HBtn.Margin = new Padding( 4, 3, 4, 3 );
				this.HBtn.Name = "HBtn";
				this.HBtn.Size = new Size( 36, 31 );
				this.HBtn.TabIndex = 1;
				this.HBtn.Text = "H";
				this.HBtn.UseVisualStyleBackColor = true;
					// Same ABtn_Click as every other letter button; sender's Text of "H" tells the
					// rows apart.
					this.HBtn.Click +=
					new EventHandler(
						this.ABtn_Click );
						// Result7Panel
				this.Result7Panel.Controls.Add( this.Field7Note );
				this.Result7Panel.Controls.Add( this.Result7Label );
				this.Result7Panel.Controls.Add( this.Equal6Label );
				this.Result7Panel.Dock = DockStyle.Right;
				this.Result7Panel.Location = new Point( 279, 0 );
				this.Result7Panel.Margin = new Padding( 4, 3, 4, 3 );
				this.Result7Panel.Name = "Result7Panel";
				this.Result7Panel.Size = new Size( 200, 31 );
				this.Result7Panel.TabIndex = 0;
			// Field7Note
				this.Field7Note.BackColor = SystemColors.Window;
				this.Field7Note.BorderStyle = BorderStyle.None;
				this.Field7Note.Dock = DockStyle.Top;
				this.Field7Note.Location = new Point( 0, 0 );
				this.Field7Note.Margin = new Padding( 4, 3, 4, 3 );
				this.Field7Note.Name = "Field7Note";
				this.Field7Note.Size = new Size( 200, 13 );
				this.Field7Note.TabIndex = 11;
				// With TabStop false, Tab skips this strip; among the notes built here only
				// Field7Note and Field6Note set this, and the others keep their default.
				this.Field7Note.TabStop = false;
// Result7Label
				this.Result7Label.AutoSize = true;
				this.Result7Label.Font = new Font(
					"Microsoft Sans Serif", 11.25F,
					FontStyle.Bold,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.Result7Label.ForeColor = Color.Black;
				this.Result7Label.Location = new Point( 38, 12 );
				this.Result7Label.Margin = new Padding( 4, 0, 4, 0 );
				this.Result7Label.Name = "Result7Label";
				this.Result7Label.Size = new Size( 17, 18 );
				this.Result7Label.TabIndex = 1;
				// Starts as "?", positioned and styled like the result labels of the other rows.
				this.Result7Label.Text = "?";
// Equal6Label
				this.Equal6Label.AutoSize = true;
				this.Equal6Label.Font = new Font(
					"Microsoft Sans Serif", 15.75F,
					FontStyle.Bold,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.Equal6Label.BackColor = SystemColors.ControlLight;
				this.Equal6Label.Location = new Point( 2, 8 );
				this.Equal6Label.Margin = new Padding( 4, 0, 4, 0 );
				this.Equal6Label.Name = "Equal6Label";
				this.Equal6Label.Size = new Size( 25, 25 );
				this.Equal6Label.TabIndex = 0;
				this.Equal6Label.Text = "=";
				// CalField6Panel
				this.CalField6Panel.BorderStyle = BorderStyle.FixedSingle;
				this.CalField6Panel.Controls.Add( this.G15Label );
				this.CalField6Panel.Controls.Add( this.G14Label );
				this.CalField6Panel.Controls.Add( this.G13Label );
				this.CalField6Panel.Controls.Add( this.G12Label );
				this.CalField6Panel.Controls.Add( this.G11Label );
				this.CalField6Panel.Controls.Add( this.G10Label );
				this.CalField6Panel.Controls.Add( this.G9Label );
				this.CalField6Panel.Controls.Add( this.G8Label );
				this.CalField6Panel.Controls.Add( this.G7Label );
				this.CalField6Panel.Controls.Add( this.G6Label );
				this.CalField6Panel.Controls.Add( this.G5Label );
				this.CalField6Panel.Controls.Add( this.G4Label );
				this.CalField6Panel.Controls.Add( this.G3Label );
				this.CalField6Panel.Controls.Add( this.G2Label );
				this.CalField6Panel.Controls.Add( this.G1Label );
				this.CalField6Panel.Controls.Add( this.G0Label );
				this.CalField6Panel.Controls.Add( this.GBtn );
				this.CalField6Panel.Controls.Add( this.Result6Panel );
				this.CalField6Panel.Location = new Point( 0, 200 );
				this.CalField6Panel.Margin = new Padding( 4, 3, 4, 3 );
				this.CalField6Panel.Name = "CalField6Panel";
				this.CalField6Panel.Size = new Size( 481, 33 );
				this.CalField6Panel.TabIndex = 6;
				this.CalField6Panel.Click +=
				new EventHandler(
					this.CalField0Panel_Click );
				this.CalField6Panel.MouseEnter +=
				new EventHandler(
					this.MultiBtn_MouseEnter );
				// G15Label
				this.G15Label.AutoSize = true;
				this.G15Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				// At y -1 the label's top pixel row lies above the panel's client area and is
				// clipped; its neighbors sit at y 0 and 1.
				this.G15Label.Location = new Point( 257, -1 );
				this.G15Label.Margin = new Padding( 4, 0, 4, 0 );
				this.G15Label.Name = "G15Label";
				this.G15Label.Size = new Size( 27, 14 );
				this.G15Label.TabIndex = 37;
				this.G15Label.Text = "G15";
				this.G15Label.Visible = false;
				// G14Label
				this.G14Label.AutoSize = true;
				this.G14Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.G14Label.Location = new Point( 228, 0 );
				this.G14Label.Margin = new Padding( 4, 0, 4, 0 );
				this.G14Label.Name = "G14Label";
				this.G14Label.Size = new Size( 27, 14 );
				this.G14Label.TabIndex = 36;
				this.G14Label.Text = "G14";
				this.G14Label.Visible = false;
				// G13Label
				this.G13Label.AutoSize = true;
				this.G13Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.G13Label.Location = new Point( 204, 1 );
				this.G13Label.Margin = new Padding( 4, 0, 4, 0 );
				this.G13Label.Name = "G13Label";
				this.G13Label.Size = new Size( 27, 14 );
				this.G13Label.TabIndex = 35;
				this.G13Label.Text = "G13";
				this.G13Label.Visible = false;
				// G12Label
				this.G12Label.AutoSize = true;
				this.G12Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.G12Label.Location = new Point( 181, 0 );
				this.G12Label.Margin = new Padding( 4, 0, 4, 0 );
				this.G12Label.Name = "G12Label";
				this.G12Label.Size = new Size( 27, 14 );
				this.G12Label.TabIndex = 34;
				this.G12Label.Text = "G12";
				this.G12Label.Visible = false;
				// G11Label
				this.G11Label.AutoSize = true;
				this.G11Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.G11Label.Location = new Point( 160, 1 );
				this.G11Label.Margin = new Padding( 4, 0, 4, 0 );
				this.G11Label.Name = "G11Label";
				this.G11Label.Size = new Size( 26, 14 );
				this.G11Label.TabIndex = 33;
				this.G11Label.Text = "G11";
				this.G11Label.Visible = false;
				// G10Label
				this.G10Label.AutoSize = true;
				this.G10Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.G10Label.Location = new Point( 136, 1 );
				this.G10Label.Margin = new Padding( 4, 0, 4, 0 );
				this.G10Label.Name = "G10Label";
				this.G10Label.Size = new Size( 27, 14 );
				this.G10Label.TabIndex = 32;
				this.G10Label.Text = "G10";
				this.G10Label.Visible = false;
				// G9Label
				this.G9Label.AutoSize = true;
				this.G9Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.G9Label.Location = new Point( 116, 0 );
				this.G9Label.Margin = new Padding( 4, 0, 4, 0 );
				this.G9Label.Name = "G9Label";
				this.G9Label.Size = new Size( 21, 14 );
				this.G9Label.TabIndex = 31;
				this.G9Label.Text = "G9";
				this.G9Label.Visible = false;
				// G8Label
				this.G8Label.AutoSize = true;
				this.G8Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.G8Label.Location = new Point( 92, 0 );
				this.G8Label.Margin = new Padding( 4, 0, 4, 0 );
				this.G8Label.Name = "G8Label";
				this.G8Label.Size = new Size( 21, 14 );
				this.G8Label.TabIndex = 30;
				this.G8Label.Text = "G8";
				this.G8Label.Visible = false;
				// G7Label
				this.G7Label.AutoSize = true;
				this.G7Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.G7Label.Location = new Point( 67, 1 );
				this.G7Label.Margin = new Padding( 4, 0, 4, 0 );
				this.G7Label.Name = "G7Label";
				this.G7Label.Size = new Size( 21, 14 );
				this.G7Label.TabIndex = 29;
				this.G7Label.Text = "G7";
				this.G7Label.Visible = false;
				// G6Label
				this.G6Label.AutoSize = true;
				this.G6Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.G6Label.Location = new Point( 43, 0 );
				this.G6Label.Margin = new Padding( 4, 0, 4, 0 );
				this.G6Label.Name = "G6Label";
				this.G6Label.Size = new Size( 21, 14 );
				this.G6Label.TabIndex = 28;
				this.G6Label.Text = "G6";
				this.G6Label.Visible = false;
				// G5Label
				this.G5Label.AutoSize = true;
				// Row G's lower line runs from G0 at x 41 to G5 at x 191, about 30 pixels apart,
				// matching the other rows' lower-line spacing.
				this.G5Label.BackColor = Color.Transparent;
				this.G5Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.G5Label.Location = new Point( 191, 13 );
				this.G5Label.Margin = new Padding( 4, 0, 4, 0 );
				this.G5Label.Name = "G5Label";
				this.G5Label.Size = new Size( 21, 14 );
				this.G5Label.TabIndex = 16;
				this.G5Label.Text = "G5";
				this.G5Label.Visible = false;
				// G4Label
				this.G4Label.AutoSize = true;
				this.G4Label.BackColor = Color.Transparent;
				this.G4Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.G4Label.Location = new Point( 161, 14 );
				this.G4Label.Margin = new Padding( 4, 0, 4, 0 );
				this.G4Label.Name = "G4Label";
				this.G4Label.Size = new Size( 21, 14 );
				this.G4Label.TabIndex = 15;
				this.G4Label.Text = "G4";
				this.G4Label.Visible = false;
				// G3Label
				this.G3Label.AutoSize = true;
				this.G3Label.BackColor = Color.Transparent;
				this.G3Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.G3Label.Location = new Point( 131, 13 );
				this.G3Label.Margin = new Padding( 4, 0, 4, 0 );
				this.G3Label.Name = "G3Label";
				this.G3Label.Size = new Size( 21, 14 );
				this.G3Label.TabIndex = 14;
				this.G3Label.Text = "G3";
				this.G3Label.Visible = false;
				// G2Label
				this.G2Label.AutoSize = true;
				this.G2Label.BackColor = Color.Transparent;
				this.G2Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.G2Label.Location = new Point( 101, 13 );
				this.G2Label.Margin = new Padding( 4, 0, 4, 0 );
				this.G2Label.Name = "G2Label";
				this.G2Label.Size = new Size( 21, 14 );
				this.G2Label.TabIndex = 13;
				this.G2Label.Text = "G2";
				this.G2Label.Visible = false;
				// G1Label
				this.G1Label.AutoSize = true;
				this.G1Label.BackColor = Color.Transparent;
				this.G1Label.Font = new Font(
					"Arial", 9F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.G1Label.Location = new Point( 71, 13 );
				this.G1Label.Margin = new Padding( 4, 0, 4, 0 );
				this.G1Label.Name = "G1Label";
				this.G1Label.Size = new Size( 23, 15 );
				this.G1Label.TabIndex = 12;
				this.G1Label.Text = "G1";
				this.G1Label.Visible = false;
				// G0 and G1 are the only labels in row G wired to CalField0Panel_Click; clicks on
				// the other labels stay with them.
				this.G1Label.Click +=
				new EventHandler(
					this.CalField0Panel_Click );
				// G0Label
				this.G0Label.AutoSize = true;
				this.G0Label.BackColor = Color.Transparent;
				this.G0Label.Font = new Font(
					"Arial", 11.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.G0Label.Location = new Point( 41, 10 );
				this.G0Label.Margin = new Padding( 4, 0, 4, 0 );
				this.G0Label.Name = "G0Label";
				this.G0Label.Size = new Size( 27, 17 );
				this.G0Label.TabIndex = 11;
				this.G0Label.Text = "G0";
				this.G0Label.Visible = false;
				this.G0Label.Click +=
				new EventHandler(
					this.CalField0Panel_Click );
				// GBtn
				this.GBtn.Dock = DockStyle.Left;
				this.GBtn.Font = new Font(
					"Microsoft Sans Serif", 14.25F,
					FontStyle.Bold,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );

				this.GBtn.Location = new Point( 0, 0 );
				this.GBtn.Margin = new Padding( 4, 3, 4, 3 );
				this.GBtn.Name = "GBtn";
				this.GBtn.Size = new Size( 36, 31 );
				this.GBtn.TabIndex = 1;
				this.GBtn.Text = "G";
				this.GBtn.UseVisualStyleBackColor = true;
				// The letter "G" in Text is all that sets this button apart once inside
				// ABtn_Click.
				this.GBtn.Click +=
				new EventHandler(
					this.ABtn_Click );
				// Result6Panel
				this.Result6Panel.Controls.Add( this.Field6Note );
				this.Result6Panel.Controls.Add( this.Result6Label );
				this.Result6Panel.Controls.Add( this.Equal7Label );
				this.Result6Panel.Dock = DockStyle.Right;
				this.Result6Panel.Location = new Point( 279, 0 );
				this.Result6Panel.Margin = new Padding( 4, 3, 4, 3 );
				this.Result6Panel.Name = "Result6Panel";
				this.Result6Panel.Size = new Size( 200, 31 );
				this.Result6Panel.TabIndex = 0;
			// Field6Note
				this.Field6Note.BackColor = SystemColors.Window;
				this.Field6Note.BorderStyle = BorderStyle.None;
				this.Field6Note.Dock = DockStyle.Top;
				this.Field6Note.Location = new Point( 0, 0 );
				this.Field6Note.Margin = new Padding( 4, 3, 4, 3 );
				this.Field6Note.Name = "Field6Note";
				this.Field6Note.Size = new Size( 200, 13 );
				this.Field6Note.TabIndex = 11;
				// Tab skips this note as well, like Field7Note.
				this.Field6Note.TabStop = false;
// Result6Label
				this.Result6Label.AutoSize = true;
				this.Result6Label.Font = new Font(
					"Microsoft Sans Serif", 11.25F,
					FontStyle.Bold,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.Result6Label.ForeColor = Color.Black;
				this.Result6Label.Location = new Point( 38, 12 );
				this.Result6Label.Margin = new Padding( 4, 0, 4, 0 );
				this.Result6Label.Name = "Result6Label";
				this.Result6Label.Size = new Size( 17, 18 );
				this.Result6Label.TabIndex = 1;
				this.Result6Label.Text = "?";
// Equal7Label
				this.Equal7Label.AutoSize = true;
				this.Equal7Label.Font = new Font(
					"Microsoft Sans Serif", 15.75F,
					FontStyle.Bold,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.Equal7Label.BackColor = SystemColors.ControlLight;
				this.Equal7Label.Location = new Point( 2, 8 );
				this.Equal7Label.Margin = new Padding( 4, 0, 4, 0 );
				this.Equal7Label.Name = "Equal7Label";
				this.Equal7Label.Size = new Size( 25, 25 );
				this.Equal7Label.TabIndex = 0;
				this.Equal7Label.Text = "=";
// CalField5Panel
				this.CalField5Panel.BorderStyle = BorderStyle.FixedSingle;
				this.CalField5Panel.Controls.Add( this.F15Label );
				this.CalField5Panel.Controls.Add( this.F14Label );
				this.CalField5Panel.Controls.Add( this.F13Label );
				this.CalField5Panel.Controls.Add( this.F12Label );
				this.CalField5Panel.Controls.Add( this.F11Label );
				this.CalField5Panel.Controls.Add( this.F10Label );
				this.CalField5Panel.Controls.Add( this.F9Label );
				this.CalField5Panel.Controls.Add( this.F8Label );
				this.CalField5Panel.Controls.Add( this.F7Label );
				this.CalField5Panel.Controls.Add( this.F6Label );
				this.CalField5Panel.Controls.Add( this.F5Label );
				this.CalField5Panel.Controls.Add( this.F4Label );
				this.CalField5Panel.Controls.Add( this.F3Label );
				this.CalField5Panel.Controls.Add( this.F2Label );
				this.CalField5Panel.Controls.Add( this.F1Label );
				this.CalField5Panel.Controls.Add( this.F0Label );
				this.CalField5Panel.Controls.Add( this.FBtn );
				this.CalField5Panel.Controls.Add( this.Result5Panel );
				this.CalField5Panel.Location = new Point( 0, 165 );
				this.CalField5Panel.Margin = new Padding( 4, 3, 4, 3 );
				this.CalField5Panel.Name = "CalField5Panel";
				this.CalField5Panel.Size = new Size( 481, 33 );
				this.CalField5Panel.TabIndex = 5;
				// Row F's panel joins the same click and MouseEnter handlers as rows G to J, so
				// all five rows share one code path and differ only by sender.
				this.CalField5Panel.Click +=
				new EventHandler(
					this.CalField0Panel_Click );
				this.CalField5Panel.MouseEnter +=
				new EventHandler(
					this.MultiBtn_MouseEnter );
// F15Label
				this.F15Label.AutoSize = true;
				this.F15Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.F15Label.Location = new Point( 254, 2 );
				this.F15Label.Margin = new Padding( 4, 0, 4, 0 );
				this.F15Label.Name = "F15Label";
				this.F15Label.Size = new Size( 25, 14 );
				this.F15Label.TabIndex = 37;
				this.F15Label.Text = "F15";
				this.F15Label.Visible = false;
// F14Label
				this.F14Label.AutoSize = true;
				this.F14Label.Font = new Font(
					"Arial", 8.25F,
					FontStyle.Regular,
					GraphicsUnit.Point, ( (byte)( 0 ) ) );
				// F14 sits 24 pixels left of F15 at y 3, the same step the two-digit labels use in
				// the other rows.
				this.F14Label.Location = new Point( 230, 3 );
				// Like every cell label here, F14Label gets a horizontal-only margin of 4, which
				// has no effect on its absolute position inside the panel.
				this.F14Label.Margin = new Padding( 4, 0, 4, 0 );
			}
		}
}
