/*
 * Handles the box and cylinder editing view of the manual loading form. It rebuilds the input
 * layout when the charge type changes, rotates the 3D view about Z, nudges the current box
 * sideways or back and forth inside its layer, and repaints boxes in an order chosen from their
 * positions. Box centres are kept twice: the *0 arrays hold unrotated container coordinates in mm,
 * while the unsuffixed arrays and box_cenpx/box_cenpz hold the same centres after the base angles,
 * the user angles and pixel projection. Moves always edit the *0 arrays and then rebuild the
 * rotated and pixel values from them, so both sets must stay in step. Drawing goes into the
 * DrawArea bitmap in a fixed order: container back lines, then the load, then front lines, after
 * which the bitmap is shown in PaintBox. It also builds the .smc file path for minimum-surface or
 * maximum-loading results.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Ori_Manual_Loading_Pattern
{
    public partial class ManualLoadingForm : Form
    {

        /// <summary>
        /// Resets the view and inputs when the charge type changes, and lays out the dimension
        /// fields. Index 0 is a box (width, depth, height) and index 1 is a cylinder (diameter,
        /// length, orientation), with a different layout in maximum loading mode (Is_max_loding).
        /// </summary>
        private void ChargeTypeCombo_SelectedIndexChanged( object sender, EventArgs e )
        {
            // Returns at once when code made the change with inner_operation set, so a
            // programmatic selection does not wipe the user's data.
            if( inner_operation ) {
                return;
            }

            Clear_Graphics();

            if( ChargeTypeCombo.Focused ) {// not by other program
                // Only a user change hides the read panel and clears the sheet ID, since the
                // loaded sheet no longer matches the new type.
                if( ReadPanel.Visible ) {
                    ReadPanel.Visible = false;
                }
                SheetIDBox.Text = "";
            }

            // Restores the default view: pi/6 is 30 degrees about X and Z gets -30 degrees. The
            // user rotation and both cylinder pile counts go back to zero.
            Xalpha = (1.0 / 6.0) * Math.PI;
            Ybeta = 0.0;
            Zfi = -(1.0 / 6.0) * Math.PI;
            rot_Xalpha = 0.0;
            rot_Ybeta = 0.0;
            rot_Zfi = 0.0;
            form_num_cyns0 = 0;
            form_num_cyns1 = 0;

            // In maximum loading mode the unit count and carton boxes are cleared. Otherwise every
            // AreaGrid cell is emptied and the calculation panel is hidden, so no stale result
            // stays on screen.
            if( Is_max_loding ) {
                ReqNumUnitBox.Text = "";
                CartonTBox.Text = "";
            }
            else {
                for( int col = 0; col < AreaGrid.ColumnCount; col++ ) {
                    for( int row = 0; row < AreaGrid.RowCount; row++ ) {
                        AreaGrid.Rows[row].Cells[col].Value = null;
                    }
                }
                CalculationPanel.Visible = false;
            }

            if( !Is_max_loding ) {
                if( ChargeTypeCombo.SelectedIndex == 0 ) { // box
                    CylinderOrientCombo.Visible = false;
                    CylinderOrientLabel.Visible = false;

                    if( language == 1 ) {
                        BoxWLabel.Text = "宽 (W)";
                        BoxHLabel.Text = "高 (H)";
                    }
                    else {
                        BoxWLabel.Text = "Width (mm)";
                        BoxHLabel.Text = "Height (mm)";
                    }

                    // Right-aligns the width label to its box, because its text has just changed
                    // length.
                    BoxWLabel.Left = BoxWBox.Left - BoxWLabel.Width;

                    // Stacks the width, depth and height rows under the type combo, each 21 pixels
                    // below the previous. Each label sits 2 pixels lower than its box.
                    BoxWLabel.Top = this.ChargeTypeCombo.Top + this.ChargeTypeCombo.Height + 3;
                    BoxWBox.Top = this.ChargeTypeCombo.Top + this.ChargeTypeCombo.Height + 1;
                    BoxDLabel.Top = BoxWLabel.Top + 21;
                    BoxDBox.Top = BoxWBox.Top + 21;
                    BoxHLabel.Top = BoxDLabel.Top + 21;
                    BoxHBox.Top = BoxDBox.Top + 21;
                    BoxDLabel.Visible = true;
                    BoxDBox.Visible = true;
                }
                else {  // ChargeTypeCombo.SelectedIndex == 1, cylinder
                    // Raised while the orientation list is rebuilt and its SelectedIndex set, so
                    // any handler that checks inner_operation, as this one does at its top,
                    // ignores the events these assignments raise.
                    inner_operation = true; // turn on inner operation
                    CylinderOrientCombo.Items.Clear();
                    if( language == 1 ) {
                        BoxWLabel.Text = "直径 (mm)";
                        BoxHLabel.Text = "长度 (mm)";
                        CylinderOrientCombo.Items.Add( "立放" );
                        CylinderOrientCombo.Items.Add( "平放" );
                    }
                    else {
                        BoxWLabel.Text = "Diameter (mm)";
                        BoxHLabel.Text = "Length (mm)";
                        CylinderOrientCombo.Items.Add( "Vertical" );
                        CylinderOrientCombo.Items.Add( "Horizontal" );
                    }
                    CylinderOrientCombo.SelectedIndex = 0;
                    inner_operation = false; // turn off inner operation

                    BoxWLabel.Left = BoxWBox.Left - BoxWLabel.Width;

                    // A cylinder has no depth, so the depth row is hidden and the diameter row
                    // moves into its slot, leaving the first row free for the orientation combo.
                    BoxDLabel.Visible = false;
                    BoxDBox.Visible = false;

                    // The orientation combo takes the first row below the type combo, aligned with
                    // its left edge, with its label right-aligned to its left.
                    CylinderOrientCombo.Top = this.ChargeTypeCombo.Top + this.ChargeTypeCombo.Height + 1;
                    CylinderOrientLabel.Top = CylinderOrientCombo.Top + 3;
                    CylinderOrientCombo.Left = this.ChargeTypeCombo.Left;
                    CylinderOrientLabel.Left = CylinderOrientCombo.Left - CylinderOrientLabel.Width;
                    BoxWLabel.Top = BoxDLabel.Top;
                    BoxWBox.Top = BoxDBox.Top;
                    CylinderOrientCombo.Visible = true;
                    CylinderOrientLabel.Visible = true;
                }

                // reset to right align
                BoxWLabel.Left = BoxWBox.Left - BoxWLabel.Width;
                BoxDLabel.Left = BoxDBox.Left - BoxDLabel.Width;
                BoxHLabel.Left = BoxHBox.Left - BoxHLabel.Width;

            }
            else if( Is_max_loding ) {// maximum loading using plane
                // Maximum loading box mode offers four choices for which box edge stands vertical.
                // Index 3 (no limit) later selects the two-pile and y-sorted drawing paths in
                // Z_RotationBtn_MouseUp.
                if( ChargeTypeCombo.SelectedIndex == 0 ) { // box
                    CylinderOrientCombo.Width = 91;
                    inner_operation = true; // turn on inner operation
                    CylinderOrientCombo.Items.Clear();
                    if( language == 1 ) {
                        CylinderOrientCombo.Items.Add( "高边垂直放" );
                        CylinderOrientCombo.Items.Add( "宽边垂直放" );
                        CylinderOrientCombo.Items.Add( "长边垂直放" );
                        CylinderOrientCombo.Items.Add( "取向无限制" );
                        BoxWLabel.Text = "宽 (W)";
                        BoxHLabel.Text = "高 (H)";
                        BoxHLabel.Left = BoxDLabel.Left;
                    }
                    else {
                        CylinderOrientCombo.Items.Add( "Height vertical" );
                        CylinderOrientCombo.Items.Add( "Width vertical" );
                        CylinderOrientCombo.Items.Add( "Depth vertical" );
                        CylinderOrientCombo.Items.Add( "Non limit" );
                        BoxWLabel.Text = "Width (mm)";
                        BoxHLabel.Text = "Height (mm)";
                    }
                    BoxWLabel.Left = BoxDLabel.Left;
                    CylinderOrientCombo.SelectedIndex = 0;
                    inner_operation = false; // turn off inner operation
                    // The height row goes directly below the depth row, one pixel apart, spaced by
                    // the box height rather than the fixed 21 pixel step.
                    BoxHLabel.Top = BoxDLabel.Top + BoxDBox.Height + 1;
                    BoxHBox.Top = BoxDBox.Top + BoxDBox.Height + 1;
                    BoxDLabel.Visible = true;
                    BoxDBox.Visible = true;

                }
                else {  // ChargeTypeCombo.SelectedIndex == 1, cylinder
                    // Cylinder mode needs a wider combo for the longer orientation texts; the four
                    // choices again end with index 3, no limit.
                    CylinderOrientCombo.Width = 131;
                    inner_operation = true; // turn on inner operation
                    CylinderOrientCombo.Items.Clear();
                    if( language == 1 ) {
                        CylinderOrientCombo.Items.Add( "平行于装箱高边" );
                        CylinderOrientCombo.Items.Add( "平行于装箱宽边" );
                        CylinderOrientCombo.Items.Add( "平行于装箱长边" );
                        CylinderOrientCombo.Items.Add( "取向无限制" );
                        BoxWLabel.Text = "直径 (mm)";
                        BoxHLabel.Text = "长度 (mm)";
                    }
                    else {
                        CylinderOrientCombo.Items.Add( "Along container Height" );
                        CylinderOrientCombo.Items.Add( "Along container Width" );
                        CylinderOrientCombo.Items.Add( "Along container Depth" );
                        CylinderOrientCombo.Items.Add( "Non limit" );
                        BoxWLabel.Text = "Diameter (mm)";
                        BoxHLabel.Text = "Length (mm)";
                    }
                    CylinderOrientCombo.SelectedIndex = 0;
                    BoxWLabel.Left = BoxWBox.Left - BoxWLabel.Width;
                    BoxHLabel.Left = BoxHBox.Left - BoxHLabel.Width;
                    inner_operation = false; // turn off inner operation

                    BoxDLabel.Visible = false;
                    BoxDBox.Visible = false;

                    // Depth is hidden and the length row takes its place, directly under the
                    // diameter row.
                    BoxHLabel.Top = BoxDLabel.Top;
                    BoxHBox.Top = BoxDBox.Top;
                }
            }

            inner_operation = true; // turn on inner operation
            BoxWBox.Focus(); // to tell BoxWBox that it loses focus, the program can do updating work
            inner_operation = false; // turn off inner operation
        }


        /// <summary>
        /// Rotates the view about Z by one step per click, then redraws the container and its load.
        /// The step comes from RotationStepCombo: index 0 is pi/180 (1 degree), 1 is pi/36 (5
        /// degrees), 2 is pi/18 (10 degrees), and any other index keeps pi/6 (30 degrees).
        /// </summary>
        private void Z_RotationBtn_MouseUp( object sender, MouseEventArgs e )
        {
            Clear_Graphics();
            double pi = Math.PI;
            double step = pi / 6.0;
            if( this.RotationStepCombo.SelectedIndex == 0 ) {
                step = pi / 180.0;
            }
            else if( this.RotationStepCombo.SelectedIndex == 1 ) {
                step = pi / 36.0;
            }
            else if( this.RotationStepCombo.SelectedIndex == 2 ) {
                step = pi / 18.0;
            }
            // The right button subtracts and any other button adds. Example: with 5 degree steps,
            // three left clicks and one right click leave rot_Zfi at pi/18, which is 10 degrees.
            if( e.Button == MouseButtons.Right ) {
                rot_Zfi -= step;
            }
            else {
                rot_Zfi += step;
            }

            if( this.ChargeTypeCombo.SelectedIndex == 1 ) {// cylinders
                // In maximum loading with no orientation limit and cylinders in both piles, the
                // two-pile drawing takes over and nothing else here runs.
                if( Is_max_loding && this.CylinderOrientCombo.SelectedIndex == 3 && form_num_cyns0 > 0 && form_num_cyns1 > 0 ) {
                    Draw_2_Cylinder_Piles_Rotation();
                    return;
                }

                // In normal mode the orientation combo maps to form_cyn_orient: index 0 gives 0
                // and index 1 gives 2. In maximum loading, form_cyn_orient keeps the value it
                // already has.
                if( !Is_max_loding ) {
                    if( this.CylinderOrientCombo.SelectedIndex == 0 ) {
                        form_cyn_orient = 0;
                    }
                    else if( this.CylinderOrientCombo.SelectedIndex == 1 ) {
                        form_cyn_orient = 2;
                    }
                }

                // Rebuilds the unrotated cylinder outline first. The container is redrawn only
                // when its pixel coordinates were obtained.
                Get_Cylinder_Initial_Relative__Coordinates( form_cyn_orient, form_cyn_D, form_cyn_L );
                if( Get_Container_Coordinates_mm_Pixels() ) {
                    Draw_Container( false );
                }

                // Applies the base view angles and then the accumulated user rotation, in that
                // order. Swapping them would give a different view, since 3D rotations do not
                // commute.
                Get_Cylinder_Rotated_Relative_Coordinates( Xalpha, Ybeta, Zfi );
                Get_Cylinder_Rotated_Relative_Coordinates( rot_Xalpha, rot_Ybeta, rot_Zfi );
                // Draws back lines, then cylinders, then front lines, so the container's front
                // edges paint over the load.
                Draw_Container_Back_Lines_InnerSides_Planes( false );
                Get_Cylinder_Centre_Coordinates_And_Draw_Cylinders( 0, 0, 0, true, form_cal_limit_units );
                Draw_Container_Front_Lines_InnerSides( false );
            }
            else {  // boxes
                // Boxes are redrawn only when plane_map is off.
                if( !plane_map ) {
                    // With no orientation limit in maximum loading, a non-empty pile in either set
                    // sends drawing to the two-pile routine instead.
                    if( Is_max_loding && this.CylinderOrientCombo.SelectedIndex == 3 && (form_tot_num_boxes0 > 0 || form_tot_num_boxes1 > 0) ) {
                        Draw_2_Box_Piles_Rotation();
                        return;
                    }

                    if( Get_Container_Coordinates_mm_Pixels() ) {
                        Draw_Container( false );
                    }

                    Draw_Ref_Box();
                    // Each click restarts from the unrotated centres in the *0 arrays, so the full
                    // angles are applied once rather than stacked on the previous click's rotated
                    // values.
                    for( int i = 0; i < tot_num_boxes; i++ ) {
                        box_cenx[i] = box_cenx0[i];
                        box_ceny[i] = box_ceny0[i];
                        box_cenz[i] = box_cenz0[i];
                    }

                    MLP.Point_Coordinate_Rotation( Xalpha, Ybeta, Zfi, tot_num_boxes, box_cenx, box_ceny, box_cenz );
                    MLP.Point_Coordinate_Rotation( rot_Xalpha, rot_Ybeta, rot_Zfi, tot_num_boxes, box_cenx, box_ceny, box_cenz );
                    // Only the rotated x and z are projected to pixels; the rotated y stays in
                    // box_ceny, where New_Draw_All_Boxes uses it to order the drawing.
                    Get_Point_Pixel_Coordinates( tot_num_boxes, box_cenx, box_cenz, box_cenpx, box_cenpz );

                    // The last box becomes the current one, which the move methods act on.
                    // last_cur_box_idx records it after drawing.
                    cur_box_idx = tot_num_boxes - 1;
                    // No orientation limit uses the y-sorted drawing; every other case uses the
                    // layered order from Get_Prior_Draw_Box_Index.
                    if( Is_max_loding && this.CylinderOrientCombo.SelectedIndex == 3 ) {
                        New_Draw_All_Boxes( true );
                    }
                    else {
                        Draw_All_Boxes();
                    }
                    last_cur_box_idx = cur_box_idx;
                    this.PaintBox.Image = DrawArea; // show the bitmap by assigning it to the picture box
                }
            }

        }

        // shift: negative, from right to left, positive, from left to right
        // don't need to consider the cylinder stacking
        private void Box_Left_Right_Moving( double shift )
        {
            // Moves the current box (cur_box_idx) along x within its layer, which is the set of
            // boxes sharing its exact box_cenz0. The box stops at the container walls or at the
            // nearest box in its way, and is then redrawn.
            if( tot_num_boxes <= 0 ) {
                return;
            }
            if( shift == 0.0 ) {
                return;
            }
            int curidx = cur_box_idx;
            int boxidx = box_orient[curidx];
            // Half extents come from the centre-relative corner offsets of the box's orientation:
            // corner 0 to 1 spans x, and corner 0 to 4 spans y.
            double halfa = 0.5 * (box_x0[boxidx, 1] - box_x0[boxidx, 0]);
            double halfb = 0.5 * (box_y0[boxidx, 4] - box_y0[boxidx, 0]);
            double cur_cenz = box_cenz0[curidx];
            double new_pos = box_cenx0[curidx] + shift;
            double cur_pos = box_ceny0[curidx];
            double startpos = box_cenx0[curidx];
            double cur_minx = box_cenx0[curidx] - halfa;
            double cur_maxx = box_cenx0[curidx] + halfa;
            bool be_draw = false;

            // Counts boxes in the same layer by exact equality of z, including the current box, so
            // a count of 1 means it is alone.
            int count = 0;
            for( int i = 0; i < tot_num_boxes; i++ ) {
                if( box_cenz0[i] == cur_cenz ) count++;
            }

            if( count == 1 ) {// this is a single row
                // A box already touching the wall in the direction of travel does not move.
                // Example: container x from 0 to 1000, halfa 100, centre 850 and shift +100 give
                // new_pos 950; its right edge at 1050 passes the wall, so the centre is cut back
                // to 900.
                if( shift < 0 && cur_minx == contain_x0[0] ||
                    shift > 0 && cur_maxx == contain_x0[1] ) {
                    be_draw = false;
                }
                else {
                    if( new_pos + halfa > contain_x0[1] ) {
                        new_pos = contain_x0[1] - halfa; // have to limit box movement
                    }
                    else if( new_pos - halfa < contain_x0[0] ) {
                        new_pos = contain_x0[0] + halfa;
                    }

                    be_draw = true;
                }
            }
            else if( shift > 0 ) {
                // Looks for the nearest box ahead on the right. It must be in the same layer,
                // overlap in y (strictly, so boxes that only touch in y are ignored), and have its
                // x minimum at or beyond the current x maximum.
                int target_idx = -1;
                double mindist = -1.0;
                double dist;
                for( int idx = 0; idx < tot_num_boxes; idx++ ) {
                    if( idx != curidx && cur_cenz == box_cenz0[idx] ) { // both in same cylinder plane
                        if( cur_pos + halfb > box_ceny0[idx] + box_y0[box_orient[idx], 0] &&
                            cur_pos - halfb < box_ceny0[idx] + box_y0[box_orient[idx], 4] ) { // in a line
                            if( cur_maxx <= (box_cenx0[idx] + box_x0[box_orient[idx], 0]) ) { // x_min of box_idx
                                dist = box_cenx0[idx] + box_x0[box_orient[idx], 0] - cur_maxx;
                                // A zero gap means the box already touches that neighbour, so the
                                // search stops and no move happens.
                                if( dist == 0.0 ) {
                                    mindist = 0.0;
                                    target_idx = idx;
                                    break;
                                }
                                if( mindist < 0.0 ) {
                                    mindist = dist;
                                    target_idx = idx;
                                }
                                else if( mindist > dist ) {
                                    mindist = dist;
                                    target_idx = idx;
                                }
                            }
                        }
                    }
                }

                // With no box ahead, only the right wall limits the move.
                if( target_idx < 0 ) {
                    if( new_pos > contain_x0[1] - halfa ) {
                        new_pos = contain_x0[1] - halfa;
                    }
                    be_draw = true;
                }
                else {
                    if( mindist == 0.0 ) {
                        be_draw = false;
                    }
                    else {
                        // The move is cut to the gap. Example: current right edge 400, neighbour
                        // left edge 450 and shift 100 give new_pos = startpos + 50, leaving the
                        // boxes touching.
                        if( shift > mindist ) {
                            new_pos = startpos + mindist;
                        }
                        be_draw = true;
                    }
                }
            }
            else {
                // Mirrors the rightward search: finds the nearest box to the left whose x maximum
                // is at or below the current x minimum, with each gap measured as a positive
                // distance.
                int target_idx = -1;
                double mindist = -1.0;
                double dist;
                for( int idx = 0; idx < tot_num_boxes; idx++ ) {
                    if( idx != curidx && cur_cenz == box_cenz0[idx] ) { // both in same cylinder plane
                        if( cur_pos + halfb > box_ceny0[idx] + box_y0[box_orient[idx], 0] &&
                            cur_pos - halfb < box_ceny0[idx] + box_y0[box_orient[idx], 4] ) { // in a line
                            if( cur_minx >= (box_cenx0[idx] + box_x0[box_orient[idx], 1]) ) { // x_max of box_idx
                                dist = cur_minx - (box_cenx0[idx] + box_x0[box_orient[idx], 1]);
                                if( dist == 0.0 ) {
                                    mindist = 0.0;
                                    target_idx = idx;
                                    break;
                                }
                                if( mindist < 0.0 ) {
                                    mindist = dist;
                                    target_idx = idx;
                                }
                                else if( mindist > dist ) {
                                    mindist = dist;
                                    target_idx = idx;
                                }
                            }
                        }
                    }
                }

                if( target_idx < 0 ) {
                    if( new_pos < contain_x0[0] + halfa ) {
                        new_pos = contain_x0[0] + halfa;
                    }
                    be_draw = true;
                }
                else {
                    if( mindist == 0.0 ) {
                        be_draw = false;
                    }
                    else {
                        // shift is negative here, so -shift is the requested distance that is
                        // compared with the gap.
                        if( -shift > mindist ) {
                            new_pos = startpos - mindist;
                        }
                        be_draw = true;
                    }
                }
            }


            if( be_draw ) {
                // Erases the box at its old pixel position before those coordinates are replaced;
                // erasing afterwards would leave the old image on screen.
                Draw_Single_Box( boxidx, box_cenpx[curidx], box_cenpz[curidx], true, false ); // clear the current box 
                                                                                              // refresh coordinates after erasing
                box_cenx0[curidx] = new_pos; // box_cenx0 can be changed directly, but not in real simulation
                // Rebuilds only this box's rotated and pixel centre from its unrotated position.
                // It applies the base angles and then the user angles, as the full redraw does, so
                // the box lines up with the others.
                box_cenx[curidx] = box_cenx0[curidx];
                box_ceny[curidx] = box_ceny0[curidx];
                box_cenz[curidx] = box_cenz0[curidx];
                rot_pnt_idx = -1;
                MLP.OnePoint_Coordinate_Rotation( Xalpha, Ybeta, Zfi, box_cenx[curidx], box_ceny[curidx], box_cenz[curidx], out box_cenx[curidx], out box_ceny[curidx], out box_cenz[curidx] );
                MLP.OnePoint_Coordinate_Rotation( rot_Xalpha, rot_Ybeta, rot_Zfi, box_cenx[curidx], box_ceny[curidx], box_cenz[curidx], out box_cenx[curidx], out box_ceny[curidx], out box_cenz[curidx] );
                Get_OnePoint_Pixel_Coordinates( box_cenx[curidx], box_cenz[curidx], out box_cenpx[curidx], out box_cenpz[curidx] );

                Draw_All_Boxes();
                this.PaintBox.Image = DrawArea; // show the bitmap by assigning it to the picture box
                // The layout no longer matches the sheet it was loaded from, so the sheet ID is
                // cleared.
                SheetIDBox.Text = "";
            }
        }

        // shift: negative, towards smaller y, positive, towards larger y
        // don't need to consider the cylinder stacking
        private void Box_Back_Front_Moving( double shift )
        {
            // Uses the same scheme as Box_Left_Right_Moving, but along y. The walls are
            // contain_y0[0] and contain_y0[4], and a box is in the path when its x extent overlaps
            // the current one.
            if( tot_num_boxes <= 0 ) {
                return;
            }
            if( shift == 0.0 ) {
                return;
            }
            int curidx = cur_box_idx;
            int boxidx = box_orient[curidx];
            double halfa = 0.5 * (box_x0[boxidx, 1] - box_x0[boxidx, 0]);
            double halfb = 0.5 * (box_y0[boxidx, 4] - box_y0[boxidx, 0]);
            double cur_cenz = box_cenz0[curidx];
            double cur_posx = box_cenx0[curidx];
            double new_posy = box_ceny0[curidx] + shift;
            double cur_posy = box_ceny0[curidx];
            double cur_miny = box_ceny0[curidx] - halfb;
            double cur_maxy = box_ceny0[curidx] + halfb;
            bool be_draw = false;

            int count = 0;
            for( int i = 0; i < tot_num_boxes; i++ ) {
                if( box_cenz0[i] == cur_cenz ) count++;
            }

            if( count == 1 ) {// this is a single row
                // Example: container y from 0 to 600, halfb 50, centre 500 and shift +80 give 580;
                // its far edge at 630 passes 600, so the centre stops at 550.
                if( shift < 0 && cur_miny == contain_y0[0] ||
                    shift > 0 && cur_maxy == contain_y0[4] ) {
                    be_draw = false;
                }
                else {
                    if( new_posy + halfb > contain_y0[4] ) {
                        new_posy = contain_y0[4] - halfb; // have to limit box movement
                    }
                    else if( new_posy - halfb < contain_y0[0] ) {
                        new_posy = contain_y0[0] + halfb;
                    }

                    be_draw = true;
                }
            }
            else if( shift > 0 ) {
                // Finds the nearest box further along y whose y minimum is at or beyond the
                // current y maximum.
                int target_idx = -1;
                double mindist = -1.0;
                double dist;
                for( int idx = 0; idx < tot_num_boxes; idx++ ) {
                    if( idx != curidx && cur_cenz == box_cenz0[idx] ) { // both in same cylinder plane
                        if( cur_posx + halfa > box_cenx0[idx] + box_x0[box_orient[idx], 0] &&
                            cur_posx - halfa < box_cenx0[idx] + box_x0[box_orient[idx], 1] ) { // in a line
                            if( cur_maxy <= (box_ceny0[idx] + box_y0[box_orient[idx], 0]) ) { // y_min of box_idx
                                dist = box_ceny0[idx] + box_y0[box_orient[idx], 0] - cur_maxy;
                                if( dist == 0.0 ) {
                                    mindist = 0.0;
                                    target_idx = idx;
                                    break;
                                }
                                if( mindist < 0.0 ) {
                                    mindist = dist;
                                    target_idx = idx;
                                }
                                else if( mindist > dist ) {
                                    mindist = dist;
                                    target_idx = idx;
                                }
                            }
                        }
                    }
                }

                if( target_idx < 0 ) {
                    if( new_posy > contain_y0[4] - halfb ) {
                        new_posy = contain_y0[4] - halfb;
                    }
                    be_draw = true;
                }
                else {
                    if( mindist == 0.0 ) {
                        be_draw = false;
                    }
                    else {
                        // Example: far edge at 300, next box starting at 320 and shift 50 give a
                        // move of only 20, leaving the boxes touching.
                        if( shift > mindist ) {
                            new_posy = cur_posy + mindist;
                        }
                        be_draw = true;
                    }
                }
            }
            else {
                // Finds the nearest box behind, whose y maximum is at or below the current y
                // minimum.
                int target_idx = -1;
                double mindist = -1.0;
                double dist;
                for( int idx = 0; idx < tot_num_boxes; idx++ ) {
                    if( idx != curidx && cur_cenz == box_cenz0[idx] ) { // both in same cylinder plane
                        if( cur_posx + halfa > box_cenx0[idx] + box_x0[box_orient[idx], 0] &&
                            cur_posx - halfa < box_cenx0[idx] + box_x0[box_orient[idx], 1] ) { // in a line
                            if( cur_miny >= (box_ceny0[idx] + box_y0[box_orient[idx], 4]) ) { // y_max of box_idx
                                dist = cur_miny - (box_ceny0[idx] + box_y0[box_orient[idx], 4]);
                                if( dist == 0.0 ) {
                                    mindist = 0.0;
                                    target_idx = idx;
                                    break;
                                }
                                if( mindist < 0.0 ) {
                                    mindist = dist;
                                    target_idx = idx;
                                }
                                else if( mindist > dist ) {
                                    mindist = dist;
                                    target_idx = idx;
                                }
                            }
                        }
                    }
                }

                if( target_idx < 0 ) {
                    if( new_posy < contain_y0[0] + halfb ) {
                        new_posy = contain_y0[0] + halfb;
                    }
                    be_draw = true;
                }
                else {
                    if( mindist == 0.0 ) {
                        be_draw = false;
                    }
                    else {
                        if( -shift > mindist ) {
                            new_posy = cur_posy - mindist;
                        }
                        be_draw = true;
                    }
                }
            }


            if( be_draw ) {
                // The erase at the old pixel position must come before the new centre is
                // projected.
                Draw_Single_Box( boxidx, box_cenpx[curidx], box_cenpz[curidx], true, false ); // clear the current box 
                                                                                              // refresh coordinates after erasing
                box_ceny0[curidx] = new_posy; // box_ceny0 can be changed directly, but not in real simulation
                // Only y changed, but all three rotated values are rebuilt from the *0 arrays,
                // because rotation mixes the axes.
                box_cenx[curidx] = box_cenx0[curidx];
                box_ceny[curidx] = box_ceny0[curidx];
                box_cenz[curidx] = box_cenz0[curidx];
                MLP.OnePoint_Coordinate_Rotation( Xalpha, Ybeta, Zfi, box_cenx[curidx], box_ceny[curidx], box_cenz[curidx], out box_cenx[curidx], out box_ceny[curidx], out box_cenz[curidx] );
                MLP.OnePoint_Coordinate_Rotation( rot_Xalpha, rot_Ybeta, rot_Zfi, box_cenx[curidx], box_ceny[curidx], box_cenz[curidx], out box_cenx[curidx], out box_ceny[curidx], out box_cenz[curidx] );
                Get_OnePoint_Pixel_Coordinates( box_cenx[curidx], box_cenz[curidx], out box_cenpx[curidx], out box_cenpz[curidx] );

                Draw_All_Boxes();
                this.PaintBox.Image = DrawArea; // show the bitmap by assigning it to the picture box
                SheetIDBox.Text = "";
            }
        }

        /// <summary>
        /// Draws every box once in order of rotated y, largest first, so boxes drawn later paint
        /// over earlier ones. The container back and front lines wrap the boxes only when
        /// draw_container is true.
        /// </summary>
        void New_Draw_All_Boxes( bool draw_container )
        {
            if( draw_container ) {
                Draw_Container_Back_Lines_InnerSides_Planes( false );
            }
            // sort the y of box centres in descending order
            int drawIdx;
            bool[] has_drawn = new bool[tot_num_boxes];
            for( drawIdx = 0; drawIdx < tot_num_boxes; drawIdx++ ) {
                has_drawn[drawIdx] = false;
            }

            // Each outer pass scans for the undrawn box with the largest box_ceny; ties go to the
            // lowest index because the test is strict. This makes n passes over n boxes. Example:
            // y values 5, 9, 7 give the drawing order 1, 2, 0.
            int curidx = 0;
            double ydata = box_ceny[0];
            int cou = 0;
            for( cou = 0; cou < tot_num_boxes; cou++ ) {
                curidx = -1;
                for( drawIdx = 0; drawIdx < tot_num_boxes; drawIdx++ ) {
                    if( !has_drawn[drawIdx] ) {
                        if( curidx < 0 ) {
                            ydata = box_ceny[drawIdx];
                            curidx = drawIdx;
                        }
                        else {
                            if( ydata < box_ceny[drawIdx] ) {
                                ydata = box_ceny[drawIdx];
                                curidx = drawIdx;
                            }
                        }
                    }
                }
                // curidx stays -1 only when every box is already drawn, so this guard skips an
                // empty pass.
                if( curidx >= 0 ) {
                    Draw_Single_Box( box_orient[curidx], box_cenpx[curidx], box_cenpz[curidx], false, false );
                    has_drawn[curidx] = true;
                }
            }

            if( draw_container ) {
                Draw_Container_Front_Lines_InnerSides( false );
            }
        }

        /// <summary>
        /// Repaints the container and all boxes in layered order: back lines first, then boxes in
        /// the order from Get_Prior_Draw_Box_Index, then front lines.
        /// </summary>
        void Draw_All_Boxes()
        {
            Draw_Container_Back_Lines_InnerSides_Planes( false );

            // A lone box is drawn directly, with the last flag set, unlike the boxes in the
            // multi-box loop.
            if( tot_num_boxes == 1 ) {
                Draw_Single_Box( box_orient[cur_box_idx], box_cenpx[cur_box_idx], box_cenpz[cur_box_idx], false, true );
            }
            else {
                double curdepth = box_cenz0[cur_box_idx];
                if( last_cur_box_idx >= 0 ) {
                    if( curdepth > box_cenz0[last_cur_box_idx] ) {
                        curdepth = box_cenz0[last_cur_box_idx];
                    }
                }
                // Every box is marked drawable, so only the ordering decides the sequence.
                bool[] be_draw = new bool[tot_num_boxes];
                for( int i = 0; i < tot_num_boxes; i++ ) be_draw[i] = true;

                int drawn_boxes = tot_num_boxes;
                if( drawn_boxes == 1 ) {
                    Draw_Single_Box( box_orient[cur_box_idx], box_cenpx[cur_box_idx], box_cenpz[cur_box_idx], false, true );
                }
                else {
                    bool[] has_drawn = new bool[tot_num_boxes];
                    for( int i = 0; i < tot_num_boxes; i++ ) has_drawn[i] = false;

                    int drawIdx = -1;
                    // Each pass draws one box and marks it, so all boxes are drawn after
                    // tot_num_boxes passes; an index of -1 is skipped.
                    for( int i = 0; i < drawn_boxes; i++ ) {
                        drawIdx = Get_Prior_Draw_Box_Index( be_draw, has_drawn );

                        if( drawIdx >= 0 ) {
                            Draw_Single_Box( box_orient[drawIdx], box_cenpx[drawIdx], box_cenpz[drawIdx], false, false );
                            has_drawn[drawIdx] = true;
                        }
                    }
                }
            }
            Draw_Container_Front_Lines_InnerSides( false );
        }

        /// <summary>
        /// Returns the next box to draw among those with be_draw set and not yet drawn, or -1 when
        /// none is left. It starts from the first such box and replaces it with each later
        /// candidate that the rules rank earlier. The rotated container corners in contain_y decide
        /// the direction used along each axis.
        /// </summary>
        int Get_Prior_Draw_Box_Index( bool[] be_draw, bool[] has_drawn )
        {
            int target_idx = -1;
            int i;

            for( i = 0; i < tot_num_boxes; i++ ) {
                if( be_draw[i] && !has_drawn[i] ) { // the first one.
                    target_idx = i;
                    break;
                }
            }

            if( target_idx < 0 ) return -1;

            for( i = target_idx + 1; i < tot_num_boxes; i++ ) {
                if( be_draw[i] && !has_drawn[i] ) {
                    // Boxes in different layers are ordered by box_cenz0: the lower z goes first
                    // when contain_y[0] >= contain_y[3], otherwise the higher z.
                    if( box_cenz0[target_idx] != box_cenz0[i] ) {// not on the same cylinder layer
                        if( contain_y[0] >= contain_y[3] ) { // ori_orientatio
                            if( box_cenz0[target_idx] > box_cenz0[i] ) target_idx = i;
                        }
                        else {
                            if( box_cenz0[target_idx] < box_cenz0[i] ) target_idx = i;
                        }
                    }
                    else {
                        // Boxes in the same layer whose y extents overlap share a row, so x
                        // decides: lower x first when contain_y[0] >= contain_y[1], otherwise
                        // higher x.
                        if( box_ceny0[target_idx] + box_y0[box_orient[target_idx], 0] < box_ceny0[i] + box_y0[box_orient[i], 4] &&
                            box_ceny0[i] + box_y0[box_orient[i], 0] < box_ceny0[target_idx] + box_y0[box_orient[target_idx], 4] ) {// in a line
                            if( contain_y[0] >= contain_y[1] ) {
                                if( box_cenx0[target_idx] > box_cenx0[i] ) target_idx = i;
                            }
                            else {
                                if( box_cenx0[target_idx] < box_cenx0[i] ) target_idx = i;
                            }
                        }
                        else if( contain_y[4] >= contain_y[0] ) {
                            if( box_ceny0[target_idx] < box_ceny0[i] ) target_idx = i;
                        }
                        else {
                            if( box_ceny0[target_idx] > box_ceny0[i] ) target_idx = i;
                        }
                    }
                }
            }
            return target_idx;
        }

        // clear all plane lines
        void Clear_All_Plane_Lines()
        {

            // Hides the five plane labels.
            for( int i = 0; i < 5; i++ ) {
                plabel[i].Visible = false;
            }

            int corner;
            Pen silver_pen = new Pen( Color.Silver, 2 );
            // For each of the five planes whose first corner is not -1, overdraws both four-corner
            // outlines (corners 4 to 7 and 0 to 3) with a 2-pixel silver pen. All eight corners
            // are then set to -1, so the plane counts as not drawn and is not cleared twice.
            for( int i = 0; i < 5; i++ ) {
                if( last_plane_px[i, 0] >= 0 && last_plane_pz[i, 0] >= 0 ) {     // it has been drawn
                    g.DrawLine( silver_pen, last_plane_px[i, 4], last_plane_pz[i, 4], last_plane_px[i, 5], last_plane_pz[i, 5] );
                    g.DrawLine( silver_pen, last_plane_px[i, 5], last_plane_pz[i, 5], last_plane_px[i, 6], last_plane_pz[i, 6] );
                    g.DrawLine( silver_pen, last_plane_px[i, 6], last_plane_pz[i, 6], last_plane_px[i, 7], last_plane_pz[i, 7] );
                    g.DrawLine( silver_pen, last_plane_px[i, 7], last_plane_pz[i, 7], last_plane_px[i, 4], last_plane_pz[i, 4] );
                    g.DrawLine( silver_pen, last_plane_px[i, 0], last_plane_pz[i, 0], last_plane_px[i, 1], last_plane_pz[i, 1] );
                    g.DrawLine( silver_pen, last_plane_px[i, 1], last_plane_pz[i, 1], last_plane_px[i, 2], last_plane_pz[i, 2] );
                    g.DrawLine( silver_pen, last_plane_px[i, 2], last_plane_pz[i, 2], last_plane_px[i, 3], last_plane_pz[i, 3] );
                    g.DrawLine( silver_pen, last_plane_px[i, 3], last_plane_pz[i, 3], last_plane_px[i, 0], last_plane_pz[i, 0] );
                    for( corner = 0; corner < 8; corner++ ) {
                        last_plane_px[i, corner] = -1;
                        last_plane_pz[i, corner] = -1;
                    }
                }
            }
            // The pen is created on each call and disposed here to release its GDI+ resources.
            silver_pen.Dispose();

        }

        /// <summary>
        /// Converts a point in mm to pixels around profile_origin_px and profile_origin_pz. The
        /// scaled magnitude is rounded half away from zero, and z is subtracted because screen rows
        /// grow downward.
        /// </summary>
        void Get_Profile_OnePoint_Pixel_Coordinates( double pntx, double pntz, out int px, out int pz )
        {
            double wh = System.Math.Abs( Ori_Manual_Loading_Pattern.ManualLoadingForm.pixels_per_mm * pntx );
            int ih = (int)wh;
            if( wh - ih >= 0.5 ) {
                ih++;
            }
            // Example: pixels_per_mm 0.5 and pntx -301 give 150.5, which rounds up to 151 and is
            // then negated, so px is profile_origin_px - 151.
            if( pntx < 0 ) {
                ih = -ih;
            }
            px = Ori_Manual_Loading_Pattern.ManualLoadingForm.profile_origin_px + ih;

            wh = System.Math.Abs( Ori_Manual_Loading_Pattern.ManualLoadingForm.pixels_per_mm * pntz );
            ih = (int)wh;
            if( wh - ih >= 0.5 ) {
                ih++;
            }
            if( pntz < 0 ) {
                ih = -ih;
            }
            // A positive z gives a smaller pz, which places the point higher on screen.
            pz = Ori_Manual_Loading_Pattern.ManualLoadingForm.profile_origin_pz - ih;
        }

        void Draw_a_Profile( int plane_cut, double p_pos, bool only_clear )
        {
            double[] pobox_cenx0new = new double[4];
        }

        void Remove_a_Point( int del_pnt_idx )
        {
            return;
        }

        /// <summary>
        /// Builds the path of the monthly .smc results file from the storage root, a language
        /// folder, MinSurface or MaxLoading, a yearly subfolder and the file name. A missing yearly
        /// folder is created when create_dir is true; otherwise the method returns an empty string,
        /// with DirPath already set.
        /// </summary>
        private string MinimumSurface_Or_MaxLoading_File_Path_Name( string year, string month, bool create_dir, out string DirPath )
        {
            string loc = Path.Combine( Glob.storage_root, "egSmartCalDB" );
            if( Ori_Manual_Loading_Pattern.ManualLoadingForm.language == 1 ) {
                loc = Path.Combine( Glob.storage_root, "cnSmartCalDB" );
            }

            string FileName = "MS";
            string DirName = Path.Combine( loc, "MinSurface" );
            string SubDirName = "MS";

            // Maximum loading mode switches the folder to MaxLoading and the prefix from MS to ML,
            // for both the subfolder and the file.
            if( Ori_Manual_Loading_Pattern.ManualLoadingForm.Is_max_loding ) {
                FileName = "ML";
                DirName = Path.Combine( loc, "MaxLoading" );
                SubDirName = "ML";
            }

            SubDirName = SubDirName + year;
            DirPath = Path.Combine( DirName, SubDirName );
            if( !Directory.Exists( DirPath ) ) {
                if( create_dir ) {
                    System.IO.Directory.CreateDirectory( DirPath );
                }
                else {
                    return "";
                }
            }

            // The file name joins the prefix, year and month exactly as passed, with no separator,
            // so the caller's formatting of year and month decides the name.
            string FileNameExt = FileName + year + month + ".smc";
            return Path.Combine( DirPath, FileNameExt );
        }
    }
}
