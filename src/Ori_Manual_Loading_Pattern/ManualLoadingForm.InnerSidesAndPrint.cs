using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;




namespace Ori_Manual_Loading_Pattern
{
    public partial class ManualLoadingForm : Form
    {



        /// <summary>
        /// Draws the wall lining of one inner side from the eight projected corners in
        /// Bside_px/Bside_pz. The maxy_pnt_idx parameter is the index of the container corner with
        /// the largest rotated y. With clear_mode set, everything is painted in Silver, the same
        /// colour Draw_Single_Box uses to erase, so a call with the same points wipes out an
        /// earlier drawing.
        /// </summary>
        private void Draw_InnerSide(bool clear_mode, bool is_solid, int[] Bside_px, int[] Bside_pz, int maxy_pnt_idx)
        {
            if (is_solid == false)
            {
                Pen gray_pink_line = new Pen(Color.DarkBlue, 1);
                if (clear_mode)
                {
                    gray_pink_line.Color = Color.Silver;
                }
                gray_pink_line.DashPattern = new float[] { 4, 2, 4, 2 };

                Pen gray_blue_line = new Pen(Color.DarkBlue, 1);
                if (clear_mode)
                {
                    gray_blue_line.Color = Color.Silver;
                }
                gray_blue_line.DashPattern = new float[] { 4, 2, 4, 2 };

                // Each of the twelve edges of the lining is drawn once. Edges that meet the
                // maxy_pnt_idx corner use gray_pink_line and all other edges use gray_blue_line,
                // so the two pens can be styled apart for the far corner.
                if (maxy_pnt_idx == 0 || maxy_pnt_idx == 4)
                {
                    g.DrawLine(gray_pink_line, Bside_px[0], Bside_pz[0], Bside_px[4], Bside_pz[4]);
                }
                else
                {
                    g.DrawLine(gray_blue_line, Bside_px[0], Bside_pz[0], Bside_px[4], Bside_pz[4]);
                }
                if (maxy_pnt_idx == 5 || maxy_pnt_idx == 4)
                {
                    g.DrawLine(gray_pink_line, Bside_px[4], Bside_pz[4], Bside_px[5], Bside_pz[5]);
                }
                else
                {
                    g.DrawLine(gray_blue_line, Bside_px[4], Bside_pz[4], Bside_px[5], Bside_pz[5]);
                }
                if (maxy_pnt_idx == 7 || maxy_pnt_idx == 4)
                {
                    g.DrawLine(gray_pink_line, Bside_px[4], Bside_pz[4], Bside_px[7], Bside_pz[7]);
                }
                else
                {
                    g.DrawLine(gray_blue_line, Bside_px[4], Bside_pz[4], Bside_px[7], Bside_pz[7]);
                }
                if (maxy_pnt_idx == 0 || maxy_pnt_idx == 3)
                {
                    g.DrawLine(gray_pink_line, Bside_px[0], Bside_pz[0], Bside_px[3], Bside_pz[3]);
                }
                else
                {
                    g.DrawLine(gray_blue_line, Bside_px[0], Bside_pz[0], Bside_px[3], Bside_pz[3]);
                }
                if (maxy_pnt_idx == 1 || maxy_pnt_idx == 2)
                {
                    g.DrawLine(gray_pink_line, Bside_px[1], Bside_pz[1], Bside_px[2], Bside_pz[2]);
                }
                else
                {
                    g.DrawLine(gray_blue_line, Bside_px[1], Bside_pz[1], Bside_px[2], Bside_pz[2]);
                }
                if (maxy_pnt_idx == 5 || maxy_pnt_idx == 6)
                {
                    g.DrawLine(gray_pink_line, Bside_px[5], Bside_pz[5], Bside_px[6], Bside_pz[6]);
                }
                else
                {
                    g.DrawLine(gray_blue_line, Bside_px[5], Bside_pz[5], Bside_px[6], Bside_pz[6]);
                }

                if (maxy_pnt_idx == 0 || maxy_pnt_idx == 1)
                {
                    g.DrawLine(gray_pink_line, Bside_px[0], Bside_pz[0], Bside_px[1], Bside_pz[1]);
                }
                else
                {
                    g.DrawLine(gray_blue_line, Bside_px[0], Bside_pz[0], Bside_px[1], Bside_pz[1]);
                }
                if (maxy_pnt_idx == 2 || maxy_pnt_idx == 3)
                {
                    g.DrawLine(gray_pink_line, Bside_px[2], Bside_pz[2], Bside_px[3], Bside_pz[3]);
                }
                else
                {
                    g.DrawLine(gray_blue_line, Bside_px[2], Bside_pz[2], Bside_px[3], Bside_pz[3]);
                }
                if (maxy_pnt_idx == 6 || maxy_pnt_idx == 7)
                {
                    g.DrawLine(gray_pink_line, Bside_px[7], Bside_pz[7], Bside_px[6], Bside_pz[6]);
                }
                else
                {
                    g.DrawLine(gray_blue_line, Bside_px[7], Bside_pz[7], Bside_px[6], Bside_pz[6]);
                }
                if (maxy_pnt_idx == 3 || maxy_pnt_idx == 7)
                {
                    g.DrawLine(gray_pink_line, Bside_px[3], Bside_pz[3], Bside_px[7], Bside_pz[7]);
                }
                else
                {
                    g.DrawLine(gray_blue_line, Bside_px[3], Bside_pz[3], Bside_px[7], Bside_pz[7]);
                }
                if (maxy_pnt_idx == 6 || maxy_pnt_idx == 2)
                {
                    g.DrawLine(gray_pink_line, Bside_px[6], Bside_pz[6], Bside_px[2], Bside_pz[2]);
                }
                else
                {
                    g.DrawLine(gray_blue_line, Bside_px[6], Bside_pz[6], Bside_px[2], Bside_pz[2]);
                }
                if (maxy_pnt_idx == 5 || maxy_pnt_idx == 1)
                {
                    g.DrawLine(gray_pink_line, Bside_px[5], Bside_pz[5], Bside_px[1], Bside_pz[1]);
                }
                else
                {
                    g.DrawLine(gray_blue_line, Bside_px[5], Bside_pz[5], Bside_px[1], Bside_pz[1]);
                }

                // Pens are disposed here because this runs on every redraw and GDI handles would
                // otherwise pile up.
                gray_pink_line.Dispose();
                gray_blue_line.Dispose();

                // Reassigning the bitmap makes the PictureBox show the lines drawn into DrawArea.
                this.PaintBox.Image = this.DrawArea;

            }



            else if (is_solid == true)
            {
                Pen blue_frame = new Pen(Color.DarkBlue, 3);
                if (clear_mode)
                {
                    blue_frame.Color = Color.Silver;
                    blue_frame.Width = 3;
                }
                SolidBrush blue_fill = new SolidBrush(Color.DarkBlue);
                SolidBrush gray_fill = new SolidBrush(Color.Silver);


                Point B_p1 = new Point(Bside_px[0], Bside_pz[0]);
                Point B_p2 = new Point(Bside_px[1], Bside_pz[1]);
                Point B_p3 = new Point(Bside_px[2], Bside_pz[2]);
                Point B_p4 = new Point(Bside_px[3], Bside_pz[3]);
                Point B_p5 = new Point(Bside_px[4], Bside_pz[4]);
                Point B_p6 = new Point(Bside_px[5], Bside_pz[5]);
                Point B_p7 = new Point(Bside_px[6], Bside_pz[6]);
                Point B_p8 = new Point(Bside_px[7], Bside_pz[7]);
                // Each array lists one face as a closed quad. The trailing comments give the
                // corner indices, and faces come in opposite pairs: ABCD/EHGF, HDCG/AEFB and
                // ABFE/BCGF.
                Point[] Bside_ABCD = { B_p1, B_p4, B_p3, B_p2 };      // { 0, 3, 2, 1 }
                Point[] Bside_EHGF = { B_p5, B_p8, B_p7, B_p6 };      // { 4, 7, 6, 5 }
                Point[] Bside_HDCG = { B_p4, B_p8, B_p7, B_p3 };      // { 3, 7, 6, 2 }
                Point[] Bside_AEFB = { B_p1, B_p5, B_p6, B_p2 };      // { 0, 4, 5, 1 }
                Point[] Bside_ABFE = { B_p1, B_p4, B_p8, B_p5 };      // { 0, 3, 7, 4 }
                Point[] Bside_BCGF = { B_p2, B_p3, B_p7, B_p6 };      // { 1, 2, 6, 5 }

                Point[] Bside_to_draw = new Point[4];

                // From each opposite pair, the face that does not contain the maxy_pnt_idx corner
                // is filled. For example, with corner 4 the faces are {0,3,2,1}, {3,7,6,2} and
                // {1,2,6,5}, and none of them touches 4. The three filled faces are therefore
                // always the ones away from the far corner.
                if (maxy_pnt_idx == 4 || maxy_pnt_idx == 5 || maxy_pnt_idx == 6 || maxy_pnt_idx == 7)
                {
                    Bside_to_draw = Bside_ABCD;
                }
                else
                {
                    Bside_to_draw = Bside_EHGF;
                }
                // The outline is drawn before the fill, so the 3 px frame is partly covered by the
                // fill inside the polygon.
                g.DrawPolygon(blue_frame, Bside_to_draw);
                if (clear_mode)
                {
                    g.FillPolygon(gray_fill, Bside_to_draw);
                }
                else
                {
                    g.FillPolygon(blue_fill, Bside_to_draw);
                }

                if (maxy_pnt_idx == 4 || maxy_pnt_idx == 5 || maxy_pnt_idx == 0 || maxy_pnt_idx == 1)
                {
                    Bside_to_draw = Bside_HDCG;
                }
                else
                {
                    Bside_to_draw = Bside_AEFB;
                }
                g.DrawPolygon(blue_frame, Bside_to_draw);
                if (clear_mode)
                {
                    g.FillPolygon(gray_fill, Bside_to_draw);
                }
                else
                {
                    g.FillPolygon(blue_fill, Bside_to_draw);
                }

                if (maxy_pnt_idx == 0 || maxy_pnt_idx == 4 || maxy_pnt_idx == 3 || maxy_pnt_idx == 7)
                {
                    Bside_to_draw = Bside_BCGF;
                }
                else
                {
                    Bside_to_draw = Bside_ABFE;
                }
                g.DrawPolygon(blue_frame, Bside_to_draw);
                if (clear_mode)
                {
                    g.FillPolygon(gray_fill, Bside_to_draw);
                }
                else
                {
                    g.FillPolygon(blue_fill, Bside_to_draw);
                }

                blue_frame.Dispose();
                blue_fill.Dispose();
                gray_fill.Dispose();

                this.PaintBox.Image = this.DrawArea;

            }



        }


        /// <summary>
        /// Validates the thickness typed for one inner side and draws, or erases, its lining.
        /// side_mode runs 0 to 5 for bottom, top, left, right, back and front. Returns false when
        /// there is nothing to draw. The last_*_T fields hold the depth that is currently on
        /// screen, with -1 meaning none.
        /// </summary>
        private Boolean Draw_Innersides(int side_mode, Boolean clear)
        {
            int[] Bside_px = new int[8];
            int[] Bside_pz = new int[8];
            double depth = 0.0;
            double last_depth = 0.0;
            Boolean is_solid = false;
            int i;
            int maxy_pnt_idx = 0;
            // The scan starts from corner 0. Because the comparison is >=, a tie is resolved
            // toward the higher index.
            double maxy = contain_oriy[0];

            for (i = 1; i < 8; i++)
            {
                if (contain_oriy[i] >= maxy)
                {
                    maxy = contain_oriy[i];
                    maxy_pnt_idx = i;
                }
            }

            if (side_mode == 0)
            {
                last_depth = last_bottom_T;

                Glob.String_to_Possitive_double(BottomTbox.Text, out bottom_T);
                // A thickness must be positive and smaller than the container extent along that
                // axis. For example, with a height of 2400 both 0 and 2400 are rejected.
                // Out-of-range input records the side as absent. It stops here only when drawing;
                // when clearing, it continues so the old lining can still be erased.
                if (bottom_T <= 0 || bottom_T >= contain_oriz0[3] - contain_oriz0[0])
                {
                    innerside_exist[side_mode] = false;
                    if (clear == false)
                    {
                        return false;
                    }
                }
                else
                {
                    innerside_exist[side_mode] = true;
                }

                depth = bottom_T;

                // The solid style is used when the far corner lies on this wall, or when the two
                // corners checked project to the same coordinate, which means the wall is seen
                // edge-on. Each of the following side_mode branches uses its own corners for the
                // same test.
                if (maxy_pnt_idx == 0 || maxy_pnt_idx == 1 || maxy_pnt_idx == 4 || maxy_pnt_idx == 5 || contain_oriz[0] == contain_oriz[4])
                {
                    is_solid = true;
                }
            }

            else if (side_mode == 1)
            {
                last_depth = last_top_T;

                Glob.String_to_Possitive_double(TopTbox.Text, out top_T);
                if (top_T <= 0 || top_T >= contain_oriz0[3] - contain_oriz0[0])
                {
                    innerside_exist[side_mode] = false;
                    if (clear == false)
                    {
                        return false;
                    }
                }
                else
                {
                    innerside_exist[side_mode] = true;
                }

                depth = top_T;

                if (maxy_pnt_idx == 2 || maxy_pnt_idx == 3 || maxy_pnt_idx == 6 || maxy_pnt_idx == 7 || contain_oriz[3] == contain_oriz[7])
                {
                    is_solid = true;
                }
            }

            else if (side_mode == 2)
            {
                last_depth = last_left_T;

                Glob.String_to_Possitive_double(LeftTbox.Text, out left_T);
                if (left_T <= 0 || left_T >= contain_orix0[1] - contain_orix0[0])
                {
                    innerside_exist[side_mode] = false;
                    if (clear == false)
                    {
                        return false;
                    }
                }
                else
                {
                    innerside_exist[side_mode] = true;
                }

                depth = left_T;

                if (maxy_pnt_idx == 0 || maxy_pnt_idx == 3 || maxy_pnt_idx == 4 || maxy_pnt_idx == 7 || contain_orix[0] == contain_orix[4])
                {
                    is_solid = true;
                }

            }

            else if (side_mode == 3)
            {
                last_depth = last_right_T;

                Glob.String_to_Possitive_double(RightTbox.Text, out right_T);
                if (right_T <= 0 || right_T >= contain_orix0[1] - contain_orix0[0])
                {
                    innerside_exist[side_mode] = false;
                    if (clear == false)
                    {
                        return false;
                    }
                }
                else
                {
                    innerside_exist[side_mode] = true;
                }

                depth = right_T;

                if (maxy_pnt_idx == 1 || maxy_pnt_idx == 2 || maxy_pnt_idx == 6 || maxy_pnt_idx == 5 || contain_orix[1] == contain_orix[5])
                {
                    is_solid = true;
                }
            }

            else if (side_mode == 4)
            {
                last_depth = last_back_T;

                Glob.String_to_Possitive_double(BackTbox.Text, out back_T);
                if (back_T <= 0 || back_T >= contain_oriy0[4] - contain_oriy0[0])
                {
                    innerside_exist[side_mode] = false;
                    if (clear == false)
                    {
                        return false;
                    }
                }
                else
                {
                    innerside_exist[side_mode] = true;
                }

                depth = back_T;

                if (maxy_pnt_idx == 4 || maxy_pnt_idx == 5 || maxy_pnt_idx == 6 || maxy_pnt_idx == 7 || contain_orix[4] == contain_orix[5])
                {
                    is_solid = true;
                }
            }

            else if (side_mode == 5)
            {
                last_depth = last_front_T;

                Glob.String_to_Possitive_double(FrontTbox.Text, out front_T);
                if (front_T <= 0 || front_T >= contain_oriy0[4] - contain_oriy0[0])
                {
                    innerside_exist[side_mode] = false;
                    if (clear == false)
                    {
                        return false;
                    }
                }
                else
                {
                    innerside_exist[side_mode] = true;
                }

                depth = front_T;

                if (maxy_pnt_idx == 0 || maxy_pnt_idx == 1 || maxy_pnt_idx == 2 || maxy_pnt_idx == 3 || contain_orix[0] == contain_orix[1])
                {
                    is_solid = true;
                }
            }

            // Clearing repaints the lining at the depth last drawn, not at the newly typed one, so
            // the pixels that are actually on screen get covered. It then marks the side as not
            // drawn. It returns before any new drawing, so clearing and drawing happen in separate
            // calls.
            if (clear)
            {
                if (last_depth > 0)
                {
                    Int32 Bnum_pnts = 4;
                    Get_Innerside_Coordinates_Pixels(side_mode, last_depth, Bside_px, Bside_pz, out Bnum_pnts);
                    Draw_InnerSide(true, is_solid, Bside_px, Bside_pz, Bnum_pnts);

                    if (side_mode == 0)
                    {
                        last_bottom_T = -1;
                    }
                    else if (side_mode == 1)
                    {
                        last_top_T = -1;
                    }
                    else if (side_mode == 2)
                    {
                        last_left_T = -1;
                    }
                    else if (side_mode == 3)
                    {
                        last_right_T = -1;
                    }
                    else if (side_mode == 4)
                    {
                        last_back_T = -1;
                    }
                    else if (side_mode == 5)
                    {
                        last_front_T = -1;
                    }
                }
                return true;
            }

            // This is reached only when drawing. A depth that failed validation has already
            // returned above, so this catches a zero value that was never parsed.
            if (depth <= 0)
            {
                return false;
            }

            Int32 num_pnts = 4;
            Get_Innerside_Coordinates_Pixels(side_mode, depth, Bside_px, Bside_pz, out num_pnts);
            Draw_InnerSide(false, is_solid, Bside_px, Bside_pz, num_pnts);

            // Remembers the drawn depth so that a later clear call erases exactly this lining.
            if (clear == false)
            {
                if (side_mode == 0)
                {
                    last_bottom_T = bottom_T;
                }
                else if (side_mode == 1)
                {
                    last_top_T = top_T;
                }
                else if (side_mode == 2)
                {
                    last_left_T = left_T;
                }
                else if (side_mode == 3)
                {
                    last_right_T = right_T;
                }
                else if (side_mode == 4)
                {
                    last_back_T = back_T;
                }
                else if (side_mode == 5)
                {
                    last_front_T = front_T;
                }
            }
            return true;
        }

        /// <summary>
        /// Leaves the plane (top-down) view and returns to the default 3D view. While
        /// inner_operation is set it does nothing, and it also does nothing when the plane map is
        /// not showing.
        /// </summary>
        private void ContWidEdit_Enter(Object sender, EventArgs e)
        {
            if (inner_operation)
            {
                return;
            }

            P1Label.Visible = false;
            P2Label.Visible = false;
            P3Label.Visible = false;
            P4Label.Visible = false;
            P5Label.Visible = false;

            Int32 j;

            if (plane_map == false)
            {
                return;
            }

            // we should fist clear (erase) the previous plane map
            for (j = 0; j < tot_num_boxes; j++)
            {
                // Erasing must use the old pixel positions, so boxes, container and profiles are
                // cleared before the angles and coordinates below are recomputed.
                Draw_Single_Box(box_orient[j], box_cenpx[j], box_cenpz[j], true, false);
            }

            // next to clear the previous container position
            if (contain_px[0] >= 0 && contain_pz[0] >= 0)
            {
                Draw_Container(true);
                // A value of -1 in contain_px[0] and contain_pz[0] marks the container as not
                // drawn, which stops a second erase at stale coordinates.
                contain_px[0] = -1;
                contain_pz[0] = -1;
            }

            //clear the previous length and width dimesions profiles in the plane mode
            Draw_a_Profile(0, 0, true);

            //we should set plane map to false
            plane_map = false;

            // The default view angles are +1/6 and -1/6 of π about X and Z, and the
            // accumulated user rotations are zeroed.
            Xalpha = Math.PI / 6;
            Ybeta = 0.0;
            Zfi = -Math.PI / 6;
            rot_Xalpha = 0.0;
            rot_Ybeta = 0.0;
            rot_Zfi = 0.0;

            if (Get_Container_Coordinates_mm_Pixels() == true)
            {
                Draw_Container(false);
            }

            Draw_Ref_Box();

            for (j = 0; j < tot_num_boxes; j++)
            {
                // Centres are restored from the unrotated *0 copies before rotating, so the view
                // rotation is applied once to the original positions and not stacked on an earlier
                // rotation.
                box_cenx[j] = box_cenx0[j];
                box_ceny[j] = box_ceny0[j];
                box_cenz[j] = box_cenz0[j];

            }
            //apply the rotation:
            MLP.Point_Coordinate_Rotation(Xalpha, Ybeta, Zfi, tot_num_boxes, box_cenx, box_ceny, box_cenz);

            //Finding the plan view (Left Hand Side, LHS) of the new point:
            Get_Point_Pixel_Coordinates(tot_num_boxes, box_cenx, box_cenz, box_cenpx, box_cenpz);

            // The last box becomes the current one, and last_cur_box_idx is synced so that
            // highlighting starts from it.
            cur_box_idx = tot_num_boxes - 1;

            Draw_All_Boxes();
            last_cur_box_idx = cur_box_idx;
            this.PaintBox.Image = this.DrawArea;
        }

        private void PrintBtn_Click(System.Object sender, System.EventArgs e)
        {
            // Uses the first paper size the printer reports. Landscape is forced off both before
            // and after the dialog, so the dialog cannot switch the sheet to landscape.
            PaperSize psize = printDocument1.PrinterSettings.PaperSizes[0];
            printDocument1.DefaultPageSettings.Landscape = false;

            int width = 3 * psize.Width / 4;
            int height = psize.Height;

            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = this.printDocument1;
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                printDocument1.DefaultPageSettings.Landscape = false;
                printDocument1.Print();
            }
            printDialog.Dispose();

        }

        /// <summary>
        /// Hands printDocument1_PrintPage the Graphics of a bitmap of the page (Glob.Print_On_Bitmap).
        /// </summary>
        private void Print_Page_On_Bitmap(object sender, PrintPageEventArgs e)
        {
            Glob.Print_On_Bitmap(e, g =>
            {
                PrintPageEventArgs bitmap_page = new PrintPageEventArgs(g, e.MarginBounds, e.PageBounds, e.PageSettings);
                printDocument1_PrintPage(sender, bitmap_page);
                return bitmap_page.HasMorePages;
            });
        }

        /// <summary>
        /// Lays out a single portrait page from the top margin downward. line_space is the running
        /// y position, and each text line advances it by 15 units.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            System.Single yPos = 0;
            System.Single leftMargin = e.MarginBounds.Left;
            System.Single topMargin = e.MarginBounds.Top;
            System.Single line_space = 0;

            yPos = topMargin;
            line_space = yPos;

            String FileName_SheetID_text = FileNameBox.Text + " (" + SheetIDBox.Text + ")";
            int FileName_SheetID_label_height = 15;
            Font FileName_SheetID_vfont = new Font("Microsoft Sans Serif", 10, FontStyle.Regular);
            // for centering:
            SizeF FileName_SheetID_textSize = e.Graphics.MeasureString(FileName_SheetID_text, FileName_SheetID_vfont);
            // Text is centred inside the margins. For example, with margins 100 to 750 and text
            // 200 wide, x = 100 + (650 - 200) / 2 = 325.
            System.Single FileName_SheetID_textXPos = leftMargin + ((e.MarginBounds.Right - e.MarginBounds.Left - FileName_SheetID_textSize.Width) / 2);
            e.Graphics.DrawString(FileName_SheetID_text, FileName_SheetID_vfont, Brushes.Blue, new PointF(FileName_SheetID_textXPos, topMargin));
            line_space = topMargin + FileName_SheetID_label_height;

            if (string.IsNullOrEmpty(OperatorBox.Text) == false)
            {
                FileName_SheetID_textSize = e.Graphics.MeasureString(OperatorLabel.Text + ": " + OperatorBox.Text, FileName_SheetID_vfont);
                FileName_SheetID_textXPos = leftMargin + ((e.MarginBounds.Right - e.MarginBounds.Left - FileName_SheetID_textSize.Width) / 2);
                e.Graphics.DrawString(OperatorLabel.Text + ": " + OperatorBox.Text, FileName_SheetID_vfont, Brushes.Blue, new PointF(FileName_SheetID_textXPos, line_space));
                line_space += FileName_SheetID_label_height;
            }

            if (string.IsNullOrEmpty(NoteBox.Text) == false)
            {

                FileName_SheetID_textSize = e.Graphics.MeasureString(NoteLabel.Text + ": " + NoteBox.Text, FileName_SheetID_vfont);
                FileName_SheetID_textXPos = leftMargin + ((e.MarginBounds.Right - e.MarginBounds.Left - FileName_SheetID_textSize.Width) / 2);
                e.Graphics.DrawString(NoteLabel.Text + ": " + NoteBox.Text, FileName_SheetID_vfont, Brushes.Blue, new PointF(FileName_SheetID_textXPos, line_space));
                line_space += FileName_SheetID_label_height;
            }

            // for extra space
            line_space += FileName_SheetID_label_height;

            Bitmap bmp = new Bitmap(InputSizePanel.Width, InputSizePanel.Height);
            InputSizePanel.DrawToBitmap(bmp, new Rectangle(0, 0, InputSizePanel.Width, InputSizePanel.Height));
            // Panel images are centred the same way, using (Right + Left - width) / 2. For
            // example, (750 + 100 - 450) / 2 = 200.
            FileName_SheetID_textXPos = (e.MarginBounds.Right + e.MarginBounds.Left - InputSizePanel.Width) / 2;
            e.Graphics.DrawImage(bmp, FileName_SheetID_textXPos, line_space);
            line_space += InputSizePanel.Height + 12;

            // The container issue panel is printed only when the sheet is not in max-loading mode.
            if (Is_max_loding == false) 
            {
                bmp.Dispose();
                bmp = new Bitmap(ContainerIssuePanel.Width, ContainerIssuePanel.Height);
                ContainerIssuePanel.DrawToBitmap(bmp, new Rectangle(0, 0, ContainerIssuePanel.Width, ContainerIssuePanel.Height));
                FileName_SheetID_textXPos = (e.MarginBounds.Right + e.MarginBounds.Left - ContainerIssuePanel.Width) / 2;
                e.Graphics.DrawImage(bmp, FileName_SheetID_textXPos, line_space);
                line_space += ContainerIssuePanel.Height + 5;
            }

            // chart:
            Font font2 = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            bmp.Dispose();
            bmp = new Bitmap(PaintBox.Width, PaintBox.Height);
            PaintBox.DrawToBitmap(bmp, new Rectangle(0, 0, PaintBox.Width, PaintBox.Height));
            Image img = bmp;
            RectangleF recf = new RectangleF();
            // The drawing is stretched to the full margin width while keeping the PaintBox aspect
            // ratio. For example, an 800x600 box printed at width 650 becomes 487.5 high.
            recf.Width = e.MarginBounds.Right - e.MarginBounds.Left;
            recf.Height = recf.Width * PaintBox.Height / (Single)PaintBox.Width;
            recf.X = leftMargin;
            recf.Y = line_space;
            e.Graphics.DrawImage(img, recf);

            line_space += recf.Height + 6;

            // In max-loading mode the required unit count is printed, and the carton line is
            // printed only when that count is present. The carton line reuses the same x position,
            // so it is left-aligned under the first line rather than centred.
            if (Is_max_loding)
            {
                String text = "";
                if (string.IsNullOrEmpty(ReqNumUnitBox.Text) == false)
                {
                    text = ReqNumUnitlabel.Text + ": " + ReqNumUnitBox.Text;
                    System.Single textXPos = 0;
                    SizeF textSize = e.Graphics.MeasureString(text, FileName_SheetID_vfont);
                    textXPos = leftMargin + ((e.MarginBounds.Right - e.MarginBounds.Left - textSize.Width) / 2);
                    e.Graphics.DrawString(text, FileName_SheetID_vfont, Brushes.Black, new PointF(textXPos, line_space));
                    line_space += FileName_SheetID_label_height;

                    if (string.IsNullOrEmpty(CartonTBox.Text) == false)
                    {
                        text = CartonTLabel.Text + ": " + CartonTBox.Text;
                        e.Graphics.DrawString(text, FileName_SheetID_vfont, Brushes.Black, new PointF(textXPos, line_space));
                    }
                }
            }
            else 
            {

                // Only the row of the current grid cell is printed, so a current cell must exist
                // when printing in this mode.
                int i = AreaGrid.CurrentCell.RowIndex;
                float CellPos = (e.MarginBounds.Right + e.MarginBounds.Left - AreaGrid.Width) / 2;
                SizeF HeaderSize1 = e.Graphics.MeasureString(AreaGrid.Columns[0].HeaderText + "  ", FileName_SheetID_vfont);
                SizeF HeaderSize2 = e.Graphics.MeasureString(AreaGrid.Columns[1].HeaderText + "  ", FileName_SheetID_vfont);
                SizeF HeaderSize3 = e.Graphics.MeasureString(AreaGrid.Columns[2].HeaderText, FileName_SheetID_vfont);
                // When language is 1, the columns are spaced by the on-screen grid column widths
                // and the table is centred on the grid width. For any other language, they are
                // spaced by the measured header text, with two trailing spaces as a gap, and
                // centred on the sum of those widths.
                if (language != 1)
                {
                    CellPos = (e.MarginBounds.Right + e.MarginBounds.Left - HeaderSize1.Width - HeaderSize2.Width - HeaderSize3.Width) / 2;
                }

                System.Single datatableXPos = CellPos;
                if (AreaGrid.Columns[0].HeaderText != null && AreaGrid.Columns[1].HeaderText != null && AreaGrid.Columns[2].HeaderText != null)
                {
                    e.Graphics.DrawString(AreaGrid.Columns[0].HeaderText, FileName_SheetID_vfont, Brushes.Black, new PointF(datatableXPos, line_space));
                    if (language == 1)
                    {
                        datatableXPos += AreaGrid.Columns[0].Width;
                    }
                    else 
                    {
                        datatableXPos += HeaderSize1.Width;
                    }

                    e.Graphics.DrawString(AreaGrid.Columns[1].HeaderText, FileName_SheetID_vfont, Brushes.Black, new PointF(datatableXPos, line_space));
                    if (language == 1)
                    {
                        datatableXPos += AreaGrid.Columns[1].Width;
                    }
                    else
                    {
                        datatableXPos += HeaderSize2.Width;
                    }

                    e.Graphics.DrawString(AreaGrid.Columns[2].HeaderText, FileName_SheetID_vfont, Brushes.Black, new PointF(datatableXPos, line_space));
                    line_space += FileName_SheetID_label_height;
                }
                datatableXPos = CellPos;
                // The row is printed only when all three cells hold a value. Otherwise only the
                // headers appear.
                if (AreaGrid.Rows[i].Cells[0].Value != null && AreaGrid.Rows[i].Cells[1].Value != null && AreaGrid.Rows[i].Cells[2].Value != null)
                {
                    e.Graphics.DrawString(AreaGrid.Rows[i].Cells[0].Value.ToString(), FileName_SheetID_vfont, Brushes.Black, new PointF(datatableXPos, line_space));
                    if (language == 1)
                    {
                        datatableXPos += AreaGrid.Columns[0].Width;
                    }
                    else
                    {
                        datatableXPos += HeaderSize1.Width;
                    }

                    e.Graphics.DrawString(AreaGrid.Rows[i].Cells[1].Value.ToString(), FileName_SheetID_vfont, Brushes.Black, new PointF(datatableXPos, line_space));
                    if (language == 1)
                    {
                        datatableXPos += AreaGrid.Columns[1].Width;
                    }
                    else
                    {
                        datatableXPos += HeaderSize2.Width;
                    }

                    e.Graphics.DrawString(AreaGrid.Rows[i].Cells[2].Value.ToString(), FileName_SheetID_vfont, Brushes.Black, new PointF(datatableXPos, line_space));
                }


            }

            // The footer is placed at half the margin width, not at the page centre, and sits on
            // the bottom margin line.
            e.Graphics.DrawString("page 1/1", font2, Brushes.Black, new PointF((e.MarginBounds.Right - e.MarginBounds.Left) / 2, e.MarginBounds.Bottom));
            bmp.Dispose();
            font2.Dispose();
            FileName_SheetID_vfont.Dispose();

            // Everything fits on one page, so printing always stops after this page.
            e.HasMorePages = false;
        }


        /// <summary>
        /// Draws one box in orientation orient (a row of the box_px, box_pz and box_ry tables)
        /// around a pixel centre. Three faces are drawn, one from each opposite pair, and each face
        /// is coloured by orientation. With clear_mode set, the box is painted Silver to erase it.
        /// </summary>
        private void Draw_Single_Box(int orient, int centre_px, int centre_pz, Boolean clear_mode, Boolean is_cur_box)
        {
            int i;
            int pnt_x = centre_px;
            int[] px = new int[8];
            int[] pz = new int[8];

            for (i = 0; i < 8; i++)
            {
                px[i] = pnt_x + box_px[orient, i];           // + is for Left Hand Side, LHS,
                pz[i] = centre_pz + box_pz[orient, i];           // + is for Left Hand Side, LHS,
                // If any corner falls left of the image, nothing is drawn at all rather than a
                // clipped box.
                if (px[i] < 0)
                {
                    return;
                }
            }

            Pen mypen = new Pen(Color.White, 2);
            if (clear_mode)
            {
                mypen.Color = Color.Silver;
                // The erase pen is 7 px wide, wider than the 2 px normal and 4 px highlight
                // outlines, so an old outline is fully covered.
                mypen.Width = 7;
            }
            else if (is_cur_box)
            {
                mypen.Color = Color.Aqua;
                mypen.Width = 4;
            }

            Point p1 = new Point(px[0], pz[0]);
            Point p2 = new Point(px[1], pz[1]);
            Point p3 = new Point(px[2], pz[2]);
            Point p4 = new Point(px[3], pz[3]);
            Point p5 = new Point(px[4], pz[4]);
            Point p6 = new Point(px[5], pz[5]);
            Point p7 = new Point(px[6], pz[6]);
            Point p8 = new Point(px[7], pz[7]);
            Point[] ABCD = { p1, p2, p3, p4 };      // { 0, 1, 2, 3 }
            Point[] EFGH = { p5, p6, p7, p8 };      // { 4, 5, 6, 7 }
            Point[] HDCG = { p8, p4, p3, p7 };      // { 7, 3, 2, 6 }
            Point[] AEFB = { p1, p5, p6, p2 };      // { 0, 4, 5, 1 }
            Point[] ADHE = { p1, p4, p8, p5 };      // { 0, 3, 7, 4 }
            Point[] BCGF = { p2, p3, p7, p6 };      // { 1, 2, 6, 5 }

            Point[] face_to_draw = new Point[4];

            SolidBrush myBlueBrush = new SolidBrush(Color.Blue);
            SolidBrush myGreenBrush = new SolidBrush(Color.Green);
            SolidBrush myMarronBrush = new SolidBrush(Color.Maroon);
            SolidBrush myGrayBrush = new SolidBrush(Color.Silver);


            // Of each opposite pair, the face whose four corners have the smaller summed rotated y
            // is drawn. A tie picks the first face of the pair.
            if (box_ry[orient, 0] + box_ry[orient, 1] + box_ry[orient, 2] + box_ry[orient, 3] <= box_ry[orient, 4] + box_ry[orient, 5] + box_ry[orient, 6] + box_ry[orient, 7])
            {
                face_to_draw = ABCD;
            }
            else
            {
                face_to_draw = EFGH;
            }
            g.DrawPolygon(mypen, face_to_draw);
            // Colours are keyed to orientation, so the same physical side of a carton keeps its
            // colour as the box is turned between orientations.
            if (clear_mode)
            {
                g.FillPolygon(myGrayBrush, face_to_draw);
            }
            else if (orient == 0 || orient == 2)
            {
                g.FillPolygon(myGreenBrush, face_to_draw);
            }
            else if (orient == 1 || orient == 5)
            {
                g.FillPolygon(myBlueBrush, face_to_draw);
            }
            else
            {
                g.FillPolygon(myMarronBrush, face_to_draw);
            }


            if (box_ry[orient, 3] + box_ry[orient, 7] + box_ry[orient, 6] + box_ry[orient, 2] <= box_ry[orient, 0] + box_ry[orient, 4] + box_ry[orient, 5] + box_ry[orient, 1])
            {
                face_to_draw = HDCG;
            }
            else
            {
                face_to_draw = AEFB;
            }
            g.DrawPolygon(mypen, face_to_draw);
            if (clear_mode)
            {
                g.FillPolygon(myGrayBrush, face_to_draw);
            }
            else if (orient == 4 || orient == 5)
            {
                g.FillPolygon(myGreenBrush, face_to_draw);
            }
            else if (orient == 2 || orient == 3)
            {
                g.FillPolygon(myBlueBrush, face_to_draw);
            }
            else
            {
                g.FillPolygon(myMarronBrush, face_to_draw);
            }


            if (box_ry[orient, 1] + box_ry[orient, 2] + box_ry[orient, 6] + box_ry[orient, 5] <= box_ry[orient, 0] + box_ry[orient, 3] + box_ry[orient, 7] + box_ry[orient, 4])
            {
                face_to_draw = BCGF;
            }
            else
            {
                face_to_draw = ADHE;
            }
            g.DrawPolygon(mypen, face_to_draw);
            if (clear_mode)
            {
                g.FillPolygon(myGrayBrush, face_to_draw);
            }
            else if (orient == 1 || orient == 3)
            {
                g.FillPolygon(myGreenBrush, face_to_draw);
            }
            else if (orient == 0 || orient == 4)
            {
                g.FillPolygon(myBlueBrush, face_to_draw);
            }
            else
            {
                g.FillPolygon(myMarronBrush, face_to_draw);
            }

            mypen.Dispose();
            myBlueBrush.Dispose();
            myGreenBrush.Dispose();
            myMarronBrush.Dispose();
            myGrayBrush.Dispose();

        }



        /// <summary>
        /// Places the reference box in orientation 0 near the lower right corner of the drawing, at
        /// 90% of the width and 5/6 of the height. For example, an 800x600 box puts it at (720,
        /// 500). The position and orientation are stored so the box can be redrawn or erased later.
        /// </summary>
        private void Draw_Ref_Box()
        {
            int i, j, k;
            i = 9 * PaintBox.Width / 10;
            j = 5 * PaintBox.Height / 6;
            k = 0;

            refbox_centre_px = i;
            refbox_centre_pz = j;
            refbox_orientation = k;
            Draw_Ref_Single_Box(k, i, j, false);
            this.PaintBox.Image = this.DrawArea;
        }

        
    }
}
