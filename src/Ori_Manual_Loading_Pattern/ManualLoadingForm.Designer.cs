using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Ori_Manual_Loading_Pattern
{
    partial class ManualLoadingForm
    {
        // The four shift buttons move the current box by the step chosen in MoveStepUpDown.
        private Button LeftShiftBtn;
        private Button RightShiftBtn;
        private Button BackShiftBtn;
        private Button FrontShiftBtn;

        /// <summary>
        /// Designer layout in carton (minimum surface) mode with English texts on the input, result
        /// and rotation side and Chinese texts on the sheet list; Load rearranges and relabels the
        /// controls for maximum loading and for the other language.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            EntryPanel = new Panel();
            SaveReadPanel = new Panel();
            InputInfoPanel = new Panel();
            PaintPanel = new Panel();
            ReadPanel = new Panel();
            ControlButtonPanel = new Panel();
            SheetIDLabel = new Label();
            SheetIDBox = new TextBox();
            ValidationNlabel = new Label();
            FileNameBox = new TextBox();
            OperatorLabel = new Label();
            OperatorBox = new TextBox();
            NoteLabel = new Label();
            NoteBox = new TextBox();
            SaveBtn = new Button();
            ReadBtn = new Button();
            PrintBtn = new Button();
            CartonSaveLabel = new Label();
            InputSizePanel = new Panel();
            ReadBottompanel = new Panel();
            CalculationPanel = new Panel();
            ChargeLabel = new Label();
            BoxTypeLabel = new Label();
            ChargeTypeCombo = new ComboBox();
            CylinderOrientLabel = new Label();
            CylinderOrientCombo = new ComboBox();
            BoxWLabel = new Label();
            BoxDLabel = new Label();
            BoxHLabel = new Label();
            BoxWBox = new TextBox();
            BoxDBox = new TextBox();
            BoxHBox = new TextBox();
            ChargeWeightlabel = new Label();
            ChargeWeightBox = new TextBox();
            ChargeWeightNoteLabel = new Label();
            ContainLabel = new Label();
            Contain_WLimitLabel = new Label();
            Contain_WLimitBox = new TextBox();
            Contain_WLimitNoteLabel = new Label();
            ReqNumUnitlabel = new Label();
            ReqNumUnitBox = new TextBox();
            CartonTLabel = new Label();
            CartonTBox = new TextBox();
            CartonTNoteLabel = new Label();
            InnerSideLabel = new Label();
            InnerSideNoteLabel = new Label();
            BottomLabel = new Label();
            BottomTbox = new TextBox();
            TopLabel = new Label();
            TopTbox = new TextBox();
            LeftLabel = new Label();
            LeftTbox = new TextBox();
            RightLabel = new Label();
            RightTbox = new TextBox();
            BackLabel = new Label();
            BackTbox = new TextBox();
            FrontLabel = new Label();
            FrontTbox = new TextBox();
            DoCalBtn = new Button();
            CalcNoteLabel = new Label();
            AreaGrid = new DataGridView();
            dataGridViewTextBoxColumn28 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn29 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn30 = new DataGridViewTextBoxColumn();
            ContainerIssuePanel = new Panel();
            ContainerLabel = new Label();
            InnerOuterLabel = new Label();
            Widthlabel = new Label();
            ContWidEdit = new TextBox();
            ExtContWidEdit = new TextBox();
            Depthlabel = new Label();
            ContDepEdit = new TextBox();
            ExtContDepEdit = new TextBox();
            Heightlabel = new Label();
            ContHeigEdit = new TextBox();
            ExtContHeigEdit = new TextBox();
            MaterialSpendingLabel = new Label();
            MaterialSpendingBox = new TextBox();
            MaterialUnitLabel = new Label();
            RotationPanel = new Panel();
            RotationLabel = new Label();
            X_RotationBtn = new Button();
            Y_RotationBtn = new Button();
            Z_RotationBtn = new Button();
            ResetRotationBtn = new Button();
            RotationStepLabel = new Label();
            RotationStepCombo = new ComboBox();
            LeftShiftBtn = new Button();
            RightShiftBtn = new Button();
            BackShiftBtn = new Button();
            FrontShiftBtn = new Button();
            MoveStepUpDown = new DomainUpDown();
            PaintBox = new PictureBox();
            W_Label = new Label();
            D_Label = new Label();
            H_Label = new Label();
            P1Label = new Label();
            P2Label = new Label();
            P3Label = new Label();
            P4Label = new Label();
            P5Label = new Label();
            XLabel = new Label();
            ZLabel = new Label();
            ZeroLabel = new Label();
            DBlist_TopPanel = new Panel();
            DBlistGrid = new DataGridView();
            dataGridViewTextBoxColumn25 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn26 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn27 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn31 = new DataGridViewTextBoxColumn();
            YearLabel = new Label();
            MonthLabel = new Label();
            DateLabel = new Label();
            BegLabel = new Label();
            BegYearCombo = new ComboBox();
            BegMonCombo = new ComboBox();
            BegDateCombo = new ComboBox();
            EndLabel = new Label();
            EndYearCombo = new ComboBox();
            EndMonCombo = new ComboBox();
            EndDateCombo = new ComboBox();
            Num_FilesLabel = new Label();
            DeleteSheetBtn = new Button();
            CloseDBlistBtn = new Button();
            SearchLabel = new Label();
            Search_FileNameLabel = new Label();
            Search_FileNameEdit = new TextBox();
            Search_OperatorLabel = new Label();
            Search_OperatorEdit = new TextBox();
            Search_NoteLabel = new Label();
            Search_NoteEdit = new TextBox();
            printDocument1 = new PrintDocument();
            EntryPanel.SuspendLayout();
            SaveReadPanel.SuspendLayout();
            InputInfoPanel.SuspendLayout();
            PaintPanel.SuspendLayout();
            ReadPanel.SuspendLayout();
            ControlButtonPanel.SuspendLayout();
            InputSizePanel.SuspendLayout();
            ReadBottompanel.SuspendLayout();
            CalculationPanel.SuspendLayout();
            ContainerIssuePanel.SuspendLayout();
            RotationPanel.SuspendLayout();
            DBlist_TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(AreaGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PaintBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DBlistGrid)).BeginInit();
            SuspendLayout();
            // 
            // PaintPanel
            // 
            PaintPanel.BackColor = Color.Silver;
            PaintPanel.Controls.Add(PaintBox);
            PaintPanel.Controls.Add(W_Label);
            PaintPanel.Controls.Add(D_Label);
            PaintPanel.Controls.Add(H_Label);
            PaintPanel.Controls.Add(P1Label);
            PaintPanel.Controls.Add(P2Label);
            PaintPanel.Controls.Add(P3Label);
            PaintPanel.Controls.Add(P4Label);
            PaintPanel.Controls.Add(P5Label);
            PaintPanel.Controls.Add(XLabel);
            PaintPanel.Controls.Add(ZLabel);
            PaintPanel.Controls.Add(ZeroLabel);
            PaintPanel.Dock = DockStyle.Fill;
            PaintPanel.Location = new Point(350, 32);
            PaintPanel.Name = "PaintPanel";
            PaintPanel.Size = new Size(830, 688);
            PaintPanel.TabIndex = 0;
            // 
            // PaintBox
            // 
            PaintBox.BackColor = Color.Silver;
            PaintBox.Dock = DockStyle.Fill;
            PaintBox.Location = new Point(0, 0);
            PaintBox.Name = "PaintBox";
            PaintBox.Size = new Size(830, 688);
            PaintBox.TabIndex = 0;
            PaintBox.TabStop = false;
            PaintBox.MouseUp += new MouseEventHandler(PaintBox_MouseUp);
            // 
            // W_Label
            // 
            W_Label.AutoSize = true;
            W_Label.Location = new Point(20, 20);
            W_Label.Name = "W_Label";
            W_Label.TabIndex = 0;
            W_Label.Text = "W";
            W_Label.Visible = false;
            // 
            // D_Label
            // 
            D_Label.AutoSize = true;
            D_Label.Location = new Point(40, 20);
            D_Label.Name = "D_Label";
            D_Label.TabIndex = 0;
            D_Label.Text = "D";
            D_Label.Visible = false;
            // 
            // H_Label
            // 
            H_Label.AutoSize = true;
            H_Label.Location = new Point(60, 20);
            H_Label.Name = "H_Label";
            H_Label.TabIndex = 0;
            H_Label.Text = "H";
            H_Label.Visible = false;
            // 
            // P1Label
            // 
            P1Label.AutoSize = true;
            P1Label.Location = new Point(20, 40);
            P1Label.Name = "P1Label";
            P1Label.TabIndex = 0;
            P1Label.Text = "P1";
            P1Label.Visible = false;
            // 
            // P2Label
            // 
            P2Label.AutoSize = true;
            P2Label.Location = new Point(45, 40);
            P2Label.Name = "P2Label";
            P2Label.TabIndex = 0;
            P2Label.Text = "P2";
            P2Label.Visible = false;
            // 
            // P3Label
            // 
            P3Label.AutoSize = true;
            P3Label.Location = new Point(70, 40);
            P3Label.Name = "P3Label";
            P3Label.TabIndex = 0;
            P3Label.Text = "P3";
            P3Label.Visible = false;
            // 
            // P4Label
            // 
            P4Label.AutoSize = true;
            P4Label.Location = new Point(95, 40);
            P4Label.Name = "P4Label";
            P4Label.TabIndex = 0;
            P4Label.Text = "P4";
            P4Label.Visible = false;
            // 
            // P5Label
            // 
            P5Label.AutoSize = true;
            P5Label.Location = new Point(120, 40);
            P5Label.Name = "P5Label";
            P5Label.TabIndex = 0;
            P5Label.Text = "P5";
            P5Label.Visible = false;
            P5Label.Click += new System.EventHandler(P5Label_Click);
            // 
            // XLabel
            // 
            XLabel.AutoSize = true;
            XLabel.Location = new Point(20, 60);
            XLabel.Name = "XLabel";
            XLabel.TabIndex = 0;
            XLabel.Text = "X";
            XLabel.Visible = false;
            // 
            // ZLabel
            // 
            ZLabel.AutoSize = true;
            ZLabel.Location = new Point(40, 60);
            ZLabel.Name = "ZLabel";
            ZLabel.TabIndex = 0;
            ZLabel.Text = "Z";
            ZLabel.Visible = false;
            // 
            // ZeroLabel
            // 
            ZeroLabel.AutoSize = true;
            ZeroLabel.Location = new Point(60, 60);
            ZeroLabel.Name = "ZeroLabel";
            ZeroLabel.TabIndex = 0;
            ZeroLabel.Text = "0";
            ZeroLabel.Visible = false;
            // 
            // InputInfoPanel
            // 
            InputInfoPanel.Controls.Add(CalculationPanel);
            InputInfoPanel.Controls.Add(InputSizePanel);
            InputInfoPanel.Controls.Add(ReadBottompanel);
            InputInfoPanel.Dock = DockStyle.Left;
            InputInfoPanel.Location = new Point(0, 32);
            InputInfoPanel.Name = "InputInfoPanel";
            InputInfoPanel.Size = new Size(350, 688);
            InputInfoPanel.TabIndex = 0;
            // 
            // CalculationPanel
            // 
            CalculationPanel.Controls.Add(AreaGrid);
            CalculationPanel.Controls.Add(ContainerIssuePanel);
            CalculationPanel.Dock = DockStyle.Fill;
            CalculationPanel.Location = new Point(0, 292);
            CalculationPanel.Name = "CalculationPanel";
            CalculationPanel.Size = new Size(350, 316);
            CalculationPanel.TabIndex = 0;
            CalculationPanel.Visible = false;
            // 
            // AreaGrid
            // 
            AreaGrid.AllowUserToAddRows = false;
            AreaGrid.AllowUserToDeleteRows = false;
            AreaGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            AreaGrid.Columns.AddRange(new DataGridViewColumn[] {
                dataGridViewTextBoxColumn28,
                dataGridViewTextBoxColumn29,
                dataGridViewTextBoxColumn30
            });
            AreaGrid.Dock = DockStyle.Fill;
            AreaGrid.Location = new Point(0, 0);
            AreaGrid.Name = "AreaGrid";
            AreaGrid.Size = new Size(350, 208);
            AreaGrid.TabIndex = 0;
            AreaGrid.TabStop = false;
            AreaGrid.SelectionChanged += new System.EventHandler(AreaGrid_SelectionChanged);
            AreaGrid.MultiSelect = false;
            AreaGrid.ReadOnly = true;
            AreaGrid.RowHeadersVisible = false;
            AreaGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn28
            // 
            dataGridViewTextBoxColumn28.HeaderText = "Layers";
            dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            dataGridViewTextBoxColumn28.ReadOnly = true;
            dataGridViewTextBoxColumn28.Width = 55;
            // 
            // dataGridViewTextBoxColumn29
            // 
            dataGridViewTextBoxColumn29.HeaderText = "Pattern per layer";
            dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            dataGridViewTextBoxColumn29.ReadOnly = true;
            dataGridViewTextBoxColumn29.Width = 150;
            // 
            // dataGridViewTextBoxColumn30
            // 
            dataGridViewTextBoxColumn30.HeaderText = "Surface (m²)";
            dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            dataGridViewTextBoxColumn30.ReadOnly = true;
            dataGridViewTextBoxColumn30.Width = 120;
            // 
            // ContainerIssuePanel
            // 
            ContainerIssuePanel.Controls.Add(ContainerLabel);
            ContainerIssuePanel.Controls.Add(InnerOuterLabel);
            ContainerIssuePanel.Controls.Add(Widthlabel);
            ContainerIssuePanel.Controls.Add(ContWidEdit);
            ContainerIssuePanel.Controls.Add(ExtContWidEdit);
            ContainerIssuePanel.Controls.Add(Depthlabel);
            ContainerIssuePanel.Controls.Add(ContDepEdit);
            ContainerIssuePanel.Controls.Add(ExtContDepEdit);
            ContainerIssuePanel.Controls.Add(Heightlabel);
            ContainerIssuePanel.Controls.Add(ContHeigEdit);
            ContainerIssuePanel.Controls.Add(ExtContHeigEdit);
            ContainerIssuePanel.Controls.Add(MaterialSpendingLabel);
            ContainerIssuePanel.Controls.Add(MaterialSpendingBox);
            ContainerIssuePanel.Controls.Add(MaterialUnitLabel);
            ContainerIssuePanel.Dock = DockStyle.Bottom;
            ContainerIssuePanel.Location = new Point(0, 208);
            ContainerIssuePanel.Name = "ContainerIssuePanel";
            ContainerIssuePanel.Size = new Size(350, 108);
            ContainerIssuePanel.TabIndex = 0;
            // 
            // ContainerLabel
            // 
            ContainerLabel.AutoSize = true;
            ContainerLabel.Location = new Point(3, 3);
            ContainerLabel.Name = "ContainerLabel";
            ContainerLabel.TabIndex = 0;
            ContainerLabel.Text = "Calculated container size (mm)";
            // 
            // InnerOuterLabel
            // 
            InnerOuterLabel.AutoSize = true;
            InnerOuterLabel.Location = new Point(58, 20);
            InnerOuterLabel.Name = "InnerOuterLabel";
            InnerOuterLabel.TabIndex = 0;
            InnerOuterLabel.Text = "Inner                  Outer";
            // 
            // Widthlabel
            // 
            Widthlabel.AutoSize = true;
            Widthlabel.Location = new Point(8, 39);
            Widthlabel.Name = "Widthlabel";
            Widthlabel.TabIndex = 0;
            Widthlabel.Text = "Width";
            // 
            // ContWidEdit
            // 
            ContWidEdit.Location = new Point(60, 36);
            ContWidEdit.Name = "ContWidEdit";
            ContWidEdit.ReadOnly = true;
            ContWidEdit.Size = new Size(70, 20);
            ContWidEdit.TabIndex = 0;
            ContWidEdit.TabStop = false;
            ContWidEdit.TextChanged += new System.EventHandler(ContWidEdit_TextChanged);
            ContWidEdit.Enter += new System.EventHandler(ContWidEdit_Enter);
            // 
            // ExtContWidEdit
            // 
            ExtContWidEdit.Location = new Point(135, 36);
            ExtContWidEdit.Name = "ExtContWidEdit";
            ExtContWidEdit.ReadOnly = true;
            ExtContWidEdit.Size = new Size(70, 20);
            ExtContWidEdit.TabIndex = 0;
            ExtContWidEdit.TabStop = false;
            // 
            // Depthlabel
            // 
            Depthlabel.AutoSize = true;
            Depthlabel.Location = new Point(8, 61);
            Depthlabel.Name = "Depthlabel";
            Depthlabel.TabIndex = 0;
            Depthlabel.Text = "Depth";
            // 
            // ContDepEdit
            // 
            ContDepEdit.Location = new Point(60, 58);
            ContDepEdit.Name = "ContDepEdit";
            ContDepEdit.ReadOnly = true;
            ContDepEdit.Size = new Size(70, 20);
            ContDepEdit.TabIndex = 0;
            ContDepEdit.TabStop = false;
            ContDepEdit.TextChanged += new System.EventHandler(ContWidEdit_TextChanged);
            // 
            // ExtContDepEdit
            // 
            ExtContDepEdit.Location = new Point(135, 58);
            ExtContDepEdit.Name = "ExtContDepEdit";
            ExtContDepEdit.ReadOnly = true;
            ExtContDepEdit.Size = new Size(70, 20);
            ExtContDepEdit.TabIndex = 0;
            ExtContDepEdit.TabStop = false;
            // 
            // Heightlabel
            // 
            Heightlabel.AutoSize = true;
            Heightlabel.Location = new Point(8, 83);
            Heightlabel.Name = "Heightlabel";
            Heightlabel.TabIndex = 0;
            Heightlabel.Text = "Height";
            // 
            // ContHeigEdit
            // 
            ContHeigEdit.Location = new Point(60, 80);
            ContHeigEdit.Name = "ContHeigEdit";
            ContHeigEdit.ReadOnly = true;
            ContHeigEdit.Size = new Size(70, 20);
            ContHeigEdit.TabIndex = 0;
            ContHeigEdit.TabStop = false;
            ContHeigEdit.TextChanged += new System.EventHandler(ContWidEdit_TextChanged);
            // 
            // ExtContHeigEdit
            // 
            ExtContHeigEdit.Location = new Point(135, 80);
            ExtContHeigEdit.Name = "ExtContHeigEdit";
            ExtContHeigEdit.ReadOnly = true;
            ExtContHeigEdit.Size = new Size(70, 20);
            ExtContHeigEdit.TabIndex = 0;
            ExtContHeigEdit.TabStop = false;
            // 
            // MaterialSpendingLabel
            // 
            MaterialSpendingLabel.AutoSize = true;
            MaterialSpendingLabel.Location = new Point(215, 39);
            MaterialSpendingLabel.Name = "MaterialSpendingLabel";
            MaterialSpendingLabel.TabIndex = 0;
            MaterialSpendingLabel.Text = "Material per unit";
            // 
            // MaterialSpendingBox
            // 
            MaterialSpendingBox.Location = new Point(215, 58);
            MaterialSpendingBox.Name = "MaterialSpendingBox";
            MaterialSpendingBox.ReadOnly = true;
            MaterialSpendingBox.Size = new Size(70, 20);
            MaterialSpendingBox.TabIndex = 0;
            MaterialSpendingBox.TabStop = false;
            // 
            // MaterialUnitLabel
            // 
            MaterialUnitLabel.AutoSize = true;
            MaterialUnitLabel.Location = new Point(215, 83);
            MaterialUnitLabel.Name = "MaterialUnitLabel";
            MaterialUnitLabel.TabIndex = 0;
            MaterialUnitLabel.Text = "(m²)";
            // 
            // InputSizePanel
            // 
            InputSizePanel.Controls.Add(ChargeLabel);
            InputSizePanel.Controls.Add(BoxTypeLabel);
            InputSizePanel.Controls.Add(ChargeTypeCombo);
            InputSizePanel.Controls.Add(CylinderOrientLabel);
            InputSizePanel.Controls.Add(CylinderOrientCombo);
            InputSizePanel.Controls.Add(BoxWLabel);
            InputSizePanel.Controls.Add(BoxDLabel);
            InputSizePanel.Controls.Add(BoxHLabel);
            InputSizePanel.Controls.Add(BoxWBox);
            InputSizePanel.Controls.Add(BoxDBox);
            InputSizePanel.Controls.Add(BoxHBox);
            InputSizePanel.Controls.Add(ChargeWeightlabel);
            InputSizePanel.Controls.Add(ChargeWeightBox);
            InputSizePanel.Controls.Add(ChargeWeightNoteLabel);
            InputSizePanel.Controls.Add(ContainLabel);
            InputSizePanel.Controls.Add(Contain_WLimitLabel);
            InputSizePanel.Controls.Add(Contain_WLimitBox);
            InputSizePanel.Controls.Add(Contain_WLimitNoteLabel);
            InputSizePanel.Controls.Add(ReqNumUnitlabel);
            InputSizePanel.Controls.Add(ReqNumUnitBox);
            InputSizePanel.Controls.Add(CartonTLabel);
            InputSizePanel.Controls.Add(CartonTBox);
            InputSizePanel.Controls.Add(CartonTNoteLabel);
            InputSizePanel.Controls.Add(InnerSideLabel);
            InputSizePanel.Controls.Add(InnerSideNoteLabel);
            InputSizePanel.Controls.Add(BottomLabel);
            InputSizePanel.Controls.Add(BottomTbox);
            InputSizePanel.Controls.Add(TopLabel);
            InputSizePanel.Controls.Add(TopTbox);
            InputSizePanel.Controls.Add(LeftLabel);
            InputSizePanel.Controls.Add(LeftTbox);
            InputSizePanel.Controls.Add(RightLabel);
            InputSizePanel.Controls.Add(RightTbox);
            InputSizePanel.Controls.Add(BackLabel);
            InputSizePanel.Controls.Add(BackTbox);
            InputSizePanel.Controls.Add(FrontLabel);
            InputSizePanel.Controls.Add(FrontTbox);
            InputSizePanel.Controls.Add(DoCalBtn);
            InputSizePanel.Controls.Add(CalcNoteLabel);
            InputSizePanel.Location = new Point(0, 0);
            InputSizePanel.Name = "InputSizePanel";
            InputSizePanel.Size = new Size(350, 292);
            InputSizePanel.TabIndex = 0;
            // 
            // ChargeLabel
            // 
            ChargeLabel.AutoSize = true;
            ChargeLabel.Location = new Point(3, 5);
            ChargeLabel.Name = "ChargeLabel";
            ChargeLabel.TabIndex = 0;
            ChargeLabel.Text = "(1) Charge unit (mm)";
            // 
            // BoxTypeLabel
            // 
            BoxTypeLabel.AutoSize = true;
            BoxTypeLabel.Location = new Point(125, 25);
            BoxTypeLabel.Name = "BoxTypeLabel";
            BoxTypeLabel.TabIndex = 0;
            BoxTypeLabel.Text = "Shape";
            // 
            // ChargeTypeCombo
            // 
            ChargeTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            ChargeTypeCombo.FormattingEnabled = true;
            ChargeTypeCombo.Items.AddRange(new object[] {
                "Box",
                "Cylinder"
            });
            ChargeTypeCombo.Location = new Point(165, 22);
            ChargeTypeCombo.Name = "ChargeTypeCombo";
            ChargeTypeCombo.Size = new Size(95, 21);
            ChargeTypeCombo.TabIndex = 4;
            ChargeTypeCombo.SelectedIndexChanged += new System.EventHandler(ChargeTypeCombo_SelectedIndexChanged);
            // 
            // CylinderOrientLabel
            // 
            CylinderOrientLabel.AutoSize = true;
            CylinderOrientLabel.Location = new Point(95, 47);
            CylinderOrientLabel.Name = "CylinderOrientLabel";
            CylinderOrientLabel.TabIndex = 0;
            CylinderOrientLabel.Text = "Orientation";
            CylinderOrientLabel.Visible = false;
            // 
            // CylinderOrientCombo
            // 
            CylinderOrientCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            CylinderOrientCombo.FormattingEnabled = true;
            CylinderOrientCombo.Items.AddRange(new object[] {
                "Vertical",
                "Horizontal"
            });
            CylinderOrientCombo.Location = new Point(165, 44);
            CylinderOrientCombo.Name = "CylinderOrientCombo";
            CylinderOrientCombo.Size = new Size(91, 21);
            CylinderOrientCombo.TabIndex = 5;
            CylinderOrientCombo.Visible = false;
            CylinderOrientCombo.SelectionChangeCommitted += new System.EventHandler(CylinderOrientCombo_SelectionChangeCommitted);
            // 
            // BoxWLabel
            // 
            BoxWLabel.AutoSize = true;
            BoxWLabel.Location = new Point(95, 47);
            BoxWLabel.Name = "BoxWLabel";
            BoxWLabel.TabIndex = 0;
            BoxWLabel.Text = "Width (mm)";
            // 
            // BoxDLabel
            // 
            BoxDLabel.AutoSize = true;
            BoxDLabel.Location = new Point(93, 68);
            BoxDLabel.Name = "BoxDLabel";
            BoxDLabel.TabIndex = 0;
            BoxDLabel.Text = "Depth (mm)";
            // 
            // BoxHLabel
            // 
            BoxHLabel.AutoSize = true;
            BoxHLabel.Location = new Point(93, 89);
            BoxHLabel.Name = "BoxHLabel";
            BoxHLabel.TabIndex = 0;
            BoxHLabel.Text = "Height (mm)";
            // 
            // BoxWBox
            // 
            BoxWBox.Location = new Point(165, 44);
            BoxWBox.Name = "BoxWBox";
            BoxWBox.Size = new Size(60, 20);
            BoxWBox.TabIndex = 6;
            BoxWBox.TextChanged += new System.EventHandler(BoxWBox_TextChanged);
            BoxWBox.KeyUp += new KeyEventHandler(BoxWBox_KeyUp);
            // 
            // BoxDBox
            // 
            BoxDBox.Location = new Point(165, 65);
            BoxDBox.Name = "BoxDBox";
            BoxDBox.Size = new Size(60, 20);
            BoxDBox.TabIndex = 7;
            BoxDBox.TextChanged += new System.EventHandler(BoxWBox_TextChanged);
            BoxDBox.KeyUp += new KeyEventHandler(BoxWBox_KeyUp);
            // 
            // BoxHBox
            // 
            BoxHBox.Location = new Point(165, 86);
            BoxHBox.Name = "BoxHBox";
            BoxHBox.Size = new Size(60, 20);
            BoxHBox.TabIndex = 8;
            BoxHBox.TextChanged += new System.EventHandler(BoxWBox_TextChanged);
            BoxHBox.KeyUp += new KeyEventHandler(BoxWBox_KeyUp);
            // 
            // ChargeWeightlabel
            // 
            ChargeWeightlabel.AutoSize = true;
            ChargeWeightlabel.Location = new Point(70, 110);
            ChargeWeightlabel.Name = "ChargeWeightlabel";
            ChargeWeightlabel.TabIndex = 0;
            ChargeWeightlabel.Text = "Unit weight (kg)";
            ChargeWeightlabel.Visible = false;
            // 
            // ChargeWeightBox
            // 
            ChargeWeightBox.Location = new Point(165, 107);
            ChargeWeightBox.Name = "ChargeWeightBox";
            ChargeWeightBox.Size = new Size(60, 20);
            ChargeWeightBox.TabIndex = 0;
            ChargeWeightBox.TabStop = false;
            ChargeWeightBox.Visible = false;
            // 
            // ChargeWeightNoteLabel
            // 
            ChargeWeightNoteLabel.AutoSize = true;
            ChargeWeightNoteLabel.Location = new Point(228, 110);
            ChargeWeightNoteLabel.Name = "ChargeWeightNoteLabel";
            ChargeWeightNoteLabel.TabIndex = 0;
            ChargeWeightNoteLabel.Text = "(optional)";
            ChargeWeightNoteLabel.Visible = false;
            // 
            // ContainLabel
            // 
            ContainLabel.AutoSize = true;
            ContainLabel.Location = new Point(3, 130);
            ContainLabel.Name = "ContainLabel";
            ContainLabel.TabIndex = 0;
            ContainLabel.Text = "(2) Container (mm)";
            ContainLabel.Visible = false;
            // 
            // Contain_WLimitLabel
            // 
            Contain_WLimitLabel.AutoSize = true;
            Contain_WLimitLabel.Location = new Point(60, 150);
            Contain_WLimitLabel.Name = "Contain_WLimitLabel";
            Contain_WLimitLabel.TabIndex = 0;
            Contain_WLimitLabel.Text = "Weight limit (kg)";
            Contain_WLimitLabel.Visible = false;
            // 
            // Contain_WLimitBox
            // 
            Contain_WLimitBox.Location = new Point(165, 147);
            Contain_WLimitBox.Name = "Contain_WLimitBox";
            Contain_WLimitBox.Size = new Size(60, 20);
            Contain_WLimitBox.TabIndex = 0;
            Contain_WLimitBox.TabStop = false;
            Contain_WLimitBox.Visible = false;
            // 
            // Contain_WLimitNoteLabel
            // 
            Contain_WLimitNoteLabel.AutoSize = true;
            Contain_WLimitNoteLabel.Location = new Point(228, 150);
            Contain_WLimitNoteLabel.Name = "Contain_WLimitNoteLabel";
            Contain_WLimitNoteLabel.TabIndex = 0;
            Contain_WLimitNoteLabel.Text = "(optional)";
            Contain_WLimitNoteLabel.Visible = false;
            // 
            // ReqNumUnitlabel
            // 
            ReqNumUnitlabel.AutoSize = true;
            ReqNumUnitlabel.Location = new Point(3, 118);
            ReqNumUnitlabel.Name = "ReqNumUnitlabel";
            ReqNumUnitlabel.TabIndex = 0;
            ReqNumUnitlabel.Text = "(2) Required number of units";
            // 
            // ReqNumUnitBox
            // 
            ReqNumUnitBox.Location = new Point(170, 115);
            ReqNumUnitBox.Name = "ReqNumUnitBox";
            ReqNumUnitBox.Size = new Size(60, 20);
            ReqNumUnitBox.TabIndex = 9;
            ReqNumUnitBox.TextChanged += new System.EventHandler(BoxWBox_TextChanged);
            ReqNumUnitBox.KeyUp += new KeyEventHandler(BoxWBox_KeyUp);
            // 
            // CartonTLabel
            // 
            CartonTLabel.AutoSize = true;
            CartonTLabel.Location = new Point(3, 142);
            CartonTLabel.Name = "CartonTLabel";
            CartonTLabel.TabIndex = 0;
            CartonTLabel.Text = "(3) Carton wall (mm)";
            // 
            // CartonTBox
            // 
            CartonTBox.Location = new Point(125, 139);
            CartonTBox.Name = "CartonTBox";
            CartonTBox.Size = new Size(45, 20);
            CartonTBox.TabIndex = 10;
            CartonTBox.KeyUp += new KeyEventHandler(BoxWBox_KeyUp);
            // 
            // CartonTNoteLabel
            // 
            CartonTNoteLabel.AutoSize = true;
            CartonTNoteLabel.Location = new Point(158, 142);
            CartonTNoteLabel.Name = "CartonTNoteLabel";
            CartonTNoteLabel.TabIndex = 0;
            CartonTNoteLabel.Text = "(if empty, only the inner size is given)";
            // 
            // InnerSideLabel
            // 
            InnerSideLabel.AutoSize = true;
            InnerSideLabel.Location = new Point(3, 170);
            InnerSideLabel.Name = "InnerSideLabel";
            InnerSideLabel.TabIndex = 0;
            InnerSideLabel.Text = "(4) Add inner sides in carton (mm)";
            // 
            // InnerSideNoteLabel
            // 
            InnerSideNoteLabel.AutoSize = true;
            InnerSideNoteLabel.Location = new Point(232, 170);
            InnerSideNoteLabel.Name = "InnerSideNoteLabel";
            InnerSideNoteLabel.TabIndex = 0;
            InnerSideNoteLabel.Text = "(optional)";
            // 
            // BottomLabel
            // 
            BottomLabel.AutoSize = true;
            BottomLabel.Location = new Point(20, 191);
            BottomLabel.Name = "BottomLabel";
            BottomLabel.TabIndex = 0;
            BottomLabel.Text = "Bottom";
            // 
            // BottomTbox
            // 
            BottomTbox.Location = new Point(65, 188);
            BottomTbox.Name = "BottomTbox";
            BottomTbox.Size = new Size(50, 20);
            BottomTbox.TabIndex = 11;
            BottomTbox.TextChanged += new System.EventHandler(ContWidEdit_TextChanged);
            // 
            // TopLabel
            // 
            TopLabel.AutoSize = true;
            TopLabel.Location = new Point(135, 191);
            TopLabel.Name = "TopLabel";
            TopLabel.TabIndex = 0;
            TopLabel.Text = "Top";
            // 
            // TopTbox
            // 
            TopTbox.Location = new Point(175, 188);
            TopTbox.Name = "TopTbox";
            TopTbox.Size = new Size(50, 20);
            TopTbox.TabIndex = 12;
            TopTbox.TextChanged += new System.EventHandler(ContWidEdit_TextChanged);
            // 
            // LeftLabel
            // 
            LeftLabel.AutoSize = true;
            LeftLabel.Location = new Point(20, 213);
            LeftLabel.Name = "LeftLabel";
            LeftLabel.TabIndex = 0;
            LeftLabel.Text = "Left";
            // 
            // LeftTbox
            // 
            LeftTbox.Location = new Point(65, 210);
            LeftTbox.Name = "LeftTbox";
            LeftTbox.Size = new Size(50, 20);
            LeftTbox.TabIndex = 13;
            LeftTbox.TextChanged += new System.EventHandler(ContWidEdit_TextChanged);
            // 
            // RightLabel
            // 
            RightLabel.AutoSize = true;
            RightLabel.Location = new Point(135, 213);
            RightLabel.Name = "RightLabel";
            RightLabel.TabIndex = 0;
            RightLabel.Text = "Right";
            // 
            // RightTbox
            // 
            RightTbox.Location = new Point(175, 210);
            RightTbox.Name = "RightTbox";
            RightTbox.Size = new Size(50, 20);
            RightTbox.TabIndex = 14;
            RightTbox.TextChanged += new System.EventHandler(ContWidEdit_TextChanged);
            // 
            // BackLabel
            // 
            BackLabel.AutoSize = true;
            BackLabel.Location = new Point(20, 235);
            BackLabel.Name = "BackLabel";
            BackLabel.TabIndex = 0;
            BackLabel.Text = "Back";
            // 
            // BackTbox
            // 
            BackTbox.Location = new Point(65, 232);
            BackTbox.Name = "BackTbox";
            BackTbox.Size = new Size(50, 20);
            BackTbox.TabIndex = 15;
            BackTbox.TextChanged += new System.EventHandler(ContWidEdit_TextChanged);
            // 
            // FrontLabel
            // 
            FrontLabel.AutoSize = true;
            FrontLabel.Location = new Point(135, 235);
            FrontLabel.Name = "FrontLabel";
            FrontLabel.TabIndex = 0;
            FrontLabel.Text = "Front";
            // 
            // FrontTbox
            // 
            FrontTbox.Location = new Point(175, 232);
            FrontTbox.Name = "FrontTbox";
            FrontTbox.Size = new Size(50, 20);
            FrontTbox.TabIndex = 16;
            FrontTbox.TextChanged += new System.EventHandler(ContWidEdit_TextChanged);
            // 
            // DoCalBtn
            // 
            DoCalBtn.Location = new Point(8, 262);
            DoCalBtn.Name = "DoCalBtn";
            DoCalBtn.Size = new Size(75, 25);
            DoCalBtn.TabIndex = 17;
            DoCalBtn.Text = "Calculate";
            DoCalBtn.UseVisualStyleBackColor = true;
            DoCalBtn.Click += new System.EventHandler(DoCalBtn_Click);
            // 
            // CalcNoteLabel
            // 
            CalcNoteLabel.AutoSize = true;
            CalcNoteLabel.Location = new Point(88, 268);
            CalcNoteLabel.Name = "CalcNoteLabel";
            CalcNoteLabel.TabIndex = 0;
            CalcNoteLabel.Text = "All patterns are listed below";
            // 
            // ReadBottompanel
            // 
            ReadBottompanel.Controls.Add(RotationPanel);
            ReadBottompanel.Dock = DockStyle.Bottom;
            ReadBottompanel.Location = new Point(0, 608);
            ReadBottompanel.Name = "ReadBottompanel";
            ReadBottompanel.Size = new Size(350, 80);
            ReadBottompanel.TabIndex = 0;
            // 
            // RotationPanel
            // 
            RotationPanel.Controls.Add(RotationLabel);
            RotationPanel.Controls.Add(X_RotationBtn);
            RotationPanel.Controls.Add(Y_RotationBtn);
            RotationPanel.Controls.Add(Z_RotationBtn);
            RotationPanel.Controls.Add(ResetRotationBtn);
            RotationPanel.Controls.Add(RotationStepLabel);
            RotationPanel.Controls.Add(RotationStepCombo);
            RotationPanel.Controls.Add(LeftShiftBtn);
            RotationPanel.Controls.Add(RightShiftBtn);
            RotationPanel.Controls.Add(BackShiftBtn);
            RotationPanel.Controls.Add(FrontShiftBtn);
            RotationPanel.Controls.Add(MoveStepUpDown);
            RotationPanel.Dock = DockStyle.Fill;
            RotationPanel.Location = new Point(0, 0);
            RotationPanel.Name = "RotationPanel";
            RotationPanel.Size = new Size(350, 80);
            RotationPanel.TabIndex = 0;
            RotationPanel.Visible = false;
            // 
            // RotationLabel
            // 
            RotationLabel.AutoSize = true;
            RotationLabel.Location = new Point(3, 3);
            RotationLabel.Name = "RotationLabel";
            RotationLabel.TabIndex = 0;
            RotationLabel.Text = "Rotation (right click reverses)";
            // 
            // X_RotationBtn
            // 
            X_RotationBtn.Location = new Point(5, 20);
            X_RotationBtn.Name = "X_RotationBtn";
            X_RotationBtn.Size = new Size(30, 24);
            X_RotationBtn.TabIndex = 0;
            X_RotationBtn.TabStop = false;
            X_RotationBtn.Text = "X";
            X_RotationBtn.UseVisualStyleBackColor = true;
            X_RotationBtn.MouseUp += new MouseEventHandler(X_RotationBtn_MouseUp);
            // 
            // Y_RotationBtn
            // 
            Y_RotationBtn.Location = new Point(38, 20);
            Y_RotationBtn.Name = "Y_RotationBtn";
            Y_RotationBtn.Size = new Size(30, 24);
            Y_RotationBtn.TabIndex = 0;
            Y_RotationBtn.TabStop = false;
            Y_RotationBtn.Text = "Y";
            Y_RotationBtn.UseVisualStyleBackColor = true;
            Y_RotationBtn.MouseUp += new MouseEventHandler(Y_RotationBtn_MouseUp);
            // 
            // Z_RotationBtn
            // 
            Z_RotationBtn.Location = new Point(71, 20);
            Z_RotationBtn.Name = "Z_RotationBtn";
            Z_RotationBtn.Size = new Size(30, 24);
            Z_RotationBtn.TabIndex = 0;
            Z_RotationBtn.TabStop = false;
            Z_RotationBtn.Text = "Z";
            Z_RotationBtn.UseVisualStyleBackColor = true;
            Z_RotationBtn.MouseUp += new MouseEventHandler(Z_RotationBtn_MouseUp);
            // 
            // ResetRotationBtn
            // 
            ResetRotationBtn.Location = new Point(106, 20);
            ResetRotationBtn.Name = "ResetRotationBtn";
            ResetRotationBtn.Size = new Size(55, 24);
            ResetRotationBtn.TabIndex = 0;
            ResetRotationBtn.TabStop = false;
            ResetRotationBtn.Text = "Reset";
            ResetRotationBtn.UseVisualStyleBackColor = true;
            ResetRotationBtn.Click += new System.EventHandler(ResetRotationBtn_Click);
            // 
            // RotationStepLabel
            // 
            RotationStepLabel.AutoSize = true;
            RotationStepLabel.Location = new Point(166, 25);
            RotationStepLabel.Name = "RotationStepLabel";
            RotationStepLabel.TabIndex = 0;
            RotationStepLabel.Text = "Step";
            // 
            // RotationStepCombo
            // 
            RotationStepCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            RotationStepCombo.FormattingEnabled = true;
            RotationStepCombo.Items.AddRange(new object[] {
                "1°",
                "5°",
                "10°",
                "30°"
            });
            RotationStepCombo.Location = new Point(200, 21);
            RotationStepCombo.Name = "RotationStepCombo";
            RotationStepCombo.Size = new Size(55, 21);
            RotationStepCombo.TabIndex = 0;
            RotationStepCombo.TabStop = false;
            // 
            // LeftShiftBtn
            // 
            LeftShiftBtn.Location = new Point(5, 50);
            LeftShiftBtn.Name = "LeftShiftBtn";
            LeftShiftBtn.Size = new Size(48, 24);
            LeftShiftBtn.TabIndex = 0;
            LeftShiftBtn.TabStop = false;
            LeftShiftBtn.Text = "Left";
            LeftShiftBtn.UseVisualStyleBackColor = true;
            LeftShiftBtn.Click += new System.EventHandler(LeftShiftBtn_Click);
            // 
            // RightShiftBtn
            // 
            RightShiftBtn.Location = new Point(55, 50);
            RightShiftBtn.Name = "RightShiftBtn";
            RightShiftBtn.Size = new Size(48, 24);
            RightShiftBtn.TabIndex = 0;
            RightShiftBtn.TabStop = false;
            RightShiftBtn.Text = "Right";
            RightShiftBtn.UseVisualStyleBackColor = true;
            RightShiftBtn.Click += new System.EventHandler(RightShiftBtn_Click);
            // 
            // BackShiftBtn
            // 
            BackShiftBtn.Location = new Point(105, 50);
            BackShiftBtn.Name = "BackShiftBtn";
            BackShiftBtn.Size = new Size(48, 24);
            BackShiftBtn.TabIndex = 0;
            BackShiftBtn.TabStop = false;
            BackShiftBtn.Text = "Back";
            BackShiftBtn.UseVisualStyleBackColor = true;
            BackShiftBtn.Click += new System.EventHandler(BackShiftBtn_Click);
            // 
            // FrontShiftBtn
            // 
            FrontShiftBtn.Location = new Point(155, 50);
            FrontShiftBtn.Name = "FrontShiftBtn";
            FrontShiftBtn.Size = new Size(48, 24);
            FrontShiftBtn.TabIndex = 0;
            FrontShiftBtn.TabStop = false;
            FrontShiftBtn.Text = "Front";
            FrontShiftBtn.UseVisualStyleBackColor = true;
            FrontShiftBtn.Click += new System.EventHandler(FrontShiftBtn_Click);
            // 
            // MoveStepUpDown
            // 
            MoveStepUpDown.Items.Add("1000");
            MoveStepUpDown.Items.Add("800");
            MoveStepUpDown.Items.Add("600");
            MoveStepUpDown.Items.Add("500");
            MoveStepUpDown.Items.Add("400");
            MoveStepUpDown.Items.Add("300");
            MoveStepUpDown.Items.Add("200");
            MoveStepUpDown.Items.Add("150");
            MoveStepUpDown.Items.Add("100");
            MoveStepUpDown.Items.Add("80");
            MoveStepUpDown.Items.Add("60");
            MoveStepUpDown.Items.Add("50");
            MoveStepUpDown.Items.Add("40");
            MoveStepUpDown.Items.Add("30");
            MoveStepUpDown.Items.Add("25");
            MoveStepUpDown.Items.Add("20");
            MoveStepUpDown.Items.Add("15");
            MoveStepUpDown.Items.Add("10");
            MoveStepUpDown.Items.Add("5");
            MoveStepUpDown.Items.Add("2");
            MoveStepUpDown.Items.Add("1");
            MoveStepUpDown.Location = new Point(207, 52);
            MoveStepUpDown.Name = "MoveStepUpDown";
            MoveStepUpDown.Size = new Size(48, 20);
            MoveStepUpDown.TabIndex = 0;
            MoveStepUpDown.TabStop = false;
            // 
            // ReadPanel
            // 
            ReadPanel.Controls.Add(DBlistGrid);
            ReadPanel.Controls.Add(DBlist_TopPanel);
            ReadPanel.Location = new Point(0, 32);
            ReadPanel.Name = "ReadPanel";
            ReadPanel.Size = new Size(470, 688);
            ReadPanel.TabIndex = 0;
            ReadPanel.Visible = false;
            // 
            // DBlistGrid
            // 
            DBlistGrid.AllowUserToAddRows = false;
            DBlistGrid.AllowUserToDeleteRows = false;
            DBlistGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DBlistGrid.Columns.AddRange(new DataGridViewColumn[] {
                dataGridViewTextBoxColumn25,
                dataGridViewTextBoxColumn26,
                dataGridViewTextBoxColumn27,
                dataGridViewTextBoxColumn31
            });
            DBlistGrid.Dock = DockStyle.Fill;
            DBlistGrid.Location = new Point(0, 100);
            DBlistGrid.Name = "DBlistGrid";
            DBlistGrid.Size = new Size(470, 588);
            DBlistGrid.TabIndex = 0;
            DBlistGrid.TabStop = false;
            DBlistGrid.SelectionChanged += new System.EventHandler(DBlistGrid_SelectionChanged_1);
            DBlistGrid.MultiSelect = false;
            DBlistGrid.ReadOnly = true;
            DBlistGrid.RowHeadersVisible = false;
            DBlistGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn25
            // 
            dataGridViewTextBoxColumn25.HeaderText = "文件 ID";
            dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            dataGridViewTextBoxColumn25.ReadOnly = true;
            dataGridViewTextBoxColumn25.Width = 145;
            // 
            // dataGridViewTextBoxColumn26
            // 
            dataGridViewTextBoxColumn26.HeaderText = "文件名";
            dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            dataGridViewTextBoxColumn26.ReadOnly = true;
            dataGridViewTextBoxColumn26.Width = 100;
            // 
            // dataGridViewTextBoxColumn27
            // 
            dataGridViewTextBoxColumn27.HeaderText = "操作人";
            dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            dataGridViewTextBoxColumn27.ReadOnly = true;
            dataGridViewTextBoxColumn27.Width = 80;
            // 
            // dataGridViewTextBoxColumn31
            // 
            dataGridViewTextBoxColumn31.HeaderText = "注释";
            dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            dataGridViewTextBoxColumn31.ReadOnly = true;
            dataGridViewTextBoxColumn31.Width = 125;
            // 
            // DBlist_TopPanel
            // 
            DBlist_TopPanel.Controls.Add(YearLabel);
            DBlist_TopPanel.Controls.Add(MonthLabel);
            DBlist_TopPanel.Controls.Add(DateLabel);
            DBlist_TopPanel.Controls.Add(BegLabel);
            DBlist_TopPanel.Controls.Add(BegYearCombo);
            DBlist_TopPanel.Controls.Add(BegMonCombo);
            DBlist_TopPanel.Controls.Add(BegDateCombo);
            DBlist_TopPanel.Controls.Add(EndLabel);
            DBlist_TopPanel.Controls.Add(EndYearCombo);
            DBlist_TopPanel.Controls.Add(EndMonCombo);
            DBlist_TopPanel.Controls.Add(EndDateCombo);
            DBlist_TopPanel.Controls.Add(Num_FilesLabel);
            DBlist_TopPanel.Controls.Add(DeleteSheetBtn);
            DBlist_TopPanel.Controls.Add(CloseDBlistBtn);
            DBlist_TopPanel.Controls.Add(SearchLabel);
            DBlist_TopPanel.Controls.Add(Search_FileNameLabel);
            DBlist_TopPanel.Controls.Add(Search_FileNameEdit);
            DBlist_TopPanel.Controls.Add(Search_OperatorLabel);
            DBlist_TopPanel.Controls.Add(Search_OperatorEdit);
            DBlist_TopPanel.Controls.Add(Search_NoteLabel);
            DBlist_TopPanel.Controls.Add(Search_NoteEdit);
            DBlist_TopPanel.Dock = DockStyle.Top;
            DBlist_TopPanel.Location = new Point(0, 0);
            DBlist_TopPanel.Name = "DBlist_TopPanel";
            DBlist_TopPanel.Size = new Size(470, 100);
            DBlist_TopPanel.TabIndex = 0;
            // 
            // YearLabel
            // 
            YearLabel.AutoSize = true;
            YearLabel.Location = new Point(48, 3);
            YearLabel.Name = "YearLabel";
            YearLabel.TabIndex = 0;
            YearLabel.Text = "年";
            // 
            // MonthLabel
            // 
            MonthLabel.AutoSize = true;
            MonthLabel.Location = new Point(113, 3);
            MonthLabel.Name = "MonthLabel";
            MonthLabel.TabIndex = 0;
            MonthLabel.Text = "月";
            // 
            // DateLabel
            // 
            DateLabel.AutoSize = true;
            DateLabel.Location = new Point(166, 3);
            DateLabel.Name = "DateLabel";
            DateLabel.TabIndex = 0;
            DateLabel.Text = "日";
            // 
            // BegLabel
            // 
            BegLabel.AutoSize = true;
            BegLabel.Location = new Point(3, 23);
            BegLabel.Name = "BegLabel";
            BegLabel.TabIndex = 0;
            BegLabel.Text = "开始";
            // 
            // BegYearCombo
            // 
            BegYearCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            BegYearCombo.FormattingEnabled = true;
            BegYearCombo.Location = new Point(40, 20);
            BegYearCombo.Name = "BegYearCombo";
            BegYearCombo.Size = new Size(65, 21);
            BegYearCombo.TabIndex = 0;
            BegYearCombo.TabStop = false;
            // 
            // BegMonCombo
            // 
            BegMonCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            BegMonCombo.FormattingEnabled = true;
            BegMonCombo.Items.AddRange(new object[] {
                "01",
                "02",
                "03",
                "04",
                "05",
                "06",
                "07",
                "08",
                "09",
                "10",
                "11",
                "12"
            });
            BegMonCombo.Location = new Point(108, 20);
            BegMonCombo.Name = "BegMonCombo";
            BegMonCombo.Size = new Size(50, 21);
            BegMonCombo.TabIndex = 0;
            BegMonCombo.TabStop = false;
            // 
            // BegDateCombo
            // 
            BegDateCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            BegDateCombo.FormattingEnabled = true;
            BegDateCombo.Items.AddRange(new object[] {
                "01",
                "02",
                "03",
                "04",
                "05",
                "06",
                "07",
                "08",
                "09",
                "10",
                "11",
                "12",
                "13",
                "14",
                "15",
                "16",
                "17",
                "18",
                "19",
                "20",
                "21",
                "22",
                "23",
                "24",
                "25",
                "26",
                "27",
                "28",
                "29",
                "30",
                "31"
            });
            BegDateCombo.Location = new Point(161, 20);
            BegDateCombo.Name = "BegDateCombo";
            BegDateCombo.Size = new Size(50, 21);
            BegDateCombo.TabIndex = 0;
            BegDateCombo.TabStop = false;
            // 
            // EndLabel
            // 
            EndLabel.AutoSize = true;
            EndLabel.Location = new Point(3, 47);
            EndLabel.Name = "EndLabel";
            EndLabel.TabIndex = 0;
            EndLabel.Text = "结束";
            // 
            // EndYearCombo
            // 
            EndYearCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            EndYearCombo.FormattingEnabled = true;
            EndYearCombo.Location = new Point(40, 44);
            EndYearCombo.Name = "EndYearCombo";
            EndYearCombo.Size = new Size(65, 21);
            EndYearCombo.TabIndex = 0;
            EndYearCombo.TabStop = false;
            // 
            // EndMonCombo
            // 
            EndMonCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            EndMonCombo.FormattingEnabled = true;
            EndMonCombo.Items.AddRange(new object[] {
                "01",
                "02",
                "03",
                "04",
                "05",
                "06",
                "07",
                "08",
                "09",
                "10",
                "11",
                "12"
            });
            EndMonCombo.Location = new Point(108, 44);
            EndMonCombo.Name = "EndMonCombo";
            EndMonCombo.Size = new Size(50, 21);
            EndMonCombo.TabIndex = 0;
            EndMonCombo.TabStop = false;
            // 
            // EndDateCombo
            // 
            EndDateCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            EndDateCombo.FormattingEnabled = true;
            EndDateCombo.Items.AddRange(new object[] {
                "01",
                "02",
                "03",
                "04",
                "05",
                "06",
                "07",
                "08",
                "09",
                "10",
                "11",
                "12",
                "13",
                "14",
                "15",
                "16",
                "17",
                "18",
                "19",
                "20",
                "21",
                "22",
                "23",
                "24",
                "25",
                "26",
                "27",
                "28",
                "29",
                "30",
                "31"
            });
            EndDateCombo.Location = new Point(161, 44);
            EndDateCombo.Name = "EndDateCombo";
            EndDateCombo.Size = new Size(50, 21);
            EndDateCombo.TabIndex = 0;
            EndDateCombo.TabStop = false;
            // 
            // Num_FilesLabel
            // 
            Num_FilesLabel.AutoSize = true;
            Num_FilesLabel.Location = new Point(225, 23);
            Num_FilesLabel.Name = "Num_FilesLabel";
            Num_FilesLabel.TabIndex = 0;
            Num_FilesLabel.Text = "个文件";
            // 
            // DeleteSheetBtn
            // 
            DeleteSheetBtn.Location = new Point(225, 42);
            DeleteSheetBtn.Name = "DeleteSheetBtn";
            DeleteSheetBtn.Size = new Size(110, 24);
            DeleteSheetBtn.TabIndex = 0;
            DeleteSheetBtn.TabStop = false;
            DeleteSheetBtn.Text = "删除所选文件";
            DeleteSheetBtn.UseVisualStyleBackColor = true;
            DeleteSheetBtn.Click += new System.EventHandler(DeleteSheetBtn_Click);
            // 
            // CloseDBlistBtn
            // 
            CloseDBlistBtn.Location = new Point(440, 3);
            CloseDBlistBtn.Name = "CloseDBlistBtn";
            CloseDBlistBtn.Size = new Size(24, 22);
            CloseDBlistBtn.TabIndex = 0;
            CloseDBlistBtn.TabStop = false;
            CloseDBlistBtn.Text = "X";
            CloseDBlistBtn.UseVisualStyleBackColor = true;
            CloseDBlistBtn.Click += new System.EventHandler(CloseDBlistBtn_Click);
            // 
            // SearchLabel
            // 
            SearchLabel.AutoSize = true;
            SearchLabel.Location = new Point(3, 75);
            SearchLabel.Name = "SearchLabel";
            SearchLabel.TabIndex = 0;
            SearchLabel.Text = "搜索";
            // 
            // Search_FileNameLabel
            // 
            Search_FileNameLabel.AutoSize = true;
            Search_FileNameLabel.Location = new Point(44, 75);
            Search_FileNameLabel.Name = "Search_FileNameLabel";
            Search_FileNameLabel.TabIndex = 0;
            Search_FileNameLabel.Text = "文件名";
            // 
            // Search_FileNameEdit
            // 
            Search_FileNameEdit.Location = new Point(90, 72);
            Search_FileNameEdit.Name = "Search_FileNameEdit";
            Search_FileNameEdit.Size = new Size(85, 20);
            Search_FileNameEdit.TabIndex = 0;
            Search_FileNameEdit.TabStop = false;
            // 
            // Search_OperatorLabel
            // 
            Search_OperatorLabel.AutoSize = true;
            Search_OperatorLabel.Location = new Point(182, 75);
            Search_OperatorLabel.Name = "Search_OperatorLabel";
            Search_OperatorLabel.TabIndex = 0;
            Search_OperatorLabel.Text = "操作人";
            // 
            // Search_OperatorEdit
            // 
            Search_OperatorEdit.Location = new Point(220, 72);
            Search_OperatorEdit.Name = "Search_OperatorEdit";
            Search_OperatorEdit.Size = new Size(80, 20);
            Search_OperatorEdit.TabIndex = 0;
            Search_OperatorEdit.TabStop = false;
            // 
            // Search_NoteLabel
            // 
            Search_NoteLabel.AutoSize = true;
            Search_NoteLabel.Location = new Point(305, 75);
            Search_NoteLabel.Name = "Search_NoteLabel";
            Search_NoteLabel.TabIndex = 0;
            Search_NoteLabel.Text = "注释";
            // 
            // Search_NoteEdit
            // 
            Search_NoteEdit.Location = new Point(332, 72);
            Search_NoteEdit.Name = "Search_NoteEdit";
            Search_NoteEdit.Size = new Size(110, 20);
            Search_NoteEdit.TabIndex = 0;
            Search_NoteEdit.TabStop = false;
            // 
            // ControlButtonPanel
            // 
            ControlButtonPanel.Controls.Add(EntryPanel);
            ControlButtonPanel.Controls.Add(SaveReadPanel);
            ControlButtonPanel.Dock = DockStyle.Top;
            ControlButtonPanel.Location = new Point(0, 0);
            ControlButtonPanel.Name = "ControlButtonPanel";
            ControlButtonPanel.Size = new Size(1180, 32);
            ControlButtonPanel.TabIndex = 0;
            // 
            // EntryPanel
            // 
            EntryPanel.Controls.Add(SheetIDLabel);
            EntryPanel.Controls.Add(SheetIDBox);
            EntryPanel.Controls.Add(ValidationNlabel);
            EntryPanel.Controls.Add(FileNameBox);
            EntryPanel.Controls.Add(OperatorLabel);
            EntryPanel.Controls.Add(OperatorBox);
            EntryPanel.Controls.Add(NoteLabel);
            EntryPanel.Controls.Add(NoteBox);
            EntryPanel.Dock = DockStyle.Fill;
            EntryPanel.Location = new Point(0, 0);
            EntryPanel.Name = "EntryPanel";
            EntryPanel.Size = new Size(760, 32);
            EntryPanel.TabIndex = 0;
            // 
            // SheetIDLabel
            // 
            SheetIDLabel.AutoSize = true;
            SheetIDLabel.Location = new Point(3, 9);
            SheetIDLabel.Name = "SheetIDLabel";
            SheetIDLabel.TabIndex = 0;
            SheetIDLabel.Text = "File ID";
            // 
            // SheetIDBox
            // 
            SheetIDBox.Location = new Point(48, 6);
            SheetIDBox.Name = "SheetIDBox";
            SheetIDBox.ReadOnly = true;
            SheetIDBox.Size = new Size(130, 20);
            SheetIDBox.TabIndex = 0;
            SheetIDBox.TabStop = false;
            // 
            // ValidationNlabel
            // 
            ValidationNlabel.AutoSize = true;
            ValidationNlabel.Location = new Point(184, 9);
            ValidationNlabel.Name = "ValidationNlabel";
            ValidationNlabel.TabIndex = 0;
            ValidationNlabel.Text = "File name";
            // 
            // FileNameBox
            // 
            FileNameBox.Location = new Point(242, 6);
            FileNameBox.Name = "FileNameBox";
            FileNameBox.Size = new Size(130, 20);
            FileNameBox.TabIndex = 1;
            FileNameBox.TextChanged += new System.EventHandler(FileNameBox_TextChanged);
            // 
            // OperatorLabel
            // 
            OperatorLabel.AutoSize = true;
            OperatorLabel.Location = new Point(378, 9);
            OperatorLabel.Name = "OperatorLabel";
            OperatorLabel.TabIndex = 0;
            OperatorLabel.Text = "Operator";
            // 
            // OperatorBox
            // 
            OperatorBox.Location = new Point(434, 6);
            OperatorBox.Name = "OperatorBox";
            OperatorBox.Size = new Size(90, 20);
            OperatorBox.TabIndex = 2;
            // 
            // NoteLabel
            // 
            NoteLabel.AutoSize = true;
            NoteLabel.Location = new Point(530, 9);
            NoteLabel.Name = "NoteLabel";
            NoteLabel.TabIndex = 0;
            NoteLabel.Text = "Note";
            // 
            // NoteBox
            // 
            NoteBox.Location = new Point(564, 6);
            NoteBox.Name = "NoteBox";
            NoteBox.Size = new Size(180, 20);
            NoteBox.TabIndex = 3;
            // 
            // SaveReadPanel
            // 
            SaveReadPanel.Controls.Add(SaveBtn);
            SaveReadPanel.Controls.Add(ReadBtn);
            SaveReadPanel.Controls.Add(PrintBtn);
            SaveReadPanel.Controls.Add(CartonSaveLabel);
            SaveReadPanel.Dock = DockStyle.Right;
            SaveReadPanel.Location = new Point(760, 0);
            SaveReadPanel.Name = "SaveReadPanel";
            SaveReadPanel.Size = new Size(420, 32);
            SaveReadPanel.TabIndex = 0;
            // 
            // SaveBtn
            // 
            SaveBtn.Location = new Point(3, 4);
            SaveBtn.Name = "SaveBtn";
            SaveBtn.Size = new Size(90, 24);
            SaveBtn.TabIndex = 0;
            SaveBtn.TabStop = false;
            SaveBtn.Text = "Save && clear";
            SaveBtn.UseVisualStyleBackColor = true;
            SaveBtn.Click += new System.EventHandler(SaveBtn_Click);
            // 
            // ReadBtn
            // 
            ReadBtn.Location = new Point(97, 4);
            ReadBtn.Name = "ReadBtn";
            ReadBtn.Size = new Size(60, 24);
            ReadBtn.TabIndex = 0;
            ReadBtn.TabStop = false;
            ReadBtn.Text = "Read";
            ReadBtn.UseVisualStyleBackColor = true;
            ReadBtn.Click += new System.EventHandler(ReadBtn_Click);
            // 
            // PrintBtn
            // 
            PrintBtn.Location = new Point(161, 4);
            PrintBtn.Name = "PrintBtn";
            PrintBtn.Size = new Size(60, 24);
            PrintBtn.TabIndex = 0;
            PrintBtn.TabStop = false;
            PrintBtn.Text = "Print";
            PrintBtn.UseVisualStyleBackColor = true;
            PrintBtn.Click += new System.EventHandler(PrintBtn_Click);
            // 
            // CartonSaveLabel
            // 
            CartonSaveLabel.AutoSize = true;
            CartonSaveLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            CartonSaveLabel.ForeColor = Color.Green;
            CartonSaveLabel.Location = new Point(180, 9);
            CartonSaveLabel.Name = "CartonSaveLabel";
            CartonSaveLabel.TabIndex = 0;
            CartonSaveLabel.Text = "Save material !";
            // 
            // printDocument1
            // 
            printDocument1.PrintPage += new PrintPageEventHandler(Print_Page_On_Bitmap);
            // 
            // ManualLoadingForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1180, 720);
            Controls.Add(PaintPanel);
            Controls.Add(InputInfoPanel);
            Controls.Add(ReadPanel);
            Controls.Add(ControlButtonPanel);
            Name = "ManualLoadingForm";
            StartPosition = FormStartPosition.Manual;
            Text = "Minimum surface carton design";
            FormClosing += new FormClosingEventHandler(ManualLoadingForm_FormClosing);
            Load += new System.EventHandler(ManualLoadingForm_Load);
            Shown += new System.EventHandler(ManualLoadingForm_Shown);
            EntryPanel.ResumeLayout(false);
            EntryPanel.PerformLayout();
            SaveReadPanel.ResumeLayout(false);
            SaveReadPanel.PerformLayout();
            InputInfoPanel.ResumeLayout(false);
            PaintPanel.ResumeLayout(false);
            PaintPanel.PerformLayout();
            ReadPanel.ResumeLayout(false);
            ReadPanel.PerformLayout();
            ControlButtonPanel.ResumeLayout(false);
            InputSizePanel.ResumeLayout(false);
            InputSizePanel.PerformLayout();
            ReadBottompanel.ResumeLayout(false);
            CalculationPanel.ResumeLayout(false);
            CalculationPanel.PerformLayout();
            ContainerIssuePanel.ResumeLayout(false);
            ContainerIssuePanel.PerformLayout();
            RotationPanel.ResumeLayout(false);
            RotationPanel.PerformLayout();
            DBlist_TopPanel.ResumeLayout(false);
            DBlist_TopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(AreaGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PaintBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DBlistGrid)).EndInit();
            ResumeLayout(false);
        }
    }
}
