namespace Smart_Calculator
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The file-list filters, the bottom buttons and the top strip with the special calculations.
		/// </summary>
		private void InitializeComponentPart8()
		{
			// 
			// TopControlPanel
			// 
			this.TopControlPanel.Controls.Add(this.SpecialCalPanel);
			this.TopControlPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopControlPanel.Location = new System.Drawing.Point(0, 0);
			this.TopControlPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.TopControlPanel.Name = "TopControlPanel";
			this.TopControlPanel.Size = new System.Drawing.Size(1088, 31);
			this.TopControlPanel.TabIndex = 7;
			// 
			// SpecialCalPanel
			// 
			this.SpecialCalPanel.Controls.Add(this.Min_SurfaceBtn);
			this.SpecialCalPanel.Controls.Add(this.Max_LoadingBtn);
			this.SpecialCalPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.SpecialCalPanel.Location = new System.Drawing.Point(0, 0);
			this.SpecialCalPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.SpecialCalPanel.Name = "SpecialCalPanel";
			this.SpecialCalPanel.Size = new System.Drawing.Size(300, 31);
			this.SpecialCalPanel.TabIndex = 0;
			// 
			// Max_LoadingBtn
			// 
			this.Max_LoadingBtn.Location = new System.Drawing.Point(4, 3);
			this.Max_LoadingBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Max_LoadingBtn.Name = "Max_LoadingBtn";
			this.Max_LoadingBtn.Size = new System.Drawing.Size(140, 25);
			this.Max_LoadingBtn.TabIndex = 0;
			this.Max_LoadingBtn.TabStop = false;
			this.Max_LoadingBtn.Text = "容器最多充填";
			this.Max_LoadingBtn.UseVisualStyleBackColor = true;
			this.Max_LoadingBtn.Click += new System.EventHandler(this.Max_LoadingBtn_Click);
			// 
			// Min_SurfaceBtn
			// 
			this.Min_SurfaceBtn.Location = new System.Drawing.Point(150, 3);
			this.Min_SurfaceBtn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Min_SurfaceBtn.Name = "Min_SurfaceBtn";
			this.Min_SurfaceBtn.Size = new System.Drawing.Size(140, 25);
			this.Min_SurfaceBtn.TabIndex = 1;
			this.Min_SurfaceBtn.TabStop = false;
			this.Min_SurfaceBtn.Text = "最省材料装箱";
			this.Min_SurfaceBtn.UseVisualStyleBackColor = true;
			this.Min_SurfaceBtn.Click += new System.EventHandler(this.Min_SurfaceBtn_Click);
		}
	}
}
