/*
 * Holds the state of a Windows Forms window that places charge units (boxes or cylinders) inside a
 * container and draws them, and sets that window up when it loads. The constructor builds the
 * controls and docks the paint area. The Load handler then resets the rotation angles, the side
 * thicknesses and the many projection and pixel arrays to their start values, sizes the form to
 * the primary screen and creates the off-screen bitmap for drawing. Is_max_loding picks one of two
 * layouts: a maximum-loading layout that moves the container-size and weight-limit inputs into the
 * input panel and rebuilds the tab order, or a layout that keeps the area grid. A language value
 * of 1 replaces label and list texts with Chinese text, and English labels are set for the file
 * search controls otherwise.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace Ori_Manual_Loading_Pattern
{
    public partial class ManualLoadingForm : Form
    {

        double form_iwid, form_ilen, form_iheig;
        double form_net_cW, form_net_cD, form_net_cH;
        double form_cyn_D, form_cyn_L;
        int form_cyn_orient, form_cyn_layers;
        int form_circle_Mrows, form_circle_Srows, form_circles_per_Mrow, form_circles_per_Srow;
        int form_max_circles;
        /// <summary>
        /// Fields ending in 0 and 1 form two parallel sets of the same cylinder layout counts. The
        /// Load handler sets only the two cylinder counts here, both to zero.
        /// </summary>
        int form_num_cyns0, form_num_cyns1, form_cyn_layers0, form_cyn_layers1, form_cyn_orient0,
            form_cyn_orient1;
        int form_circle_Mrows0, form_circle_Mrows1, form_circles_per_Mrow0, form_circles_per_Mrow1,
            form_circle_Srows0, form_circle_Srows1, form_circles_per_Srow0, form_circles_per_Srow1;
        double form_cyns_mean_y0, form_cyns_mean_y1;
        int form_tot_num_cylinders;
        /// <summary>
        /// These starting values are assigned again at the top of the Load handler. A change to one
        /// place must be made in both, or the handler overwrites it.
        /// </summary>
        int form_weight_limit_units = -1;
        int form_cal_limit_units = 5000;
        int form_buffer_limit_units = 5000;
        double form_sel_div_size;
        int form_sel_div_type;
        int form_tot_num_boxes, form_tot_num_boxes0, form_tot_num_boxes1;
        int form_box_2D_Mrows, form_box_2D_Mrows0, form_box_2D_Mrows1,
            form_boxes_per_2D_Mrow, form_boxes_per_2D_Mrow0, form_boxes_per_2D_Mrow1,
            form_box_2D_Srows, form_box_2D_Srows0, form_box_2D_Srows1,
            form_boxes_per_2D_Srow, form_boxes_per_2D_Srow0,
            form_boxes_per_2D_Srow1;
        int form_box_layers, form_box_layers0, form_box_layers1;
        int form_box_side_parallel, form_box_side_parallel0,
            form_box_side_parallel1, form_box_row_align, form_box_row_align0, form_box_row_align1;
        /// <summary>
        /// Sized 3000, the same count the Load handler gives AreaGrid as rows.
        /// </summary>
        double[] form_cw = new double[3000];
        double[] form_cl = new double[3000];
        double[] form_ch = new double[3000];
        string form_cursheet_str, form_dbsheet_str;

        /// <summary>
        /// Static fields, so every open instance of this form shares the same container, box,
        /// thickness and angle values.
        /// </summary>
        public static double contain_W, contain_D, contain_H, contain_maxD;
        public static double bottom_T, top_T, left_T, right_T, back_T, front_T;
        /// <summary>
        /// The last_ copies start at -1, while the Load handler sets the current thicknesses to 0,
        /// so the two differ right after loading.
        /// </summary>
        public static double last_bottom_T = -1, last_top_T = -1, last_left_T = -1,
            last_right_T = -1, last_back_T = -1, last_front_T = -1;
        /// <summary>
        /// -1 is the start value that the Load handler restores for all three fields.
        /// </summary>
        public static int refbox_centre_px = -1, refbox_centre_pz = -1, refbox_orientation = -1;
        public static double box_W, box_D, box_H, box_maxD;
        public static double half_strip_wid;
        /// <summary>
        /// The Load handler sets the view angles in radians: Xalpha to pi/6, Ybeta to 0 and Zfi to
        /// -pi/6, and zeroes the three rot_ angles.
        /// </summary>
        public static double Xalpha, Ybeta, Zfi;
        public static double rot_Xalpha, rot_Ybeta, rot_Zfi;
        private double[] contain_size = new double[3];
        /// <summary>
        /// Eight entries each, all reset to -1 in the Load handler.
        /// </summary>
        int[] last_refbox_absolute_px = new int[8];
        int[] last_refbox_absolute_pz = new int[8];
        /// <summary>
        /// The first index runs over five planes, matching the five plane labels in plabel, and the
        /// second over eight points. All entries start at -1.
        /// </summary>
        int[,] last_plane_px = new int[5, 8];
        int[,] last_plane_pz = new int[5, 8];

        /// <summary>
        /// 36 points per coordinate for the upper and lower cylinder ends. The arrays ending in 0
        /// and those without it are two separate sets of the same size.
        /// </summary>
        private double[] rel_cynUp_pntx0 = new double[36];
        private double[] rel_cynUp_pnty0 = new double[36];
        private double[] rel_cynUp_pntz0 = new double[36];
        private double[] rel_cynBot_pntx0 = new double[36];
        private double[] rel_cynBot_pnty0 = new double[36];
        private double[] rel_cynBot_pntz0 = new double[36];
        private double[] rel_cynUp_pntx = new double[36];
        private double[] rel_cynUp_pnty = new double[36];
        private double[] rel_cynUp_pntz = new double[36];
        private double[] rel_cynBot_pntx = new double[36];
        private double[] rel_cynBot_pnty = new double[36];
        private double[] rel_cynBot_pntz= new double[36];
        private double[] form_rel_circle_cenx0 = new double[2];
        private double[] form_rel_circle_ceny0 = new double[2];
        private double[] form_rel_circle_cenz0 = new double[2];
        private double[] form_rel_circle_cenx = new double[2];
        private double[] form_rel_circle_ceny = new double[2];
        private double[] form_rel_circle_cenz = new double[2];
        private int[] rel_cynUp_R_pixel_x = new int[36];
        private int[] rel_cynUp_R_pixel_z = new int[36];
        private int[] rel_cynBot_L_pixel_x = new int[36];
        private int[] rel_cynBot_pixel_z = new int[36];

        /// <summary>
        /// Filled in the Load handler with P1Label to P5Label at indexes 0 to 4.
        /// </summary>
        private Label[] plabel = new Label[5];
        private TextBox[] planepos_box = new TextBox[5];

        /// <summary>
        /// g draws into DrawArea, so neither exists before the Load handler runs. The bitmap keeps
        /// the PaintBox size from load time and does not follow later resizes of PaintBox by
        /// itself.
        /// </summary>
        private Bitmap DrawArea;
        private Graphics g;

        bool form_isloading;

        private IContainer components;
        /// <summary>
        /// The Load handler re-parents and moves many of the controls below, so their designer
        /// positions are only starting points.
        /// </summary>
        private Panel InputInfoPanel;
        private Panel EntryPanel;
        private Panel PaintPanel;
        private PictureBox PaintBox;
        private Panel ControlButtonPanel;
        private Label H_Label;
        private Label W_Label;
        private Label D_Label;
        private Panel SaveReadPanel;
        private DomainUpDown MoveStepUpDown;
        private Panel ReadPanel;
        private Label P1Label;
        private Label P4Label;
        private Label P3Label;
        private Label P2Label;
        private Label P5Label;
        private Label ZLabel;
        private Label XLabel;
        private Label ZeroLabel;
        private Panel InputSizePanel;
        private TextBox FrontTbox;
        private Label FrontLabel;
        private TextBox BackTbox;
        private Label BackLabel;
        private TextBox RightTbox;
        private Label RightLabel;
        private TextBox LeftTbox;
        private Label LeftLabel;
        private TextBox TopTbox;
        private Label TopLabel;
        private TextBox BottomTbox;
        private Label BottomLabel;
        private Label BoxTypeLabel;
        private ComboBox ChargeTypeCombo;
        private TextBox BoxHBox;
        private TextBox BoxDBox;
        private TextBox BoxWBox;
        private Label BoxHLabel;
        private Label BoxDLabel;
        private Label BoxWLabel;
        private Panel ReadBottompanel;
        private Button ReadBtn;
        private Button SaveBtn;
        private Panel RotationPanel;
        private Button X_RotationBtn;
        private Label RotationLabel;
        private ComboBox RotationStepCombo;
        private Label RotationStepLabel;
        private Button Y_RotationBtn;
        private Button ResetRotationBtn;
        private Button Z_RotationBtn;
        private Label ChargeLabel;
        private TextBox ReqNumUnitBox;
        private Label ReqNumUnitlabel;
        private Label CartonTNoteLabel;
        private Label CartonTLabel;
        private TextBox CartonTBox;
        private Label InnerSideNoteLabel;
        private Label InnerSideLabel;
        private Panel CalculationPanel;
        private DataGridView AreaGrid;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private Panel ContainerIssuePanel;
        private TextBox MaterialSpendingBox;
        private Label MaterialUnitLabel;
        private Label MaterialSpendingLabel;
        private Label InnerOuterLabel;
        private Label ContainerLabel;
        private TextBox ExtContHeigEdit;
        private TextBox ExtContDepEdit;
        private TextBox ExtContWidEdit;
        private Label CalcNoteLabel;
        private Button DoCalBtn;
        private TextBox ContWidEdit;
        private TextBox ContDepEdit;
        private TextBox ContHeigEdit;
        private Label Heightlabel;
        private Label Depthlabel;
        private Label Widthlabel;
        private ComboBox CylinderOrientCombo;
        private Label CylinderOrientLabel;
        private Label ContainLabel;
        private TextBox ChargeWeightBox;
        private Label ChargeWeightlabel;
        private TextBox Contain_WLimitBox;
        private Label Contain_WLimitLabel;
        private Label Contain_WLimitNoteLabel;
        private Label ChargeWeightNoteLabel;
        private Label NoteLabel;
        private TextBox NoteBox;
        private Label OperatorLabel;
        private TextBox OperatorBox;
        private Label ValidationNlabel;
        private TextBox FileNameBox;
        private Label SheetIDLabel;
        private TextBox SheetIDBox;
        private Label CartonSaveLabel;
        private Panel DBlist_TopPanel;
        private Button DeleteSheetBtn;
        private Label Search_OperatorLabel;
        private Label Search_NoteLabel;
        private Label SearchLabel;
        private Label Search_FileNameLabel;
        private TextBox Search_NoteEdit;
        private TextBox Search_OperatorEdit;
        private TextBox Search_FileNameEdit;
        private Label Num_FilesLabel;
        private Label DateLabel;
        private Label MonthLabel;
        private Label EndLabel;
        private Label YearLabel;
        private Label BegLabel;
        private ComboBox EndDateCombo;
        private ComboBox BegDateCombo;
        private ComboBox EndMonCombo;
        private ComboBox EndYearCombo;
        private ComboBox BegMonCombo;
        private ComboBox BegYearCombo;
        /// <summary>
        /// The English branch of the Load handler sets the headers of columns 0 to 3, so this grid
        /// needs at least four columns.
        /// </summary>
        private DataGridView DBlistGrid;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private Button CloseDBlistBtn;
        private Button PrintBtn;
        private PrintDocument printDocument1;

        /// <summary>
        /// Docking PaintPanel and PaintBox to Fill makes the drawing surface take whatever space
        /// the other docked panels leave. The Load handler later reads that size to create
        /// DrawArea.
        /// </summary>
        public ManualLoadingForm()
        {
           InitializeComponent();
           PaintPanel.Dock = DockStyle.Fill;
           PaintBox.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Resets the drawing and layout state, then lays out controls for the chosen mode and
        /// language. The order matters: the mode branch stacks controls using each other's Top and
        /// Height, the language branch then changes texts and shifts Left values, and the final
        /// mode block aligns boxes to the label widths that result from those new texts.
        /// </summary>
        private void ManualLoadingForm_Load(object sender, EventArgs e)
        {

            form_weight_limit_units = -1;
            form_cal_limit_units = 5000;
            form_buffer_limit_units = 5000;
            PaintPanel.BringToFront();
            PaintBox.BringToFront();
            // 3000 rows, the same length as form_cw, form_cl and form_ch.
            AreaGrid.RowCount = 3000;

            // Narrows the input panel to end 9 pixels past CartonTNoteLabel. The maximum-loading branch
            // below widens it again to fit Contain_WLimitNoteLabel.
            InputInfoPanel.Width = CartonTNoteLabel.Left+CartonTNoteLabel.Width+9;
            rot_pnt_idx = -1;
            grid_data_loaded = false ;
            software_version = "Aer'ODE 2019-10" ;
            // The form leaves 3 pixels on each side of the screen. Height is 24/25 of the screen
            // height in integer arithmetic, multiplied before dividing. For example, 1080 gives
            // 25920 / 25 = 1036, because 1036.8 is truncated. A 1920-wide screen gives a width of
            // 1914.
            this.Width = Screen.PrimaryScreen.Bounds.Width - 6;
            this.Left = 3;
            this.Height = 24 * Screen.PrimaryScreen.Bounds.Height / 25;
            this.Top = 3;
            // The designer's item list must hold at least 18 entries, because setting
            // SelectedIndex out of range throws ArgumentOutOfRangeException.
            MoveStepUpDown.SelectedIndex = 17;

            // Runs after docking, so the bitmap takes the filled size of PaintBox. A zero width or
            // height at this point makes the Bitmap constructor throw ArgumentException.
            DrawArea = new Bitmap(PaintBox.Size.Width, PaintBox.Size.Height);
            g = Graphics.FromImage(DrawArea);

            InputSizePanel.Dock = DockStyle.Top;
            InputSizePanel.Visible = true;
            // Both combos need at least one item when this runs. The max-loading and Chinese
            // branches clear and refill them later, then set index 0 again.
            CylinderOrientCombo.SelectedIndex = 0;
            ChargeTypeCombo.SelectedIndex = 0;
            inner_operation = true;
            inner_operation = false;
            RotationStepCombo.SelectedIndex = 0;

            double fi;
            // Atan(1) is pi/4, so fi is pi, about 3.14159. Xalpha is then about 0.5236 rad (30
            // degrees) and Zfi about -0.5236 rad.
            fi = Math.Atan(1) * 4;
            Xalpha = fi / 6;
            Ybeta = 0;
            Zfi = -fi / 6;
            rot_Xalpha = 0;
            rot_Ybeta = 0;
            rot_Zfi = 0;
            form_num_cyns0 = 0;
            form_num_cyns1 = 0;
            plane_map = false;

            bottom_T = 0;
            top_T = 0;
            left_T = 0;
            right_T = 0;
            back_T = 0;
            front_T = 0;

            last_bottom_T = -1;
            last_top_T = -1;
            last_left_T = -1;
            last_right_T = -1;
            last_back_T = -1;
            last_front_T = -1;

            refbox_centre_px = -1;
            refbox_centre_pz = -1;
            refbox_orientation = -1;
            // Every array indexed here must hold at least eight entries, including contain_px and
            // contain_pz. All entries start at -1.
            for (int i = 0; i < 8; i++)
            {
                last_refbox_absolute_px[i] = -1;
                last_refbox_absolute_pz[i] = -1;
                contain_px[i] = -1;
                contain_pz[i] = -1;
            }
            tot_num_boxes = 0;
            tot_num_layers = 0;
            // Layer bookkeeping covers 500 layers. Each starts with zero boxes, not filled, and
            // orientation 0.
            for (int k = 0; k < 500; k++)
            {
                layer_num_boxes[k] = 0;
                layer_filled[k] = false;
                layer_box_orient[k] = 0;
            }

            // Six sides, the same count as the six side thickness fields. Each side has an
            // existence flag and four projected points set to -1.
            for (int k = 0; k < 6; k++)
            {
                innerside_exist[k] = false;
                for (int ll = 0; ll < 4; ll++)
                {
                    prof_innside_px[k, ll] = -1;
                    prof_innside_pz[k, ll] = -1;
                }
            }

            for (int ll = 0; ll < 5; ll++)
            {
                for (int k = 0; k < 8; k++)
                {
                    last_plane_px[ll, k] = -1;
                    last_plane_pz[ll, k] = -1;
                }
            }

            // Five planes with up to 1000 map points each. Plane coordinates start at 0, while
            // pixel positions start at -1.
            for (int k = 0; k < 5; k++)
            {
                plane_pnts[k] = 0;
                for (int ll  = 0; ll < 1000; ll++)
                {
                    map_pntX[k, ll] = 0;
                    map_pntY[k, ll] = 0;
                    map_pixX[k, ll] = -1;
                    map_pixY[k, ll] = -1;
                }
            }

            for (int k = 0; k < 4; k++)
            {
                pro_frame_px[k] = -1;
                pro_frame_pz[k] = -1;
            }

            // Projected corners for 5000 boxes, the same count as form_cal_limit_units and the
            // over-5000 no-graphics note.
            for (int i = 0; i < 5000; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    prof_box_px[i, j] = -1;
                    prof_box_pz[i, j] = -1;
                }
            }

            for (int i = 0; i < 1000; i++)
            {
                drawn_pnt_px[i] = -1;
                drawn_pnt_pz[i] = -1;
            }

            for (int i = 0; i < 5; i++)
            {
                cur_pnt_idx[i] = 0;
            }
            plabel[0] = P1Label;
            plabel[1] = P2Label;
            plabel[2] = P3Label;
            plabel[3] = P4Label;
            plabel[4] = P5Label;

            half_strip_wid = 8;
            // The maximum-loading layout. Every control it moves is placed from the Top and Height
            // of the one above, so the statements must keep their order.
            if (Is_max_loding)
            {
                if (language == 1)
                    this.Text = "容器最多充填方式";
                else
                    this.Text = "Container maximum loading pattern";
                CartonSaveLabel.Visible = false;
                inner_operation = true;
                // Items are cleared and added with inner_operation set to true, then it is set
                // back to false after SelectedIndex is reset. Both languages add the same four
                // choices in the same order, so an index means the same thing in either language,
                // with index 3 as the unrestricted choice.
                CylinderOrientCombo.Items.Clear();
                if (language == 1)
                {
                    CylinderOrientCombo.Items.Add("高边垂直放");
                    CylinderOrientCombo.Items.Add("宽边垂直放");
                    CylinderOrientCombo.Items.Add("长边垂直放");
                    CylinderOrientCombo.Items.Add("取向无限制");
                    // CalcNoteLabel holds the over-5000 warning in this mode. It stays hidden until a
                    // result passes the limit.
                    CalcNoteLabel.Text = "充填数多于 5000 时, 没有图示。 ";
                }
                else
                {
                    CylinderOrientCombo.Items.Add("Height vertical");
                    CylinderOrientCombo.Items.Add("Width vertical");
                    CylinderOrientCombo.Items.Add("Depth vertical");
                    CylinderOrientCombo.Items.Add("Non limit");
                    CalcNoteLabel.Text = "More than 5000 units! No graphics displayed. ";
                }
                CylinderOrientCombo.SelectedIndex = 0;
                inner_operation = false;

                // In this mode the unit-count and thickness boxes move into CalculationPanel as
                // read-only fields. The language branches later relabel them as the number of
                // charge units and the occupancy percentage.
                AreaGrid.Visible = false;
                CartonTNoteLabel.Visible = false;
                ContainerIssuePanel.Visible = false;
                ReqNumUnitlabel.Parent = CalculationPanel;
                ReqNumUnitBox.Parent = CalculationPanel;
                CartonTLabel.Parent = CalculationPanel;
                CartonTBox.Parent = CalculationPanel;
                CalcNoteLabel.Parent = CalculationPanel;
                ReqNumUnitBox.ReadOnly = true;
                CartonTBox.ReadOnly = true;
                // Label Tops sit 1 or 2 pixels below their boxes so the text lines up with the box
                // text. Label Lefts are the box Left minus the label Width, so a label ends where
                // its box begins.
                ReqNumUnitBox.Top = 5;
                ReqNumUnitlabel.Top = ReqNumUnitBox.Top + 1; 
                ReqNumUnitlabel.Left = 1;
                ReqNumUnitBox.Left = ReqNumUnitlabel.Left + ReqNumUnitlabel.Width + 2;
                CartonTBox.Top = ReqNumUnitBox.Top + ReqNumUnitBox.Height + 3;
                CartonTLabel.Top = CartonTBox.Top + 1;
                CartonTBox.Left = ReqNumUnitBox.Left;
                CartonTLabel.Left = CartonTBox.Left - CartonTLabel.Width - 1;
                // This starts the vertical chain: ChargeTypeCombo, orientation combo, W, D and H
                // boxes, charge weight, container width, depth and height, weight limit,
                // inner-side label, then three rows of paired side boxes and the calculate button.
                // Inserting a control means updating the next Top in the chain.
                CylinderOrientCombo.Top = ChargeTypeCombo.Top + ChargeTypeCombo.Height + 1;
                CylinderOrientCombo.Left = ChargeTypeCombo.Left;
                CylinderOrientLabel.Top = CylinderOrientCombo.Top + 3;
                CylinderOrientLabel.Left = CylinderOrientCombo.Left - CylinderOrientLabel.Width;
                CylinderOrientLabel.Visible = true;
                CylinderOrientCombo.Visible = true;
                BoxWBox.Top = CylinderOrientCombo.Top + CylinderOrientCombo.Height + 1;
                BoxWLabel.Top = BoxWBox.Top + 2;
                BoxDBox.Top = BoxWBox.Top + BoxWBox.Height + 1;
                BoxDLabel.Top = BoxDBox.Top + 2;
                BoxHBox.Top = BoxDBox.Top + BoxDBox.Height + 1;
                BoxHLabel.Top = BoxHBox.Top + 2;
                ChargeWeightBox.Left = BoxHBox.Left;
                ChargeWeightBox.Top = BoxHBox.Top + BoxHBox.Height + 1;
                ChargeWeightlabel.Left = ChargeWeightBox.Left - ChargeWeightlabel.Width + 2;
                ChargeWeightlabel.Top = ChargeWeightBox.Top + 2;
                ChargeWeightNoteLabel.Top = ChargeWeightlabel.Top;
                ChargeWeightNoteLabel.Left = ChargeWeightBox.Left + ChargeWeightBox.Width;
                ChargeWeightNoteLabel.Visible = true;
                ChargeWeightlabel.Visible = true;
                ChargeWeightBox.Visible = true;
                // The container size becomes an editable input here, so its three boxes take
                // BoxWBox's width and move into InputSizePanel under the charge weight. The
                // 16-pixel gap separates the container group.
                ContWidEdit.Width = BoxWBox.Width;
                ContDepEdit.Width = ContWidEdit.Width;
                ContHeigEdit.Width = ContWidEdit.Width;
                Widthlabel.Parent = InputSizePanel;
                ContWidEdit.Parent = InputSizePanel;
                Depthlabel.Parent = InputSizePanel;
                ContDepEdit.Parent = InputSizePanel;
                Heightlabel.Parent = InputSizePanel;
                ContHeigEdit.Parent = InputSizePanel;
                ContWidEdit.Left = BoxHBox.Left;
                ContWidEdit.Top = ChargeWeightBox.Top + ChargeWeightBox.Height + 16;
                ContDepEdit.Left = BoxHBox.Left;
                ContDepEdit.Top = ContWidEdit.Top+ContWidEdit.Height + 2;
                ContHeigEdit.Left = BoxHBox.Left;
                ContHeigEdit.Top = ContDepEdit.Top + ContDepEdit.Height + 2;
                ContWidEdit.ReadOnly = false;
                ContDepEdit.ReadOnly = false;
                ContHeigEdit.ReadOnly = false;
                Widthlabel.Top = ContWidEdit.Top + 1;
                Widthlabel.Left = ContWidEdit.Left - Widthlabel.Width-1;
                Depthlabel.Top = ContDepEdit.Top + 1;
                Depthlabel.Left = ContDepEdit.Left - Depthlabel.Width - 1;
                Heightlabel.Top = ContHeigEdit.Top + 1;
                Heightlabel.Left = ContHeigEdit.Left - Heightlabel.Width - 1;
                ContainLabel.Left = ChargeLabel.Left;
                ContainLabel.Top = ContWidEdit.Top - 1;
                ContainLabel.Visible = true;
                Contain_WLimitBox.Left = ContHeigEdit.Left;
                Contain_WLimitBox.Top = ContHeigEdit.Top + ContHeigEdit.Height + 2;
                Contain_WLimitLabel.Top = Contain_WLimitBox.Top + 2;
                Contain_WLimitLabel.Left = Contain_WLimitBox.Left - Contain_WLimitLabel.Width - 1;
                Contain_WLimitNoteLabel.Top = Contain_WLimitLabel.Top;
                Contain_WLimitNoteLabel.Left = Contain_WLimitBox.Left + Contain_WLimitBox.Width;
                Contain_WLimitNoteLabel.Visible = true;
                Contain_WLimitLabel.Visible = true;
                Contain_WLimitBox.Visible = true;
                // English text is set here. The language == 1 block below replaces it with its own
                // numbered Chinese label.
                InnerSideLabel.Text = "(3) Add Inner sides in container (mm)";
                InnerSideLabel.Top = Contain_WLimitBox.Top + Contain_WLimitBox.Height + 16;
                InnerSideNoteLabel.Top = InnerSideLabel.Top;
                BottomTbox.Top = InnerSideLabel.Top + InnerSideLabel.Height + 2;
                TopTbox.Top = BottomTbox.Top;
                BottomLabel.Top = BottomTbox.Top + 2;
                TopLabel.Top = TopTbox.Top + 2;
                LeftTbox.Top = BottomTbox.Top + BottomTbox.Height + 2;
                RightTbox.Top = LeftTbox.Top;
                LeftLabel.Top = LeftTbox.Top + 2;
                RightLabel.Top = RightTbox.Top + 2;
                BackTbox.Top = LeftTbox.Top + LeftTbox.Height + 2;
                FrontTbox.Top = BackTbox.Top;
                BackLabel.Top = BackTbox.Top + 2;
                FrontLabel.Top = FrontTbox.Top + 2;
                CalcNoteLabel.Visible = false;
                DoCalBtn.Top = BackTbox.Top + BackTbox.Height + 12;
                // The panel's height ends 2 pixels below the calculate button, so the docked-top
                // panel fits the restacked controls exactly.
                InputSizePanel.Height = DoCalBtn.Top + DoCalBtn.Height + 2;
                InputInfoPanel.Width = Contain_WLimitNoteLabel.Left + Contain_WLimitNoteLabel.Width + 10;


                // With AreaGrid hidden, CalculationPanel fills the space the other docked panels
                // leave.
                CalculationPanel.Dock = DockStyle.Fill;
                CalculationPanel.Visible = true;

                // The read-only result boxes leave the tab cycle, and the inputs are chained after
                // BoxHBox. For example, if BoxHBox.TabIndex is 5, ChargeWeightBox gets 6,
                // ContWidEdit 7 and so on, up to FrontTbox at 16.
                ReqNumUnitBox.TabStop = false;
                CartonTBox.TabStop = false;
                int tb = BoxHBox.TabIndex + 1;
                ChargeWeightBox.TabStop = true;
                ChargeWeightBox.TabIndex = tb;
                tb += 1;
                ContWidEdit.TabStop = true;
                ContWidEdit.TabIndex = tb;
                tb += 1;
                ContDepEdit.TabStop = true;
                ContDepEdit.TabIndex = tb;
                tb += 1;
                ContHeigEdit.TabStop = true;
                ContHeigEdit.TabIndex = tb;
                tb += 1;
                Contain_WLimitBox.TabStop = true;
                Contain_WLimitBox.TabIndex = tb;
                tb += 1;
                BottomTbox.TabIndex = tb;
                tb += 1;
                TopTbox.TabIndex = tb;
                tb += 1;
                LeftTbox.TabIndex = tb;
                tb += 1;
                RightTbox.TabIndex = tb;
                tb += 1;
                BackTbox.TabIndex = tb;
                tb += 1;
                FrontTbox.TabIndex = tb;
            }
            else if (language == 1)
            {
                AreaGrid.Columns[0].HeaderText = "层数";
                AreaGrid.Columns[1].HeaderText = "单层排列";
                AreaGrid.Columns[2].HeaderText = "装箱表面积";
                this.Text = "设计最省材料的装箱";
            }
              
            // Runs in both modes, even though the max-loading branch has already hidden this
            // label.
            CartonSaveLabel.Left += 50;
            // The Left shifts in this block are small offsets from the designer positions, sized
            // for the Chinese texts. The English layout keeps the designer positions unless a
            // later block moves them.
            if (language == 1)
            {
                ChargeWeightlabel.Text = "单件货品重(kg)";
                ChargeWeightlabel.Left -= 22;
                Contain_WLimitLabel.Text = "装箱允许载重(kg)";
                Contain_WLimitLabel.Left -= 11;
                 SheetIDLabel.Text = "文件 ID";
                ValidationNlabel.Text = "文件名";
                ValidationNlabel.Left += 7;
                OperatorLabel.Text = "操作人";
                NoteLabel.Text = "注释";
                NoteLabel.Left -= 3;
                SaveBtn.Text = "清除";
                ReadBtn.Text = "读取";
                CartonSaveLabel.Text = "节省材料 !";
                RotationLabel.Text = "旋转 （右键点击逆转）";
                ResetRotationBtn.Text = "还原";
                ChargeLabel.Text = "(1) 单件货品(mm)";
                BoxTypeLabel.Text = "形状";
                CylinderOrientLabel.Text = "取向";
                // Left is computed after Text is set, so the label's new width is used and its
                // right edge still meets the combo.
                CylinderOrientLabel.Left = CylinderOrientCombo.Left - CylinderOrientLabel.Width;
                BoxWLabel.Text = "宽 (W) ";
                BoxWLabel.Left = BoxWBox.Left - BoxWLabel.Width;
                BoxDLabel.Text = "长 (D)";
                BoxDLabel.Left = BoxWLabel.Left;
                BoxHLabel.Text = "高 (H)";
                BoxHLabel.Left = BoxWLabel.Left;
                ContainLabel.Text = "(2) 装箱(mm)";
                // The same two labels name inputs in one mode and outputs in the other, so each
                // mode sets its own texts.
                if (!Is_max_loding)
                {
                    ReqNumUnitlabel.Text = "(2) 要求装多少件货品";
                    CartonTLabel.Text = "(3) 材料厚度(mm)";
                    CalcNoteLabel.Text = "下表列出所有装填方式及相应的表面积";
                }
                else
                {
                    CartonTLabel.Text = "有效利用空间 (%)";
                    ReqNumUnitlabel.Text = "装填货品件数";
                }
                CartonTNoteLabel.Text = "（此项如果不填，只计算装箱内尺寸)";
                InnerSideLabel.Text = "(4) 内垫(mm)";
                ChargeWeightNoteLabel.Text = "(可以不填写)";
                InnerSideNoteLabel.Text = "(可以不填写)";
                Contain_WLimitNoteLabel.Text = "(可以不填写)";
                InnerSideNoteLabel.Left = InnerSideLabel.Left + InnerSideLabel.Width;
                TopLabel.Text = "顶垫";
                TopLabel.Left -= 1; ;
                LeftLabel.Text = "左垫";
                LeftLabel.Left -= 1; ;
                RightLabel.Text = "右垫";
                FrontLabel.Text = "前垫";
                BackLabel.Text = "后垫";
                BackLabel.Left = LeftLabel.Left;
                BottomLabel.Text = "底垫";
                BottomLabel.Left = LeftLabel.Left;
                DoCalBtn.Text = "进行计算";
                DoCalBtn.Width -= 15;
                // The note label starts right after the button, which was narrowed by 15 pixels
                // just above.
                CalcNoteLabel.Left = DoCalBtn.Left + DoCalBtn.Width;

                ContainerLabel.Text = "计算装箱尺寸(mm)";
                InnerOuterLabel.Text = "内尺寸         外尺寸";
                MaterialSpendingLabel.Text = "平均每件货品消耗材料";
                MaterialUnitLabel.Text = "(平方米)";
                Widthlabel.Text = "宽(W)";
                Depthlabel.Text = "长(D)";
                Heightlabel.Text = "高(H)";
                Heightlabel.Left += 4;
                if (!Is_max_loding)
                {
                    Widthlabel.Left -= 1;
                    InnerOuterLabel.Left -= 6;
                }
                // Clear leaves the combo with no selection, so SelectedIndex is set to 0 again.
                // The two entries keep the box-then-cylinder order, so index 0 and 1 mean the same
                // as in the designer list.
                inner_operation = true;
                ChargeTypeCombo.Items.Clear();
                ChargeTypeCombo.Items.Add("方盒形");
                ChargeTypeCombo.Items.Add("圆柱形");
                ChargeTypeCombo.SelectedIndex = 0;
                CylinderOrientCombo.SelectedIndex = 0;
                inner_operation = false;
            }
            else
            {
                // English text for the file search and list controls. The max-loading case also
                // relabels its two output boxes.
                if (Is_max_loding)
                {
                    CartonTLabel.Text = "Occupancy (%)";
                    ReqNumUnitlabel.Text = "Number of charge units";
                }
                BegLabel.Text = "Begin";
                EndLabel.Text = "End";
                YearLabel.Text = "Year";
                MonthLabel.Text = "Month";
                BegLabel.Text = "Begin";
                DateLabel.Text = "Day";
                Num_FilesLabel.Text = "files";
                SearchLabel.Text = "Search";
                Search_FileNameLabel.Text = "file name";
                Search_FileNameLabel.Left -= 6;
                Search_OperatorLabel.Text = "user";
                Search_OperatorLabel.Left += 10;
                Search_NoteLabel.Text = "note";
                DeleteSheetBtn.Text = "Dalete selected file";
                DeleteSheetBtn.Width += 17;
                DBlistGrid.Columns[0].HeaderText = "File ID";
                DBlistGrid.Columns[1].HeaderText = "File name";
                DBlistGrid.Columns[2].HeaderText = "User";
                DBlistGrid.Columns[3].HeaderText = "Note";
            }

            // Runs after the language block so positions use the final label widths. The
            // unit-count box grows 30 pixels to the left while keeping its right edge. For
            // example, Left 100 and Width 60 become Left 70 and Width 90, still ending at 160. The
            // occupancy box copies that box's size and place.
            if (Is_max_loding)
            {
                ReqNumUnitBox.Width += 30;
                ReqNumUnitBox.Left -= 30;
                ReqNumUnitlabel.Left = ReqNumUnitBox.Left - ReqNumUnitlabel.Width;
                CartonTBox.Width = ReqNumUnitBox.Width;
                CartonTBox.Left = ReqNumUnitBox.Left;
                CartonTLabel.Left = CartonTBox.Left - CartonTLabel.Width;
                // The over-5000 note sits just under the occupancy box in red and starts hidden.
                CalcNoteLabel.Top = CartonTBox.Top + CartonTBox.Height +1;
                CalcNoteLabel.Left = ReqNumUnitlabel.Left-10;
                CalcNoteLabel.Visible = false;
                CalcNoteLabel.ForeColor = Color.Red;
            }
            else
            {
                // In the other mode each box starts right where its label ends, using the label
                // width after any text change above.
                ReqNumUnitBox.Left = ReqNumUnitlabel.Left + ReqNumUnitlabel.Width;
                CartonTBox.Left = CartonTLabel.Left+CartonTLabel.Width;
            }
        }
    }
}
