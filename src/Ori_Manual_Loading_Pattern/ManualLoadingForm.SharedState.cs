using System.Windows.Forms;
using System.Runtime.InteropServices;

using System.Windows.Forms.DataVisualization.Charting;

namespace Ori_Manual_Loading_Pattern {
    /// <summary>
    /// Shared state for the loading planner, held in static fields so every part of the program
    /// reads and writes the same geometry, box and layer data without passing it around.
    /// </summary>
    public partial class ManualLoadingForm : Form 
    {
        public static bool Is_max_loding = false;

        // Outer corners of the container before rotation: x width, y depth, z height.
        public static double[] contain_orix0 = new double[8];
        /// <summary>
        /// Each of these arrays holds the eight corners of the container, so indices 0 to 7 are
        /// corner numbers throughout.
        /// </summary>
        public static double[] contain_oriy0 = new double[8];
        public static double[] contain_oriz0 = new double[8];

        // Inner corners (the outer ones less the padding) before rotation.
        public static double[] contain_x0 = new double[8];
        public static double[] contain_y0 = new double[8];
        public static double[] contain_z0 = new double[8];
        /// <summary>
        /// The same corners after the view rotations, contain_ori* outer and contain_* inner. They are
        /// rebuilt from the unrotated *0 arrays each time, so errors do not build up.
        /// </summary>
        public static double[] contain_orix = new double[8];
        public static double[] contain_oriy = new double[8];
        public static double[] contain_oriz = new double[8];
        public static double[] contain_x = new double[8];
        public static double[] contain_y = new double[8];
        public static double[] contain_z = new double[8];
        // Original points (in pixels)
        public static int[] contain_px = new int[8];
        /// <summary>
        /// Pixel positions only cover the x and z axes, because the view is drawn on the x-z plane.
        /// </summary>
        public static int[] contain_pz = new int[8];
        // The height of pixels/MM
        public static double pixels_per_mm = 1.0;
        /// <summary>
        /// Pixel origin that the mm coordinates are offset from after being scaled by
        /// pixels_per_mm.
        /// </summary>
        public static int origin_px = 0;
        public static int origin_pz = 0;
        static int profile_origin_px = 0;  // Contour In
        static int profile_origin_pz = 0;

        //------------------------------------------------------
        // Information collected from LoadBoxListFile()
        //
        public static double[,] box_x0 = new double[6,8];  // Unrotated box corners about the box centre
        /// <summary>
        /// The first index picks one of six sides or views and the second one of eight corners.
        /// </summary>
        public static double[,] box_y0 = new double[6,8];
        public static double[,] box_z0 = new double[6,8];
        public static double[] box_tx = new double[8];
        public static double[] box_ty = new double[8];
        public static double[] box_tz = new double[8];
        public static int[,] box_px = new int[6,8];
        public static int[,] box_pz = new int[6,8];
        public static int[] box_tpx = new int[8];
        public static int[] box_tpz = new int[8];
        /// <summary>
        /// Per-box arrays are sized 5000, so tot_num_boxes must stay below 5000 or indexing throws.
        /// </summary>
        public static int[] box_cenpx = new int[5000];
        public static int[] box_cenpz = new int[5000];
        public static double[,] box_rx = new double[6,8];
        public static double[,] box_ry = new double[6,8];
        public static double[,] box_rz = new double[6,8];

        // Used to reset, when operations "B" is pressed!!
        public static double[,] ref_box_rx = new double[6, 8];
        public static double[,] ref_box_ry = new double[6, 8];
        public static double[,] ref_box_rz = new double[6, 8];
        public static int[,] ref_box_px = new int[6, 8];
        public static int[,] ref_box_pz = new int[6, 8];

        /// <summary>
        /// Any value other than 0 or 1 is not covered by this comment.
        /// </summary>
        public static int language = 0;   // 0 for English, 1 for Chinese.

        public static int tot_num_boxes = 0;   // Number of boxes placed and drawn

        public static int[] box_orient = new int[5000];   // Original box orientation!
        public static double[] box_cenx0 = new double[5000];
        public static double[] box_ceny0 = new double[5000];
        public static double[] box_cenz0 = new double[5000]; 
        public static double[] box_cenx = new double[5000];
        public static double[] box_ceny = new double[5000];
        public static double[] box_cenz = new double[5000];

        //------------------------------------------------------
        // Information to collected from LoadProfileFile()
        // Innside innerwall of a profile (square)
        //                                                     [3]
        //                                                      ^
        //                                                      |
        //   0 -------------------------------- 3   --->   [0]-----[2]
        //   |                                 /              |     |
        //   |                                /               |     |
        //   |                               /                V     |
        //   |                              /                [1]--->|
        //   |                              /                 |     |
        //   |                             /                  V     |
        //   |------------------------------                  [3]<---|
        //   1                              2

        static double[,] Innersidex0 = new double[6,8];
        /// <summary>
        /// Six sides of eight points, but only four pixel points per side are kept.
        /// </summary>
        static double[,] Innersidey0 = new double[6,8];
        static double[,] Innersidez0 = new double[6,8];
        static int[,] prof_innside_px = new int[6,4];
        static int[,] prof_innside_pz = new int[6,4];
        /// <summary>
        /// Marks which of the six inner sides were loaded, so sides that were never set can be
        /// skipped.
        /// </summary>
        static bool[] innerside_exist =  new bool[6]; 
        // Creat sides and define normal direction of profile out side
        //   
        //   3 ......................... 2
        //   |                          |
        //   |                          |
        //   |                          |
        //   |                          |
        //   | .... Profile Outside ... |
        //   |                          |
        //   |                          |
        //   |                          |
        //   0 ------------------------ 1
        //-------------------------------------------
        // Sides of source boxes
        static double[] prof_boxside_x = new double[5000];  // Four pnts min.
        static double[] prof_boxside_z = new double[5000];
        /// <summary>
        /// Sized 1000, unlike the 5000-entry box arrays next to it.
        /// </summary>
        static double[] default_plane_pos = new double[1000];  // yarray
        static int[,] prof_box_px = new int[5000,4];
        static int[,] prof_box_pz = new int[5000,4];

        //------------------------------------------------------
        // Information collected from LoadLayerInfoFile()
        public static int tot_num_layers = 0;
        /// <summary>
        /// Layer arrays are sized 500, which limits tot_num_layers to 500.
        /// </summary>
        public static int[] layer_box_orient = new int[500];
        public static double[] layer_box_cen_Z0 = new double[500];
        public static bool[] layer_filled = new bool[500];
        public static int[] layer_num_boxes = new int[500];

        //-----------------------------------------------------
        // Information collectd from MapPlaneInfoFile()
        public static bool plane_map = false;
        /// <summary>
        /// The box that was current before cur_box_idx; -1 means none.
        /// </summary>
        public static int last_cur_box_idx = -1;
        public static int cur_box_idx = 0; // The current box, the one the shift buttons move

        // Used to track positions of boxes within possibly multiple
        // Brag planes   max 1000 allowed, more than 4 planes is unlikly
        public static int num_planes = 0;
        /// <summary>
        /// Only five planes fit, despite the "max 1000" comment above; num_planes must stay at 5 or
        /// less.
        /// </summary>
        public static double[] plane_pos = new double[5];   // Store y pos of planes
        /// <summary>
        /// The first index is the plane (up to 5) and the second the point on it (up to 500).
        /// </summary>
        public static double[,] pnt_x = new double[5, 500];
        public static double[,] pnt_y = new double[5, 500];

        static int[] pro_frame_px = new int[4];
        static int[] pro_frame_pz = new int[4];
        //------------------------------------------------------
        static int[] plane_pnts = new int[5];
        /// <summary>
        /// Map point arrays allow 1000 points per plane, twice the pnt_x and pnt_y limit.
        /// </summary>
        static double[,] map_pntX = new double[5, 1000];
        static double[,] map_pntY = new double[5, 1000];
        static int[,] map_pixX = new int[5, 1000];
        static int[,] map_pixY = new int[5, 1000];
        static int[] cur_pnt_idx = new int[5];
        static int[] drawn_pnt_px = new int[1000];
        static int[] drawn_pnt_pz = new int[1000];

       
        // ------------------

        public static bool inner_operation = false;  
        public static bool sheet_loading = false; 
        public static bool grid_data_loaded = false;

        // ---------
        public static string software_version = "Aer'ODE 2019-10";


        /// <summary>
        /// When this is 0 or higher, the MLP angle helpers choose the quadrant from this corner
        /// index instead of from the signs of the coordinates.
        /// </summary>
        public static int rot_pnt_idx = -1;   // Global point rotation point.
    }
}
