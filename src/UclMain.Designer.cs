namespace TinyPoker_Free
{
	internal partial class UclMain
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label LblResults;
		private System.Windows.Forms.Label LblTotal;
		private System.Windows.Forms.Label LblItemNm;
		private System.Windows.Forms.Label LblPerCent;
		private System.Windows.Forms.Label LblPoint;
		private System.Windows.Forms.Label LblCount;
		private System.Windows.Forms.Label LblRate;
		private System.Windows.Forms.Label LblHandNm;
		private System.Windows.Forms.PictureBox PctExit;
		private System.Windows.Forms.PictureBox PctEffect;
		private System.Windows.Forms.PictureBox PctDeal;
		private System.Windows.Forms.PictureBox PctState5;
		private System.Windows.Forms.PictureBox PctState4;
		private System.Windows.Forms.PictureBox PctState3;
		private System.Windows.Forms.PictureBox PctState2;
		private System.Windows.Forms.PictureBox PctState1;
		private System.Windows.Forms.PictureBox PctCard5;
		private System.Windows.Forms.PictureBox PctCard4;
		private System.Windows.Forms.PictureBox PctCard3;
		private System.Windows.Forms.PictureBox PctCard2;
		private System.Windows.Forms.PictureBox PctCard1;

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.LblResults = new System.Windows.Forms.Label();
			this.LblTotal = new System.Windows.Forms.Label();
			this.LblItemNm = new System.Windows.Forms.Label();
			this.LblPerCent = new System.Windows.Forms.Label();
			this.LblPoint = new System.Windows.Forms.Label();
			this.LblCount = new System.Windows.Forms.Label();
			this.LblRate = new System.Windows.Forms.Label();
			this.LblHandNm = new System.Windows.Forms.Label();
			this.PctExit = new System.Windows.Forms.PictureBox();
			this.PctEffect = new System.Windows.Forms.PictureBox();
			this.PctDeal = new System.Windows.Forms.PictureBox();
			this.PctState5 = new System.Windows.Forms.PictureBox();
			this.PctState4 = new System.Windows.Forms.PictureBox();
			this.PctState3 = new System.Windows.Forms.PictureBox();
			this.PctState2 = new System.Windows.Forms.PictureBox();
			this.PctState1 = new System.Windows.Forms.PictureBox();
			this.PctCard5 = new System.Windows.Forms.PictureBox();
			this.PctCard4 = new System.Windows.Forms.PictureBox();
			this.PctCard3 = new System.Windows.Forms.PictureBox();
			this.PctCard2 = new System.Windows.Forms.PictureBox();
			this.PctCard1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.PctExit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PctEffect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PctDeal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PctState5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PctState4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PctState3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PctState2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PctState1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PctCard5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PctCard4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PctCard3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PctCard2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PctCard1)).BeginInit();
			this.SuspendLayout();
			// 
			// LblResults
			// 
			this.LblResults.BackColor = System.Drawing.Color.Blue;
			this.LblResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LblResults.Font = new System.Drawing.Font("Segoe UI Semibold", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblResults.ForeColor = System.Drawing.Color.Yellow;
			this.LblResults.Location = new System.Drawing.Point(151, 362);
			this.LblResults.Name = "LblResults";
			this.LblResults.Size = new System.Drawing.Size(347, 50);
			this.LblResults.TabIndex = 56;
			this.LblResults.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LblResults.Visible = false;
			// 
			// LblTotal
			// 
			this.LblTotal.BackColor = System.Drawing.Color.Black;
			this.LblTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LblTotal.Font = new System.Drawing.Font("Segoe UI", 14.25F);
			this.LblTotal.ForeColor = System.Drawing.Color.Yellow;
			this.LblTotal.Location = new System.Drawing.Point(726, 286);
			this.LblTotal.Name = "LblTotal";
			this.LblTotal.Size = new System.Drawing.Size(62, 58);
			this.LblTotal.TabIndex = 55;
			this.LblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LblItemNm
			// 
			this.LblItemNm.BackColor = System.Drawing.Color.DarkBlue;
			this.LblItemNm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LblItemNm.Font = new System.Drawing.Font("Segoe UI", 14.25F);
			this.LblItemNm.ForeColor = System.Drawing.Color.Yellow;
			this.LblItemNm.Location = new System.Drawing.Point(642, 286);
			this.LblItemNm.Name = "LblItemNm";
			this.LblItemNm.Size = new System.Drawing.Size(85, 58);
			this.LblItemNm.TabIndex = 54;
			this.LblItemNm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LblPerCent
			// 
			this.LblPerCent.BackColor = System.Drawing.Color.DarkBlue;
			this.LblPerCent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LblPerCent.Font = new System.Drawing.Font("Segoe UI", 14.25F);
			this.LblPerCent.ForeColor = System.Drawing.Color.Yellow;
			this.LblPerCent.Location = new System.Drawing.Point(382, 11);
			this.LblPerCent.Name = "LblPerCent";
			this.LblPerCent.Size = new System.Drawing.Size(95, 265);
			this.LblPerCent.TabIndex = 53;
			this.LblPerCent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LblPoint
			// 
			this.LblPoint.BackColor = System.Drawing.Color.Black;
			this.LblPoint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LblPoint.Font = new System.Drawing.Font("Segoe UI", 14.25F);
			this.LblPoint.ForeColor = System.Drawing.Color.Yellow;
			this.LblPoint.Location = new System.Drawing.Point(317, 11);
			this.LblPoint.Name = "LblPoint";
			this.LblPoint.Size = new System.Drawing.Size(66, 265);
			this.LblPoint.TabIndex = 52;
			this.LblPoint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LblCount
			// 
			this.LblCount.BackColor = System.Drawing.Color.Black;
			this.LblCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LblCount.Font = new System.Drawing.Font("Segoe UI", 14.25F);
			this.LblCount.ForeColor = System.Drawing.Color.Yellow;
			this.LblCount.Location = new System.Drawing.Point(267, 11);
			this.LblCount.Name = "LblCount";
			this.LblCount.Size = new System.Drawing.Size(51, 265);
			this.LblCount.TabIndex = 51;
			this.LblCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LblRate
			// 
			this.LblRate.BackColor = System.Drawing.Color.DarkBlue;
			this.LblRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LblRate.Font = new System.Drawing.Font("Segoe UI", 14.25F);
			this.LblRate.ForeColor = System.Drawing.Color.Yellow;
			this.LblRate.Location = new System.Drawing.Point(199, 11);
			this.LblRate.Name = "LblRate";
			this.LblRate.Size = new System.Drawing.Size(69, 265);
			this.LblRate.TabIndex = 50;
			this.LblRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// LblHandNm
			// 
			this.LblHandNm.BackColor = System.Drawing.Color.DarkBlue;
			this.LblHandNm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LblHandNm.Font = new System.Drawing.Font("Segoe UI", 14.25F);
			this.LblHandNm.ForeColor = System.Drawing.Color.Yellow;
			this.LblHandNm.Location = new System.Drawing.Point(12, 11);
			this.LblHandNm.Name = "LblHandNm";
			this.LblHandNm.Size = new System.Drawing.Size(188, 265);
			this.LblHandNm.TabIndex = 49;
			this.LblHandNm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PctExit
			// 
			this.PctExit.BackColor = System.Drawing.Color.Transparent;
			this.PctExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.PctExit.Location = new System.Drawing.Point(642, 455);
			this.PctExit.Name = "PctExit";
			this.PctExit.Size = new System.Drawing.Size(146, 51);
			this.PctExit.TabIndex = 48;
			this.PctExit.TabStop = false;
			this.PctExit.Visible = false;
			this.PctExit.Click += new System.EventHandler(this.PctExit_Click);
			// 
			// PctEffect
			// 
			this.PctEffect.BackColor = System.Drawing.Color.DarkBlue;
			this.PctEffect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.PctEffect.Location = new System.Drawing.Point(483, 11);
			this.PctEffect.Name = "PctEffect";
			this.PctEffect.Size = new System.Drawing.Size(305, 265);
			this.PctEffect.TabIndex = 47;
			this.PctEffect.TabStop = false;
			this.PctEffect.Click += new System.EventHandler(this.PctEffect_Click);
			// 
			// PctDeal
			// 
			this.PctDeal.BackColor = System.Drawing.Color.Transparent;
			this.PctDeal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.PctDeal.Location = new System.Drawing.Point(642, 349);
			this.PctDeal.Name = "PctDeal";
			this.PctDeal.Size = new System.Drawing.Size(146, 100);
			this.PctDeal.TabIndex = 46;
			this.PctDeal.TabStop = false;
			this.PctDeal.Click += new System.EventHandler(this.PctDeal_Click);
			// 
			// PctState5
			// 
			this.PctState5.BackColor = System.Drawing.Color.Transparent;
			this.PctState5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.PctState5.Enabled = false;
			this.PctState5.Location = new System.Drawing.Point(516, 470);
			this.PctState5.Name = "PctState5";
			this.PctState5.Size = new System.Drawing.Size(120, 36);
			this.PctState5.TabIndex = 45;
			this.PctState5.TabStop = false;
			this.PctState5.Visible = false;
			// 
			// PctState4
			// 
			this.PctState4.BackColor = System.Drawing.Color.Transparent;
			this.PctState4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.PctState4.Enabled = false;
			this.PctState4.Location = new System.Drawing.Point(390, 470);
			this.PctState4.Name = "PctState4";
			this.PctState4.Size = new System.Drawing.Size(120, 36);
			this.PctState4.TabIndex = 44;
			this.PctState4.TabStop = false;
			this.PctState4.Visible = false;
			// 
			// PctState3
			// 
			this.PctState3.BackColor = System.Drawing.Color.Transparent;
			this.PctState3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.PctState3.Enabled = false;
			this.PctState3.Location = new System.Drawing.Point(264, 470);
			this.PctState3.Name = "PctState3";
			this.PctState3.Size = new System.Drawing.Size(120, 36);
			this.PctState3.TabIndex = 43;
			this.PctState3.TabStop = false;
			this.PctState3.Visible = false;
			// 
			// PctState2
			// 
			this.PctState2.BackColor = System.Drawing.Color.Transparent;
			this.PctState2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.PctState2.Enabled = false;
			this.PctState2.Location = new System.Drawing.Point(138, 470);
			this.PctState2.Name = "PctState2";
			this.PctState2.Size = new System.Drawing.Size(120, 36);
			this.PctState2.TabIndex = 42;
			this.PctState2.TabStop = false;
			this.PctState2.Visible = false;
			// 
			// PctState1
			// 
			this.PctState1.BackColor = System.Drawing.Color.Transparent;
			this.PctState1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.PctState1.Enabled = false;
			this.PctState1.Location = new System.Drawing.Point(12, 470);
			this.PctState1.Name = "PctState1";
			this.PctState1.Size = new System.Drawing.Size(120, 36);
			this.PctState1.TabIndex = 41;
			this.PctState1.TabStop = false;
			this.PctState1.Visible = false;
			// 
			// PctCard5
			// 
			this.PctCard5.BackColor = System.Drawing.Color.Transparent;
			this.PctCard5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.PctCard5.Enabled = false;
			this.PctCard5.Location = new System.Drawing.Point(516, 284);
			this.PctCard5.Name = "PctCard5";
			this.PctCard5.Size = new System.Drawing.Size(120, 180);
			this.PctCard5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PctCard5.TabIndex = 40;
			this.PctCard5.TabStop = false;
			this.PctCard5.Click += new System.EventHandler(this.PctCard5_Click);
			// 
			// PctCard4
			// 
			this.PctCard4.BackColor = System.Drawing.Color.Transparent;
			this.PctCard4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.PctCard4.Enabled = false;
			this.PctCard4.Location = new System.Drawing.Point(390, 284);
			this.PctCard4.Name = "PctCard4";
			this.PctCard4.Size = new System.Drawing.Size(120, 180);
			this.PctCard4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PctCard4.TabIndex = 39;
			this.PctCard4.TabStop = false;
			this.PctCard4.Click += new System.EventHandler(this.PctCard4_Click);
			// 
			// PctCard3
			// 
			this.PctCard3.BackColor = System.Drawing.Color.Transparent;
			this.PctCard3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.PctCard3.Enabled = false;
			this.PctCard3.Location = new System.Drawing.Point(264, 284);
			this.PctCard3.Name = "PctCard3";
			this.PctCard3.Size = new System.Drawing.Size(120, 180);
			this.PctCard3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PctCard3.TabIndex = 38;
			this.PctCard3.TabStop = false;
			this.PctCard3.Click += new System.EventHandler(this.PctCard3_Click);
			// 
			// PctCard2
			// 
			this.PctCard2.BackColor = System.Drawing.Color.Transparent;
			this.PctCard2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.PctCard2.Enabled = false;
			this.PctCard2.Location = new System.Drawing.Point(138, 284);
			this.PctCard2.Name = "PctCard2";
			this.PctCard2.Size = new System.Drawing.Size(120, 180);
			this.PctCard2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PctCard2.TabIndex = 37;
			this.PctCard2.TabStop = false;
			this.PctCard2.Click += new System.EventHandler(this.PctCard2_Click);
			// 
			// PctCard1
			// 
			this.PctCard1.BackColor = System.Drawing.Color.Transparent;
			this.PctCard1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.PctCard1.Enabled = false;
			this.PctCard1.Location = new System.Drawing.Point(12, 284);
			this.PctCard1.Name = "PctCard1";
			this.PctCard1.Size = new System.Drawing.Size(120, 180);
			this.PctCard1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PctCard1.TabIndex = 36;
			this.PctCard1.TabStop = false;
			this.PctCard1.Click += new System.EventHandler(this.PctCard1_Click);
			// 
			// UclMain
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Controls.Add(this.LblResults);
			this.Controls.Add(this.LblTotal);
			this.Controls.Add(this.LblItemNm);
			this.Controls.Add(this.LblPerCent);
			this.Controls.Add(this.LblPoint);
			this.Controls.Add(this.LblCount);
			this.Controls.Add(this.LblRate);
			this.Controls.Add(this.LblHandNm);
			this.Controls.Add(this.PctExit);
			this.Controls.Add(this.PctEffect);
			this.Controls.Add(this.PctDeal);
			this.Controls.Add(this.PctState5);
			this.Controls.Add(this.PctState4);
			this.Controls.Add(this.PctState3);
			this.Controls.Add(this.PctState2);
			this.Controls.Add(this.PctState1);
			this.Controls.Add(this.PctCard5);
			this.Controls.Add(this.PctCard4);
			this.Controls.Add(this.PctCard3);
			this.Controls.Add(this.PctCard2);
			this.Controls.Add(this.PctCard1);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Name = "UclMain";
			this.Size = new System.Drawing.Size(800, 517);
			this.Load += new System.EventHandler(this.UclMain_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UclMain_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.PctExit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PctEffect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PctDeal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PctState5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PctState4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PctState3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PctState2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PctState1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PctCard5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PctCard4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PctCard3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PctCard2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PctCard1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
