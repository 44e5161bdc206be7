/*
 * Works out how many cylinders or rectangular boxes fit inside the container's inner space, draws
 * the resulting loading pattern, and writes the unit count and fill percentage into ReqNumUnitBox
 * and CartonTBox. Both counting methods read the unit size from the form's text boxes and subtract
 * the wall thicknesses from the container size. They then branch on CylinderOrientCombo: indices 0
 * to 2 pack with one fixed frame, and index 3 splits the inner space into two parts and packs each
 * part separately. The packing helpers write their layout into shared form fields such as rows,
 * units per row, layers and orientation, and the drawing helpers read those fields. For that
 * reason each drawing call must come after the packing call whose layout it uses, and the "0" and
 * "1" copies save one part's layout before the next packing call overwrites it. The last method
 * turns an orientation index and a division axis into the argument order of the box centre call.
 */
using System;
using System.Windows.Forms;

namespace Ori_Manual_Loading_Pattern
{
    public partial class ManualLoadingForm : Form
    {
        // form global functions

        private int Cylinder_MaxFillCal()
        {
            // Returns the total number of cylinders that fit, before capping by
            // form_cal_limit_units. It returns 0 when a size box does not hold a plain number or
            // when the container pixel coordinates cannot be obtained. Both output boxes are
            // cleared first, so an early return leaves them empty.
            form_tot_num_cylinders = 0;

            ReqNumUnitBox.Text = "";
            CartonTBox.Text = "";

            // The cylinder diameter comes from BoxWBox and its length from BoxHBox. If the
            // diameter parses but the length does not, form_cyn_D already holds the new diameter
            // when the method returns 0.
            if (Glob.Is_Pure_Float_AnsiString(BoxWBox.Text))
            {
                form_cyn_D = Glob.mix_atof(BoxWBox.Text);
            }
            else return 0;

            if (Glob.Is_Pure_Float_AnsiString(BoxHBox.Text))
            {
                form_cyn_L = Glob.mix_atof(BoxHBox.Text);
            }
            else return 0;

            // Clears the shared layout fields so that a run in which no branch packs anything does
            // not keep the previous layout. If SelectedIndex is -1 or above 3, no branch runs, the
            // count stays 0, and the boxes end up showing 0 and "0.00".
            form_cyn_layers = 0;
            form_circle_Mrows = 0;
            form_circles_per_Mrow = 0;
            form_circle_Srows = 0;
            form_circles_per_Srow = 0;
            form_max_circles = 0;
            form_cyn_orient = 0;

            int orient = 0;

            // Net inner size on each axis is the outer size minus both wall thicknesses. For
            // example, contain_W 600 with left_T 5 and right_T 5 gives form_net_cW 590.
            form_net_cW = contain_W - left_T - right_T;
            form_net_cD = contain_D - back_T - front_T;
            form_net_cH = contain_H - bottom_T - top_T;


            // Index 0 passes the net sizes in W, D, H order. Indices 1 and 2 pass them as H, D, W
            // and H, W, D, so the same 3-D routine packs in a turned frame. The orientation it
            // returns is offset by 2 or 4, which keeps each frame's codes in its own range of two
            // when the routine returns 0 or 1.
            if (CylinderOrientCombo.SelectedIndex == 0)
            {
                form_tot_num_cylinders = Three_Dimension_Cylinder_MaxFillCal(form_net_cW, form_net_cD, form_net_cH, form_cyn_D, form_cyn_L, out orient);
                form_cyn_orient = orient;
            }
            else if (CylinderOrientCombo.SelectedIndex == 1)
            {
                form_tot_num_cylinders = Three_Dimension_Cylinder_MaxFillCal(form_net_cH, form_net_cD, form_net_cW, form_cyn_D, form_cyn_L, out orient);
                form_cyn_orient = orient + 2;
            }
            else if (CylinderOrientCombo.SelectedIndex == 2)
            {
                form_tot_num_cylinders = Three_Dimension_Cylinder_MaxFillCal(form_net_cH, form_net_cW, form_net_cD, form_cyn_D, form_cyn_L, out orient);
                form_cyn_orient = orient + 4;
            }
            else if (CylinderOrientCombo.SelectedIndex == 3)
            {
                form_tot_num_cylinders = 0;

                // The complex routine chooses a division size and a division type (the axis that
                // is cut). Its returned count is replaced further down by the sum of the two
                // parts' counts.
                form_tot_num_cylinders = Complex_No_Orient_Limit_Cylinder_MaxFillCal(out form_sel_div_size, out form_sel_div_type);

                // The container must be converted to pixels and drawn before any cylinder is
                // placed on it. A failure here returns 0 and leaves the output boxes empty.
                if (Get_Container_Coordinates_mm_Pixels() == false)
                {
                    return 0;
                }
                Draw_Container(false);
                Draw_Container_Back_Lines_InnerSides_Planes(false);

                // Part 0 is the slab of thickness form_sel_div_size that starts at the origin.
                // Type 0 cuts the width, type 1 cuts the depth and type 2 cuts the height. Each
                // Simple call overwrites the shared layout fields with its own layout.
                if (form_sel_div_type == 0)
                {
                    form_num_cyns0 = Simple_No_Orient_Limit_Cylinder_MaxFillCal(form_sel_div_size, form_net_cD, form_net_cH);
                }
                else if (form_sel_div_type == 1)
                {
                    form_num_cyns0 = Simple_No_Orient_Limit_Cylinder_MaxFillCal(form_net_cW, form_sel_div_size, form_net_cH);
                }
                else if (form_sel_div_type == 2)
                {
                    form_num_cyns0 = Simple_No_Orient_Limit_Cylinder_MaxFillCal(form_net_cW, form_net_cD, form_sel_div_size);
                }

                // Saves part 0's layout into the "0" fields, because packing part 1 below
                // overwrites the shared ones.
                form_cyn_layers0 = form_cyn_layers;
                form_cyn_orient0 = form_cyn_orient;
                form_circle_Mrows0 = form_circle_Mrows;
                form_circles_per_Mrow0 = form_circles_per_Mrow;
                form_circle_Srows0 = form_circle_Srows;
                form_circles_per_Srow0 = form_circles_per_Srow;
                form_cyns_mean_y0 = 0;

                // For a non-empty part 0, this computes its units per layer and then makes a first
                // centre pass with the flag false and no offset. That pass records part 0's mean y
                // value for the drawing-order test further down.
                if (form_num_cyns0 > 0)
                {
                    form_max_circles = form_circle_Mrows * form_circles_per_Mrow + form_circle_Srows * form_circles_per_Srow;
                    form_cyns_mean_y0 = Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0.0, 0.0, 0.0, false, form_cal_limit_units);
                }

                // Part 1 is the remainder of the cut axis. For example, a net width of 590 cut at
                // 200 leaves part 1 with a width of 390. When part 1 is drawn, the division size
                // is passed as its x, y or z offset so that it sits beyond part 0.
                if (form_sel_div_type == 0)
                {
                    form_num_cyns1 = Simple_No_Orient_Limit_Cylinder_MaxFillCal(form_net_cW - form_sel_div_size
                        , form_net_cD, form_net_cH);
                }
                else if (form_sel_div_type == 1)
                {
                    form_num_cyns1 = Simple_No_Orient_Limit_Cylinder_MaxFillCal(form_net_cW
                        , form_net_cD - form_sel_div_size, form_net_cH);
                }
                else if (form_sel_div_type == 2)
                {
                    form_num_cyns1 = Simple_No_Orient_Limit_Cylinder_MaxFillCal(form_net_cW, form_net_cD
                        , form_net_cH - form_sel_div_size);
                }

                // The shown total is the sum of the two parts. Each part may be capped separately
                // when drawn.
                form_tot_num_cylinders = form_num_cyns0 + form_num_cyns1;

                int left_limited_cyns;

                // Buffer rule: it applies only when the weight limit is negative or above the
                // buffer limit. If the total is also above the buffer limit, only the outline and
                // the count are shown and no cylinders are drawn. For example, with buffer 5000,
                // weight 5500 and total 6000, the box shows 5500. With weight -1 it shows 6000.
                if ((form_weight_limit_units < 0 || form_weight_limit_units > form_buffer_limit_units))
                {
                    if (form_tot_num_cylinders > form_buffer_limit_units)
                    {
                        Draw_Container_Front_Lines_InnerSides(false);
                        int num_circles = form_tot_num_cylinders;

                        if (form_weight_limit_units > 0 && (form_weight_limit_units < form_tot_num_cylinders))
                        {
                            num_circles = form_weight_limit_units;
                        }

                        ReqNumUnitBox.Text = num_circles.ToString();
                        CartonTBox.Text = "";

                        return form_tot_num_cylinders;
                    }
                }

                // Saves part 1's layout. The shared fields still hold it because part 1 was the
                // last part packed.
                form_cyn_layers1 = form_cyn_layers;
                form_cyn_orient1 = form_cyn_orient;
                form_circle_Mrows1 = form_circle_Mrows;
                form_circles_per_Mrow1 = form_circles_per_Mrow;
                form_circle_Srows1 = form_circle_Srows;
                form_circles_per_Srow1 = form_circles_per_Srow;
                form_cyns_mean_y1 = 0;

                // Units left for part 1 after part 0 takes its share. For example, a limit of 100
                // with 60 cylinders in part 0 leaves 40. The value can be zero or negative when
                // part 0 alone reaches the limit.
                left_limited_cyns = form_cal_limit_units - form_num_cyns0;

                if (form_num_cyns1 > 0)
                {
                    form_max_circles = form_circle_Mrows * form_circles_per_Mrow + form_circle_Srows * form_circles_per_Srow;

                    // With part 0 empty, part 1 is the only part, so it is drawn at once with the
                    // full limit. The initial and rotated relative coordinates must be set first,
                    // because the centre pass uses them for the current orientation and the angles
                    // Xalpha, Ybeta and Zfi.
                    if (form_num_cyns0 <= 0)
                    {
                        Get_Cylinder_Initial_Relative__Coordinates(form_cyn_orient, form_cyn_D, form_cyn_L);
                        Get_Cylinder_Rotated_Relative_Coordinates(Xalpha, Ybeta, Zfi);

                        if (form_sel_div_type == 0)
                        {
                            Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(form_sel_div_size, 0.0,
                                0.0, true, form_cal_limit_units);
                        }
                        else if (form_sel_div_type == 1)
                        {
                            Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0.0, form_sel_div_size,
                                0.0, true, form_cal_limit_units);
                        }
                        else if (form_sel_div_type == 2)
                        {
                            Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0.0, 0.0,
                                form_sel_div_size, true, form_cal_limit_units);
                        }

                    }
                    else
                    {
                        // With both parts non-empty, part 1 gets a false pass using only its
                        // remaining share. This produces form_cyns_mean_y1 for the comparison
                        // below.
                        if (form_sel_div_type == 0)
                        {
                            form_cyns_mean_y1 = Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(form_sel_div_size,
                                0.0, 0.0, false, left_limited_cyns);
                        }
                        else if (form_sel_div_type == 1)
                        {
                            form_cyns_mean_y1 = Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0.0,
                                form_sel_div_size, 0.0, false, left_limited_cyns);
                        }
                        else if (form_sel_div_type == 2)
                        {
                            form_cyns_mean_y1 = Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0.0,
                                0.0, form_sel_div_size, false, left_limited_cyns);
                        }
                    }

                }


                // Final drawing. If only part 0 has cylinders, its layout is restored from the "0"
                // fields and it is drawn with the full limit.
                if (form_num_cyns0 > 0)
                {
                    if (form_num_cyns1 <= 0)
                    {
                        form_cyn_layers = form_cyn_layers0;
                        form_cyn_orient = form_cyn_orient0;
                        form_circle_Mrows = form_circle_Mrows0;
                        form_circles_per_Mrow = form_circles_per_Mrow0;
                        form_circle_Srows = form_circle_Srows0;
                        form_circles_per_Srow = form_circles_per_Srow0;

                        form_max_circles = form_circle_Mrows * form_circles_per_Mrow + form_circle_Srows * form_circles_per_Srow;

                        Get_Cylinder_Initial_Relative__Coordinates(form_cyn_orient, form_cyn_D, form_cyn_L);
                        Get_Cylinder_Rotated_Relative_Coordinates(Xalpha, Ybeta, Zfi);
                        Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0.0, 0.0, 0.0, true, form_cal_limit_units);
                    }
                    else
                    {
                        // When both parts have cylinders, the mean y values decide the order. If
                        // part 1's mean is larger, part 1 is drawn before part 0. Otherwise part 0
                        // is drawn first. Every drawing step recomputes the relative coordinates,
                        // because they depend on the orientation being restored.
                        if (form_cyns_mean_y1 > form_cyns_mean_y0)
                        {
                            // The shared fields still hold part 1's layout here, so part 1 can be
                            // drawn without restoring it. Part 1 is limited to left_limited_cyns,
                            // its share after part 0.
                            form_max_circles = form_circle_Mrows * form_circles_per_Mrow + form_circle_Srows * form_circles_per_Srow;

                            Get_Cylinder_Initial_Relative__Coordinates(form_cyn_orient, form_cyn_D, form_cyn_L);
                            Get_Cylinder_Rotated_Relative_Coordinates(Xalpha, Ybeta, Zfi);

                            if (form_sel_div_type == 0)
                            {
                                Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(form_sel_div_size,
                                    0.0, 0.0, true, left_limited_cyns);
                            }
                            else if (form_sel_div_type == 1)
                            {
                                Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0.0, form_sel_div_size,
                                    0.0, true, left_limited_cyns);
                            }
                            else if (form_sel_div_type == 2)
                            {
                                Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0.0, 0.0, form_sel_div_size,
                                    true, left_limited_cyns);
                            }

                            // Part 0 is restored from its snapshot after part 1 has been drawn. It
                            // is then drawn with the full form_cal_limit_units, not with a
                            // remaining share.
                            form_cyn_layers = form_cyn_layers0;
                            form_cyn_orient = form_cyn_orient0;
                            form_circle_Mrows = form_circle_Mrows0;
                            form_circles_per_Mrow = form_circles_per_Mrow0;
                            form_circle_Srows = form_circle_Srows0;
                            form_circles_per_Srow = form_circles_per_Srow0;

                            form_max_circles = form_circle_Mrows * form_circles_per_Mrow + form_circle_Srows * form_circles_per_Srow;

                            Get_Cylinder_Initial_Relative__Coordinates(form_cyn_orient, form_cyn_D, form_cyn_L);
                            Get_Cylinder_Rotated_Relative_Coordinates(Xalpha, Ybeta, Zfi);
                            Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0.0, 0.0, 0.0, true, form_cal_limit_units);

                        }
                        else
                        {
                            // Part 0 goes first here. Its layout must be restored because the
                            // shared fields currently hold part 1's layout.
                            form_cyn_layers = form_cyn_layers0;
                            form_cyn_orient = form_cyn_orient0;
                            form_circle_Mrows = form_circle_Mrows0;
                            form_circles_per_Mrow = form_circles_per_Mrow0;
                            form_circle_Srows = form_circle_Srows0;
                            form_circles_per_Srow = form_circles_per_Srow0;

                            form_max_circles = form_circle_Mrows * form_circles_per_Mrow + form_circle_Srows * form_circles_per_Srow;

                            Get_Cylinder_Initial_Relative__Coordinates(form_cyn_orient, form_cyn_D, form_cyn_L);
                            Get_Cylinder_Rotated_Relative_Coordinates(Xalpha, Ybeta, Zfi);
                            Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0.0, 0.0, 0.0, true, form_cal_limit_units);

                            // Restores part 1 from its own snapshot, because restoring part 0 just
                            // above overwrote the shared fields.
                            form_cyn_layers = form_cyn_layers1;
                            form_cyn_orient = form_cyn_orient1;
                            form_circle_Mrows = form_circle_Mrows1;
                            form_circles_per_Mrow = form_circles_per_Mrow1;
                            form_circle_Srows = form_circle_Srows1;
                            form_circles_per_Srow = form_circles_per_Srow1;

                            form_max_circles = form_circle_Mrows * form_circles_per_Mrow + form_circle_Srows * form_circles_per_Srow;

                            Get_Cylinder_Initial_Relative__Coordinates(form_cyn_orient, form_cyn_D, form_cyn_L);
                            Get_Cylinder_Rotated_Relative_Coordinates(Xalpha, Ybeta, Zfi);

                            if (form_sel_div_type == 0)
                            {
                                Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(form_sel_div_size, 0.0,
                                0.0, true, left_limited_cyns);
                            }
                            else if (form_sel_div_type == 1)
                            {
                                Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0.0, form_sel_div_size,
                                0.0, true, left_limited_cyns);
                            }
                            else if (form_sel_div_type == 2)
                            {
                                Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders(0.0, 0.0, form_sel_div_size,
                                true, left_limited_cyns);
                            }
                        }
                    }
                }
                // The front inner edges are drawn after all of this branch's cylinder drawing
                // calls.
                Draw_Container_Front_Lines_InnerSides(false);
            }

            // Only orientation indices 0 to 2 reach this block, because index 3 has already done
            // its own drawing. The buffer rule is the same as in index 3, but here the container
            // still has to be fetched and drawn before the early return.
            if (form_tot_num_cylinders > 0 && CylinderOrientCombo.SelectedIndex < 3)
            {
                if ((form_weight_limit_units < 0 || form_weight_limit_units > form_buffer_limit_units))
                {
                    if (form_tot_num_cylinders > form_buffer_limit_units)
                    {
                        if (Get_Container_Coordinates_mm_Pixels() == false)
                        {
                            return 0;
                        }
                        Draw_Container(false);
                        Draw_Container_Back_Lines_InnerSides_Planes(false);
                        Draw_Container_Front_Lines_InnerSides(false);

                        int num_circles = form_tot_num_cylinders;

                        if (form_weight_limit_units > 0 && (form_weight_limit_units < form_tot_num_cylinders))
                        {
                            num_circles = form_weight_limit_units;
                        }

                        ReqNumUnitBox.Text = num_circles.ToString();
                        CartonTBox.Text = "";

                        return form_tot_num_cylinders;
                    }
                }

                // Units per layer come from the layout left by the 3-D routine: main rows times
                // units per main row, plus secondary rows times units per secondary row. For
                // example, 4×5 + 3×4 = 32.
                form_max_circles = form_circle_Mrows * form_circles_per_Mrow + form_circle_Srows * form_circles_per_Srow;

                Cal_And_Draw_Cylinder_Pattern_Graphic(0);
            }

            // The count shown, and the count used for the fill percentage, is capped at
            // form_cal_limit_units. The return value stays uncapped. For example, with a total of
            // 120 and a limit of 100, the box shows 100 and the method returns 120.
            int show_cylns = form_tot_num_cylinders;

            if (form_cal_limit_units < form_tot_num_cylinders)
            {
                show_cylns = form_cal_limit_units;
            }

            ReqNumUnitBox.Text = show_cylns.ToString();

            // Fill percentage is the volume of the shown cylinders divided by the outer container
            // volume, not the net volume. For example, 10 cylinders with D 100 and L 200 give
            // about 15,707,963. A 600×400×300 container is 72,000,000, which gives "21.82".
            double fill_percent = show_cylns * form_cyn_L * (Math.PI * form_cyn_D * form_cyn_D / 4.0);
            fill_percent = 100.0 * fill_percent / (contain_W * contain_D * contain_H);

            CartonTBox.Text = fill_percent.ToString("F2");

            return form_tot_num_cylinders;
        }

        private int Box_MaxFillCal()
        {
            // This is the box counterpart of the cylinder method. It returns the uncapped total,
            // or 0 on a parse or coordinate failure. form_tot_num_boxes holds the full count and
            // tot_num_boxes holds the count that is drawn, which is reset here.
            form_tot_num_boxes = 0;
            tot_num_boxes = 0;

            ReqNumUnitBox.Text = "";
            CartonTBox.Text = "";

            // The box width, depth and height are read in turn from BoxWBox, BoxDBox and BoxHBox.
            // A failed parse returns 0, but any size read before the failure has already been
            // stored.
            if (Glob.Is_Pure_Float_AnsiString(BoxWBox.Text))
            {
                box_W = Glob.mix_atof(BoxWBox.Text);
            }
            else return 0;

            if (Glob.Is_Pure_Float_AnsiString(BoxDBox.Text))
            {
                box_D = Glob.mix_atof(BoxDBox.Text);
            }
            else return 0;

            if (Glob.Is_Pure_Float_AnsiString(BoxHBox.Text))
            {
                box_H = Glob.mix_atof(BoxHBox.Text);
            }
            else return 0;

            // Clears the shared 2-D row layout before packing. Row alignment and the side-parallel
            // code are set inside each orientation branch instead.
            form_box_layers = 0;
            form_box_2D_Mrows = 0;
            form_boxes_per_2D_Mrow = 0;
            form_box_2D_Srows = 0;
            form_boxes_per_2D_Srow = 0;

            int side_parallel_typeidx = 0;

            // Net inner sizes are the outer sizes minus the wall thicknesses, as in the cylinder
            // method.
            form_net_cW = contain_W - left_T - right_T;
            form_net_cD = contain_D - back_T - front_T;
            form_net_cH = contain_H - bottom_T - top_T;

            int num_shown = 0;
            double fill_percent = 0.0;

            // The container sizes are kept in W, D, H order while the box sizes are permuted.
            // Index 1 swaps box W and H, and index 2 swaps box D and H. form_box_side_parallel
            // records which permutation was used (0, 1 or 2), and form_box_row_align takes the
            // type index returned by the routine.
            if (CylinderOrientCombo.SelectedIndex == 0)
            {
                form_tot_num_boxes = Three_Dimension_Box_MaxFillCal(form_net_cW, form_net_cD, form_net_cH,
                    box_W, box_D, box_H, out side_parallel_typeidx);

                form_box_row_align = side_parallel_typeidx;
                form_box_side_parallel = 0;

                // Buffer rule: when the weight limit is negative or above the buffer limit and the
                // total is also above the buffer limit, only the outline and the count are shown.
                // The count is lowered to a positive weight limit below the total. For example,
                // buffer 2000, weight 3000 and total 3500 show 3000.
                if ((form_weight_limit_units < 0 || form_weight_limit_units > form_buffer_limit_units))
                {
                    if (form_tot_num_boxes > form_buffer_limit_units)
                    {
                        if (Get_Container_Coordinates_mm_Pixels() == false)
                        {
                            return 0;
                        }
                        Draw_Container(false);
                        Draw_Container_Back_Lines_InnerSides_Planes(false);
                        Draw_Container_Front_Lines_InnerSides(false);

                        num_shown = form_tot_num_boxes;

                        if (form_weight_limit_units > 0 && (form_weight_limit_units < form_tot_num_boxes))
                        {
                            num_shown = form_weight_limit_units;
                        }

                        ReqNumUnitBox.Text = num_shown.ToString();
                        CartonTBox.Text = "";

                        return form_tot_num_boxes;
                    }
                }
            }
            else if (CylinderOrientCombo.SelectedIndex == 1)
            {
                // Same flow as index 0, with box width and height swapped, and the side-parallel
                // code 1.
                form_tot_num_boxes = Three_Dimension_Box_MaxFillCal(form_net_cW, form_net_cD, form_net_cH,
                    box_H, box_D, box_W, out side_parallel_typeidx);

                form_box_row_align = side_parallel_typeidx;
                form_box_side_parallel = 1;

                if ((form_weight_limit_units < 0 || form_weight_limit_units > form_buffer_limit_units))
                {
                    if (form_tot_num_boxes > form_buffer_limit_units)
                    {
                        if (Get_Container_Coordinates_mm_Pixels() == false)
                        {
                            return 0;
                        }
                        Draw_Container(false);
                        Draw_Container_Back_Lines_InnerSides_Planes(false);
                        Draw_Container_Front_Lines_InnerSides(false);

                        num_shown = form_tot_num_boxes;

                        if (form_weight_limit_units > 0 && (form_weight_limit_units < form_tot_num_boxes))
                        {
                            num_shown = form_weight_limit_units;
                        }

                        ReqNumUnitBox.Text = num_shown.ToString();
                        CartonTBox.Text = "";

                        return form_tot_num_boxes;
                    }
                }
            }
            else if (CylinderOrientCombo.SelectedIndex == 2)
            {
                // Same flow as index 0, with box depth and height swapped, and the side-parallel
                // code 2.
                form_tot_num_boxes = Three_Dimension_Box_MaxFillCal(form_net_cW, form_net_cD, form_net_cH,
                    box_W, box_H, box_D, out side_parallel_typeidx);

                form_box_row_align = side_parallel_typeidx;
                form_box_side_parallel = 2;

                if ((form_weight_limit_units < 0 || form_weight_limit_units > form_buffer_limit_units))
                {
                    if (form_tot_num_boxes > form_buffer_limit_units)
                    {
                        if (Get_Container_Coordinates_mm_Pixels() == false)
                        {
                            return 0;
                        }
                        Draw_Container(false);
                        Draw_Container_Back_Lines_InnerSides_Planes(false);
                        Draw_Container_Front_Lines_InnerSides(false);

                        num_shown = form_tot_num_boxes;

                        if (form_weight_limit_units > 0 && (form_weight_limit_units < form_tot_num_boxes))
                        {
                            num_shown = form_weight_limit_units;
                        }

                        ReqNumUnitBox.Text = num_shown.ToString();
                        CartonTBox.Text = "";

                        return form_tot_num_boxes;
                    }
                }
            }
            else if (CylinderOrientCombo.SelectedIndex == 3)
            {
                // Index 3: the complex routine picks the cut axis and size. Each part is then
                // packed by the routine without orientation or alignment limits, with part 0
                // taking the slab of the division size along the cut axis.
                form_tot_num_boxes = Complex_No_Orient_Limit_Box_MaxFillCal(out form_sel_div_size, out form_sel_div_type);

                if (form_sel_div_type == 0)
                {
                    form_tot_num_boxes0 = Simple_No_AlignOrient_Limit_Three_Dimension_Box_MaxFillCal(form_sel_div_size,
                    form_net_cD, form_net_cH);
                }
                else if (form_sel_div_type == 1)
                {
                    form_tot_num_boxes0 = Simple_No_AlignOrient_Limit_Three_Dimension_Box_MaxFillCal(form_net_cW, form_sel_div_size,
                    form_net_cH);
                }
                else if (form_sel_div_type == 2)
                {
                    form_tot_num_boxes0 = Simple_No_AlignOrient_Limit_Three_Dimension_Box_MaxFillCal(form_net_cW, form_net_cD,
                    form_sel_div_size);
                }

                
                // Saves part 0's layout, including its side-parallel and row-alignment codes,
                // before packing part 1 overwrites the shared fields.
                form_box_2D_Mrows0 = form_box_2D_Mrows;
                form_boxes_per_2D_Mrow0 = form_boxes_per_2D_Mrow;
                form_box_2D_Srows0 = form_box_2D_Srows;
                form_boxes_per_2D_Srow0 = form_boxes_per_2D_Srow;
                form_box_layers0 = form_box_layers;
                form_box_side_parallel0 = form_box_side_parallel;
                form_box_row_align0 = form_box_row_align;
                // These mean values are fields shared with the cylinder method. They are cleared
                // so that values from an earlier cylinder run do not carry into this box run.
                form_cyns_mean_y0 = 0;
                form_cyns_mean_y1 = 0;

                if (form_sel_div_type == 0)
                {
                    // Part 1 is the remainder along the cut axis. For example, a net depth of 800
                    // cut at 300 leaves 500.
                    form_tot_num_boxes1 = Simple_No_AlignOrient_Limit_Three_Dimension_Box_MaxFillCal(form_net_cW - form_sel_div_size,
                    form_net_cD, form_net_cH);
                }
                else if (form_sel_div_type == 1)
                {
                    form_tot_num_boxes1 = Simple_No_AlignOrient_Limit_Three_Dimension_Box_MaxFillCal(form_net_cW, form_net_cD - form_sel_div_size,
                    form_net_cH);
                }
                else if (form_sel_div_type == 2)
                {
                    form_tot_num_boxes1 = Simple_No_AlignOrient_Limit_Three_Dimension_Box_MaxFillCal(form_net_cW, form_net_cD,
                    form_net_cH - form_sel_div_size);
                }

                // Saves part 1's layout the same way, so that both piles can be drawn from their
                // own snapshots.
                form_box_2D_Mrows1 = form_box_2D_Mrows;
                form_boxes_per_2D_Mrow1 = form_boxes_per_2D_Mrow;
                form_box_2D_Srows1 = form_box_2D_Srows;
                form_boxes_per_2D_Srow1 = form_boxes_per_2D_Srow;
                form_box_layers1 = form_box_layers;
                form_box_side_parallel1 = form_box_side_parallel;
                form_box_row_align1 = form_box_row_align;

                form_tot_num_boxes = form_tot_num_boxes0 + form_tot_num_boxes1;

                // Same buffer rule as the fixed orientations, applied to the sum of the two parts.
                if ((form_weight_limit_units < 0 || form_weight_limit_units > form_buffer_limit_units))
                {
                    if (form_tot_num_boxes > form_buffer_limit_units)
                    {
                        if (Get_Container_Coordinates_mm_Pixels() == false)
                        {
                            return 0;
                        }
                        Draw_Container(false);
                        Draw_Container_Back_Lines_InnerSides_Planes(false);
                        Draw_Container_Front_Lines_InnerSides(false);

                        num_shown = form_tot_num_boxes;

                        if (form_weight_limit_units > 0 && (form_weight_limit_units < form_tot_num_boxes))
                        {
                            num_shown = form_weight_limit_units;
                        }

                        ReqNumUnitBox.Text = num_shown.ToString();
                        CartonTBox.Text = "";

                        return form_tot_num_boxes;
                    }
                }

                // Draws both piles. The total is then taken again from the two part counts, so the
                // shown figure comes from those counts after the drawing call.
                Draw_2_Box_Piles_Rotation();

                form_tot_num_boxes = form_tot_num_boxes0 + form_tot_num_boxes1;

                num_shown = form_tot_num_boxes;

                // On this path the shown count is capped only by a positive weight limit below the
                // total, not by form_cal_limit_units. For example, with a total of 500 and a
                // weight limit of 450, it shows 450.
                if (form_weight_limit_units > 0 && form_weight_limit_units < form_tot_num_boxes)
                {
                    num_shown = form_weight_limit_units;
                }

                ReqNumUnitBox.Text = num_shown.ToString();

                // Fill percentage is the volume of the shown boxes over the outer container
                // volume. For example, 40 boxes of 100×100×100 in 600×400×300 gives 40,000,000 /
                // 72,000,000 = "55.56".
                fill_percent = num_shown * box_W * box_D * box_H;
                fill_percent = 100.0 * fill_percent / (contain_W * contain_D * contain_H);
                CartonTBox.Text = fill_percent.ToString("F2");
            }

            // Only indices 0 to 2 reach this block, and only with a positive total. tot_num_boxes
            // starts as the full total and is capped at form_cal_limit_units just before drawing.
            if (form_tot_num_boxes > 0 && CylinderOrientCombo.SelectedIndex < 3)
            {
                tot_num_boxes = form_tot_num_boxes;

                if (Get_Container_Coordinates_mm_Pixels() == false)
                {
                    return 0;
                }
                Draw_Container(false);

                // The box's pixel size must be computed after the container coordinates and before
                // any box centre is placed. A failure returns 0.
                if (Get_Box_Size_Coordinates_Pixels_With_origin_At_Its_Centre(false) == false)
                {
                    return 0;
                }

                // The side-parallel code chooses the first argument group, two index arguments and
                // the order in which the box sizes are passed. The branches above set only 0, 1 or
                // 2 here. The offsets are zero because the whole net space is one part.
                if (form_box_side_parallel == 0)
                {
                    Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading(0, form_box_row_align,
                        0, 1, box_W, box_D, box_H, 0.0, 0.0, 0.0, form_cal_limit_units);
                }
                else if (form_box_side_parallel == 1)
                {
                    Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading(0, form_box_row_align,
                        2, 3, box_H, box_D, box_W, 0.0, 0.0, 0.0, form_cal_limit_units);
                }
                else if (form_box_side_parallel == 2)
                {
                    Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading(0, form_box_row_align,
                        4, 5, box_W, box_H, box_D, 0.0, 0.0, 0.0, form_cal_limit_units);
                }
                else if (form_box_side_parallel == 3)
                {
                    Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading(1, form_box_row_align,
                        0, 4, box_D, box_H, box_W, 0.0, 0.0, 0.0, form_cal_limit_units);
                }
                else if (form_box_side_parallel == 4)
                {
                    Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading(1, form_box_row_align,
                        3, 1, box_H, box_W, box_D, 0.0, 0.0, 0.0, form_cal_limit_units);
                }
                else if (form_box_side_parallel == 5)
                {
                    Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading(1, form_box_row_align,
                        5, 2, box_W, box_D, box_H, 0.0, 0.0, 0.0, form_cal_limit_units);
                }
                else if (form_box_side_parallel == 6)
                {
                    Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading(2, form_box_row_align,
                        5, 1, box_D, box_H, box_W, 0.0, 0.0, 0.0, form_cal_limit_units);
                }
                else if (form_box_side_parallel == 7)
                {
                    Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading(2, form_box_row_align,
                        0, 2, box_H, box_W, box_D, 0.0, 0.0, 0.0, form_cal_limit_units);
                }
                else if (form_box_side_parallel == 8)
                {
                    Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading(2, form_box_row_align,
                        3, 4, box_W, box_D, box_H, 0.0, 0.0, 0.0, form_cal_limit_units);
                }

                // Caps the drawn count at form_cal_limit_units. For example, a limit of 100
                // against 150 fitted boxes draws 100, while the method still returns 150.
                if (form_cal_limit_units < form_tot_num_boxes)
                {
                    tot_num_boxes = form_cal_limit_units;
                }

                // cur_box_idx points at the last box to be drawn, and last_cur_box_idx is set to
                // -1 both before and after the drawing calls.
                last_cur_box_idx = -1;
                cur_box_idx = tot_num_boxes - 1;
                // Side-parallel codes below 3 use Draw_All_Boxes, and higher codes use
                // New_Draw_All_Boxes.
                if (form_box_side_parallel < 3)
                {
                    Draw_All_Boxes();
                }
                else
                {
                    New_Draw_All_Boxes(true);
                }
                last_cur_box_idx = -1;
                Draw_Ref_Box();
                // The rotation panel is made visible only on this fixed-orientation drawing path.
                RotationPanel.Visible = true;

                ReqNumUnitBox.Text = tot_num_boxes.ToString();

                // The fill percentage here uses the capped tot_num_boxes, so it matches the count
                // shown in ReqNumUnitBox.
                fill_percent = tot_num_boxes * box_W * box_D * box_H;
                fill_percent = 100.0 * fill_percent / (contain_W * contain_D * contain_H);
                CartonTBox.Text = fill_percent.ToString("F2");
            }

            return form_tot_num_boxes;
        }

        /// <summary>
        /// Places the division size in the x, y or z offset slot for type 0, 1 or 2. Any other type
        /// leaves all three offsets at zero. For example, type 1 with size 250 gives offsets (0,
        /// 250, 0). The method returns the mean y from the centre call, or 0 when boxside_parallel
        /// is outside 0 to 8.
        /// </summary>
        private double General_Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading(int boxside_parallel, int contain_space_div_type,
            double div_size, int limited_boxes)
        {
            double s_div_size = 0.0, m_div_size = 0.0, b_div_size = 0.0;

            if (contain_space_div_type == 0)
            {
                s_div_size = div_size;
            }
            else if (contain_space_div_type == 1)
            {
                m_div_size = div_size;
            }
            else if (contain_space_div_type == 2)
            {
                b_div_size = div_size;
            }

            double mean_y_box_centre_coordinates = 0;

            // Each orientation index maps to a group, two index arguments and a box size order.
            // This is the same table used in Box_MaxFillCal, so the two must be changed together.
            // Row alignment is taken from the shared form_box_row_align rather than passed in, so
            // it must be set before this call.
            if (boxside_parallel == 0)
            {
                mean_y_box_centre_coordinates = Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading(0, form_box_row_align,
                        0, 1, box_W, box_D, box_H, s_div_size, m_div_size, b_div_size, limited_boxes);
            }
            else if (boxside_parallel == 1)
            {
                mean_y_box_centre_coordinates = Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading(0, form_box_row_align,
                        2, 3, box_H, box_D, box_W, s_div_size, m_div_size, b_div_size, limited_boxes);
            }
            else if (boxside_parallel == 2)
            {
                mean_y_box_centre_coordinates = Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading(0, form_box_row_align,
                        4, 5, box_W, box_H, box_D, s_div_size, m_div_size, b_div_size, limited_boxes);
            }
            else if (boxside_parallel == 3)
            {
                mean_y_box_centre_coordinates = Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading(1, form_box_row_align,
                        0, 4, box_D, box_H, box_W, s_div_size, m_div_size, b_div_size, limited_boxes);
            }
            else if (boxside_parallel == 4)
            {
                mean_y_box_centre_coordinates = Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading(1, form_box_row_align,
                        3, 1, box_H, box_W, box_D, s_div_size, m_div_size, b_div_size, limited_boxes);
            }
            else if (boxside_parallel == 5)
            {
                mean_y_box_centre_coordinates = Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading(1, form_box_row_align,
                        5, 2, box_W, box_D, box_H, s_div_size, m_div_size, b_div_size, limited_boxes);
            }
            else if (boxside_parallel == 6)
            {
                mean_y_box_centre_coordinates = Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading(2, form_box_row_align,
                        5, 1, box_D, box_H, box_W, s_div_size, m_div_size, b_div_size, limited_boxes);
            }
            else if (boxside_parallel == 7)
            {
                mean_y_box_centre_coordinates = Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading(2, form_box_row_align,
                        0, 2, box_H, box_W, box_D, s_div_size, m_div_size, b_div_size, limited_boxes);
            }
            else if (boxside_parallel == 8)
            {
                mean_y_box_centre_coordinates = Cal_Box_Centre_Coordinates_And_Pixele_For_Max_Loading(2, form_box_row_align,
                        3, 4, box_W, box_D, box_H, s_div_size, m_div_size, b_div_size, limited_boxes);
            }

            return mean_y_box_centre_coordinates;
        }
    }
}
