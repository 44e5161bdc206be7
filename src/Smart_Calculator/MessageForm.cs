/*
 * A reusable modal dialog that rebuilds its layout on load for one of ten modes picked by the
 * static messform_mode. The modes are a delete confirmation, password entry for saving or opening,
 * activation-code entry, save prompts, an information page with a language selector, print
 * options, and two continue/cancel prompts. A caller sets the static inputs (mode, language flags,
 * values on MainForm and Glob) before showing the form. It reads the static result flags and
 * fields after the form closes. While the form is open, TextChanged handlers keep OK disabled
 * until the typed text matches a value supplied by MainForm. FormClosing turns a close without OK
 * into a cancel for the simple modes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Ori_Manual_Loading_Pattern;

namespace Smart_Calculator
{
    public class MessageForm : Form
    {
        /// <summary>
        /// Result flags shared with the caller. Load clears ok, cancel, continue and stop every
        /// time the form loads. form_no_clicked is set only in NoBtn_Click and is not cleared in
        /// Load, so a caller reading it should clear it before showing the dialog.
        /// </summary>
        public static bool form_ok_clicked = false;
        public static bool form_cancel_clicked = false;
        public static bool form_no_clicked = false;
        public static bool form_stop_clicked = false;
        public static bool form_continue_clicked = false;
        /// <summary>
        /// Mirror the two check boxes of the print panel (mode 7). They are reset to false when
        /// mode 7 loads, so they reflect only the current visit.
        /// </summary>
        public static bool print_chart = false;
        public static bool print_table = false;

        /// <summary>
        /// Set to true around code that assigns LanguageCombo.SelectedIndex, so that
        /// LanguageCombo_SelectedIndexChanged ignores the change. language_idx is then assigned
        /// directly instead.
        /// </summary>
        public static bool inner_operation = false;
        /// <summary>
        /// Chooses the contact wording in mode 5. When false, Load replaces the designer text of
        /// EmailEdit.
        /// </summary>
        public static bool Teldedex_version = true;
        /// <summary>
        /// Set by the caller before the form is shown. Values 0 to 9 select the branch in Load, and
        /// the behaviour of the TextChanged, OK and FormClosing handlers.
        /// </summary>
        public static int messform_mode = 0;
        /// <summary>
        /// The language index the caller reads back. Modes 5 and 6 seed it from
        /// Glob.version_language, and user picks in the combo overwrite it.
        /// </summary>
        public static int language_idx = 0;
        /// <summary>
        /// Read only in the mode 5 branch of Load, where it decides whether the combo itself is
        /// shown.
        /// </summary>
        public static bool languagecombo_visible = false;

        /// <summary>
        /// Read only in the mode 5 branch, to choose between the two contact messages.
        /// </summary>
        public static int activate_mess_mode = 0;     // 0 - expire, 1 - new activation

        /// <summary>
        /// Size chosen at the top of Load from messform_mode. The default branch reassigns it
        /// before laying out the controls.
        /// </summary>
        private int width_keep;
        private int height_keep;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox PassEdit;
        private System.Windows.Forms.TextBox ConfirmPassEdit;
        private System.Windows.Forms.Label FileNameLabel;
        private System.Windows.Forms.Label UserNameLabel;
        private System.Windows.Forms.Button OkBtn;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.Button NoBtn;
        private System.Windows.Forms.Label ConfirmLabel;
        private System.Windows.Forms.Label PassLabel;
        private System.Windows.Forms.Label MessLabel;
        private System.Windows.Forms.TextBox InputCodeEdit;
        private System.Windows.Forms.TextBox SoftwareNEdit;
        private System.Windows.Forms.TextBox CodeEdit;
        private System.Windows.Forms.Label GetCodeLabel;
        private System.Windows.Forms.Panel QuestionPanel;
        private System.Windows.Forms.RichTextBox AutherEdit;
        private System.Windows.Forms.Label Mess1Label;
        private System.Windows.Forms.Panel LanguagePanel;
        private System.Windows.Forms.ComboBox LanguageCombo;
        private System.Windows.Forms.Label SavePasswordLabel;
        private System.Windows.Forms.TextBox PribezaPassEdit;
        private System.Windows.Forms.Panel PrintDialog_Panel;
        private System.Windows.Forms.CheckBox PrintTableCheck;
        private System.Windows.Forms.CheckBox PrintChartCheck;
        private System.Windows.Forms.Button Print_ok_Btn;
        private System.Windows.Forms.TextBox PribezaEmailEdit;
        private System.Windows.Forms.Panel ContinuePanel;
        private System.Windows.Forms.Label ContinueMess2Label;
        private System.Windows.Forms.Label ContinueMess1Label;
        private System.Windows.Forms.Button StopBtn;
        private System.Windows.Forms.Button ContinueBtn;
        private System.Windows.Forms.TextBox EmailEdit;

        /// <summary>
        /// Only builds the controls. All mode-specific setup happens in MessageForm_Load, which
        /// reads the static fields at that time.
        /// </summary>
        public MessageForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lays out the form for the current messform_mode in a fixed order. It positions the form,
        /// sets the base size, and resets the shared flags and password boxes. It switches the
        /// password texts to English when the language is not 1. Then it runs the branch for the
        /// mode, which shows one panel or one group of controls. The designer hides most controls,
        /// so each branch only has to show what its mode uses.
        /// </summary>
        private void MessageForm_Load(object sender, EventArgs e)
        {
            int i;

            if (!Teldedex_version)
                this.EmailEdit.Text = "author@mail.example"; 

            // Centres the form vertically and places it two fifths of the way across the free
            // width, using the size before the mode size below is applied. For example, with a
            // working area 1920 wide and a form 622 wide, Left = (2 * 1298) / 5 = 519 after
            // integer division.
            this.Top = ( Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;
            this.Left = (2 * (Screen.PrimaryScreen.WorkingArea.Width - this.Width)) / 5;

            // Mode 9 holds a single line of text and two buttons, so it gets the smallest size.
            // Mode 5 is wider than the other modes.
            if (messform_mode == 9)
            {
                this.Width = 390;
                this.Height = 192;
            }
            else
            {
                if (messform_mode == 5)
                    this.Width = 540;            // international date
                else
                    this.Width = 490;
                this.Height = 260;
            }

            width_keep = this.Width;
            height_keep = this.Height;

            // The static flags keep their values from the previous dialog, so they are cleared
            // here. Both email boxes start hidden and are shown only by modes 5 and 6.
            this.PribezaEmailEdit.Visible = false;
            this.EmailEdit.Visible = false;
            form_ok_clicked = false;
            form_cancel_clicked = false;
            form_continue_clicked = false;
            form_stop_clicked = false;

            this.ContinuePanel.Visible = false;
            this.PassEdit.Text = "";
            this.ConfirmPassEdit.Text = "";
            // SavePasswordLabel is shown again only by mode 1.
            this.SavePasswordLabel.Visible = false;

            this.OkBtn.Enabled = true;

            // The designer texts are Chinese. Any language value other than 1 replaces these
            // shared labels with English before the mode branch sets its own texts.
            if (Glob.version_language != 1)
            {
                this.PassLabel.Text = "Password:";
                this.ConfirmLabel.Text = "Confirm:";
                this.OkBtn.Text = "OK";
                this.CancelBtn.Text = "Cancel";
                this.GetCodeLabel.Text = ". You will get an activating code.";
            }

            // Mode 6 lays itself over the active form: it copies that form's position and height,
            // and takes its width plus 20. The information panel is then docked to fill the client
            // area.
            if (messform_mode == 6)               // auther question
            {
                this.ControlBox = true;

                this.Width = Form.ActiveForm.Width + 20;
                this.Height = Form.ActiveForm.Height;
                this.Left = Form.ActiveForm.Left;
                this.Top = Form.ActiveForm.Top;

                this.LanguagePanel.Visible = true;

                // inner_operation stops the combo's change handler from reacting to this
                // programmatic selection. language_idx is therefore copied by hand.
                inner_operation = true;
                this.LanguageCombo.SelectedIndex = Glob.version_language;
                language_idx = this.LanguageCombo.SelectedIndex;
                inner_operation = false;

                // The language combo is offered only in the pribeza version. The panel holding it
                // is shown in either case.
                if (MainForm.form_pribeza_version)
                    this.LanguageCombo.Visible = true;
                else
                    this.LanguageCombo.Visible = false;

                // Docking the panel to fill the client area and bringing it to the front covers
                // the password and label controls that sit behind it.
                this.QuestionPanel.Dock = DockStyle.Fill;
                this.QuestionPanel.BringToFront();
                this.QuestionPanel.Visible = true;

                this.AutherEdit.Dock = DockStyle.Fill;

                if (Glob.version_language == 1)    // Chinese
                {
                    this.AutherEdit.Text = "\n 智能计算：自动计算，自动核对，自动存取！\n" +
                                                  "                       操作简单，节省时间，功能齐全！\n" +
                                                  "\n 作者： Alex Morgan 博士，知名核物理学家\n" +
                                                  "               Who's who in the world, BWW Society Menbership\n" +
                                                  "\n" +
                                                  "               成就：国际核物理顶级期刊 Nuclear Instruments & Methods in Physics Research\n" + 
                                                  "                             (Section A) 上四篇文章：提出了一条计算介质表面电荷积累的定则；一个计算\n" +
                                                  "                             电子在非均匀电场中横向扩散的公式；两个在非均匀介质中电场稳定性条件。\n" +
                                                  "\n                             所开发的核辐射剂量分析软件已在世界上50多个国家安装使用。";

                    // The email box is placed relative to the docked rich text box. For a text box
                    // 600 wide and the designer email width of 112, Left is 600 - 224 + 8 = 384
                    // for Chinese, and 600 - 112 - 20 = 468 for English. PassEdit's Top value is
                    // reused as the vertical position inside the panel.
                    this.PribezaEmailEdit.Top = this.PassEdit.Top;
                    this.PribezaEmailEdit.Left = this.AutherEdit.Width - 2 * this.PribezaEmailEdit.Width + 8;
                }
                else
                {
                    this.AutherEdit.Text = "\n Smart calculation: Automatic calculating, Automatic database access！\n" +
                                                  "                                     A facilitative, time saving, and complete tool of calculation！\n" +
                                                  "\n Author: Alex Morgan  PhD, prominent nuclear physicist\n" +
                                                  "                                        (Who's who in the world, BWW Society Menbership)\n" +
                                                  "\n" +
                                                  "     Achievements: \n       4 articles published in international top professional journal: \n" + 
                                                  "       Nuclear Instruments & Methods in Physics Research (Section A),\n" +
                                                  "       proposed a Rule of charge accumulation on surface of a dielectric, a formula about\n" + 
                                                  "       dispersion of a drifting charge in an inhomogeneous electric field, and two conditions for\n" + 
                                                  "       the stability of electric field in a system including multi-dielectrics with finite resistivities.    \n" +
                                                  "\n       The software for dosimetry of nuclear irradiation has been installed in more than 50 \n       countriesin the world. ";

                    this.PribezaEmailEdit.Top = this.PassEdit.Top - 8;
                    this.PribezaEmailEdit.Left = this.AutherEdit.Width - this.PribezaEmailEdit.Width - 20;
                }

                // BringToFront keeps the read-only email box above the rich text box that shares
                // the panel with it.
                this.PribezaEmailEdit.BringToFront();
                this.PribezaEmailEdit.Visible = true;
            }
            else if (messform_mode == 8)
            {
                // Two-line continue/cancel prompt. The answer reaches the caller through
                // form_continue_clicked or form_stop_clicked, which ContinueBtn_Click and
                // StopBtn_Click set before closing.
                form_continue_clicked = false;
                form_stop_clicked = false;

                if (Glob.version_language == 1)  
                {
                    this.ContinueMess1Label.Text = "表格中含有计算数据！";
                    this.ContinueMess2Label.Text = "取代完毕之后，将重新计算校正所有数据。";
                    this.ContinueBtn.Text = "继续";
                    this.StopBtn.Text = "取消操作";
                }
                else
                {
                    this.ContinueMess1Label.Text = "Calculated data exist in the table! ";
                    this.ContinueMess2Label.Text = "Type 【Continue】to replace. The calculated data will be automatically adapted.";
                    this.ContinueBtn.Text = "Continue";
                    this.StopBtn.Text = "Cancel";
                 }   

                // The continue panel fills the form. The second label is made visible explicitly,
                // because mode 9 hides it.
                this.ContinuePanel.Dock = DockStyle.Fill;
                this.ContinuePanel.BringToFront();
                this.ContinueMess2Label.Visible = true;
                this.ContinuePanel.Visible = true;
            }
            else if (messform_mode == 9)         // clear data
            {
                // Same panel as mode 8, but with one message. The second label is hidden, and the
                // smaller size set at the top of Load fits this.
                form_continue_clicked = false;
                form_stop_clicked = false;

                if (Glob.version_language == 1)  
                {
                    this.ContinueMess1Label.Text = "您是否确定要清除所选数据？";
                    this.ContinueMess2Label.Visible = false;
                    this.ContinueBtn.Text = "确定";
                    this.StopBtn.Text = "取消操作";
                }
                else
                {
                    this.ContinueMess1Label.Text = "Are you sure you want to delete the selected data ? ";
                    this.ContinueMess2Label.Visible = false;
                    this.ContinueBtn.Text = "OK";
                    this.StopBtn.Text = "Cancel";
                 }   

                this.ContinuePanel.Dock = DockStyle.Fill;
                this.ContinuePanel.BringToFront();
                this.ContinuePanel.Visible = true;
            }
            else
            {
                // Default branch for modes 0 to 5 and 7. It restores the size recorded earlier,
                // then shows the file and user labels, or the activation layout for mode 5.
                this.Width = width_keep;
                this.Height = height_keep;

                // Every mode here except 5 shows the file name and user name.
                if (messform_mode != 5)       // can be opened before pribeza password is given
                {
                    this.LanguagePanel.Visible = false;

                    // Removes everything from the first "@" onward, so "name@host" becomes "name".
                    // A leading "@" (index 0) leaves the text unchanged, and a null or empty name
                    // is skipped.
                    string user = MainForm.form_username;         // delete domain name
                    if (!string.IsNullOrEmpty(user))
                    {
                        i = user.IndexOf("@");
                        if ( i > 0)
                            user = user.Substring(0, i);
                    }

                    if (Glob.version_language == 1)                   // Chinese
                    {
                        // form_specal_mode -4 shows a period from form_filename to form_period_end
                        // instead of a file name.
                        if (MainForm.form_specal_mode == -4)
                        {
                            this.FileNameLabel.Text = "记账日期：" + MainForm.form_filename +
                                                                        " 至 " + MainForm.form_period_end;
                            this.UserNameLabel.Text = "操作人: " + user;
                        }
                        else
                        {
                            this.FileNameLabel.Text = "文件名: " + MainForm.form_filename;
                            this.UserNameLabel.Text = "操作人: " + user;
                        }   
                    }
                    else                                                             // English
                    {
                        if (MainForm.form_specal_mode == -4)
                        {
                            this.FileNameLabel.Text =  "Period：" + MainForm.form_filename +
                                                                        " 至 " + MainForm.form_period_end;
                            this.UserNameLabel.Text = "User: " + user;
                        }
                        else
                        {
                            this.FileNameLabel.Text = "File: " + MainForm.form_filename;
                            this.UserNameLabel.Text = "User: " + user;
                        }
                    }                   
                }
                else
                {
                    // The language panel and the hidden password box only appear in the pribeza
                    // version. The combo's own visibility is controlled by the caller through
                    // languagecombo_visible.
                    this.PribezaPassEdit.Visible = MainForm.form_pribeza_version;
                    this.LanguagePanel.Visible = MainForm.form_pribeza_version;
                    this.LanguageCombo.Visible = languagecombo_visible;
                    
                    // inner_operation guards the programmatic selection, as in mode 6.
                    inner_operation = true;
                    this.LanguageCombo.SelectedIndex = Glob.version_language;
                    language_idx = this.LanguageCombo.SelectedIndex;
                    inner_operation = false;

                    // The close box lets the user dismiss the activation dialog. FormClosing then
                    // records that as a cancel, because OK was not clicked.
                    this.ControlBox = true;
                }

                // Plain confirmation that shows only the message and the OK and Cancel buttons.
                // The caller reads form_ok_clicked or form_cancel_clicked.
                if (messform_mode == 0)               // delete file
	            {
                    this.PassLabel.Visible = false;
                    this.PassEdit.Visible = false;
                    this.ConfirmLabel.Visible = false;
                    this.ConfirmPassEdit.Visible = false;

                    this.OkBtn.Visible = true;
                    this.OkBtn.Enabled = true;
                    this.CancelBtn.Visible = true;

                    if (Glob.version_language == 1)
                        this.MessLabel.Text = "您是否确定要清除此文件？";
                    else
                        this.MessLabel.Text = "Are you sure you want to delete the file ？";
	            }
                else if (messform_mode == 1)               // password input for saving
	            {
                       // OK starts disabled and is enabled by PassEdit_TextChanged. Setting
                       // PassEdit first fires the handler while ConfirmPassEdit is still empty
                       // from the reset above, so OK stays disabled. Setting ConfirmPassEdit then
                       // fires it again with both boxes equal. With a stored password "abc", OK
                       // ends enabled; with an empty one it stays disabled.
                       this.OkBtn.Enabled = false;
                       this.OkBtn.Visible = true;
                       this.CancelBtn.Visible = true;

                       this.PassLabel.Visible = true;
                       this.PassEdit.Text = MainForm.form_password;
                       this.ConfirmPassEdit.Text = MainForm.form_password;
                       this.PassEdit.Visible = true;
                       this.ConfirmLabel.Visible = true;
                       this.ConfirmPassEdit.Visible = true;

                       if (Glob.version_language == 1)
                           this.MessLabel.Text = "请输入 Password，并重复一次";
                       else
                           this.MessLabel.Text = "Input Password and confirm it.";

                       if (Glob.version_language == 1)
                           this.SavePasswordLabel.Text = "最后请点击 【清除】 或 【读取】 存入此 Password。";
                       else
                           this.SavePasswordLabel.Text = "After the setting, please click 【Clear】 or 【Read】 button to save it.";
                       // Puts the hint just below the OK button, at 180 + 23 = 203 with the
                       // designer size.
                       this.SavePasswordLabel.Top = this.OkBtn.Top + this.OkBtn.Height;
                       this.SavePasswordLabel.Visible = true;

                       // The form is not yet visible during Load, so MessageForm_Shown sets focus
                       // to PassEdit again for modes 1 and 2.
                       this.PassEdit.Focus();
	            }
                else if (messform_mode == 2 || messform_mode == 5)         // password input for pribeza or opening a encryption
                {
                    // Mode 5 is placed 44 pixels right of the active form, which replaces the
                    // horizontal position computed above.
                    if (messform_mode == 5)
                        this.Left = Form.ActiveForm.Left + 44;

                    this.OkBtn.Enabled = false;
                    this.OkBtn.Visible = true;
                    this.CancelBtn.Visible = true;

                    this.PassLabel.Visible = true;
                    this.ConfirmLabel.Visible = false;
                    this.ConfirmPassEdit.Visible = false;

                    if (messform_mode == 5)    // input code to activate software 
                    {
                        // Moves both labels to the top left. With the designer label height of 16,
                        // UserNameLabel's Top is 26 + 16 + 6 = 48.
                        this.FileNameLabel.Left = 3;
                        this.FileNameLabel.Top = 26;
                        this.UserNameLabel.Left = 3;
                        this.UserNameLabel.Top = this.FileNameLabel.Top + this.FileNameLabel.Height + 6;

                        if (Glob.version_language == 1)
                        {
                            if (Teldedex_version)
                            {
                                if (activate_mess_mode == 0)
                                    this.FileNameLabel.Text = "本程序试用期已过。请联系 Dana Lee ";
                                else
                                    this.FileNameLabel.Text = "软件编号变动。请联系 Dana Lee ";
                            }
                            else
                            {
                                if (activate_mess_mode == 0)
                                    this.FileNameLabel.Text = "本程序试用期已过。请联系 ";
                                else
                                    this.FileNameLabel.Text = "软件编号变动。请联系 ";
                            }

                            this.UserNameLabel.Text = "告诉此软件编号:";
                        }
                        else
                        {
                            if (Teldedex_version)
                            {
                                if (activate_mess_mode == 0)
                                    this.FileNameLabel.Text = "The program is expired. Please contact Dana Lee ";
                                else
                                    this.FileNameLabel.Text = "The software number is changed. Please contact Dana Lee ";
                            }
                            else
                            {
                                if (activate_mess_mode == 0)
                                    this.FileNameLabel.Text = "The program is expired. Pleade contact ";
                                else
                                    this.FileNameLabel.Text = "The software number is changed. Please contact ";
                            }

                            this.UserNameLabel.Text = "with the software number:";
                        }
                   

                        // Chains the controls in rows. The email box follows the first label, the
                        // software number box follows the second, and GetCodeLabel follows the
                        // number box. Each position uses the label widths after the new texts.
                        this.EmailEdit.Top = this.FileNameLabel.Top - 2;
                        this.EmailEdit.Left = this.FileNameLabel.Left + this.FileNameLabel.Width;
                        this.EmailEdit.Visible = true;

                        this.SoftwareNEdit.Top = this.UserNameLabel.Top - 2;
                        this.SoftwareNEdit.Left = this.UserNameLabel.Left + this.UserNameLabel.Width;
                        this.GetCodeLabel.Top = this.UserNameLabel.Top;

                        // Setting this text fires SoftwareNEdit_TextChanged, which in the pribeza
                        // version may write a computed code into CodeEdit. The assignment of
                        // form_software_code below runs afterwards and replaces it.
                        this.SoftwareNEdit.Text = MainForm.form_software_N;
                        this.GetCodeLabel.Left = this.SoftwareNEdit.Left + this.SoftwareNEdit.Width; ;
                        this.GetCodeLabel.Visible = true;

                        if (MainForm.form_pribeza_version)                // pribeza version code
                        {
                            // In the pribeza version the expected code is preloaded into the
                            // hidden CodeEdit, and the software number stays editable. Editing it
                            // regenerates the code in SoftwareNEdit_TextChanged.
                            this.CodeEdit.Text = MainForm.form_software_code;
                            this.CodeEdit.Visible = false;
                            this.SoftwareNEdit.ReadOnly = false;
                        }
                        else
                        {
                            this.CodeEdit.Text = "";
                            this.CodeEdit.Visible = false;
                            this.SoftwareNEdit.ReadOnly = true;                  // for ordinary version, the software number is not modifiable
                        }

                        this.SoftwareNEdit.Visible = true;

                        // In mode 5 the code is typed into InputCodeEdit, placed after PassLabel.
                        // PassEdit stays hidden. OK is enabled by InputCodeEdit_TextChanged.
                        this.PassEdit.Visible = false;
                        if (Glob.version_language == 1)
                        {
                            this.MessLabel.Text = "输入指定的密码后，点击【确定】，就可永久使用本程序。";
                            this.PassLabel.Text = "在此输入密码";
                        }
                        else
                        {
                            this.MessLabel.Text = "Enter the code. Click【OK】.";
                            this.PassLabel.Text = "Enter code here:";
                        }    

                        // Uses PassLabel's width after the text above has been set.
                        this.InputCodeEdit.Left = this.PassLabel.Left + this.PassLabel.Width;
                        this.InputCodeEdit.Visible = true;
                        this.InputCodeEdit.Focus();
                    }
                    else
                    {
                        // Mode 2 asks for the password of an encrypted file. PassEdit_TextChanged
                        // enables OK only when the typed text equals MainForm.form_password.
                        this.SoftwareNEdit.Visible = false;
                        this.InputCodeEdit.Visible = false;

                        if (Glob.version_language == 1)
                        {
                            this.MessLabel.Text = "本文件是加密文件。请输入 Password";
                            this.PassLabel.Text = "输入Password";
                        }
                        else
                        {
                            this.MessLabel.Text = "Please input Password to open the file.";
                            this.PassLabel.Text = "Password";
                        }

                        this.PassEdit.Visible = true;
                        this.PassEdit.Focus();
                    }
                }
		        else if (messform_mode == 3 || messform_mode == 4)          // save new file  or save changed data
		        {
                    // Three-way save prompt whose answer arrives through form_ok_clicked,
                    // form_no_clicked or form_cancel_clicked. The buttons are spaced 50 apart: OK
                    // at 60, No at 60 + 75 + 50 = 185, and Cancel at 185 + 75 + 50 = 310.
                    this.PassLabel.Visible = false;
                    this.PassEdit.Visible = false;
                    this.ConfirmLabel.Visible = false;
                    this.ConfirmPassEdit.Visible = false;

                    this.OkBtn.Left = 60;
                    this.NoBtn.Left = this.OkBtn.Left + this.OkBtn.Width + 50;
                    this.CancelBtn.Left = this.NoBtn.Left + this.NoBtn.Width + 50;

                    this.OkBtn.Visible = true;
                    this.CancelBtn.Visible = true;
                    this.NoBtn.Visible = true;

                    if (Glob.version_language == 1)
                    {
                        if (messform_mode == 3)
                        {
                            this.MessLabel.Text = "新数据是否要存文件？";
                            this.Mess1Label.Visible = false;
                        }
                        else
                        {
                            this.MessLabel.Text = "文件修改内容是否要存下来？";
                            // form_specal_mode 0 selects the curve-ID wording of the note. Any
                            // other value selects the file-and-user wording.
                            if (MainForm.form_specal_mode == 0)
                                this.Mess1Label.Text = "注：如果曲线 ID 没有变动，存入原文件。否则存入新文件。";
                            else
                                this.Mess1Label.Text = "注：如果文件名或操作人名没有变动，存入原文件。否则存入新文件。";
                            this.Mess1Label.Visible = true;
                        }
                    }
                    else
                    {
                        if (messform_mode == 3)
                        {
                            this.MessLabel.Text = "Would you like to save the file ？";
                            this.Mess1Label.Visible = false;
                        }
                        else
                        {
                            // The English mode-4 texts are longer, so both labels move to the left
                            // edge.
                            this.MessLabel.Left = 2;
                            this.Mess1Label.Left = 2;
                            this.MessLabel.Text = "Would you like to save the modification ？";

                            if (MainForm.form_specal_mode == 0)
                                this.Mess1Label.Text = "If Curve ID not changed, overwrite old file. Otherwise, save new file.";
                            else
                                this.Mess1Label.Text = "If file and user name not changed, overwrite old file. Otherwise save new file.";
                            this.Mess1Label.Visible = true;
                        }
                    }
		        }
                else if (messform_mode == 7)          // printing dialog
        	    {
                    // Only the Chinese texts are set here. The English check box texts come from
                    // the designer.
                    if (Glob.version_language == 1)       // Chinese
                    {
                        this.PrintChartCheck.Text = "打印图示";
                        this.PrintTableCheck.Text = "打印计算栏和表格";
                    }

                    this.Mess1Label.Visible = false;
                    // Unchecks both boxes and clears the flags, so the result reflects only clicks
                    // made during this visit.
                    this.PrintChartCheck.Checked = false;
                    this.PrintTableCheck.Checked = false;
                    print_chart = false;
                    print_table = false;

                    // The print panel is docked to fill the form. The information panel is hidden
                    // so that it cannot cover it.
                    this.QuestionPanel.Visible = false;

                    this.PrintDialog_Panel.BringToFront();
                    this.PrintDialog_Panel.Dock = DockStyle.Fill;
                    this.PrintDialog_Panel.Visible = true;
        	    }
            }
        }

        /// <summary>
        /// Runs on every close, whether from a button handler's Close() or from the title bar.
        /// Modes 3 and 4 are left untouched, so their flags come only from the button handlers.
        /// Modes 6 and 7 only hide their panels. Every other mode records a cancel unless OK was
        /// clicked. In modes 8 and 9 this also sets form_cancel_clicked after Continue or Stop, so
        /// callers there read form_continue_clicked and form_stop_clicked instead.
        /// </summary>
        private void MessageForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!(messform_mode == 3 || messform_mode == 4))      // no handle for save per-test data file !!
            {
                if (messform_mode == 6)               // auther question
                {
                    this.QuestionPanel.Visible = false;
                    this.LanguageCombo.Visible = false;
                }
                else if (messform_mode == 7)
                    this.PrintDialog_Panel.Visible = false;
                else
                {
                    if (!form_ok_clicked)               //  click cancel for ok also for cancel bt
                        form_cancel_clicked = true;
                }
            }
        }

        /// <summary>
        /// Wired to both PassEdit and ConfirmPassEdit. In mode 1, OK is enabled only when PassEdit
        /// is non-empty and equals ConfirmPassEdit: "ab" and "ab" enable it, "ab" and "a" disable
        /// it. In mode 2, PassEdit must equal MainForm.form_password. In other modes the handler
        /// does nothing.
        /// </summary>
        private void PassEdit_TextChanged(object sender, EventArgs e)
        {
            if (messform_mode == 1)
            {
                if (!string.IsNullOrEmpty(this.PassEdit.Text) && 
                           (this.PassEdit.Text == this.ConfirmPassEdit.Text))       // enable to save file
                        this.OkBtn.Enabled = true;
                    else
                        this.OkBtn.Enabled = false;
            }

            else if (messform_mode == 2)
            {
                if (!string.IsNullOrEmpty(this.PassEdit.Text) &&
                            (this.PassEdit.Text == MainForm.form_password))       // enable to open file
                    this.OkBtn.Enabled = true;
                else
                    this.OkBtn.Enabled = false;
            }
        }

        /// <summary>
        /// Used by modes 3 and 4. FormClosing leaves those modes alone, so form_no_clicked stays
        /// the only flag set.
        /// </summary>
        private void NoBtn_Click(object sender, EventArgs e)
        {
            form_no_clicked = true;
            this.Close(); 
        }

        /// <summary>
        /// OK is enabled only when the typed code exactly equals MainForm.form_software_code, as an
        /// ordinal and case-sensitive comparison. An empty box keeps OK disabled.
        /// </summary>
        private void InputCodeEdit_TextChanged(object sender, EventArgs e)
        {
            if (messform_mode == 5)
            {
                if (!string.IsNullOrEmpty(this.InputCodeEdit.Text) &&
                    (this.InputCodeEdit.Text == MainForm.form_software_code))   // enable to activate
                    this.OkBtn.Enabled = true;
                else
                    this.OkBtn.Enabled = false;  
            }
        }

        private void SoftwareNEdit_TextChanged(object sender, EventArgs e)
        {
            // This only runs in the pribeza version. Texts of length 0 or 1 are ignored, so
            // CodeEdit keeps its previous value while the number is being typed.
            if (MainForm.form_pribeza_version && this.SoftwareNEdit.Text.Length > 1)     // software number changed
            {
                // The value 30 is passed through unchanged. The result only replaces CodeEdit's
                // text; InputCodeEdit_TextChanged still compares against
                // MainForm.form_software_code.
                this.CodeEdit.Text = MainForm.Code_or_DEcode_a_String(this.SoftwareNEdit.Text, 30);
            }
        }

        /// <summary>
        /// Focus set during Load may not stick before the form is visible, so the password box gets
        /// focus again here.
        /// </summary>
        private void MessageForm_Shown(object sender, EventArgs e)
        {
            if (messform_mode == 1 || messform_mode == 2)      // enter password
                PassEdit.Focus();
        }

        /// <summary>
        /// The check box toggles Checked before raising Click, so this copies the new state.
        /// </summary>
        private void PrintChartCheck_Click(object sender, EventArgs e)
        {
            print_chart = this.PrintChartCheck.Checked;
        }

        /// <summary>
        /// Same as the chart box: the static flag follows the box's new checked state.
        /// </summary>
        private void PrintTableCheck_Click(object sender, EventArgs e)
        {
            print_table = this.PrintTableCheck.Checked;
        }

        /// <summary>
        /// The flag is set before Close, so it is already set when FormClosing runs.
        /// </summary>
        private void ContinueBtn_Click(object sender, EventArgs e)
        {
            form_continue_clicked = true;
            Close();
        }

        /// <summary>
        /// Like Continue, the flag is set before Close triggers FormClosing.
        /// </summary>
        private void StopBtn_Click(object sender, EventArgs e)
        {
            form_stop_clicked = true;
            Close();
        }

        /// <summary>
        /// Shows the hidden CodeEdit, which holds the expected code, only while the text equals the
        /// fixed string. Any other text, including one more character, hides it again.
        /// </summary>
        private void PribezaPassEdit_TextChanged(object sender, EventArgs e)
        {
            if (this.PribezaPassEdit.Text == "<ADMIN_PASSWORD>")
                this.CodeEdit.Visible = true;
            else
                this.CodeEdit.Visible = false;
        }

        /// <summary>
        /// Ignores selections made by Load, which sets inner_operation around them. Only user
        /// choices update language_idx here.
        /// </summary>
        private void LanguageCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inner_operation)
                return;

            language_idx = this.LanguageCombo.SelectedIndex;
        }

        /// <summary>
        /// In mode 1 the new password is copied to MainForm before closing. form_ok_clicked is set
        /// before Close, so FormClosing does not turn the close into a cancel.
        /// </summary>
        private void OkBtn_Click(object sender, EventArgs e)
        {
            if (messform_mode == 1)
                MainForm.form_password = this.PassEdit.Text;

            form_ok_clicked = true;

            Close();
        }

        /// <summary>
        /// Sets cancel directly. FormClosing would do the same for most modes, but not for modes 3
        /// and 4.
        /// </summary>
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            form_cancel_clicked = true;

            Close();
        }

        /// <summary>
        /// The print choices are already in print_chart and print_table from the check box
        /// handlers. FormClosing hides the panel.
        /// </summary>
        private void Print_ok_Btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer component container when one exists, then lets the base Form
        /// dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control with all mode panels and most inputs hidden. It wires the event
        /// handlers, sending both password boxes to PassEdit_TextChanged. It starts with no control
        /// box, which modes 5 and 6 turn on in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.PassEdit = new System.Windows.Forms.TextBox();
            this.ConfirmPassEdit = new System.Windows.Forms.TextBox();
            this.FileNameLabel = new System.Windows.Forms.Label();
            this.UserNameLabel = new System.Windows.Forms.Label();
            this.OkBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.NoBtn = new System.Windows.Forms.Button();
            this.ConfirmLabel = new System.Windows.Forms.Label();
            this.PassLabel = new System.Windows.Forms.Label();
            this.MessLabel = new System.Windows.Forms.Label();
            this.InputCodeEdit = new System.Windows.Forms.TextBox();
            this.SoftwareNEdit = new System.Windows.Forms.TextBox();
            this.CodeEdit = new System.Windows.Forms.TextBox();
            this.GetCodeLabel = new System.Windows.Forms.Label();
            this.QuestionPanel = new System.Windows.Forms.Panel();
            this.PribezaEmailEdit = new System.Windows.Forms.TextBox();
            this.AutherEdit = new System.Windows.Forms.RichTextBox();
            this.Mess1Label = new System.Windows.Forms.Label();
            this.LanguagePanel = new System.Windows.Forms.Panel();
            this.PribezaPassEdit = new System.Windows.Forms.TextBox();
            this.LanguageCombo = new System.Windows.Forms.ComboBox();
            this.SavePasswordLabel = new System.Windows.Forms.Label();
            this.PrintDialog_Panel = new System.Windows.Forms.Panel();
            this.PrintTableCheck = new System.Windows.Forms.CheckBox();
            this.PrintChartCheck = new System.Windows.Forms.CheckBox();
            this.Print_ok_Btn = new System.Windows.Forms.Button();
            this.ContinuePanel = new System.Windows.Forms.Panel();
            this.ContinueMess2Label = new System.Windows.Forms.Label();
            this.ContinueMess1Label = new System.Windows.Forms.Label();
            this.StopBtn = new System.Windows.Forms.Button();
            this.ContinueBtn = new System.Windows.Forms.Button();
            this.EmailEdit = new System.Windows.Forms.TextBox();
            this.QuestionPanel.SuspendLayout();
            this.LanguagePanel.SuspendLayout();
            this.PrintDialog_Panel.SuspendLayout();
            this.ContinuePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PassEdit
            // 
            this.PassEdit.Location = new System.Drawing.Point(149, 109);
            this.PassEdit.Name = "PassEdit";
            this.PassEdit.PasswordChar = '*';
            this.PassEdit.Size = new System.Drawing.Size(126, 20);
            this.PassEdit.TabIndex = 0;
            this.PassEdit.Visible = false;
            this.PassEdit.TextChanged += new System.EventHandler(this.PassEdit_TextChanged);
            // 
            // ConfirmPassEdit
            // 
            this.ConfirmPassEdit.Location = new System.Drawing.Point(149, 132);
            this.ConfirmPassEdit.Name = "ConfirmPassEdit";
            this.ConfirmPassEdit.PasswordChar = '*';
            this.ConfirmPassEdit.Size = new System.Drawing.Size(126, 20);
            this.ConfirmPassEdit.TabIndex = 1;
            this.ConfirmPassEdit.Visible = false;
            this.ConfirmPassEdit.TextChanged += new System.EventHandler(this.PassEdit_TextChanged);
            // 
            // FileNameLabel
            // 
            this.FileNameLabel.AutoSize = true;
            this.FileNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileNameLabel.Location = new System.Drawing.Point(42, 16);
            this.FileNameLabel.Name = "FileNameLabel";
            this.FileNameLabel.Size = new System.Drawing.Size(53, 16);
            this.FileNameLabel.TabIndex = 2;
            this.FileNameLabel.Text = "文件名";
            // 
            // UserNameLabel
            // 
            this.UserNameLabel.AutoSize = true;
            this.UserNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UserNameLabel.Location = new System.Drawing.Point(42, 40);
            this.UserNameLabel.Name = "UserNameLabel";
            this.UserNameLabel.Size = new System.Drawing.Size(53, 16);
            this.UserNameLabel.TabIndex = 3;
            this.UserNameLabel.Text = "操作人";
            // 
            // OkBtn
            // 
            this.OkBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OkBtn.Location = new System.Drawing.Point(84, 180);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(75, 23);
            this.OkBtn.TabIndex = 4;
            this.OkBtn.Text = "确定";
            this.OkBtn.UseVisualStyleBackColor = true;
            this.OkBtn.Visible = false;
            this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CancelBtn.Location = new System.Drawing.Point(320, 180);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(76, 23);
            this.CancelBtn.TabIndex = 5;
            this.CancelBtn.Text = "取消操作";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Visible = false;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // NoBtn
            // 
            this.NoBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NoBtn.Location = new System.Drawing.Point(200, 180);
            this.NoBtn.Name = "NoBtn";
            this.NoBtn.Size = new System.Drawing.Size(75, 23);
            this.NoBtn.TabIndex = 6;
            this.NoBtn.Text = "No";
            this.NoBtn.UseVisualStyleBackColor = true;
            this.NoBtn.Visible = false;
            this.NoBtn.Click += new System.EventHandler(this.NoBtn_Click);
            // 
            // ConfirmLabel
            // 
            this.ConfirmLabel.AutoSize = true;
            this.ConfirmLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfirmLabel.Location = new System.Drawing.Point(42, 133);
            this.ConfirmLabel.Name = "ConfirmLabel";
            this.ConfirmLabel.Size = new System.Drawing.Size(101, 16);
            this.ConfirmLabel.TabIndex = 7;
            this.ConfirmLabel.Text = "重复 Password";
            this.ConfirmLabel.Visible = false;
            // 
            // PassLabel
            // 
            this.PassLabel.AutoSize = true;
            this.PassLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PassLabel.Location = new System.Drawing.Point(42, 112);
            this.PassLabel.Name = "PassLabel";
            this.PassLabel.Size = new System.Drawing.Size(101, 16);
            this.PassLabel.TabIndex = 8;
            this.PassLabel.Text = "输入 Password";
            this.PassLabel.Visible = false;
            // 
            // MessLabel
            // 
            this.MessLabel.AutoSize = true;
            this.MessLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessLabel.Location = new System.Drawing.Point(15, 75);
            this.MessLabel.Name = "MessLabel";
            this.MessLabel.Size = new System.Drawing.Size(41, 16);
            this.MessLabel.TabIndex = 9;
            this.MessLabel.Text = "Mess";
            // 
            // InputCodeEdit
            // 
            this.InputCodeEdit.Location = new System.Drawing.Point(288, 110);
            this.InputCodeEdit.Name = "InputCodeEdit";
            this.InputCodeEdit.Size = new System.Drawing.Size(126, 20);
            this.InputCodeEdit.TabIndex = 10;
            this.InputCodeEdit.Visible = false;
            this.InputCodeEdit.TextChanged += new System.EventHandler(this.InputCodeEdit_TextChanged);
            // 
            // SoftwareNEdit
            // 
            this.SoftwareNEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SoftwareNEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SoftwareNEdit.Location = new System.Drawing.Point(279, 42);
            this.SoftwareNEdit.Name = "SoftwareNEdit";
            this.SoftwareNEdit.Size = new System.Drawing.Size(90, 17);
            this.SoftwareNEdit.TabIndex = 11;
            this.SoftwareNEdit.Visible = false;
            this.SoftwareNEdit.TextChanged += new System.EventHandler(this.SoftwareNEdit_TextChanged);
            // 
            // CodeEdit
            // 
            this.CodeEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CodeEdit.Location = new System.Drawing.Point(279, 65);
            this.CodeEdit.Name = "CodeEdit";
            this.CodeEdit.ReadOnly = true;
            this.CodeEdit.Size = new System.Drawing.Size(126, 20);
            this.CodeEdit.TabIndex = 14;
            this.CodeEdit.Visible = false;
            // 
            // GetCodeLabel
            // 
            this.GetCodeLabel.AutoSize = true;
            this.GetCodeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GetCodeLabel.Location = new System.Drawing.Point(97, 42);
            this.GetCodeLabel.Name = "GetCodeLabel";
            this.GetCodeLabel.Size = new System.Drawing.Size(184, 16);
            this.GetCodeLabel.TabIndex = 15;
            this.GetCodeLabel.Text = "。  您将得到一个活化密码。";
            this.GetCodeLabel.Visible = false;
            // 
            // QuestionPanel
            // 
            this.QuestionPanel.Controls.Add(this.PribezaEmailEdit);
            this.QuestionPanel.Controls.Add(this.AutherEdit);
            this.QuestionPanel.Location = new System.Drawing.Point(23, 22);
            this.QuestionPanel.Name = "QuestionPanel";
            this.QuestionPanel.Size = new System.Drawing.Size(400, 200);
            this.QuestionPanel.TabIndex = 17;
            this.QuestionPanel.Visible = false;
            // 
            // PribezaEmailEdit
            // 
            this.PribezaEmailEdit.BackColor = System.Drawing.SystemColors.Window;
            this.PribezaEmailEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PribezaEmailEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PribezaEmailEdit.Location = new System.Drawing.Point(113, 2);
            this.PribezaEmailEdit.Name = "PribezaEmailEdit";
            this.PribezaEmailEdit.ReadOnly = true;
            this.PribezaEmailEdit.Size = new System.Drawing.Size(112, 17);
            this.PribezaEmailEdit.TabIndex = 24;
            this.PribezaEmailEdit.TabStop = false;
            this.PribezaEmailEdit.Text = "author@mail.example";
            this.PribezaEmailEdit.Visible = false;
            // 
            // AutherEdit
            // 
            this.AutherEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AutherEdit.Location = new System.Drawing.Point(111, 53);
            this.AutherEdit.Name = "AutherEdit";
            this.AutherEdit.ReadOnly = true;
            this.AutherEdit.Size = new System.Drawing.Size(100, 96);
            this.AutherEdit.TabIndex = 23;
            this.AutherEdit.Text = "";
            // 
            // Mess1Label
            // 
            this.Mess1Label.AutoSize = true;
            this.Mess1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Mess1Label.Location = new System.Drawing.Point(15, 92);
            this.Mess1Label.Name = "Mess1Label";
            this.Mess1Label.Size = new System.Drawing.Size(48, 16);
            this.Mess1Label.TabIndex = 26;
            this.Mess1Label.Text = "Mess1";
            this.Mess1Label.Visible = false;
            // 
            // LanguagePanel
            // 
            this.LanguagePanel.Controls.Add(this.PribezaPassEdit);
            this.LanguagePanel.Controls.Add(this.LanguageCombo);
            this.LanguagePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.LanguagePanel.Location = new System.Drawing.Point(0, 0);
            this.LanguagePanel.Name = "LanguagePanel";
            this.LanguagePanel.Size = new System.Drawing.Size(622, 22);
            this.LanguagePanel.TabIndex = 27;
            this.LanguagePanel.Visible = false;
            // 
            // PribezaPassEdit
            // 
            this.PribezaPassEdit.BackColor = System.Drawing.SystemColors.Control;
            this.PribezaPassEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PribezaPassEdit.Location = new System.Drawing.Point(149, 4);
            this.PribezaPassEdit.Name = "PribezaPassEdit";
            this.PribezaPassEdit.PasswordChar = '*';
            this.PribezaPassEdit.Size = new System.Drawing.Size(126, 13);
            this.PribezaPassEdit.TabIndex = 22;
            this.PribezaPassEdit.Visible = false;
            this.PribezaPassEdit.TextChanged += new System.EventHandler(this.PribezaPassEdit_TextChanged);
            // 
            // LanguageCombo
            // 
            this.LanguageCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LanguageCombo.Enabled = true;
            this.LanguageCombo.FormattingEnabled = true;
            this.LanguageCombo.Items.AddRange(new object[] {
            "English",
            "Chinese",
            "French"});
            this.LanguageCombo.Location = new System.Drawing.Point(58, 0);
            this.LanguageCombo.Name = "LanguageCombo";
            this.LanguageCombo.Size = new System.Drawing.Size(84, 21);
            this.LanguageCombo.TabIndex = 21;
            this.LanguageCombo.TabStop = false;
            this.LanguageCombo.Visible = false;
            this.LanguageCombo.SelectedIndexChanged += new System.EventHandler(this.LanguageCombo_SelectedIndexChanged);
            // 
            // SavePasswordLabel
            // 
            this.SavePasswordLabel.AutoSize = true;
            this.SavePasswordLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SavePasswordLabel.Location = new System.Drawing.Point(42, 206);
            this.SavePasswordLabel.Name = "SavePasswordLabel";
            this.SavePasswordLabel.Size = new System.Drawing.Size(102, 16);
            this.SavePasswordLabel.TabIndex = 29;
            this.SavePasswordLabel.Text = "Save password";
            this.SavePasswordLabel.Visible = false;
            // 
            // PrintDialog_Panel
            // 
            this.PrintDialog_Panel.Controls.Add(this.PrintTableCheck);
            this.PrintDialog_Panel.Controls.Add(this.PrintChartCheck);
            this.PrintDialog_Panel.Controls.Add(this.Print_ok_Btn);
            this.PrintDialog_Panel.Location = new System.Drawing.Point(367, 25);
            this.PrintDialog_Panel.Name = "PrintDialog_Panel";
            this.PrintDialog_Panel.Size = new System.Drawing.Size(200, 197);
            this.PrintDialog_Panel.TabIndex = 30;
            this.PrintDialog_Panel.Visible = false;
            // 
            // PrintTableCheck
            // 
            this.PrintTableCheck.AutoSize = true;
            this.PrintTableCheck.Location = new System.Drawing.Point(121, 80);
            this.PrintTableCheck.Name = "PrintTableCheck";
            this.PrintTableCheck.Size = new System.Drawing.Size(148, 17);
            this.PrintTableCheck.TabIndex = 7;
            this.PrintTableCheck.Text = "Print Calculator and Table";
            this.PrintTableCheck.UseVisualStyleBackColor = true;
            this.PrintTableCheck.Click += new System.EventHandler(this.PrintTableCheck_Click);
            // 
            // PrintChartCheck
            // 
            this.PrintChartCheck.AutoSize = true;
            this.PrintChartCheck.Location = new System.Drawing.Point(120, 50);
            this.PrintChartCheck.Name = "PrintChartCheck";
            this.PrintChartCheck.Size = new System.Drawing.Size(74, 17);
            this.PrintChartCheck.TabIndex = 6;
            this.PrintChartCheck.Text = "Print chart";
            this.PrintChartCheck.UseVisualStyleBackColor = true;
            this.PrintChartCheck.Click += new System.EventHandler(this.PrintChartCheck_Click);
            // 
            // Print_ok_Btn
            // 
            this.Print_ok_Btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print_ok_Btn.Location = new System.Drawing.Point(118, 156);
            this.Print_ok_Btn.Name = "Print_ok_Btn";
            this.Print_ok_Btn.Size = new System.Drawing.Size(75, 23);
            this.Print_ok_Btn.TabIndex = 5;
            this.Print_ok_Btn.Text = "OK";
            this.Print_ok_Btn.UseVisualStyleBackColor = true;
            this.Print_ok_Btn.Click += new System.EventHandler(this.Print_ok_Btn_Click);
            // 
            // ContinuePanel
            // 
            this.ContinuePanel.Controls.Add(this.ContinueMess2Label);
            this.ContinuePanel.Controls.Add(this.ContinueMess1Label);
            this.ContinuePanel.Controls.Add(this.StopBtn);
            this.ContinuePanel.Controls.Add(this.ContinueBtn);
            this.ContinuePanel.Location = new System.Drawing.Point(208, 222);
            this.ContinuePanel.Name = "ContinuePanel";
            this.ContinuePanel.Size = new System.Drawing.Size(359, 169);
            this.ContinuePanel.TabIndex = 31;
            this.ContinuePanel.Visible = false;
            // 
            // ContinueMess2Label
            // 
            this.ContinueMess2Label.AutoSize = true;
            this.ContinueMess2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ContinueMess2Label.Location = new System.Drawing.Point(2, 61);
            this.ContinueMess2Label.Name = "ContinueMess2Label";
            this.ContinueMess2Label.Size = new System.Drawing.Size(100, 16);
            this.ContinueMess2Label.TabIndex = 9;
            this.ContinueMess2Label.Text = "ContinueMess2";
            // 
            // ContinueMess1Label
            // 
            this.ContinueMess1Label.AutoSize = true;
            this.ContinueMess1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ContinueMess1Label.Location = new System.Drawing.Point(3, 34);
            this.ContinueMess1Label.Name = "ContinueMess1Label";
            this.ContinueMess1Label.Size = new System.Drawing.Size(101, 16);
            this.ContinueMess1Label.TabIndex = 8;
            this.ContinueMess1Label.Text = "continue mess1";
            // 
            // StopBtn
            // 
            this.StopBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StopBtn.Location = new System.Drawing.Point(274, 121);
            this.StopBtn.Name = "StopBtn";
            this.StopBtn.Size = new System.Drawing.Size(80, 23);
            this.StopBtn.TabIndex = 7;
            this.StopBtn.Text = "Cancel";
            this.StopBtn.UseVisualStyleBackColor = true;
            this.StopBtn.Click += new System.EventHandler(this.StopBtn_Click);
            // 
            // ContinueBtn
            // 
            this.ContinueBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ContinueBtn.Location = new System.Drawing.Point(92, 121);
            this.ContinueBtn.Name = "ContinueBtn";
            this.ContinueBtn.Size = new System.Drawing.Size(80, 23);
            this.ContinueBtn.TabIndex = 6;
            this.ContinueBtn.Text = "Continue";
            this.ContinueBtn.UseVisualStyleBackColor = true;
            this.ContinueBtn.Click += new System.EventHandler(this.ContinueBtn_Click);
            // 
            // EmailEdit
            // 
            this.EmailEdit.BackColor = System.Drawing.SystemColors.Window;
            this.EmailEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.EmailEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmailEdit.Location = new System.Drawing.Point(264, 23);
            this.EmailEdit.Name = "EmailEdit";
            this.EmailEdit.ReadOnly = true;
            this.EmailEdit.Size = new System.Drawing.Size(140, 17);
            this.EmailEdit.TabIndex = 32;
            this.EmailEdit.TabStop = false;
            this.EmailEdit.Text = "sales@mail.example";
            this.EmailEdit.Visible = false;
            // 
            // MessageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 403);
            this.ControlBox = false;
            this.Controls.Add(this.EmailEdit);
            this.Controls.Add(this.ContinuePanel);
            this.Controls.Add(this.SavePasswordLabel);
            this.Controls.Add(this.CodeEdit);
            this.Controls.Add(this.LanguagePanel);
            this.Controls.Add(this.Mess1Label);
            this.Controls.Add(this.GetCodeLabel);
            this.Controls.Add(this.SoftwareNEdit);
            this.Controls.Add(this.InputCodeEdit);
            this.Controls.Add(this.MessLabel);
            this.Controls.Add(this.PassLabel);
            this.Controls.Add(this.ConfirmLabel);
            this.Controls.Add(this.NoBtn);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.UserNameLabel);
            this.Controls.Add(this.FileNameLabel);
            this.Controls.Add(this.ConfirmPassEdit);
            this.Controls.Add(this.PassEdit);
            this.Controls.Add(this.QuestionPanel);
            this.Controls.Add(this.PrintDialog_Panel);
            this.Name = "MessageForm";
            this.Text = "Mrssage";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MessageForm_FormClosing);
            this.Load += new System.EventHandler(this.MessageForm_Load);
            this.Shown += new System.EventHandler(this.MessageForm_Shown);
            this.QuestionPanel.ResumeLayout(false);
            this.QuestionPanel.PerformLayout();
            this.LanguagePanel.ResumeLayout(false);
            this.LanguagePanel.PerformLayout();
            this.PrintDialog_Panel.ResumeLayout(false);
            this.PrintDialog_Panel.PerformLayout();
            this.ContinuePanel.ResumeLayout(false);
            this.ContinuePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
