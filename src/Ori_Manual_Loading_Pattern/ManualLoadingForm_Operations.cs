/*
 * Builds 3D corner geometry for the carton and the container, draws the container's far edges and
 * walls, and handles Enter-key focus moves and the shift buttons. Carton corners are generated for
 * six axis arrangements of the carton dimensions. They are rotated first by Xalpha/Ybeta/Zfi and
 * then by rot_Xalpha/rot_Ybeta/rot_Zfi, and are projected to pixels from their x and z values. The
 * container corners go through the same two rotations, each time starting from their unrotated
 * arrays. Results are passed through shared fields rather than return values, so the drawing
 * routine depends on contain_oriy, contain_x/z and contain_px/pz being filled beforehand.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static Ori_Manual_Loading_Pattern.Glob;

namespace Ori_Manual_Loading_Pattern
{
    public partial class ManualLoadingForm: Form
    {
        /// <summary>
        /// Reads width, depth and height from the three text boxes and fills the corner coordinates
        /// for all six orientations. It returns false when any dimension is not positive. In that
        /// case only box_x0/y0/z0 are zeroed, while box_rx/ry/rz, the pixel arrays and box_maxD
        /// keep their earlier contents, so callers must check the result. With is_ref_box true,
        /// fixed viewing angles are used and the pixels go to ref_box_px/pz.
        /// </summary>
        bool Get_Box_Size_Coordinates_Pixels_With_origin_At_Its_Centre(bool is_ref_box)
        {
            // The out parameters write straight into the shared box_W, box_D and box_H fields, so
            // these change even when the check below fails.
            String_to_Possitive_double(BoxWBox.Text, out box_W);
            String_to_Possitive_double(BoxDBox.Text, out box_D);
            String_to_Possitive_double(BoxHBox.Text, out box_H);
            
            if((box_W <= 0) || (box_D <= 0) || (box_H <= 0)) // check for non zero reqd box size
            {
                // All 6 x 8 unrotated corners are cleared, so no geometry from an earlier valid
                // size stays in box_x0/y0/z0.
                for(int i=0;i<6;i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        box_x0[i,j] = 0.0;
                        box_y0[i,j] = 0.0;
                        box_z0[i,j] = 0.0;
                    }
                }
                return false;
            }

            // The view angles are shared fields, so they are saved here and written back after the
            // loop when the reference box overrides them. The early return above comes before any
            // change, so nothing needs restoring on that path.
            double temp_Xalpha = Xalpha;
            double temp_Ybeta = Ybeta;
            double temp_Zfi = Zfi;

            // The reference box always uses a fixed tilt of 30 degrees about X, none about Y and
            // -30 degrees about Z. rot_Xalpha, rot_Ybeta and rot_Zfi are not overridden and are
            // still applied in the loop.
            if (is_ref_box)
            {
                double pi = Math.PI;
                Xalpha = 1.0 * pi / 6;
                Ybeta = 0.0 * pi / 6;
                Zfi = -1.0 * pi / 6;
            }

            // box_maxD is the largest of the three dimensions; for 400 x 300 x 200 it is 400. It
            // is set on every successful call, the reference box included.
            box_maxD = box_W;
            if(box_D > box_maxD)
            {
                box_maxD = box_D;
            }

            if (box_H > box_maxD)
            {
                box_maxD = box_H;
            }

            // Each orientation places a different dimension along each axis, covering all six
            // arrangements of (W,D,H) over (x,y,z): 0 is (W,D,H), 1 (D,W,H), 2 (H,D,W), 3 (D,H,W),
            // 4 (W,H,D) and 5 (H,W,D). Corners 0 to 3 lie at negative y and 4 to 7 at positive y.
            // Each group runs (-x,-z), (+x,-z), (+x,+z), (-x,+z), so corners j and j+4 share x and
            // z.
            for (int i=0;i<6;i++)  // orientation no.
            {
                if(i == 0)  // front and back faces
                {
                    // Half-dimensions centre the carton on the origin. With W=400, D=300, H=200
                    // this corner is (-200, -150, -100) and corner 6 is (200, 150, 100).
                    box_x0[0,0] = -0.5*box_W;
                    box_y0[0,0] = -0.5* box_D;
                    box_z0[0,0] = -0.5* box_H;

                    box_x0[0, 1] = 0.5 * box_W;
                    box_y0[0, 1] = -0.5 * box_D;
                    box_z0[0, 1] = -0.5 * box_H;

                    box_x0[0, 2] = 0.5 * box_W;
                    box_y0[0, 2] = -0.5 * box_D;
                    box_z0[0, 2] = 0.5 * box_H;

                    box_x0[0, 3] = -0.5 * box_W;
                    box_y0[0, 3] = -0.5 * box_D;
                    box_z0[0, 3] = 0.5 * box_H;

                    box_x0[0, 4] = -0.5 * box_W;
                    box_y0[0, 4] = 0.5 * box_D;
                    box_z0[0, 4] = -0.5 * box_H;

                    box_x0[0, 5] = 0.5 * box_W;
                    box_y0[0, 5] = 0.5 * box_D;
                    box_z0[0, 5] = -0.5 * box_H;

                    box_x0[0, 6] = 0.5 * box_W;
                    box_y0[0, 6] = 0.5 * box_D;
                    box_z0[0, 6] = 0.5 * box_H;

                    box_x0[0, 7] = -0.5 * box_W;
                    box_y0[0, 7] = 0.5 * box_D;
                    box_z0[0, 7] = 0.5 * box_H;                    
                }
                else if(i == 1)  // left and right sides
                {
                    // Orientation 1 swaps W and D relative to orientation 0. With W=400 and D=300
                    // the x half-extent becomes 150 and the y half-extent 200.
                    box_x0[1, 0] = -0.5 * box_D;
                    box_y0[1, 0] = -0.5 * box_W;
                    box_z0[1, 0] = -0.5 * box_H;

                    box_x0[1, 1] = 0.5 * box_D;
                    box_y0[1, 1] = -0.5 * box_W;
                    box_z0[1, 1] = -0.5 * box_H;

                    box_x0[1, 2] = 0.5 * box_D;
                    box_y0[1, 2] = -0.5 * box_W;
                    box_z0[1, 2] = 0.5 * box_H;

                    box_x0[1, 3] = -0.5 * box_D;
                    box_y0[1, 3] = -0.5 * box_W;
                    box_z0[1, 3] = 0.5 * box_H;

                    box_x0[1, 4] = -0.5 * box_D;
                    box_y0[1, 4] = 0.5 * box_W;
                    box_z0[1, 4] = -0.5 * box_H;

                    box_x0[1, 5] = 0.5 * box_D;
                    box_y0[1, 5] = 0.5 * box_W;
                    box_z0[1, 5] = -0.5 * box_H;

                    box_x0[1, 6] = 0.5 * box_D;
                    box_y0[1, 6] = 0.5 * box_W;
                    box_z0[1, 6] = 0.5 * box_H;

                    box_x0[1, 7] = -0.5 * box_D;
                    box_y0[1, 7] = 0.5 * box_W;
                    box_z0[1, 7] = 0.5 * box_H;
                }
                else if(i == 2) // top and bottom
                {
                    // For orientation 2 with W=400, D=300, H=200, x spans plus or minus 100 from
                    // H, y plus or minus 150 from D and z plus or minus 200 from W, so corner 6
                    // here is (100, 150, 200).
                    box_x0[2, 0] = -0.5 * box_H;
                    box_y0[2, 0] = -0.5 * box_D;
                    box_z0[2, 0] = -0.5 * box_W;

                    box_x0[2, 1] = 0.5 * box_H;
                    box_y0[2, 1] = -0.5 * box_D;
                    box_z0[2, 1] = -0.5 * box_W;

                    box_x0[2, 2] = 0.5 * box_H;
                    box_y0[2, 2] = -0.5 * box_D;
                    box_z0[2, 2] = 0.5 * box_W;

                    box_x0[2, 3] = -0.5 * box_H;
                    box_y0[2, 3] = -0.5 * box_D;
                    box_z0[2, 3] = 0.5 * box_W;

                    box_x0[2, 4] = -0.5 * box_H;
                    box_y0[2, 4] = 0.5 * box_D;
                    box_z0[2, 4] = -0.5 * box_W;

                    box_x0[2, 5] = 0.5 * box_H;
                    box_y0[2, 5] = 0.5 * box_D;
                    box_z0[2, 5] = -0.5 * box_W;

                    box_x0[2, 6] = 0.5 * box_H;
                    box_y0[2, 6] = 0.5 * box_D;
                    box_z0[2, 6] = 0.5 * box_W;

                    box_x0[2, 7] = -0.5 * box_H;
                    box_y0[2, 7] = 0.5 * box_D;
                    box_z0[2, 7] = 0.5 * box_W;
                }
                else if(i == 3)  // top and bottom with H and W exchanged
                {
                    // Orientation 3 lays D along x, H along y and W along z, so corners 0 to 3
                    // share y = -0.5*box_H.
                    box_x0[3,0] = -0.5*box_D;
                    box_y0[3, 0] = -0.5 * box_H;
                    box_z0[3, 0] = -0.5 * box_W;

                    box_x0[3, 1] = 0.5 * box_D;
                    box_y0[3, 1] = -0.5 * box_H;
                    box_z0[3, 1] = -0.5 * box_W;

                    box_x0[3, 2] = 0.5*box_D;
                    box_y0[3, 2] = -0.5 * box_H;
                    box_z0[3, 2] = 0.5 * box_W;

                    box_x0[3, 3] = -0.5 * box_D;
                    box_y0[3, 3] = -0.5 * box_H;
                    box_z0[3, 3] = 0.5 * box_W;

                    box_x0[3, 4] = -0.5 * box_D;
                    box_y0[3, 4] = 0.5 * box_H;
                    box_z0[3, 4] = -0.5 * box_W;

                    box_x0[3, 5] = 0.5 * box_D;
                    box_y0[3, 5] = 0.5 * box_H;
                    box_z0[3, 5] = -0.5 * box_W;

                    box_x0[3, 6] = 0.5 * box_D;
                    box_y0[3, 6] = 0.5 * box_H;
                    box_z0[3, 6] = 0.5 * box_W;

                    box_x0[3, 7] = -0.5 * box_D;
                    box_y0[3, 7] = 0.5 * box_H;
                    box_z0[3, 7] = 0.5 * box_W;
                }
                else if(i == 4)  // top and bottom W and H exchanged
                {
                    // Orientation 4 keeps W along x but puts H along y and D along z.
                    box_x0[4, 0] = -0.5 * box_W;
                    box_y0[4, 0] = -0.5 * box_H;
                    box_z0[4, 0] = -0.5 * box_D;

                    box_x0[4, 1] = 0.5 * box_W;
                    box_y0[4, 1] = -0.5 * box_H;
                    box_z0[4, 1] = -0.5 * box_D;

                    box_x0[4, 2] = 0.5 * box_W;
                    box_y0[4, 2] = -0.5 * box_H;
                    box_z0[4, 2] = 0.5 * box_D;

                    box_x0[4, 3] = -0.5 * box_W;
                    box_y0[4, 3] = -0.5 * box_H;
                    box_z0[4, 3] = 0.5 * box_D;

                    box_x0[4, 4] = -0.5 * box_W;
                    box_y0[4, 4] = 0.5 * box_H;
                    box_z0[4, 4] = -0.5 * box_D;

                    box_x0[4, 5] = 0.5 * box_W;
                    box_y0[4, 5] = 0.5 * box_H;
                    box_z0[4, 5] = -0.5 * box_D;

                    box_x0[4, 6] = 0.5 * box_W;
                    box_y0[4, 6] = 0.5 * box_H;
                    box_z0[4, 6] = 0.5 * box_D;

                    box_x0[4, 7] = -0.5 * box_W;
                    box_y0[4, 7] = 0.5 * box_H;
                    box_z0[4, 7] = 0.5 * box_D;
                }
                else if(i == 5)  // left and right sides with H and W exchanged
                {
                    // Orientation 5 puts H along x, W along y and D along z.
                    box_x0[5, 0] = -0.5 * box_H;
                    box_y0[5, 0] = -0.5 * box_W;
                    box_z0[5, 0] = -0.5 * box_D;

                    box_x0[5, 1] = 0.5 * box_H;
                    box_y0[5, 1] = -0.5 * box_W;
                    box_z0[5, 1] = -0.5 * box_D;

                    box_x0[5, 2] = 0.5 * box_H;
                    box_y0[5, 2] = -0.5 * box_W;
                    box_z0[5, 2] = 0.5 * box_D;

                    box_x0[5, 3] = -0.5 * box_H;
                    box_y0[5, 3] = -0.5 * box_W;
                    box_z0[5, 3] = 0.5 * box_D;

                    box_x0[5, 4] = -0.5 * box_H;
                    box_y0[5, 4] = 0.5 * box_W;
                    box_z0[5, 4] = -0.5 * box_D;

                    box_x0[5, 5] = 0.5 * box_H;
                    box_y0[5, 5] = 0.5 * box_W;
                    box_z0[5, 5] = -0.5 * box_D;

                    box_x0[5, 6] = 0.5 * box_H;
                    box_y0[5, 6] = 0.5 * box_W;
                    box_z0[5, 6] = 0.5 * box_D;

                    box_x0[5, 7] = -0.5 * box_H;
                    box_y0[5, 7] = 0.5 * box_W;
                    box_z0[5, 7] = 0.5 * box_D;
                }
                // temporary coordinates and rotations based on the carton centre
                for (int j=0;j<8;j++)  // 8 corner point coordinates for one orientation
                {
                    // The corners are copied into the scratch arrays box_tx/ty/tz because the
                    // rotation writes its result back into the arrays it receives. This leaves
                    // box_x0/y0/z0 unrotated for the next call.
                    box_tx[j] = box_x0[i, j];
                    box_ty[j] = box_y0[i, j];
                    box_tz[j] = box_z0[i, j];
                }

                // Two rotations are applied in sequence: the view angles first, then the rot_
                // angles on the already rotated points. Swapping the calls would in general give
                // different points, because 3D rotations do not commute.
                MLP.Point_Coordinate_Rotation(Xalpha, Ybeta, Zfi, 8, box_tx, box_ty, box_tz);
                MLP.Point_Coordinate_Rotation(rot_Xalpha, rot_Ybeta, rot_Zfi, 8, box_tx, box_ty, box_tz);

                // assign to global array
                for (int j = 0; j < 8; j++)  // 8 corner point coordinates for one orientation
                {
                    // box_rx/ry/rz keep the full rotated 3D corners, including y, which the
                    // projection below does not use.
                    box_rx[i,j] = box_tx[j];
                    box_ry[i,j] = box_ty[j];
                    box_rz[i,j] = box_tz[j];
                }

                // Only x and z are passed, so the rotated y acts as depth and does not affect the
                // screen position.
                Get_Box_Point_Relative_Pixel_Coordinates(8, box_tx, box_tz, box_tpx, box_tpz, is_ref_box);

                // The working carton's projection goes to box_px/pz and the reference box's to
                // ref_box_px/pz, so computing one never overwrites the other.
                if (!is_ref_box)
                {
                    for (int j = 0; j < 8; j++)  // 8 corner point coordinates for one orientation
                    {
                        box_px[i,j] = box_tpx[j];
                        box_pz[i,j] = box_tpz[j];
                    }
                }
                else
                {
                    for (int j = 0; j < 8; j++)  // 8 corner point coordinates for one orientation
                    {
                        ref_box_px[i,j] = box_tpx[j];
                        ref_box_pz[i,j] = box_tpz[j];
                    }
                }
            }

            if (is_ref_box)
            {
                Xalpha = temp_Xalpha;
                Ybeta = temp_Ybeta;
                Zfi = temp_Zfi;
            }

            return true;

        } // Get corner point coordinates of the carton with its centre as origin for each of its 6 orientations

        /// <summary>
        /// Enter in one of the listed boxes moves focus to the next field in the order width,
        /// depth, height, required units, CartonTBox, BottomTbox. Depth is skipped when BoxDBox is
        /// hidden. Other keys, and Enter from any sender not listed, change nothing.
        /// </summary>
        private void BoxWBox_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                if(sender == BoxWBox)
                {
                    if (BoxDBox.Visible)
                        BoxDBox.Focus();
                    else
                        BoxHBox.Focus();
                }
                else if (sender == BoxDBox)
                {
                    BoxHBox.Focus();
                }
                else if (sender == BoxHBox)
                {
                    ReqNumUnitBox.Focus();
                }
                else if (sender == ReqNumUnitBox)
                {
                    CartonTBox.Focus();
                }
                else if (sender == CartonTBox)
                {
                    BottomTbox.Focus();
                }
            }
        }

        private void PaintBox_MouseUp(object sender, MouseEventArgs e)
        {
             
        }

        /// <summary>
        /// Validates the container dimension texts through Get_ContainerSize_InitialCoordinates. If
        /// they are valid, it sets the pixel scale and origin and rotates two sets of eight
        /// container corners. It returns that validation result, and on false nothing further is
        /// done here.
        /// </summary>
        bool Get_Container_Coordinates_mm_Pixels() // cont. coords. in mm
        {
            bool is_Container = Get_ContainerSize_InitialCoordinates(ContWidEdit.Text, ContDepEdit.Text, ContHeigEdit.Text);

            if (is_Container)  // valid container dimensions
            {
                int nopts = 8;
                // Scale and origin are recomputed from PaintBox.Width and PaintBox.Height on every
                // call, so a resized PaintBox is picked up here.
                Pixels_Per_mm_and_OriginXZ(PaintBox.Width, PaintBox.Height);

                // Rotation starts from the unrotated contain_orix0/oriy0/oriz0 each time, because
                // Point_Coordinate_Rotation changes its arrays in place. Rotating the previous
                // result again would add the angles once more on every call.
                for (int k = 0; k < 8; k++)
                {
                    contain_orix[k] = contain_orix0[k];
                    contain_oriy[k] = contain_oriy0[k];
                    contain_oriz[k] = contain_oriz0[k];
                }
                // Calculating 8 ptcoords of container after Euler rotations are applied to the container         
                MLP.Point_Coordinate_Rotation(Xalpha, Ybeta, Zfi, nopts, contain_orix, contain_oriy, contain_oriz);
                MLP.Point_Coordinate_Rotation(rot_Xalpha, rot_Ybeta, rot_Zfi, nopts, contain_orix, contain_oriy, contain_oriz);

                // The same copy-then-rotate steps are applied to the second corner set. The
                // drawing routine below projects contain_x and contain_z to pixels, while it uses
                // contain_oriy to choose the corner nearest the viewer.
                for (int k = 0; k < 8; k++)
                {
                    contain_x[k] = contain_x0[k];
                    contain_y[k] = contain_y0[k];
                    contain_z[k] = contain_z0[k];
                }
                // Calculating 8 ptcoords of container after Euler rotations are applied to the coordinate corners 0 to 7
                MLP.Point_Coordinate_Rotation(Xalpha, Ybeta, Zfi, nopts, contain_x, contain_y, contain_z);
                MLP.Point_Coordinate_Rotation(rot_Xalpha, rot_Ybeta, rot_Zfi, nopts, contain_x, contain_y, contain_z);
            }

            return is_Container;
        } // Get vertex coordinates of container, including rotation

        /// <summary>
        /// Each shift button clears the sheet ID and hides the read panel if it is showing, then
        /// moves the current box by the step chosen in MoveStepUpDown (mm), stopping at the
        /// container walls and at the boxes in its way.
        /// </summary>
        private void LeftShiftBtn_Click(object sender, EventArgs e)
        {
            if (ReadPanel.Visible)
            {
                SheetIDBox.Text = "";
                ReadPanel.Visible = false;
            }
            // Left passes the negated step and Right the step as parsed. With MoveStepUpDown at
            // 10, Left calls Box_Left_Right_Moving(-10).
            Box_Left_Right_Moving(-mix_atof(MoveStepUpDown.Text));
        }

        private void RightShiftBtn_Click(object sender, EventArgs e)
        {
            if (ReadPanel.Visible)
            {
                SheetIDBox.Text = "";
                ReadPanel.Visible = false;
            }
            Box_Left_Right_Moving(mix_atof(MoveStepUpDown.Text));
        }

        private void BackShiftBtn_Click(object sender, EventArgs e)
        {
            if (ReadPanel.Visible)
            {
                SheetIDBox.Text = "";
                ReadPanel.Visible = false;
            }
            // For Box_Back_Front_Moving, Back is the positive direction and Front the negative
            // one.
            Box_Back_Front_Moving(mix_atof(MoveStepUpDown.Text));
        }

        private void FrontShiftBtn_Click(object sender, EventArgs e)
        {
            if (ReadPanel.Visible)
            {
                SheetIDBox.Text = "";
                ReadPanel.Visible = false;
            }
            Box_Back_Front_Moving(-mix_atof(MoveStepUpDown.Text));
        }

        /// <summary>
        /// Picks the container corner with the largest rotated contain_oriy. It draws dashed lines
        /// from that corner to its three neighbouring corners, then asks Draw_Innersides for the
        /// three walls that meet there. Wall indices are those of Draw_Innersides: 0 bottom, 1 top,
        /// 2 left, 3 right, 4 back and 5 front. With clear_mode true, every dashed line
        /// is drawn in Silver and the per-edge colours are skipped.
        /// </summary>
        void Draw_Container_Back_Lines_InnerSides_Planes(bool clear_mode) // all coordinates are now int
        {
            // Only a strictly larger value replaces the pick, so on a tie the lowest corner index
            // wins. The chosen index selects one of the eight fixed cases below.
            int Neartoviewer_sideindex = 0;
            double max_yz = contain_oriy[0];
            for (int i = 1; i < 8; i++)
            {
                if (contain_oriy[i] > max_yz)
                {
                    max_yz = contain_oriy[i];
                    Neartoviewer_sideindex = i;
                }
            }

            // Dash pattern values are multiples of the pen width, so at width 2 this gives 8-pixel
            // dashes with 4-pixel gaps. In clear mode the colour stays Silver, because every
            // per-edge colour change below is guarded by !clear_mode.
            Pen myPen2 = new Pen(Color.Maroon, 2);
            if (clear_mode)
                myPen2.Color = Color.Silver;

            myPen2.DashPattern = new float[] { 4, 2, 4, 2 };  // dotted double dash line
            Pen myPen3 = new Pen(Color.Blue, 1);  // realline

            // Holds what Draw_Innersides returned for each wall index. Only the three walls
            // requested in the chosen case are set, and the rest stay false.
            bool[] lineDrawn = new bool[6];
            for (int i = 0; i < 6; i++)
            {
                lineDrawn[i] = false;
            }

            // Each case draws the three dashed edges leaving the chosen corner, then requests the
            // three walls that meet there. The Maroon edge always joins the corner to the one four
            // indices away (0-4, 1-5, 2-6, 3-7). Corners 0 to 3 request wall 5 and corners 4 to 7
            // wall 4. Corners 0, 1, 4, 5 request wall 0 and the rest wall 1. Corners 0, 3, 4, 7
            // request wall 2 and the rest wall 3.
            if (Neartoviewer_sideindex == 4)
            {
                if (!clear_mode)
                    myPen2.Color = Color.Maroon;
                // Dashed edges use the already projected pixel arrays contain_px and contain_pz.
                g.DrawLine(myPen2, contain_px[4], contain_pz[4], contain_px[0], contain_pz[0]);
                if (!clear_mode)
                    myPen2.Color = Color.Teal;
                g.DrawLine(myPen2, contain_px[4], contain_pz[4], contain_px[5], contain_pz[5]);
                if (!clear_mode)
                    myPen2.Color = Color.Red;
                g.DrawLine(myPen2, contain_px[4], contain_pz[4], contain_px[7], contain_pz[7]);

                lineDrawn[0] = Draw_Innersides(0, clear_mode);
                lineDrawn[2] = Draw_Innersides(2, clear_mode);
                lineDrawn[4] = Draw_Innersides(4, clear_mode);
            }
            else if (Neartoviewer_sideindex == 0)
            {
                if (!clear_mode)
                    myPen2.Color = Color.Maroon;
                g.DrawLine(myPen2, contain_px[0], contain_pz[0], contain_px[4], contain_pz[4]);
                if (!clear_mode)
                    myPen2.Color = Color.Teal;
                g.DrawLine(myPen2, contain_px[0], contain_pz[0], contain_px[1], contain_pz[1]);
                if (!clear_mode)
                    myPen2.Color = Color.Red;
                g.DrawLine(myPen2, contain_px[0], contain_pz[0], contain_px[3], contain_pz[3]);

                lineDrawn[0] = Draw_Innersides(0, clear_mode);
                lineDrawn[2] = Draw_Innersides(2, clear_mode);
                lineDrawn[5] = Draw_Innersides(5, clear_mode);
            }
            else if (Neartoviewer_sideindex == 1)
            {
                if (!clear_mode)
                    myPen2.Color = Color.Teal;
                g.DrawLine(myPen2, contain_px[1], contain_pz[1], contain_px[0], contain_pz[0]);
                if (!clear_mode)
                    myPen2.Color = Color.Red;
                g.DrawLine(myPen2, contain_px[1], contain_pz[1], contain_px[2], contain_pz[2]);
                if (!clear_mode)
                    myPen2.Color = Color.Maroon;
                g.DrawLine(myPen2, contain_px[1], contain_pz[1], contain_px[5], contain_pz[5]);

                lineDrawn[0] = Draw_Innersides(0, clear_mode);
                lineDrawn[3] = Draw_Innersides(3, clear_mode);
                lineDrawn[5] = Draw_Innersides(5, clear_mode);
            }
            else if (Neartoviewer_sideindex == 2)
            {
                if (!clear_mode)
                    myPen2.Color = Color.Teal;
                g.DrawLine(myPen2, contain_px[2], contain_pz[2], contain_px[1], contain_pz[1]);
                if (!clear_mode)
                    myPen2.Color = Color.Red;
                g.DrawLine(myPen2, contain_px[2], contain_pz[2], contain_px[3], contain_pz[3]);
                if (!clear_mode)
                    myPen2.Color = Color.Maroon;
                g.DrawLine(myPen2, contain_px[2], contain_pz[2], contain_px[6], contain_pz[6]);

                lineDrawn[1] = Draw_Innersides(1, clear_mode);
                lineDrawn[3] = Draw_Innersides(3, clear_mode);
                lineDrawn[5] = Draw_Innersides(5, clear_mode);
            }
            else if (Neartoviewer_sideindex == 3)
            {
                if (!clear_mode)
                    myPen2.Color = Color.Teal;
                g.DrawLine(myPen2, contain_px[3], contain_pz[3], contain_px[0], contain_pz[0]);
                if (!clear_mode)
                    myPen2.Color = Color.Red;
                g.DrawLine(myPen2, contain_px[3], contain_pz[3], contain_px[2], contain_pz[2]);
                if (!clear_mode)
                    myPen2.Color = Color.Maroon;
                g.DrawLine(myPen2, contain_px[3], contain_pz[3], contain_px[7], contain_pz[7]);

                lineDrawn[1] = Draw_Innersides(1, clear_mode);
                lineDrawn[2] = Draw_Innersides(2, clear_mode);
                lineDrawn[5] = Draw_Innersides(5, clear_mode);
            }
            else if (Neartoviewer_sideindex == 5)
            {
                if (!clear_mode)
                    myPen2.Color = Color.Maroon;
                g.DrawLine(myPen2, contain_px[5], contain_pz[5], contain_px[1], contain_pz[1]);
                if (!clear_mode)
                    myPen2.Color = Color.Teal;
                g.DrawLine(myPen2, contain_px[5], contain_pz[5], contain_px[4], contain_pz[4]);
                if (!clear_mode)
                    myPen2.Color = Color.Red;
                g.DrawLine(myPen2, contain_px[5], contain_pz[5], contain_px[6], contain_pz[6]);

                lineDrawn[0] = Draw_Innersides(0, clear_mode);
                lineDrawn[3] = Draw_Innersides(3, clear_mode);
                lineDrawn[4] = Draw_Innersides(4, clear_mode);
            }
            else if (Neartoviewer_sideindex == 6)
            {
                if (!clear_mode)
                    myPen2.Color = Color.Maroon;
                g.DrawLine(myPen2, contain_px[6], contain_pz[6], contain_px[2], contain_pz[2]);
                if (!clear_mode)
                    myPen2.Color = Color.Teal;
                g.DrawLine(myPen2, contain_px[6], contain_pz[6], contain_px[7], contain_pz[7]);
                if (!clear_mode)
                    myPen2.Color = Color.Red;
                g.DrawLine(myPen2, contain_px[6], contain_pz[6], contain_px[5], contain_pz[5]);

                lineDrawn[1] = Draw_Innersides(1, clear_mode);
                lineDrawn[3] = Draw_Innersides(3, clear_mode);
                lineDrawn[4] = Draw_Innersides(4, clear_mode);
            }
            else if (Neartoviewer_sideindex == 7)
            {
                if (!clear_mode)
                    myPen2.Color = Color.Maroon;
                g.DrawLine(myPen2, contain_px[7], contain_pz[7], contain_px[3], contain_pz[3]);
                if (!clear_mode)
                    myPen2.Color = Color.Teal;
                g.DrawLine(myPen2, contain_px[7], contain_pz[7], contain_px[6], contain_pz[6]);
                if (!clear_mode)
                    myPen2.Color = Color.Red;
                g.DrawLine(myPen2, contain_px[7], contain_pz[7], contain_px[4], contain_pz[4]);

                lineDrawn[1] = Draw_Innersides(1, clear_mode);
                lineDrawn[2] = Draw_Innersides(2, clear_mode);
                lineDrawn[4] = Draw_Innersides(4, clear_mode);
            }

            // Solid blue lines are drawn only outside clear mode. Each pair of flagged walls maps
            // to one container edge. Only three walls are flagged per call, so at most three of
            // the twelve tests can pass, and each passing pair names an edge at the chosen corner.
            // For corner 4, walls 0, 2 and 4 give edges 0-4, 4-5 and 4-7.
            if (!clear_mode)
            {
                int px1, pz1, px2, pz2;
                //--------- draw poly segs. on other visible innerside planes connecting the side edges

                if (lineDrawn[0] == true && lineDrawn[2] == true)
                {
                    // These endpoints are projected here from contain_x and contain_z through
                    // Get_OnePoint_Pixel_Coordinates instead of being read from contain_px/pz.
                    Get_OnePoint_Pixel_Coordinates(contain_x[0], contain_z[0], out px1, out pz1);
                    Get_OnePoint_Pixel_Coordinates(contain_x[4], contain_z[4], out px2, out pz2);
                    g.DrawLine(myPen3, px1, pz1, px2, pz2);
                }

                if (lineDrawn[0] == true && lineDrawn[3] == true)
                {
                    Get_OnePoint_Pixel_Coordinates(contain_x[1], contain_z[1], out px1, out pz1);
                    Get_OnePoint_Pixel_Coordinates(contain_x[5], contain_z[5], out px2, out pz2);
                    g.DrawLine(myPen3, px1, pz1, px2, pz2);
                }

                if (lineDrawn[1] == true && lineDrawn[3] == true)
                {
                    Get_OnePoint_Pixel_Coordinates(contain_x[2], contain_z[2], out px1, out pz1);
                    Get_OnePoint_Pixel_Coordinates(contain_x[6], contain_z[6], out px2, out pz2);
                    g.DrawLine(myPen3, px1, pz1, px2, pz2);
                }

                if (lineDrawn[1] == true && lineDrawn[2] == true)
                {
                    Get_OnePoint_Pixel_Coordinates(contain_x[3], contain_z[3], out px1, out pz1);
                    Get_OnePoint_Pixel_Coordinates(contain_x[7], contain_z[7], out px2, out pz2);
                    g.DrawLine(myPen3, px1, pz1, px2, pz2);
                }

                if (lineDrawn[0] == true && lineDrawn[5] == true)
                {
                    Get_OnePoint_Pixel_Coordinates(contain_x[0], contain_z[0], out px1, out pz1);
                    Get_OnePoint_Pixel_Coordinates(contain_x[1], contain_z[1], out px2, out pz2);
                    g.DrawLine(myPen3, px1, pz1, px2, pz2);
                }

                if (lineDrawn[1] == true && lineDrawn[5] == true)
                {
                    Get_OnePoint_Pixel_Coordinates(contain_x[3], contain_z[3], out px1, out pz1);
                    Get_OnePoint_Pixel_Coordinates(contain_x[2], contain_z[2], out px2, out pz2);
                    g.DrawLine(myPen3, px1, pz1, px2, pz2);
                }

                if (lineDrawn[1] == true && lineDrawn[4] == true)
                {
                    Get_OnePoint_Pixel_Coordinates(contain_x[7], contain_z[7], out px1, out pz1);
                    Get_OnePoint_Pixel_Coordinates(contain_x[6], contain_z[6], out px2, out pz2);
                    g.DrawLine(myPen3, px1, pz1, px2, pz2);
                }

                if (lineDrawn[0] == true && lineDrawn[4] == true)
                {
                    Get_OnePoint_Pixel_Coordinates(contain_x[4], contain_z[4], out px1, out pz1);
                    Get_OnePoint_Pixel_Coordinates(contain_x[5], contain_z[5], out px2, out pz2);
                    g.DrawLine(myPen3, px1, pz1, px2, pz2);
                }

                if (lineDrawn[2] == true && lineDrawn[5] == true)
                {
                    Get_OnePoint_Pixel_Coordinates(contain_x[0], contain_z[0], out px1, out pz1);
                    Get_OnePoint_Pixel_Coordinates(contain_x[3], contain_z[3], out px2, out pz2);
                    g.DrawLine(myPen3, px1, pz1, px2, pz2);
                }

                if (lineDrawn[3] == true && lineDrawn[5] == true)
                {
                    Get_OnePoint_Pixel_Coordinates(contain_x[1], contain_z[1], out px1, out pz1);
                    Get_OnePoint_Pixel_Coordinates(contain_x[2], contain_z[2], out px2, out pz2);
                    g.DrawLine(myPen3, px1, pz1, px2, pz2);
                }

                if (lineDrawn[3] == true && lineDrawn[4] == true)
                {
                    Get_OnePoint_Pixel_Coordinates(contain_x[5], contain_z[5], out px1, out pz1);
                    Get_OnePoint_Pixel_Coordinates(contain_x[6], contain_z[6], out px2, out pz2);
                    g.DrawLine(myPen3, px1, pz1, px2, pz2);
                }

                if (lineDrawn[2] == true && lineDrawn[4] == true)
                {
                    Get_OnePoint_Pixel_Coordinates(contain_x[4], contain_z[4], out px1, out pz1);
                    Get_OnePoint_Pixel_Coordinates(contain_x[7], contain_z[7], out px2, out pz2);
                    g.DrawLine(myPen3, px1, pz1, px2, pz2);
                }
            }

            // Both pens are created on each call and disposed here to release their GDI+
            // resources.
            myPen2.Dispose();
            myPen3.Dispose();
        }
    }
}
