namespace TinyPoker_Free
{
	internal partial class FrmBase
	{
		private System.ComponentModel.IContainer components = null;

		private TinyPoker_Free.UclEntry oUclEntry;
		private TinyPoker_Free.UclMain oUclMain;
		private TinyPoker_Free.UclExit oUclExit;

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.oUclEntry = new TinyPoker_Free.UclEntry();
			this.oUclMain = new TinyPoker_Free.UclMain();
			this.oUclExit = new TinyPoker_Free.UclExit();
			this.SuspendLayout();
			// 
			// oUclEntry
			// 
			this.oUclEntry.Location = new System.Drawing.Point(0, 0);
			this.oUclEntry.Name = "oUclEntry";
			this.oUclEntry.TabIndex = 0;
			// 
			// oUclMain
			// 
			this.oUclMain.Location = new System.Drawing.Point(0, 0);
			this.oUclMain.Name = "oUclMain";
			this.oUclMain.TabIndex = 1;
			this.oUclMain.Visible = false;
			// 
			// oUclExit
			// 
			this.oUclExit.Location = new System.Drawing.Point(0, 0);
			this.oUclExit.Name = "oUclExit";
			this.oUclExit.TabIndex = 2;
			this.oUclExit.Visible = false;
			// 
			// FrmBase
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(800, 517);
			this.Controls.Add(this.oUclEntry);
			this.Controls.Add(this.oUclMain);
			this.Controls.Add(this.oUclExit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "FrmBase";
			this.Load += new System.EventHandler(this.FrmBase_Load);
			this.ResumeLayout(false);
		}
	}
}
