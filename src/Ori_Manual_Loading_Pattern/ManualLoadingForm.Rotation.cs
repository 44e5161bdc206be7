/*
 * Draws a reference box, redraws the loading picture after a rotation step, and handles a few grid
 * and input events. The reference box is drawn as three faces with W/D/H labels. Its eight corner
 * pixels are kept so that a later clear-mode call can paint over the same spot. The two-pile
 * methods switch the form's shared layout fields between the set ending in 0 and the set ending in
 * 1. They run a measuring pass for each pile and then draw the pile with the larger mean y first.
 * Because the fields are shared, each compute or draw call depends on which set was loaded just
 * before it. The X and Y rotation handlers change an accumulated angle by a step, then rebuild the
 * picture in this order: container, back lines, contents, front lines.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Ori_Manual_Loading_Pattern
{
    public partial class ManualLoadingForm : Form
    {
        /// <summary>
        /// Draws the reference box at a given centre for orientation orient, or in clear mode
        /// paints over the box drawn last. Clear mode ignores centre_px and centre_pz and uses the
        /// corners stored in last_refbox_absolute_px/pz.
        /// </summary>
        void Draw_Ref_Single_Box(int orient, int centre_px, int centre_pz, bool clear_mode)
        {
            // Absolute pixel corners 0 to 7. The face loops below pair corners 0-3 with the
            // opposite face 4-7.
            int[] box_pxx = new int[8];
            int[] box_pzz = new int[8];
            if (clear_mode)
            {
                // A -1 in slot 0 means no box is on record, either because none was drawn or
                // because it was already cleared. A second clear call in a row returns here
                // without painting.
                if (last_refbox_absolute_px[0] >= 0 && last_refbox_absolute_pz[0] >= 0)
                {
                    for (int ca1 = 0; ca1 < 8; ca1++)
                    {
                        box_pxx[ca1] = last_refbox_absolute_px[ca1];
                        box_pzz[ca1] = last_refbox_absolute_pz[ca1];
                    }
                    // The record is emptied as soon as it is copied, and it is set to -1 again at
                    // the end of clear mode.
                    for (int ca1 = 0; ca1 < 8; ca1++)
                    {
                        last_refbox_absolute_px[ca1] = -1;
                        last_refbox_absolute_pz[ca1] = -1;
                    }
                }
                else { return; }
            }
            else
            {
                // The true call loads the tables read below for the reference box. If it fails,
                // nothing is drawn and the stored corners stay as they were, so a later clear
                // still targets the previous box.
                if (!Get_Box_Size_Coordinates_Pixels_With_origin_At_Its_Centre(true)) { return; }
                for (int i = 0; i < 8; i++)
                {
                    // Each corner is the centre plus a per-orientation offset; for example,
                    // centre_px 200 with offset -30 gives corner x 170.
                    box_pxx[i] = centre_px + ref_box_px[orient, i];
                    box_pzz[i] = centre_pz + ref_box_pz[orient, i];
                }
            }
            // A white outline is used when drawing, and silver when clearing. Together with the
            // silver fill, the silver outline covers the old faces.
            Pen mypen = new Pen(Color.White, 2);
            if (clear_mode) { mypen.Color = Color.Silver; }
            Point[] p0 = new Point[4];
            Point p1 = new Point(box_pxx[0], box_pzz[0]);
            Point p2 = new Point(box_pxx[1], box_pzz[1]);
            Point p3 = new Point(box_pxx[2], box_pzz[2]);
            Point p4 = new Point(box_pxx[3], box_pzz[3]);
            Point p5 = new Point(box_pxx[4], box_pzz[4]);
            Point p6 = new Point(box_pxx[5], box_pzz[5]);
            Point p7 = new Point(box_pxx[6], box_pzz[6]);
            Point p8 = new Point(box_pxx[7], box_pzz[7]);
            // The six faces are four-corner loops forming three opposite pairs: plane1/plane2,
            // plane3/plane4 and plane5/plane6. Only one face from each pair is drawn, so three
            // faces appear.
            Point[] plane1 = { p1, p4, p3, p2 };
            Point[] plane2 = { p5, p8, p7, p6 };
            Point[] plane3 = { p4, p8, p7, p3 };
            Point[] plane4 = { p1, p5, p6, p2 };
            Point[] plane5 = { p1, p4, p8, p5 };
            Point[] plane6 = { p2, p3, p7, p6 };
            SolidBrush mybrush = new SolidBrush(Color.Blue);
            SolidBrush mybrush2 = new SolidBrush(Color.Green);
            SolidBrush mybrush3 = new SolidBrush(Color.Maroon);
            SolidBrush graybrush = new SolidBrush(Color.Silver);
            p0 = new Point[4];
            // The face drawn from the first pair is the one whose four corners have the smaller
            // sum of box_ry. For example, sums of 10 against 14 pick plane1, and a tie also picks
            // plane1.
            if (box_ry[orient, 0] + box_ry[orient, 1] + box_ry[orient, 2] + box_ry[orient, 3]
                <= box_ry[orient, 4] + box_ry[orient, 5] + box_ry[orient, 6] + box_ry[orient, 7])
                p0 = plane1;
            else
                p0 = plane2;
            g.DrawPolygon(mypen, p0);
            // Fill colour for this face depends on orient: green for 0 and 2, blue for 1 and 5,
            // maroon for 3 and 4. In clear mode it is always silver.
            if (clear_mode) { g.FillPolygon(graybrush, p0); }
            else if (orient == 0 || orient == 2)
                g.FillPolygon(mybrush2, p0);
            else if (orient == 1 || orient == 5)
                g.FillPolygon(mybrush, p0);
            else
                g.FillPolygon(mybrush3, p0);
            // The same smaller-sum rule applies to the pair formed by corners 3,7,6,2 and 0,4,5,1.
            // A tie picks plane3.
            if (box_ry[orient, 3] + box_ry[orient, 7] + box_ry[orient, 6] + box_ry[orient, 2]
                <= box_ry[orient, 0] + box_ry[orient, 4] + box_ry[orient, 5] + box_ry[orient, 1])
                p0 = plane3;
            else
                p0 = plane4;
            g.DrawPolygon(mypen, p0);
            // Colours for this face: green for orient 4 and 5, blue for 2 and 3, maroon for 0 and
            // 1.
            if (clear_mode) { g.FillPolygon(graybrush, p0); }
            else if (orient == 4 || orient == 5)
                g.FillPolygon(mybrush2, p0);
            else if (orient == 2 || orient == 3)
                g.FillPolygon(mybrush, p0);
            else
                g.FillPolygon(mybrush3, p0);
            // For the last pair, corners 1,2,6,5 give plane6 and corners 0,3,7,4 give plane5. A
            // tie picks plane6.
            if (box_ry[orient, 1] + box_ry[orient, 2] + box_ry[orient, 6] + box_ry[orient, 5]
                <= box_ry[orient, 0] + box_ry[orient, 3] + box_ry[orient, 7] + box_ry[orient, 4])
                p0 = plane6;
            else
                p0 = plane5;
            g.DrawPolygon(mypen, p0);
            // Colours for this face: green for orient 1 and 3, blue for 0 and 4, maroon for 2 and
            // 5. Across all three faces, each orientation gets one face of each colour.
            if (clear_mode) { g.FillPolygon(graybrush, p0); }
            else if (orient == 1 || orient == 3)
                g.FillPolygon(mybrush2, p0);
            else if (orient == 0 || orient == 4)
                g.FillPolygon(mybrush, p0);
            else
                g.FillPolygon(mybrush3, p0);
            // The pen and brushes are created on every call, so they are disposed here before the
            // method returns.
            mypen.Dispose();
            mybrush.Dispose(); mybrush2.Dispose(); mybrush3.Dispose(); graybrush.Dispose();
            // Only W_Label's background is set here; the other two labels keep whatever background
            // they already have.
            W_Label.BackColor = System.Drawing.Color.Transparent;
            if (clear_mode) { W_Label.Visible = false; D_Label.Visible = false; H_Label.Visible = false; }
            else
            {
                // Each label goes to the midpoint of one of three edges (0-1, 3-7 or 0-3), shifted
                // by fixed pixel offsets. Which label sits on which edge depends on orient. For
                // example, with orient 0 and corners 0 at (100,200) and 1 at (160,200), W_Label
                // gets Left 130-7=123 and Top 200.
                if (orient == 0) { W_Label.Left = (box_pxx[0] + box_pxx[1]) / 2 - 7; W_Label.Top = (box_pzz[0] + box_pzz[1]) / 2; D_Label.Left = (box_pxx[3] + box_pxx[7]) / 2 - 8; D_Label.Top = (box_pzz[3] + box_pzz[7]) / 2 - 8; H_Label.Left = (box_pxx[0] + box_pxx[3]) / 2 - 11; H_Label.Top = (box_pzz[0] + box_pzz[3]) / 2 - 5; }
                else if (orient == 1) { W_Label.Left = (box_pxx[3] + box_pxx[7]) / 2 - 8; W_Label.Top = (box_pzz[3] + box_pzz[7]) / 2 - 8; D_Label.Left = (box_pxx[0] + box_pxx[1]) / 2 - 7; D_Label.Top = (box_pzz[0] + box_pzz[1]) / 2; H_Label.Left = (box_pxx[0] + box_pxx[3]) / 2 - 11; H_Label.Top = (box_pzz[0] + box_pzz[3]) / 2 - 5; }
                else if (orient == 2) { D_Label.Left = (box_pxx[3] + box_pxx[7]) / 2 - 8; D_Label.Top = (box_pzz[3] + box_pzz[7]) / 2 - 8; H_Label.Left = (box_pxx[0] + box_pxx[1]) / 2 - 7; H_Label.Top = (box_pzz[0] + box_pzz[1]) / 2; W_Label.Left = (box_pxx[0] + box_pxx[3]) / 2 - 11; W_Label.Top = (box_pzz[0] + box_pzz[3]) / 2 - 5; }
                else if (orient == 3) { H_Label.Left = (box_pxx[3] + box_pxx[7]) / 2 - 8; H_Label.Top = (box_pzz[3] + box_pzz[7]) / 2 - 8; D_Label.Left = (box_pxx[0] + box_pxx[1]) / 2 - 7; D_Label.Top = (box_pzz[0] + box_pzz[1]) / 2; W_Label.Left = (box_pxx[0] + box_pxx[3]) / 2 - 11; W_Label.Top = (box_pzz[0] + box_pzz[3]) / 2 - 5; }
                else if (orient == 4) { H_Label.Left = (box_pxx[3] + box_pxx[7]) / 2 - 8; H_Label.Top = (box_pzz[3] + box_pzz[7]) / 2 - 8; W_Label.Left = (box_pxx[0] + box_pxx[1]) / 2 - 7; W_Label.Top = (box_pzz[0] + box_pzz[1]) / 2; D_Label.Left = (box_pxx[0] + box_pxx[3]) / 2 - 11; D_Label.Top = (box_pzz[0] + box_pzz[3]) / 2 - 5; }
                else if (orient == 5) { W_Label.Left = (box_pxx[3] + box_pxx[7]) / 2 - 8; W_Label.Top = (box_pzz[3] + box_pzz[7]) / 2 - 8; H_Label.Left = (box_pxx[0] + box_pxx[1]) / 2 - 7; H_Label.Top = (box_pzz[0] + box_pzz[1]) / 2; D_Label.Left = (box_pxx[0] + box_pxx[3]) / 2 - 11; D_Label.Top = (box_pzz[0] + box_pzz[3]) / 2 - 5; }
                // The labels are shown for any orientation, including a value outside 0 to 5 that
                // repositions none of them.
                W_Label.Visible = true; D_Label.Visible = true; H_Label.Visible = true;
            }
            // Clear mode leaves -1 so a following clear returns early. Draw mode records these
            // corners as the target for the next clear.
            if (clear_mode)
                for (int ca1 = 0; ca1 < 8; ca1++)
                {
                    last_refbox_absolute_px[ca1] = -1;
                    last_refbox_absolute_pz[ca1] = -1;
                }
            else
                for (int ca1 = 0; ca1 < 8; ca1++)
                {
                    last_refbox_absolute_px[ca1] = box_pxx[ca1];
                    last_refbox_absolute_pz[ca1] = box_pzz[ca1];
                }
            // Puts the shared box tables back to the false setting after the true call above used
            // them for the reference box; the return value is not needed here.
            Get_Box_Size_Coordinates_Pixels_With_origin_At_Its_Centre(false);
        }
        /// <summary>
        /// A user edit of the file name empties SheetIDBox. Edits made while inner_operation is
        /// true, such as those in Clear_all_Boxes, leave it alone.
        /// </summary>
        private void FileNameBox_TextChanged(object sender, EventArgs e)
        {
            if (inner_operation) { return; }
            SheetIDBox.Text = "";
        }
        /// <summary>
        /// Returns the box dimension that stands vertical for the orientation: box_W for 2 and 3,
        /// box_D for 4 and 5, and box_H otherwise. For example, with W 400, D 300, H 200 and
        /// orientation 3, the result is 400.
        /// </summary>
        double Get_Layer_Height(int box_orient)
        {
            double tmp_layer_H = box_H;
            if (box_orient == 2 || box_orient == 3) tmp_layer_H = box_W;
            else if (box_orient == 4 || box_orient == 5) tmp_layer_H = box_D;
            return (tmp_layer_H);
        }
        private void P5Label_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Redraws two cylinder piles under the current rotation. If the container coordinates
        /// cannot be computed, it returns before anything is drawn. Pile 0 is placed with no offset
        /// and the full unit limit. Pile 1 gets the leftover count and an offset of
        /// form_sel_div_size on the axis chosen by form_sel_div_type.
        /// </summary>
        private void Draw_2_Cylinder_Piles_Rotation()
        {
            if (!Get_Container_Coordinates_mm_Pixels()) { return; }
            Draw_Container(false);
            Draw_Container_Back_Lines_InnerSides_Planes(false);
            // Pile 1 gets whatever the limit leaves after pile 0; for example, a limit of 50 with
            // 30 in pile 0 gives 20.
            int tot_num_cyns1 = form_cal_limit_units - form_num_cyns0;
            form_cyn_layers = form_cyn_layers0; form_cyn_orient = form_cyn_orient0;
            form_circle_Mrows = form_circle_Mrows0; form_circles_per_Mrow = form_circles_per_Mrow0;
            form_circle_Srows = form_circle_Srows0; form_circles_per_Srow = form_circles_per_Srow0;
            // The circle capacity is recomputed each time a set is loaded; for example, 3 main
            // rows of 5 plus 2 side rows of 4 gives 23.
            form_max_circles = form_circle_Mrows * form_circles_per_Mrow + form_circle_Srows * form_circles_per_Srow;
            // This is a measuring pass with the draw flag false. Only the returned mean y is kept,
            // and it decides the drawing order.
            form_cyns_mean_y0 = Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0, 0, 0, false, form_cal_limit_units);
            form_cyn_layers = form_cyn_layers1; form_cyn_orient = form_cyn_orient1;
            form_circle_Mrows = form_circle_Mrows1; form_circles_per_Mrow = form_circles_per_Mrow1;
            form_circle_Srows = form_circle_Srows1; form_circles_per_Srow = form_circles_per_Srow1;
            form_max_circles = form_circle_Mrows * form_circles_per_Mrow + form_circle_Srows * form_circles_per_Srow;
            // form_sel_div_type chooses which of the three offset arguments receives
            // form_sel_div_size. Any other value skips the call, so form_cyns_mean_y1 keeps its
            // previous value.
            if (form_sel_div_type == 0)
                form_cyns_mean_y1 = Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(form_sel_div_size, 0, 0, false, tot_num_cyns1);
            else if (form_sel_div_type == 1)
                form_cyns_mean_y1 = Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0, form_sel_div_size, 0, false, tot_num_cyns1);
            else if (form_sel_div_type == 2)
                form_cyns_mean_y1 = Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0, 0, form_sel_div_size, false, tot_num_cyns1);
            // The pile with the larger mean y is drawn first, so the other pile is painted over
            // it. On a tie, pile 0 goes first.
            if (form_cyns_mean_y1 > form_cyns_mean_y0)
            {
                form_cyn_layers = form_cyn_layers1; form_cyn_orient = form_cyn_orient1;
                form_circle_Mrows = form_circle_Mrows1; form_circles_per_Mrow = form_circles_per_Mrow1;
                form_circle_Srows = form_circle_Srows1; form_circles_per_Srow = form_circles_per_Srow1;
                form_max_circles = form_circle_Mrows * form_circles_per_Mrow + form_circle_Srows * form_circles_per_Srow;
                // Before drawing, the relative shape is rebuilt for this pile's orientation and
                // then rotated twice: first by the base angles, then by the user's rotation
                // angles. This is the same order the rotation handlers use.
                Get_Cylinder_Initial_Relative__Coordinates(form_cyn_orient, form_cyn_D, form_cyn_L);
                Get_Cylinder_Rotated_Relative_Coordinates(Xalpha, Ybeta, Zfi);
                Get_Cylinder_Rotated_Relative_Coordinates(rot_Xalpha, rot_Ybeta, rot_Zfi);
                if (form_sel_div_type == 0)
                    Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(form_sel_div_size, 0, 0, true, tot_num_cyns1);
                else if (form_sel_div_type == 1)
                    Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0, form_sel_div_size, 0, true, tot_num_cyns1);
                else if (form_sel_div_type == 2)
                    Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0, 0, form_sel_div_size, true, tot_num_cyns1);
                // Set 0 is reloaded and its shape rebuilt from scratch, because the steps above
                // left pile 1's values in the shared fields.
                form_cyn_layers = form_cyn_layers0; form_cyn_orient = form_cyn_orient0;
                form_circle_Mrows = form_circle_Mrows0; form_circles_per_Mrow = form_circles_per_Mrow0;
                form_circle_Srows = form_circle_Srows0; form_circles_per_Srow = form_circles_per_Srow0;
                form_max_circles = form_circle_Mrows * form_circles_per_Mrow + form_circle_Srows * form_circles_per_Srow;
                Get_Cylinder_Initial_Relative__Coordinates(form_cyn_orient, form_cyn_D, form_cyn_L);
                Get_Cylinder_Rotated_Relative_Coordinates(Xalpha, Ybeta, Zfi);
                Get_Cylinder_Rotated_Relative_Coordinates(rot_Xalpha, rot_Ybeta, rot_Zfi);
                Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0, 0, 0, true, form_cal_limit_units);
            }
            else
            {
                form_cyn_layers = form_cyn_layers0; form_cyn_orient = form_cyn_orient0;
                form_circle_Mrows = form_circle_Mrows0; form_circles_per_Mrow = form_circles_per_Mrow0;
                form_circle_Srows = form_circle_Srows0; form_circles_per_Srow = form_circles_per_Srow0;
                form_max_circles = form_circle_Mrows * form_circles_per_Mrow + form_circle_Srows * form_circles_per_Srow;
                Get_Cylinder_Initial_Relative__Coordinates(form_cyn_orient, form_cyn_D, form_cyn_L);
                Get_Cylinder_Rotated_Relative_Coordinates(Xalpha, Ybeta, Zfi);
                Get_Cylinder_Rotated_Relative_Coordinates(rot_Xalpha, rot_Ybeta, rot_Zfi);
                Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0, 0, 0, true, form_cal_limit_units);
                // In this branch pile 1 is loaded and drawn second, on top of pile 0.
                form_cyn_layers = form_cyn_layers1; form_cyn_orient = form_cyn_orient1;
                form_circle_Mrows = form_circle_Mrows1; form_circles_per_Mrow = form_circles_per_Mrow1;
                form_circle_Srows = form_circle_Srows1; form_circles_per_Srow = form_circles_per_Srow1;
                form_max_circles = form_circle_Mrows * form_circles_per_Mrow + form_circle_Srows * form_circles_per_Srow;
                Get_Cylinder_Initial_Relative__Coordinates(form_cyn_orient, form_cyn_D, form_cyn_L);
                Get_Cylinder_Rotated_Relative_Coordinates(Xalpha, Ybeta, Zfi);
                Get_Cylinder_Rotated_Relative_Coordinates(rot_Xalpha, rot_Ybeta, rot_Zfi);
                if (form_sel_div_type == 0)
                    Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(form_sel_div_size, 0, 0, true, tot_num_cyns1);
                else if (form_sel_div_type == 1)
                    Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0, form_sel_div_size, 0, true, tot_num_cyns1);
                else if (form_sel_div_type == 2)
                    Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0, 0, form_sel_div_size, true, tot_num_cyns1);
            }
            // The front container lines are drawn last so they sit over both piles.
            Draw_Container_Front_Lines_InnerSides(false);
        }
        /// <summary>
        /// Redraws two box piles in the same way as the cylinder version. If the box size tables
        /// cannot be built, the container and back lines have already been drawn but no boxes are.
        /// </summary>
        private void Draw_2_Box_Piles_Rotation()
        {
            if (!Get_Container_Coordinates_mm_Pixels()) { return; }
            Draw_Container(false);
            Draw_Container_Back_Lines_InnerSides_Planes(false);
            if (!Get_Box_Size_Coordinates_Pixels_With_origin_At_Its_Centre(false)) { return; }
            int tot_num_boxes1 = 0;
            form_box_2D_Mrows = form_box_2D_Mrows0;
            form_boxes_per_2D_Mrow = form_boxes_per_2D_Mrow0;
            form_box_2D_Srows = form_box_2D_Srows0;
            form_boxes_per_2D_Srow = form_boxes_per_2D_Srow0;
            form_box_layers = form_box_layers0;
            form_box_side_parallel = form_box_side_parallel0;
            form_box_row_align = form_box_row_align0;
            form_tot_num_boxes = form_tot_num_boxes0;
            tot_num_boxes = form_tot_num_boxes0;
            // Measuring call for pile 0 with no offset; its mean y is compared with pile 1's
            // below.
            form_cyns_mean_y0 = General_Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading(form_box_side_parallel, form_sel_div_type, 0, form_cal_limit_units);
            // Units left for pile 1 after pile 0's layout count; for example, a limit of 60 with
            // 40 in pile 0 leaves 20.
            tot_num_boxes1 = form_cal_limit_units - form_tot_num_boxes0;
            // When nothing is left, only pile 0 is drawn, capped at the limit. For example, a pile
            // 0 of 40 with a limit of 25 draws 25 boxes (cur_box_idx 24). This early return skips
            // Draw_Ref_Box.
            if (tot_num_boxes1 <= 0)
            {
                if (form_cal_limit_units < form_tot_num_boxes0) { tot_num_boxes = form_cal_limit_units; }
                // cur_box_idx marks the last box to draw, and last_cur_box_idx is set to -1 both
                // before and after New_Draw_All_Boxes.
                last_cur_box_idx = -1; cur_box_idx = tot_num_boxes - 1; New_Draw_All_Boxes(false); last_cur_box_idx = -1;
                Draw_Container_Front_Lines_InnerSides(false);
                return;
            }
            form_box_2D_Mrows = form_box_2D_Mrows1;
            form_boxes_per_2D_Mrow = form_boxes_per_2D_Mrow1;
            form_box_2D_Srows = form_box_2D_Srows1;
            form_boxes_per_2D_Srow = form_boxes_per_2D_Srow1;
            form_box_layers = form_box_layers1;
            form_box_side_parallel = form_box_side_parallel1;
            form_box_row_align = form_box_row_align1;
            form_tot_num_boxes = form_tot_num_boxes1;
            tot_num_boxes = form_tot_num_boxes1;
            form_cyns_mean_y1 = General_Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading
                (form_box_side_parallel, form_sel_div_type, form_sel_div_size, tot_num_boxes1);
            // The larger mean y is drawn first. Pile 1 is drawn straight from the measuring call
            // above, while pile 0 is recomputed before it is drawn, since pile 1's call ran after
            // pile 0's.
            if (form_cyns_mean_y1 > form_cyns_mean_y0)
            {
                // Pile 1 is capped at the units left; for example, a layout of 30 with 12
                // remaining draws 12.
                if (tot_num_boxes1 < form_tot_num_boxes1) { tot_num_boxes = tot_num_boxes1; }
                last_cur_box_idx = -1; cur_box_idx = tot_num_boxes - 1; New_Draw_All_Boxes(false); last_cur_box_idx = -1;
                form_box_2D_Mrows = form_box_2D_Mrows0;
                form_boxes_per_2D_Mrow = form_boxes_per_2D_Mrow0;
                form_box_2D_Srows = form_box_2D_Srows0;
                form_boxes_per_2D_Srow = form_boxes_per_2D_Srow0;
                form_box_layers = form_box_layers0;
                form_box_side_parallel = form_box_side_parallel0;
                form_box_row_align = form_box_row_align0;
                form_tot_num_boxes = form_tot_num_boxes0;
                tot_num_boxes = form_tot_num_boxes0;
                General_Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading
                    (form_box_side_parallel, form_sel_div_type, 0, form_cal_limit_units);
                if (form_cal_limit_units < form_tot_num_boxes0) { tot_num_boxes = form_cal_limit_units; }
                last_cur_box_idx = -1; cur_box_idx = tot_num_boxes - 1; New_Draw_All_Boxes(false); last_cur_box_idx = -1;
            }
            else
            {
                // Here pile 0 has the larger or equal mean y, so both piles are recomputed and
                // drawn in the order 0, then 1.
                form_box_2D_Mrows = form_box_2D_Mrows0;
                form_boxes_per_2D_Mrow = form_boxes_per_2D_Mrow0;
                form_box_2D_Srows = form_box_2D_Srows0;
                form_boxes_per_2D_Srow = form_boxes_per_2D_Srow0;
                form_box_layers = form_box_layers0;
                form_box_side_parallel = form_box_side_parallel0;
                form_box_row_align = form_box_row_align0;
                form_tot_num_boxes = form_tot_num_boxes0;
                tot_num_boxes = form_tot_num_boxes0;
                General_Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading
                    (form_box_side_parallel, form_sel_div_type, 0, form_cal_limit_units);
                if (form_cal_limit_units < form_tot_num_boxes0) { tot_num_boxes = form_cal_limit_units; }
                last_cur_box_idx = -1; cur_box_idx = tot_num_boxes - 1;
                New_Draw_All_Boxes(false);
                last_cur_box_idx = -1;
                form_box_2D_Mrows = form_box_2D_Mrows1;
                form_boxes_per_2D_Mrow = form_boxes_per_2D_Mrow1;
                form_box_2D_Srows = form_box_2D_Srows1;
                form_boxes_per_2D_Srow = form_boxes_per_2D_Srow1;
                form_box_layers = form_box_layers1;
                form_box_side_parallel = form_box_side_parallel1;
                form_box_row_align = form_box_row_align1;
                form_tot_num_boxes = form_tot_num_boxes1;
                tot_num_boxes = form_tot_num_boxes1;
                General_Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading
                    (form_box_side_parallel, form_sel_div_type, form_sel_div_size, tot_num_boxes1);
                if (tot_num_boxes1 < form_tot_num_boxes1) { tot_num_boxes = tot_num_boxes1; }
                last_cur_box_idx = -1; cur_box_idx = tot_num_boxes - 1; New_Draw_All_Boxes(false); last_cur_box_idx = -1;
            }
            // The reference box is drawn after both piles and before the front lines.
            Draw_Ref_Box();
            Draw_Container_Front_Lines_InnerSides(false);
        }
        /// <summary>
        /// Rotates about X by one step and redraws. Combo index 0 gives 1°, 1 gives 5°, 2 gives
        /// 10°, and anything else, including no selection, gives 30°. A right click subtracts the
        /// step and any other button adds it, so rot_Xalpha accumulates across clicks.
        /// </summary>
        private void X_RotationBtn_MouseUp(object sender, MouseEventArgs e)
        {
            Clear_Graphics();
            double pi = Math.PI;
            double rot_theta = pi / 6;
            if (RotationStepCombo.SelectedIndex == 0) { rot_theta = pi / 180; }
            else if (RotationStepCombo.SelectedIndex == 1) { rot_theta = pi / 36; }
            else if (RotationStepCombo.SelectedIndex == 2) { rot_theta = pi / 18; }
            if (e.Button == MouseButtons.Right) { rot_Xalpha = rot_Xalpha - rot_theta; }
            else { rot_Xalpha = rot_Xalpha + rot_theta; }
            // Index 1 takes the cylinder path; every other index takes the box path.
            if (ChargeTypeCombo.SelectedIndex == 1)
            {
                // The two-pile redraw needs both pile counts above zero here, whereas the box path
                // below needs only one.
                if (Is_max_loding && CylinderOrientCombo.SelectedIndex == 3 && form_num_cyns0 > 0 && form_num_cyns1 > 0)
                { Draw_2_Cylinder_Piles_Rotation(); return; }
                else if (!Is_max_loding)
                {
                    // Outside max loading, combo index 0 maps to orientation 0 and index 1 to
                    // orientation 2. Other indices keep the current form_cyn_orient.
                    if (CylinderOrientCombo.SelectedIndex == 0) form_cyn_orient = 0;
                    else if (CylinderOrientCombo.SelectedIndex == 1) form_cyn_orient = 2;
                }
                // If the container coordinates fail, only the container outline is skipped; the
                // cylinders are still rotated and drawn.
                Get_Cylinder_Initial_Relative__Coordinates(form_cyn_orient, form_cyn_D, form_cyn_L);
                if (Get_Container_Coordinates_mm_Pixels()) { Draw_Container(false); }
                Get_Cylinder_Rotated_Relative_Coordinates(Xalpha, Ybeta, Zfi);
                Get_Cylinder_Rotated_Relative_Coordinates(rot_Xalpha, rot_Ybeta, rot_Zfi);
                Draw_Container_Back_Lines_InnerSides_Planes(false);
                Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0, 0, 0, true, form_cal_limit_units);
                Draw_Container_Front_Lines_InnerSides(false);
            }
            else
            {
                // When plane_map is true, the box path does nothing after clearing the graphics.
                if (!plane_map)
                {
                    if (Is_max_loding && CylinderOrientCombo.SelectedIndex == 3 && (form_tot_num_boxes0 > 0 || form_tot_num_boxes1 > 0))
                    { Draw_2_Box_Piles_Rotation(); return; }
                    if (Get_Container_Coordinates_mm_Pixels()) { Draw_Container(false); }
                    Draw_Ref_Box();
                    // The centres are restored from the unrotated copies on every click, so
                    // rotations do not compound. Each redraw applies the full accumulated angle to
                    // the base positions.
                    for (int i = 0; i < tot_num_boxes; i++)
                    {
                        box_cenx[i] = box_cenx0[i];
                        box_ceny[i] = box_ceny0[i];
                        box_cenz[i] = box_cenz0[i];
                    }
                    // The base angles are applied first and the accumulated user angles second.
                    // Swapping the two calls would generally give different positions.
                    MLP.Point_Coordinate_Rotation(Xalpha, Ybeta, Zfi, tot_num_boxes, box_cenx, box_ceny, box_cenz);
                    MLP.Point_Coordinate_Rotation(rot_Xalpha, rot_Ybeta, rot_Zfi, tot_num_boxes, box_cenx, box_ceny, box_cenz);
                    // Only x and z are mapped to pixels.
                    Get_Point_Pixel_Coordinates(tot_num_boxes, box_cenx, box_cenz, box_cenpx, box_cenpz);
                    cur_box_idx = tot_num_boxes - 1;
                    // This branch is reached in the two-pile layout only when neither pile count
                    // is positive, since otherwise the early return above was taken.
                    if (Is_max_loding && CylinderOrientCombo.SelectedIndex == 3)
                        New_Draw_All_Boxes(true);
                    else
                        Draw_All_Boxes();
                    // The index of the last drawn box is remembered, and the finished image is
                    // shown in PaintBox.
                    last_cur_box_idx = cur_box_idx;
                    PaintBox.Image = DrawArea;
                }
            }
        }
        /// <summary>
        /// Same flow as the X handler but changes rot_Ybeta. The cylinder path clears the graphics
        /// a second time before redrawing.
        /// </summary>
        private void Y_RotationBtn_MouseUp(object sender, MouseEventArgs e)
        {
            Clear_Graphics();
            double pi = Math.PI;
            double rot_theta = pi / 6;
            if (RotationStepCombo.SelectedIndex == 0) { rot_theta = pi / 180; }
            else if (RotationStepCombo.SelectedIndex == 1) { rot_theta = pi / 36; }
            else if (RotationStepCombo.SelectedIndex == 2) { rot_theta = pi / 18; }
            if (e.Button == MouseButtons.Right) { rot_Ybeta = rot_Ybeta - rot_theta; }
            else { rot_Ybeta = rot_Ybeta + rot_theta; }
            if (ChargeTypeCombo.SelectedIndex == 1)
            {
                if (Is_max_loding && CylinderOrientCombo.SelectedIndex == 3 && form_num_cyns0 > 0 && form_num_cyns1 > 0)
                { Draw_2_Cylinder_Piles_Rotation(); return; }
                else if (!Is_max_loding)
                {
                    if (CylinderOrientCombo.SelectedIndex == 0) form_cyn_orient = 0;
                    else if (CylinderOrientCombo.SelectedIndex == 1) form_cyn_orient = 2;
                }
                Clear_Graphics();
                Get_Cylinder_Initial_Relative__Coordinates(form_cyn_orient, form_cyn_D, form_cyn_L);
                if (Get_Container_Coordinates_mm_Pixels()) { Draw_Container(false); }
                Get_Cylinder_Rotated_Relative_Coordinates(Xalpha, Ybeta, Zfi);
                Get_Cylinder_Rotated_Relative_Coordinates(rot_Xalpha, rot_Ybeta, rot_Zfi);
                Draw_Container_Back_Lines_InnerSides_Planes(false);
                Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0, 0, 0, true, form_cal_limit_units);
                Draw_Container_Front_Lines_InnerSides(false);
            }
            else
            {
                if (!plane_map)
                {
                    if (Is_max_loding && CylinderOrientCombo.SelectedIndex == 3 && (form_tot_num_boxes0 > 0 || form_tot_num_boxes1 > 0))
                    { Draw_2_Box_Piles_Rotation(); return; }
                    if (Get_Container_Coordinates_mm_Pixels()) { Draw_Container(false); }
                    Draw_Ref_Box();
                    for (int i = 0; i < tot_num_boxes; i++)
                    {
                        box_cenx[i] = box_cenx0[i];
                        box_ceny[i] = box_ceny0[i];
                        box_cenz[i] = box_cenz0[i];
                    }
                    MLP.Point_Coordinate_Rotation(Xalpha, Ybeta, Zfi, tot_num_boxes, box_cenx, box_ceny, box_cenz);
                    MLP.Point_Coordinate_Rotation(rot_Xalpha, rot_Ybeta, rot_Zfi, tot_num_boxes, box_cenx, box_ceny, box_cenz);
                    Get_Point_Pixel_Coordinates(tot_num_boxes, box_cenx, box_cenz, box_cenpx, box_cenpz);
                    cur_box_idx = tot_num_boxes - 1;
                    if (Is_max_loding && CylinderOrientCombo.SelectedIndex == 3)
                        New_Draw_All_Boxes(true);
                    else
                        Draw_All_Boxes();
                    last_cur_box_idx = cur_box_idx;
                    PaintBox.Image = DrawArea;
                }
            }
        }
        private void ResetRotationBtn_Click(object sender, EventArgs e)
        {
            Clear_Graphics_Reset_rotation_angle();
            // After the reset call, DoCalBtn_Click_Routine is run with -1 to rebuild the picture.
            DoCalBtn_Click_Routine(-1);
        }
        private void CloseDBlistBtn_Click(object sender, EventArgs e)
        {
            ReadPanel.Visible = false;
        }
        /// <summary>
        /// Loads the sheet picked in the list. It is ignored while the form is loading or during
        /// programmatic changes marked by inner_operation.
        /// </summary>
        private void DBlistGrid_SelectionChanged_1(object sender, EventArgs e)
        {
            if (form_isloading) { return; }
            if (inner_operation) { return; }
            inner_operation = true;
            Clear_Graphics();
            // Clear_all_Boxes sets inner_operation to false when it finishes, so the flag is
            // already false from this point, not only after the reset below.
            Clear_all_Boxes();
            if (!Is_max_loding)
            {
                // Outside max loading, every AreaGrid cell is emptied and the calculation panel
                // hidden, even if the chosen row turns out to be empty.
                for (int i = 0; i < AreaGrid.ColumnCount; i++)
                    for (int j = 0; j < AreaGrid.RowCount; j++)
                        AreaGrid.Rows[j].Cells[i].Value = null;
                CalculationPanel.Visible = false;
            }
            int row_num = DBlistGrid.CurrentCell.RowIndex;
            inner_operation = false;
            // A row with no value in its first cell loads nothing.
            if (DBlistGrid.Rows[row_num].Cells[0].Value == null) { return; }
            string cur_sheetid = DBlistGrid.Rows[row_num].Cells[0].Value.ToString();
            // The sheet ID must pass the check for the current mode: "MS" outside max loading and
            // "ML" in it. The non-short-circuit & means Glob.Is_leagal_SheetID runs for both
            // prefixes on every call.
            if ((!Is_max_loding & Glob.Is_leagal_SheetID("MS", cur_sheetid)) || (Is_max_loding & Glob.Is_leagal_SheetID("ML", cur_sheetid)))
                Read_Or_Delete_a_MinimumSurface_Or_MaxLoading_Sheet(cur_sheetid, false);
        }
        /// <summary>
        /// Blanks every listed input box while inner_operation is true, so handlers such as
        /// FileNameBox_TextChanged ignore these edits. The flag is set to false at the end whatever
        /// it was on entry.
        /// </summary>
        void Clear_all_Boxes()
        {
            inner_operation = true;
            ContWidEdit.Text = "";
            ContDepEdit.Text = "";
            ContHeigEdit.Text = "";
            ExtContWidEdit.Text = "";
            ExtContDepEdit.Text = "";
            ExtContHeigEdit.Text = "";
            CartonTBox.Text = "";
            Contain_WLimitBox.Text = "";
            LeftTbox.Text = "";
            RightTbox.Text = "";
            BottomTbox.Text = "";
            TopTbox.Text = "";
            BackTbox.Text = "";
            FrontTbox.Text = "";
            BoxWBox.Text = "";
            BoxDBox.Text = "";
            BoxHBox.Text = "";
            ChargeWeightBox.Text = "";
            ReqNumUnitBox.Text = "";
            inner_operation = false;
        }
    }
}
