namespace Pritara.HeatMapDemos.WinForm
{
	partial class Main
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			pictureBox1 = new System.Windows.Forms.PictureBox();
			btnGenerateIntensityMask = new System.Windows.Forms.Button();
			btnColorize = new System.Windows.Forms.Button();
			openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			groupBox1 = new System.Windows.Forms.GroupBox();
			btnOpenPaletteFile = new System.Windows.Forms.Button();
			txtPaletteFileName = new System.Windows.Forms.TextBox();
			pictureBox2 = new System.Windows.Forms.PictureBox();
			btnSelectBackground = new System.Windows.Forms.Button();
			tbRadius = new System.Windows.Forms.TrackBar();
			label1 = new System.Windows.Forms.Label();
			lbRadius = new System.Windows.Forms.Label();
			tbBrushStop = new System.Windows.Forms.TrackBar();
			label2 = new System.Windows.Forms.Label();
			lbBrushStop = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			tbIntensity = new System.Windows.Forms.TrackBar();
			lbIntensity = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
			groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbRadius)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbBrushStop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbIntensity)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			pictureBox1.Location = new System.Drawing.Point(12, 65);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(380, 380);
			pictureBox1.TabIndex = 0;
			pictureBox1.TabStop = false;
			pictureBox1.MouseDown += pictureBox1_MouseDown;
			// 
			// btnGenerateIntensityMask
			// 
			btnGenerateIntensityMask.Location = new System.Drawing.Point(578, 496);
			btnGenerateIntensityMask.Name = "btnGenerateIntensityMask";
			btnGenerateIntensityMask.Size = new System.Drawing.Size(120, 23);
			btnGenerateIntensityMask.TabIndex = 10;
			btnGenerateIntensityMask.Text = "生成随机灰度图(&G)";
			btnGenerateIntensityMask.UseVisualStyleBackColor = true;
			btnGenerateIntensityMask.Click += btnGenerateIntensityMask_Click;
			// 
			// btnColorize
			// 
			btnColorize.Location = new System.Drawing.Point(704, 496);
			btnColorize.Name = "btnColorize";
			btnColorize.Size = new System.Drawing.Size(75, 23);
			btnColorize.TabIndex = 12;
			btnColorize.Text = "色彩化(&C)";
			btnColorize.UseVisualStyleBackColor = true;
			btnColorize.Click += btnColorize_Click;
			// 
			// openFileDialog1
			// 
			openFileDialog1.Filter = "Images|*.png;*.jpg;*.bmp|All Files|*.*";
			// 
			// groupBox1
			// 
			groupBox1.Controls.Add(btnOpenPaletteFile);
			groupBox1.Controls.Add(txtPaletteFileName);
			groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			groupBox1.Location = new System.Drawing.Point(0, 0);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(793, 55);
			groupBox1.TabIndex = 3;
			groupBox1.TabStop = false;
			groupBox1.Text = "调色板";
			// 
			// btnOpenPaletteFile
			// 
			btnOpenPaletteFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			btnOpenPaletteFile.Location = new System.Drawing.Point(706, 19);
			btnOpenPaletteFile.Name = "btnOpenPaletteFile";
			btnOpenPaletteFile.Size = new System.Drawing.Size(75, 23);
			btnOpenPaletteFile.TabIndex = 1;
			btnOpenPaletteFile.Text = "浏览(&B)...";
			btnOpenPaletteFile.UseVisualStyleBackColor = true;
			btnOpenPaletteFile.Click += btnOpenPaletteFile_Click;
			// 
			// txtPaletteFileName
			// 
			txtPaletteFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			txtPaletteFileName.Location = new System.Drawing.Point(13, 21);
			txtPaletteFileName.Name = "txtPaletteFileName";
			txtPaletteFileName.Size = new System.Drawing.Size(687, 21);
			txtPaletteFileName.TabIndex = 0;
			// 
			// pictureBox2
			// 
			pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			pictureBox2.Location = new System.Drawing.Point(399, 65);
			pictureBox2.Name = "pictureBox2";
			pictureBox2.Size = new System.Drawing.Size(380, 380);
			pictureBox2.TabIndex = 0;
			pictureBox2.TabStop = false;
			// 
			// btnSelectBackground
			// 
			btnSelectBackground.Location = new System.Drawing.Point(12, 451);
			btnSelectBackground.Name = "btnSelectBackground";
			btnSelectBackground.Size = new System.Drawing.Size(82, 23);
			btnSelectBackground.TabIndex = 4;
			btnSelectBackground.Text = "选择背景(&B)";
			btnSelectBackground.UseVisualStyleBackColor = true;
			btnSelectBackground.Click += btnSelectBackground_Click;
			// 
			// tbRadius
			// 
			tbRadius.Location = new System.Drawing.Point(159, 451);
			tbRadius.Maximum = 20;
			tbRadius.Name = "tbRadius";
			tbRadius.Size = new System.Drawing.Size(104, 45);
			tbRadius.TabIndex = 5;
			tbRadius.Value = 7;
			tbRadius.Scroll += tbRadius_Scroll;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(100, 456);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(53, 12);
			label1.TabIndex = 6;
			label1.Text = "热点半径";
			// 
			// lbRadius
			// 
			lbRadius.AutoSize = true;
			lbRadius.Location = new System.Drawing.Point(269, 456);
			lbRadius.Name = "lbRadius";
			lbRadius.Size = new System.Drawing.Size(11, 12);
			lbRadius.TabIndex = 7;
			lbRadius.Text = "7";
			// 
			// tbBrushStop
			// 
			tbBrushStop.Location = new System.Drawing.Point(573, 451);
			tbBrushStop.Maximum = 100;
			tbBrushStop.Name = "tbBrushStop";
			tbBrushStop.Size = new System.Drawing.Size(182, 45);
			tbBrushStop.TabIndex = 8;
			tbBrushStop.TickFrequency = 5;
			tbBrushStop.Value = 50;
			tbBrushStop.Scroll += tbBrushStop_Scroll;
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(507, 456);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(65, 12);
			label2.TabIndex = 6;
			label2.Text = "笔刷变化点";
			// 
			// lbBrushStop
			// 
			lbBrushStop.AutoSize = true;
			lbBrushStop.Location = new System.Drawing.Point(761, 456);
			lbBrushStop.Name = "lbBrushStop";
			lbBrushStop.Size = new System.Drawing.Size(17, 12);
			lbBrushStop.TabIndex = 7;
			lbBrushStop.Text = "50";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(286, 456);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(77, 12);
			label3.TabIndex = 9;
			label3.Text = "单点中心浓度";
			// 
			// tbIntensity
			// 
			tbIntensity.Location = new System.Drawing.Point(369, 451);
			tbIntensity.Maximum = 255;
			tbIntensity.Name = "tbIntensity";
			tbIntensity.Size = new System.Drawing.Size(104, 45);
			tbIntensity.SmallChange = 2;
			tbIntensity.TabIndex = 7;
			tbIntensity.TickFrequency = 10;
			tbIntensity.Value = 95;
			tbIntensity.Scroll += tbIntensity_Scroll;
			// 
			// lbIntensity
			// 
			lbIntensity.AutoSize = true;
			lbIntensity.Location = new System.Drawing.Point(479, 456);
			lbIntensity.Name = "lbIntensity";
			lbIntensity.Size = new System.Drawing.Size(17, 12);
			lbIntensity.TabIndex = 11;
			lbIntensity.Text = "95";
			// 
			// Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(793, 527);
			this.Controls.Add(lbIntensity);
			this.Controls.Add(tbIntensity);
			this.Controls.Add(label3);
			this.Controls.Add(tbBrushStop);
			this.Controls.Add(lbBrushStop);
			this.Controls.Add(lbRadius);
			this.Controls.Add(label2);
			this.Controls.Add(label1);
			this.Controls.Add(tbRadius);
			this.Controls.Add(btnSelectBackground);
			this.Controls.Add(groupBox1);
			this.Controls.Add(btnColorize);
			this.Controls.Add(btnGenerateIntensityMask);
			this.Controls.Add(pictureBox2);
			this.Controls.Add(pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "Main";
			this.Text = "Heat Map Demo";
			((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbRadius)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbBrushStop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbIntensity)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button btnGenerateIntensityMask;
		private System.Windows.Forms.Button btnColorize;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnOpenPaletteFile;
		private System.Windows.Forms.TextBox txtPaletteFileName;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Button btnSelectBackground;
		private System.Windows.Forms.TrackBar tbRadius;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lbRadius;
		private System.Windows.Forms.TrackBar tbBrushStop;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lbBrushStop;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TrackBar tbIntensity;
		private System.Windows.Forms.Label lbIntensity;
	}
}
