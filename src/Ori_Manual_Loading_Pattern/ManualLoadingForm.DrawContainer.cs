/*
 * Draws the container box and its inner padding slabs on the form's picture, and handles the Save
 * and Read buttons that store the current sheet and reopen a stored one. Draw_Container first
 * projects the eight container corners to pixels from x and z, then draws the back part, then the
 * front lines and inner sides, so the front is painted over the back.
 * Get_Innerside_Coordinates_Pixels builds one padding slab from the outer corners in
 * contain_orix0, contain_oriy0 and contain_oriz0, records it in the Innerside arrays, rotates it
 * by the view angles and then the user rotation, and projects it to pixels. Both buttons save the
 * current sheet first; Save then clears the inputs and resets the view, while Read sets up the
 * list panel and reads the chosen sheet. The inner_operation flag is held true while these
 * handlers change controls in code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

namespace Ori_Manual_Loading_Pattern
{
    /// <summary>
    /// Drawing of the container: its edges, its inner sides (padding) and the cleared picture.
    /// </summary>
    public partial class ManualLoadingForm : Form
    {
        /// <summary>
        /// paint container front direction 
        /// </summary>
        /// <param name="clear_mode">true: clear the paint area in front direction </param>
        private void  Draw_Container_Front_Lines_InnerSides(bool clear_mode)
        {
            // Finds which of the eight corners has the largest contain_oriy value. The strict >
            // keeps the lowest index on a tie, so with y values 5, 9, 9 at corners 0, 1 and 2,
            // corner 1 wins. The chosen corner decides which edges and inner sides are drawn
            // below.
            int maxy_pnt_idx = 0;
            double maxy_value = contain_oriy[0];;
            for (int i = 1; i < 8; i++)
            {
                if (contain_oriy[i] > maxy_value)
                {
                    maxy_value = contain_oriy[i];
                    maxy_pnt_idx = i;
                }
            }
            // One 3-pixel pen is reused for every line. In clear mode its colour stays Silver for
            // all lines; otherwise each group of three lines first switches it to Red, Teal or
            // Maroon.
            Pen p = new Pen(Color.Silver, 3);
            // Each branch draws the nine box edges that do not touch the largest-y corner and
            // leaves out the three edges that meet at it. For corner 4 the edges 4–7, 4–5 and 0–4
            // are skipped.
            if (maxy_pnt_idx == 4)
            {
                if (!clear_mode)
                    p.Color = Color.Red;
                g.DrawLine(p, contain_px[0], contain_pz[0], contain_px[3], contain_pz[3]);
                g.DrawLine(p, contain_px[1], contain_pz[1], contain_px[2], contain_pz[2]);
                g.DrawLine(p, contain_px[5], contain_pz[5], contain_px[6], contain_pz[6]);
                if (!clear_mode)
                    p.Color = Color.Teal;
                g.DrawLine(p, contain_px[0], contain_pz[0], contain_px[1], contain_pz[1]);
                g.DrawLine(p, contain_px[2], contain_pz[2], contain_px[3], contain_pz[3]);
                g.DrawLine(p, contain_px[7], contain_pz[7], contain_px[6], contain_pz[6]);
                if (!clear_mode)
                    p.Color = Color.Maroon;
                g.DrawLine(p, contain_px[3], contain_pz[3], contain_px[7], contain_pz[7]);
                g.DrawLine(p, contain_px[6], contain_pz[6], contain_px[2], contain_pz[2]);
                g.DrawLine(p, contain_px[5], contain_pz[5], contain_px[1], contain_pz[1]);

                //Draw inner sides

                Draw_Innersides(1, clear_mode);
                // Across the branches, the three inner sides drawn are the ones whose outer wall
                // does not hold the largest-y corner, in the numbering
                // Get_Innerside_Coordinates_Pixels uses: corners 0, 1, 4 and 5 are on the bottom,
                // 0, 3, 4 and 7 on the left, 0 to 3 on the front. Corner 4 is bottom, left and
                // back, so top (1), right (3) and front (5) are drawn.
                Draw_Innersides(3, clear_mode);
                Draw_Innersides(5, clear_mode);

            }
            else if (maxy_pnt_idx == 0)
            {
                if (!clear_mode)
                    p.Color = Color.Red;
                g.DrawLine(p, contain_px[4], contain_pz[4], contain_px[7], contain_pz[7]);
                g.DrawLine(p, contain_px[1], contain_pz[1], contain_px[2], contain_pz[2]);
                g.DrawLine(p, contain_px[5], contain_pz[5], contain_px[6], contain_pz[6]);
                if (!clear_mode)
                    p.Color = Color.Teal;
                g.DrawLine(p, contain_px[4], contain_pz[4], contain_px[5], contain_pz[5]);
                g.DrawLine(p, contain_px[2], contain_pz[2], contain_px[3], contain_pz[3]);
                g.DrawLine(p, contain_px[7], contain_pz[7], contain_px[6], contain_pz[6]);
                if (!clear_mode)
                    p.Color = Color.Maroon;
                g.DrawLine(p, contain_px[3], contain_pz[3], contain_px[7], contain_pz[7]);
                g.DrawLine(p, contain_px[6], contain_pz[6], contain_px[2], contain_pz[2]);
                g.DrawLine(p, contain_px[5], contain_pz[5], contain_px[1], contain_pz[1]);

                //Draw inner sides
                Draw_Innersides(1, clear_mode);
                Draw_Innersides(3, clear_mode);
                Draw_Innersides(4, clear_mode);
            }
            else if (maxy_pnt_idx == 1)
            {
                if (!clear_mode)
                    p.Color = Color.Red;
                g.DrawLine(p, contain_px[4], contain_pz[4], contain_px[7], contain_pz[7]);
                g.DrawLine(p, contain_px[0], contain_pz[0], contain_px[3], contain_pz[3]);
                g.DrawLine(p, contain_px[5], contain_pz[5], contain_px[6], contain_pz[6]);
                if (!clear_mode)
                    p.Color = Color.Teal;
                g.DrawLine(p, contain_px[4], contain_pz[4], contain_px[5], contain_pz[5]);
                g.DrawLine(p, contain_px[2], contain_pz[2], contain_px[3], contain_pz[3]);
                g.DrawLine(p, contain_px[7], contain_pz[7], contain_px[6], contain_pz[6]);
                if (!clear_mode)
                    p.Color = Color.Maroon;
                g.DrawLine(p, contain_px[3], contain_pz[3], contain_px[7], contain_pz[7]);
                g.DrawLine(p, contain_px[6], contain_pz[6], contain_px[2], contain_pz[2]);
                g.DrawLine(p, contain_px[0], contain_pz[0], contain_px[4], contain_pz[4]);

                //Draw inner sides
                Draw_Innersides(1, clear_mode);
                Draw_Innersides(2, clear_mode);
                Draw_Innersides(4, clear_mode);
            }
            else if (maxy_pnt_idx == 2)
            {
                if (!clear_mode)
                    p.Color = Color.Red;
                g.DrawLine(p, contain_px[4], contain_pz[4], contain_px[7], contain_pz[7]);
                g.DrawLine(p, contain_px[0], contain_pz[0], contain_px[3], contain_pz[3]);
                g.DrawLine(p, contain_px[5], contain_pz[5], contain_px[6], contain_pz[6]);
                if (!clear_mode)
                    p.Color = Color.Teal;
                g.DrawLine(p, contain_px[4], contain_pz[4], contain_px[5], contain_pz[5]);
                g.DrawLine(p, contain_px[0], contain_pz[0], contain_px[1], contain_pz[1]);
                g.DrawLine(p, contain_px[7], contain_pz[7], contain_px[6], contain_pz[6]);
                if (!clear_mode)
                    p.Color = Color.Maroon;
                g.DrawLine(p, contain_px[3], contain_pz[3], contain_px[7], contain_pz[7]);
                g.DrawLine(p, contain_px[1], contain_pz[1], contain_px[5], contain_pz[5]);
                g.DrawLine(p, contain_px[0], contain_pz[0], contain_px[4], contain_pz[4]);

                //Draw inner sides
                Draw_Innersides(0, clear_mode);
                Draw_Innersides(2, clear_mode);
                Draw_Innersides(4, clear_mode);
            }
            else if (maxy_pnt_idx == 3)
            {
                if (!clear_mode)
                    p.Color = Color.Red;
                g.DrawLine(p, contain_px[4], contain_pz[4], contain_px[7], contain_pz[7]);
                g.DrawLine(p, contain_px[1], contain_pz[1], contain_px[2], contain_pz[2]);
                g.DrawLine(p, contain_px[5], contain_pz[5], contain_px[6], contain_pz[6]);
                if (!clear_mode)
                    p.Color = Color.Teal;
                g.DrawLine(p, contain_px[4], contain_pz[4], contain_px[5], contain_pz[5]);
                g.DrawLine(p, contain_px[0], contain_pz[0], contain_px[1], contain_pz[1]);
                g.DrawLine(p, contain_px[7], contain_pz[7], contain_px[6], contain_pz[6]);
                if (!clear_mode)
                    p.Color = Color.Maroon;
                g.DrawLine(p, contain_px[2], contain_pz[2], contain_px[6], contain_pz[6]);
                g.DrawLine(p, contain_px[1], contain_pz[1], contain_px[5], contain_pz[5]);
                g.DrawLine(p, contain_px[0], contain_pz[0], contain_px[4], contain_pz[4]);

                //Draw inner sides
                Draw_Innersides(0, clear_mode);
                Draw_Innersides(3, clear_mode);
                Draw_Innersides(4, clear_mode);
            }
            else if (maxy_pnt_idx == 5)
            {
                if (!clear_mode)
                    p.Color = Color.Red;
                g.DrawLine(p, contain_px[0], contain_pz[0], contain_px[3], contain_pz[3]);
                g.DrawLine(p, contain_px[1], contain_pz[1], contain_px[2], contain_pz[2]);
                g.DrawLine(p, contain_px[4], contain_pz[4], contain_px[7], contain_pz[7]);
                if (!clear_mode)
                    p.Color = Color.Teal;
                g.DrawLine(p, contain_px[0], contain_pz[0], contain_px[1], contain_pz[1]);
                g.DrawLine(p, contain_px[2], contain_pz[2], contain_px[3], contain_pz[3]);
                g.DrawLine(p, contain_px[7], contain_pz[7], contain_px[6], contain_pz[6]);
                if (!clear_mode)
                    p.Color = Color.Maroon;
                g.DrawLine(p, contain_px[3], contain_pz[3], contain_px[7], contain_pz[7]);
                g.DrawLine(p, contain_px[6], contain_pz[6], contain_px[2], contain_pz[2]);
                g.DrawLine(p, contain_px[0], contain_pz[0], contain_px[4], contain_pz[4]);

                //Draw inner sides
                Draw_Innersides(1, clear_mode);
                Draw_Innersides(2, clear_mode);
                Draw_Innersides(5, clear_mode);
            }
            else if (maxy_pnt_idx == 6)
            {
                if (!clear_mode)
                    p.Color = Color.Red;
                g.DrawLine(p, contain_px[0], contain_pz[0], contain_px[3], contain_pz[3]);
                g.DrawLine(p, contain_px[1], contain_pz[1], contain_px[2], contain_pz[2]);
                g.DrawLine(p, contain_px[4], contain_pz[4], contain_px[7], contain_pz[7]);
                if (!clear_mode)
                    p.Color = Color.Teal;
                g.DrawLine(p, contain_px[0], contain_pz[0], contain_px[1], contain_pz[1]);
                g.DrawLine(p, contain_px[2], contain_pz[2], contain_px[3], contain_pz[3]);
                g.DrawLine(p, contain_px[4], contain_pz[4], contain_px[5], contain_pz[5]);
                if (!clear_mode)
                    p.Color = Color.Maroon;
                g.DrawLine(p, contain_px[3], contain_pz[3], contain_px[7], contain_pz[7]);
                g.DrawLine(p, contain_px[1], contain_pz[1], contain_px[5], contain_pz[5]);
                g.DrawLine(p, contain_px[0], contain_pz[0], contain_px[4], contain_pz[4]);

                //Draw inner sides
                Draw_Innersides(0, clear_mode);
                Draw_Innersides(2, clear_mode);
                Draw_Innersides(5, clear_mode);
            }
            else
            {
                //maxy_pnt_idx == 7)
                if (!clear_mode)
                    p.Color = Color.Red;
                // Only index 7 reaches this branch, because the search above yields indexes 0 to
                // 7.
                g.DrawLine(p, contain_px[0], contain_pz[0], contain_px[3], contain_pz[3]);
                g.DrawLine(p, contain_px[1], contain_pz[1], contain_px[2], contain_pz[2]);
                g.DrawLine(p, contain_px[5], contain_pz[5], contain_px[6], contain_pz[6]);
                if (!clear_mode)
                    p.Color = Color.Teal;
                g.DrawLine(p, contain_px[0], contain_pz[0], contain_px[1], contain_pz[1]);
                g.DrawLine(p, contain_px[2], contain_pz[2], contain_px[3], contain_pz[3]);
                g.DrawLine(p, contain_px[4], contain_pz[4], contain_px[5], contain_pz[5]);
                if (!clear_mode)
                    p.Color = Color.Maroon;
                g.DrawLine(p, contain_px[2], contain_pz[2], contain_px[6], contain_pz[6]);
                g.DrawLine(p, contain_px[1], contain_pz[1], contain_px[5], contain_pz[5]);
                g.DrawLine(p, contain_px[0], contain_pz[0], contain_px[4], contain_pz[4]);

                //Draw inner sides
                Draw_Innersides(0, clear_mode);
                Draw_Innersides(3, clear_mode);
                Draw_Innersides(5, clear_mode);
            }
            // The pen holds a GDI+ resource, so it is released once every line and inner side has
            // been drawn.
            p.Dispose();
        }

        /// <summary>
        /// paint container 's 3 direction for manual input or calculated input
        /// <param name="clear_mode">true: clear the old paint content</param>
        /// </summary>
        private void Draw_Container(bool clear_mode)
        {
            //=========font direction
            Get_Point_Pixel_Coordinates(8, contain_orix, contain_oriz, contain_px, contain_pz);
            // The back is drawn before the front so front edges and inner sides paint over it.
            // Both steps read contain_px and contain_pz, which the projection just above fills
            // from contain_orix and contain_oriz.
            Draw_Container_Back_Lines_InnerSides_Planes(clear_mode);
            Draw_Container_Front_Lines_InnerSides(clear_mode);
            // Hands DrawArea to PaintBox so the finished drawing is shown.
            PaintBox.Image = DrawArea;
        }


        /// <summary>
        /// Clears the picture and puts the view back to its default angles, with no user rotation.
        /// </summary>
        private void Clear_Graphics_Reset_rotation_angle()
        {
            // The picture is cleared first, then the angles are reset.
            Clear_Graphics();
            {
                {
                    // Default view angles in radians: 30° about x, none about y and −30° about z.
                    // The rot_ angles are zeroed so the second rotation in
                    // Get_Innerside_Coordinates_Pixels adds nothing until the user rotates again.
                    double Init_Xalpha = Math.PI / 6;
                    double Init_Ybeta = 0;
                    double Init_Zfi = -Math.PI / 6;
                    

                    Xalpha = Init_Xalpha;
                    Ybeta = Init_Ybeta;
                    Zfi = Init_Zfi;
                    rot_Xalpha = 0;
                    rot_Ybeta = 0;
                    rot_Zfi = 0;

                    // form_num_cyns0 and form_num_cyns1 are set back to 0 together with the view.
                    form_num_cyns0 = form_num_cyns1 = 0;
                }
            }
        }
        /// <summary>
        /// Saves the current sheet to its month file (when its inputs are complete), then clears
        /// every input for a new sheet.
        /// </summary>
        /// <param name="sender"> who trigger this event</param>
        /// <param name="e">event arguments </param>
        private void SaveBtn_Click(object sender, EventArgs e)
        {
            // The save has to run first, because the lines below empty the inputs it saves.
            Save_MinimumSurface_Or_MaxLoading_Sheet();

            // A read list left open is hidden before the picture and view are reset.
            if (ReadPanel.Visible)
                ReadPanel.Visible = false;
            Clear_Graphics_Reset_rotation_angle();

            // inner_operation stays true while the text boxes and grid are emptied in code, and is
            // set back to false at the end of the handler.
            inner_operation = true;


            //clear manual input

            SheetIDBox.Text = "";
            FileNameBox.Text = "";
            OperatorBox.Text = "";
            NoteBox.Text = "";

            BoxWBox.Text = "";
            BoxDBox.Text = "";
            BoxHBox.Text = "";
            ContWidEdit.Text = "";
            ContDepEdit.Text = "";
            ContHeigEdit.Text = "";
            BottomTbox.Text = "";
            TopTbox.Text = "";
            LeftTbox.Text = "";
            RightTbox.Text = "";
            BackTbox.Text = "";
            FrontTbox.Text = "";
            ReqNumUnitBox.Text = "";
            CartonTBox.Text = "";

            // When Is_max_loding is false, every AreaGrid cell is set to null, column by column,
            // and CalculationPanel is hidden. In max-loading mode both are left as they are.
            if (!Is_max_loding)
            {

                //clear auto-computed input

                int i;
                for (int j = 0; j < AreaGrid.ColumnCount; j++)
                {
                    for (i = 0; i < AreaGrid.RowCount; i++)
                    {
                        AreaGrid.Rows[i].Cells[j].Value = null;
                    }
                }
                CalculationPanel.Visible = false;
            }

            inner_operation = false;

        }

        /// <summary>
        /// Saves the current sheet, then opens the list of stored sheets and reads the chosen one
        /// into the inputs.
        /// </summary>
        /// <param name="sender"> who send this event</param>
        /// <param name="e">event arguments </param>
        private void ReadBtn_Click(object sender, EventArgs e)
        {
            // Saving comes first because the chosen sheet is later read into the same inputs.
            Save_MinimumSurface_Or_MaxLoading_Sheet();

            // Both grids are given at least 2000 rows. A grid that already has more keeps its
            // count.
            if (DBlistGrid.RowCount < 2000)
                DBlistGrid.RowCount = 2000;

            // DoEvents lets pending UI messages run before the panel is hidden, sent back and
            // re-docked.
            Application.DoEvents();
            ReadPanel.Visible = false;
            ReadPanel.SendToBack();


            ReadPanel.Dock = DockStyle.Left;
            DBlistGrid.Dock = DockStyle.Fill;

            if (!Is_max_loding)
            {
                CalculationPanel.Dock = DockStyle.Fill;
                AreaGrid.Dock = DockStyle.Fill;
                if (AreaGrid.RowCount < 2000)
                    AreaGrid.RowCount = 2000;
                Application.DoEvents();
            }

            // inner_operation is true while the date and year lists are set in code. It is cleared
            // again either in the catch below or just before the panel is shown.
            inner_operation = true;

            DateTime t = DateTime.Now;
            int month = t.Month;
            // The dates are set only when the list is first opened (its year lists are still
            // empty), so the dates the user picks apply to the next Read.
            if (BegYearCombo.Items.Count == 0)
            {
                // With the current month 3, the begin month index is 1 and the end index is 2. In
                // January both are 0, since month - 2 would be −1. The day indexes 0 and 30 pick
                // the first and thirty-first entries.
                BegDateCombo.SelectedIndex = 0;
                EndDateCombo.SelectedIndex = 30;
                if (month == 1)
                {
                    BegMonCombo.SelectedIndex = 0;
                    EndMonCombo.SelectedIndex = 0;
                }
                else
                {
                    BegMonCombo.SelectedIndex = month - 2;
                    EndMonCombo.SelectedIndex = month - 1;
                }
            }


            // Sheets live under storage_root in a language folder, cnSmartCalDB when language is 1
            // and egSmartCalDB otherwise, then in a MinSurface or MaxLoading folder. The pattern
            // MS* or ML* picks the sheet folders there.
            string filepath = Path.Combine(Glob.storage_root, "egSmartCalDB");
            if (language == 1)
                filepath = Path.Combine(Glob.storage_root, "cnSmartCalDB");

            string abs_path = Path.Combine(filepath, "MinSurface");
            string SheetID = "MS";
            if (Is_max_loding == true)
            {
                abs_path = Path.Combine(filepath, "MaxLoading");
                SheetID = "ML";
            }
            SheetID += "*";

            // min_year starts at the current year and drops to the earliest year found. With no
            // matching folders, the year lists hold the current year only.
            int year = t.Year;
            int min_year = t.Year;
            int th_year = min_year;
            int w;
            try
            {
                // The last four characters of each folder path are read as its year, so a path
                // ending in MS2022 gives 2022. Any exception here, such as a missing folder or a
                // name that does not end in four digits, goes to the catch. The catch shows a
                // message, clears inner_operation and returns without showing the list.
                foreach (string path in Directory.GetDirectories(abs_path, SheetID, SearchOption.TopDirectoryOnly))
                {
                    w = path.Length;
                    if (w > 4)
                    {
                        th_year = Convert.ToInt32(path.Substring(w - 4));
                        if (th_year < min_year)
                            min_year = th_year;
                    }
                }
 
            }
            catch
            {
                //error found
                if (language == 1)
                    MessageBox.Show("没有已存文件！");
                else
                    MessageBox.Show("No files！");
                inner_operation = false;
                return;
            }

            
            // The year lists are filled, like the dates, only when the list is first opened.
            if (BegYearCombo.Items.Count == 0)
            {
                // Years run from min_year to the current year, and both lists select the last one.
                // With min_year 2021 in 2024 there are four items and index 3 is chosen. The Clear
                // calls find nothing to remove, because this block only runs while the lists are
                // empty.
                BegYearCombo.Items.Clear();
                EndYearCombo.Items.Clear();
                for (int i = min_year; i <= year; i++)
                {
                    BegYearCombo.Items.Add(i.ToString());
                    EndYearCombo.Items.Add(i.ToString());
                }
                BegYearCombo.SelectedIndex = EndYearCombo.Items.Count - 1;
                EndYearCombo.SelectedIndex = EndYearCombo.Items.Count - 1;
            }

            inner_operation = false;
            
            // The panel is shown, and DoEvents lets it paint before the sheet list is loaded into
            // DBlistGrid.
            ReadPanel.BringToFront();
            ReadPanel.Visible = true;
            Application.DoEvents();//display the form
            Get_MinimumSurface_Or_MaxLoading_Sheet_List();
            // The row of the current cell gives the sheet to read. If its first cell is empty, the
            // handler ends with nothing read.
            int rowIdx = DBlistGrid.CurrentCell.RowIndex;
            if (rowIdx >= 0 && DBlistGrid.Rows[rowIdx].Cells[0].Value == null)
            {
                return;
            }
            string id_selected = DBlistGrid.Rows[rowIdx].Cells[0].Value.ToString();
            // The id is read only when it is legal for the current mode's prefix: MS for minimum
            // surface, ML for max loading.
            if ((!Is_max_loding && Glob.Is_leagal_SheetID("MS", id_selected))
                ||
                (Is_max_loding && Glob.Is_leagal_SheetID("ML", id_selected))
                )
            {
                Read_Or_Delete_a_MinimumSurface_Or_MaxLoading_Sheet(id_selected, false);
            }


            


        }


        /// <summary>
        /// Builds the slab of one inner side (padding) against the outer container walls and
        /// projects its eight corners to pixels.
        /// </summary>
        /// <param name="side_mode">0:bottom,1:top,2:left,3:right,4:back,5:front</param>
        /// <param name="in_T">thickness of the padding</param>
        /// <param name="Bside_px">Bside_px and Bside_pz return pixel coordinates of the minimum inside surface</param>
        /// <param name="Bside_pz">Bside_px and Bside_pz return pixel coordinates of the minimum inside surface</param>
        /// <param name="maxy_pnt_idx">the slab corner with the largest rotated y</param>
        private void Get_Innerside_Coordinates_Pixels(int side_mode, double in_T, int[] Bside_px, int[] Bside_pz, out int maxy_pnt_idx)
        {
            // The new arrays start at zero. Each branch copies the outer corner values it keeps
            // and overwrites every other entry of the axis it changes, so no zero is left for
            // side_mode 0 to 5.
            double[] contain_x = new double[8], contain_y = new double[8], contain_z = new double[8];
            int i;
            // Bottom and top keep the outer x and y of every corner and change z only. The paired
            // if/else arms copy the same source element.
            if (side_mode == 0 || side_mode == 1)
            {
                for (i = 0; i < 8; i++)
                {
                    if (i == 0 || i == 1 || i == 2 || i == 3)
                        contain_x[i] = contain_orix0[i]; //Because contain_orix0[] already has order, (i.e.,four small rectangles  are connected by sequence)
                    else if (i == 4 || i == 5 || i == 6 || i == 7)
                        contain_x[i] = contain_orix0[i];

                    if (i == 0 || i == 1 || i == 2 || i == 3)
                        contain_y[i] = contain_oriy0[i];
                    else if (i == 4 || i == 5 || i == 6 || i == 7)
                        contain_y[i] = contain_oriy0[i];

                    //******
                    if (side_mode == 0)
                    {
                        // The bottom slab keeps the outer z of the lower corners 0, 1, 4 and 5.
                        // The top slab keeps the z of the upper corners 2, 3, 6 and 7.
                        if (i == 0 || i == 1 || i == 4 || i == 5)
                            contain_z[i] = contain_oriz0[i];
                    }
                    else if (side_mode == 1)
                    {
                        if (i == 2 || i == 3 || i == 6 || i == 7)
                            contain_z[i] = contain_oriz0[i];
                    }
                }

                if (side_mode == 0)//out as in
                {
                    // For the bottom slab, corners 0, 1, 4 and 5 keep the outer z, and 2, 3, 6 and
                    // 7 move to outer z plus the wall thickness. With z0 = 0 and in_T = 5, the
                    // slab spans z 0 to 5.
                    contain_z[2] = contain_z[0] + in_T;
                    contain_z[3] = contain_z[2];
                    contain_z[6] = contain_z[2];
                    contain_z[7] = contain_z[2];
                }
                else//(side_mode==1)
                {
                    // For the top slab, the far z of corners 2, 3, 6 and 7 stays, and the near
                    // face is set to that z minus the thickness.
                    contain_z[0] = contain_z[3] - in_T;
                    // With outer top z 100 and in_T 5, corners 0, 1, 4 and 5 go to z 95, so the
                    // slab spans 95 to 100.
                    contain_z[1] = contain_z[0];
                    contain_z[4] = contain_z[0];
                    contain_z[5] = contain_z[0];

                }
            }
            else if (side_mode == 2 || side_mode == 3)
            {
                // Left and right keep y and z and change x only. The left slab keeps the outer x
                // of corners 0, 3, 4 and 7, and the right slab keeps 1, 2, 5 and 6.
                for (i = 0; i < 8; i++)
                {
                    contain_z[i] = contain_oriz0[i];//z-coordinates is identical

                    if (i == 0 || i == 1 || i == 2 || i == 3)
                        contain_y[i] = contain_oriy0[i];
                    else if (i == 4 || i == 5 || i == 6 || i == 7)
                        contain_y[i] = contain_oriy0[i];

                    if (side_mode == 2)
                    {
                        if (i == 0 || i == 3 || i == 4 || i == 7)
                            contain_x[i] = contain_orix0[i];
                    }
                    else if (i == 1 || i == 2 || i == 6 || i == 5)
                        contain_x[i] = contain_orix0[i];
                }
                if (side_mode == 2)//out as in
                {
                    // For the left slab, x runs from the outer x of corner 0 to that x plus in_T,
                    // applied to corners 1, 2, 5 and 6.
                    contain_x[1] = contain_x[0] + in_T;
                    // With outer left x 0 and in_T 5, corners 1, 2, 5 and 6 go to x 5.
                    contain_x[2] = contain_x[1];
                    contain_x[6] = contain_x[1];
                    contain_x[5] = contain_x[1];
                }
                else//(side_mode==3)
                {
                    // For the right slab, corners 0, 3, 4 and 7 move to the outer x of corner 1
                    // minus in_T.
                    contain_x[0] = contain_x[1] - in_T;
                    // With outer right x 200 and in_T 5, corners 0, 3, 4 and 7 go to x 195.
                    contain_x[4] = contain_x[0];
                    contain_x[7] = contain_x[0];
                    contain_x[3] = contain_x[0];

                }
            }
            else if (side_mode == 4 || side_mode == 5)
            {
                // Back and front keep x and z. The back slab keeps the y of corners 4 to 7, and
                // the front slab keeps the y of corners 0 to 3.
                for (i = 0; i < 8; i++)
                {
                    contain_z[i] = contain_oriz0[i];//z-coordinates is identical
                    contain_x[i] = contain_orix0[i];
                    if (side_mode == 4)
                    {
                        if (i == 4 || i == 5 || i == 6 || i == 7)
                            contain_y[i] = contain_oriy0[i];
                    }
                    else if (i == 0 || i == 1 || i == 2 || i == 3)
                        contain_y[i] = contain_oriy0[i];
                }
                if (side_mode == 4)//out as in
                {
                    // For the back slab, the back corners 4 to 7 keep y, and the front corners 0
                    // to 3 sit in_T in front of corner 4.
                    contain_y[0] = contain_y[4] - in_T;
                    // With back y 300 and in_T 5, the front face of the back slab is at y 295.
                    contain_y[1] = contain_y[0];
                    contain_y[2] = contain_y[0];
                    contain_y[3] = contain_y[0];
                }
                else//(side_mode==5)
                {

                    // For the front slab, the front corners 0 to 3 keep y, and the back corners
                    // 4 to 7 sit in_T behind corner 0.
                    contain_y[4] = contain_y[0] + in_T;
                    // With front y 0 and in_T 5, the front slab reaches y 5.
                    contain_y[5] = contain_y[4];
                    contain_y[6] = contain_y[4];
                    contain_y[7] = contain_y[4];
                }
            }

            // The unrotated slab is stored in row side_mode of Innersidex0, Innersidey0 and
            // Innersidez0 before the rotation calls below.
            for (int j = 0; j < 8; j++)
            {
                Innersidex0[side_mode, j] = contain_x[j];
                Innersidey0[side_mode, j] = contain_y[j];
                Innersidez0[side_mode, j] = contain_z[j];
            }

            //Then rotate the contain_x[8],contain_y[8],contain_z[8];
            MLP.Point_Coordinate_Rotation(Xalpha, Ybeta, Zfi, 8, contain_x, contain_y, contain_z);
            MLP.Point_Coordinate_Rotation(rot_Xalpha, rot_Ybeta, rot_Zfi, 8, contain_x, contain_y, contain_z);

            // This search uses >=, so on a tie the highest index wins, unlike the strict > in
            // Draw_Container_Front_Lines_InnerSides. With equal largest y at corners 2 and 6,
            // index 6 is returned.
            int th_max_y_pnt_in_blocks_idx = 0;
            double temp_max_y_v = contain_y[0];
            for (int j = 1; j < 8; j++)
            {
                if (contain_y[j] >= temp_max_y_v)
                {
                    temp_max_y_v = contain_y[j];
                    th_max_y_pnt_in_blocks_idx = j;
                }
            }
            maxy_pnt_idx = th_max_y_pnt_in_blocks_idx;

            // Only the rotated x and z go to the pixel projection; y is used only to pick
            // maxy_pnt_idx.
            Get_Point_Pixel_Coordinates(8, contain_x, contain_z, Bside_px, Bside_pz);




            // a_little_value is π/200, about 0.9°, the tolerance for treating an angle as 0 or
            // π/2.
            double param = Math.PI;
            double a_little_value = param / 200;
            int offset = 2;
            // The pixel corners are nudged only when the y and z view angles are near zero and the
            // x angle is near π/2 or near 0. Every other view keeps the projection as it is. The
            // test reads only the view angles, not the rot_ angles.
            if (Ybeta > -a_little_value && Ybeta < a_little_value
                && Zfi > -a_little_value && Zfi < a_little_value)
            {
                if (Xalpha > param / 2 - a_little_value && Xalpha < param / 2 + a_little_value)
                {
                    // Corners 0, 3, 4 and 7 move by +2 in x, and corners 1, 2, 5 and 6 move by −2,
                    // or by −3 for the left side. Pixel x values 100 and 200 become 102 and 198,
                    // or 102 and 197 on the left side.
                    if (side_mode == 2)
                    {
                        Bside_px[0] = Bside_px[0] + offset;
                        Bside_px[4] = Bside_px[4] + offset;
                        Bside_px[7] = Bside_px[7] + offset;
                        Bside_px[3] = Bside_px[3] + offset;
                        Bside_px[1] = Bside_px[1] - offset - 1;
                        Bside_px[2] = Bside_px[2] - offset - 1;
                        Bside_px[5] = Bside_px[5] - offset - 1;
                        Bside_px[6] = Bside_px[6] - offset - 1;
                    }
                    else
                    {
                        Bside_px[0] = Bside_px[0] + offset;
                        Bside_px[4] = Bside_px[4] + offset;
                        Bside_px[7] = Bside_px[7] + offset;
                        Bside_px[3] = Bside_px[3] + offset;
                        Bside_px[1] = Bside_px[1] - offset;
                        Bside_px[2] = Bside_px[2] - offset;
                        Bside_px[5] = Bside_px[5] - offset;
                        Bside_px[6] = Bside_px[6] - offset;
                    }
                    // Near π/2, the z pixels of the front corners 0 to 3 move by −2 and those of
                    // the back corners 4 to 7 by +2.
                    Bside_pz[0] = Bside_pz[0] - offset;
                    Bside_pz[1] = Bside_pz[1] - offset;
                    Bside_pz[2] = Bside_pz[2] - offset;
                    Bside_pz[3] = Bside_pz[3] - offset;
                    Bside_pz[4] = Bside_pz[4] + offset;
                    Bside_pz[5] = Bside_pz[5] + offset;
                    Bside_pz[6] = Bside_pz[6] + offset;
                    Bside_pz[7] = Bside_pz[7] + offset;
                }
                else if (Xalpha > -a_little_value && Xalpha < a_little_value)
                {
                    // This is the same x nudge as in the π/2 case, including the extra pixel for
                    // the left side.
                    if (side_mode == 2)
                    {
                        Bside_px[0] = Bside_px[0] + offset;
                        Bside_px[4] = Bside_px[4] + offset;
                        Bside_px[7] = Bside_px[7] + offset;
                        Bside_px[3] = Bside_px[3] + offset;
                        Bside_px[1] = Bside_px[1] - offset - 1;
                        Bside_px[2] = Bside_px[2] - offset - 1;
                        Bside_px[5] = Bside_px[5] - offset - 1;
                        Bside_px[6] = Bside_px[6] - offset - 1;
                    }
                    else
                    {
                        Bside_px[0] = Bside_px[0] + offset;
                        Bside_px[4] = Bside_px[4] + offset;
                        Bside_px[7] = Bside_px[7] + offset;
                        Bside_px[3] = Bside_px[3] + offset;
                        Bside_px[1] = Bside_px[1] - offset;
                        Bside_px[2] = Bside_px[2] - offset;
                        Bside_px[5] = Bside_px[5] - offset;
                        Bside_px[6] = Bside_px[6] - offset;
                    }
                    // Near 0, the z split follows the bottom and top grouping instead: corners 0,
                    // 1, 4 and 5 move by −2, and corners 2, 3, 6 and 7 move by +2.
                    Bside_pz[0] = Bside_pz[0] - offset;
                    Bside_pz[1] = Bside_pz[1] - offset;
                    Bside_pz[4] = Bside_pz[4] - offset;
                    Bside_pz[5] = Bside_pz[5] - offset;
                    Bside_pz[3] = Bside_pz[3] + offset;
                    Bside_pz[2] = Bside_pz[2] + offset;
                    Bside_pz[6] = Bside_pz[6] + offset;
                    Bside_pz[7] = Bside_pz[7] + offset;
                }
            }
        }
    }
}
