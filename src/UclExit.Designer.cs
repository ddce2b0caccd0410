namespace TinyPoker_Free
{
	internal partial class UclExit
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label LblResult;
		private System.Windows.Forms.Label LblReturn;

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.LblResult = new System.Windows.Forms.Label();
			this.LblReturn = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// LblResult
			// 
			this.LblResult.BackColor = System.Drawing.Color.Transparent;
			this.LblResult.Font = new System.Drawing.Font("Segoe UI Semibold", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblResult.ForeColor = System.Drawing.Color.Yellow;
			this.LblResult.Location = new System.Drawing.Point(0, 130);
			this.LblResult.Name = "LblResult";
			this.LblResult.Size = new System.Drawing.Size(800, 120);
			this.LblResult.TabIndex = 0;
			this.LblResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LblResult.Click += new System.EventHandler(this.UclExit_Click);
			// 
			// LblReturn
			// 
			this.LblReturn.BackColor = System.Drawing.Color.Transparent;
			this.LblReturn.Font = new System.Drawing.Font("Segoe UI", 18F);
			this.LblReturn.ForeColor = System.Drawing.Color.Yellow;
			this.LblReturn.Location = new System.Drawing.Point(0, 330);
			this.LblReturn.Name = "LblReturn";
			this.LblReturn.Size = new System.Drawing.Size(800, 50);
			this.LblReturn.TabIndex = 1;
			this.LblReturn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LblReturn.Click += new System.EventHandler(this.UclExit_Click);
			// 
			// UclExit
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.MediumBlue;
			this.BackgroundImage = global::TinyPoker_Free.Properties.Resources.Base1;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Controls.Add(this.LblResult);
			this.Controls.Add(this.LblReturn);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Name = "UclExit";
			this.Size = new System.Drawing.Size(800, 517);
			this.Click += new System.EventHandler(this.UclExit_Click);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UclExit_KeyDown);
			this.ResumeLayout(false);
		}
	}
}
