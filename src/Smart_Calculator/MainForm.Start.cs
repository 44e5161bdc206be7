using System;
using System.Windows.Forms;
using Ori_Manual_Loading_Pattern;

namespace Smart_Calculator
{
	/// <summary>
	/// The calculator's window: fields A..P, the table and the file list. MessageForm reads the
	/// static members below while it is open.
	/// </summary>
	public partial class MainForm : Form
	{
		/// <summary>
		/// Always false: the admin version is not built, so the activation code is never made.
		/// </summary>
		public static bool form_pribeza_version = false;
		public static string form_username = "";
		/// <summary>
		/// The file name, or the begin date while an accounts period is shown.
		/// </summary>
		public static string form_filename = "";
		/// <summary>
		/// The end date of an accounts period.
		/// </summary>
		public static string form_period_end = "";
		/// <summary>
		/// -4 while an accounts period is shown; any other value but 0 gives the file-name wording.
		/// </summary>
		public static int form_specal_mode = 1;
		public static string form_password = "";
		/// <summary>
		/// Activation check: nothing sets these, so mode 5 refuses every code.
		/// </summary>
		public static string form_software_N;
		public static string form_software_code;

		public MainForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Reached only in the admin version, which is not built.
		/// </summary>
		public static string Code_or_DEcode_a_String(string in_str, int mode)
		{
			throw new NotSupportedException();
		}

		private void Max_LoadingBtn_Click(object sender, EventArgs e)
		{
			Show_Loading_Tool(true);
		}

		private void Min_SurfaceBtn_Click(object sender, EventArgs e)
		{
			Show_Loading_Tool(false);
		}

		private void Show_Loading_Tool(bool max_loading)
		{
			ManualLoadingForm.Is_max_loding = max_loading;
			ManualLoadingForm.language = Glob.version_language;
			new ManualLoadingForm().ShowDialog();
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			Select_Field(0);
			Files_Load();
		}

		/// <summary>
		/// Shows MessageForm in the given mode; the caller reads its flags afterwards.
		/// </summary>
		private static void Ask(int mode)
		{
			MessageForm.messform_mode = mode;
			MessageForm.form_no_clicked = false;
			using (MessageForm message_form = new MessageForm())
				message_form.ShowDialog();
		}
	}
}
