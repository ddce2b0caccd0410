namespace TinyPoker_Free
{
	internal partial class UclEntry
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label LblTitle;
		private System.Windows.Forms.Label LblStart;

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.LblTitle = new System.Windows.Forms.Label();
			this.LblStart = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// LblTitle
			// 
			this.LblTitle.BackColor = System.Drawing.Color.Transparent;
			this.LblTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblTitle.ForeColor = System.Drawing.Color.Yellow;
			this.LblTitle.Location = new System.Drawing.Point(0, 130);
			this.LblTitle.Name = "LblTitle";
			this.LblTitle.Size = new System.Drawing.Size(800, 120);
			this.LblTitle.TabIndex = 0;
			this.LblTitle.Text = "Tiny Poker";
			this.LblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LblTitle.Click += new System.EventHandler(this.UclEntry_Click);
			// 
			// LblStart
			// 
			this.LblStart.BackColor = System.Drawing.Color.Transparent;
			this.LblStart.Font = new System.Drawing.Font("Segoe UI", 18F);
			this.LblStart.ForeColor = System.Drawing.Color.Yellow;
			this.LblStart.Location = new System.Drawing.Point(0, 330);
			this.LblStart.Name = "LblStart";
			this.LblStart.Size = new System.Drawing.Size(800, 50);
			this.LblStart.TabIndex = 1;
			this.LblStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LblStart.Click += new System.EventHandler(this.UclEntry_Click);
			// 
			// UclEntry
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.MediumBlue;
			this.BackgroundImage = global::TinyPoker_Free.Properties.Resources.Base1;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Controls.Add(this.LblTitle);
			this.Controls.Add(this.LblStart);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Name = "UclEntry";
			this.Size = new System.Drawing.Size(800, 517);
			this.Click += new System.EventHandler(this.UclEntry_Click);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UclEntry_KeyDown);
			this.ResumeLayout(false);
		}
	}
}
