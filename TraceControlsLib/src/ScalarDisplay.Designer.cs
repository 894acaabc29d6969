namespace TraceControlsLib {
	partial class ScalarDisplay {
		/// <summary>Required designer variable.</summary>
		private System.ComponentModel.IContainer components;
		private cMenuStripButton btnMenu;
		private System.Windows.Forms.Panel pnlData;
		private cMenuStripButton btnMenuInactive;
		private System.Windows.Forms.PictureBox picBell;
		private TransparentLabel tlblAlarm2;
		private cMenuStripButton btnAlarmOff;
		private System.Windows.Forms.Label lblSecondBigNumber;
		private System.Windows.Forms.Label lblSecondTop;
		private DevExpress.XtraEditors.LabelControl lblBottom;
		private DevExpress.XtraEditors.LabelControl lblTop;
		private DevExpress.XtraEditors.LabelControl lblBigNumber;
		private DevExpress.XtraEditors.LabelControl tlblSmallNumber;
		private DevExpress.XtraEditors.LabelControl tlblSmallCaption;

		/// <summary>Clean up any resources being used.</summary>
		/// <param name="disposing">True if managed resources should be disposed.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>Required method for Designer support.</summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScalarDisplay));
			this.pnlData = new System.Windows.Forms.Panel();
			this.lblTop = new DevExpress.XtraEditors.LabelControl();
			this.lblBottom = new DevExpress.XtraEditors.LabelControl();
			this.lblBigNumber = new DevExpress.XtraEditors.LabelControl();
			this.tlblSmallCaption = new DevExpress.XtraEditors.LabelControl();
			this.tlblSmallNumber = new DevExpress.XtraEditors.LabelControl();
			this.lblSecondTop = new System.Windows.Forms.Label();
			this.lblSecondBigNumber = new System.Windows.Forms.Label();
			this.picBell = new System.Windows.Forms.PictureBox();
			this.btnMenu = new cMenuStripButton();
			this.btnAlarmOff = new cMenuStripButton();
			this.tlblAlarm2 = new TransparentLabel();
			this.btnMenuInactive = new cMenuStripButton();
			this.pnlData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBell)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlData
			// 
			this.pnlData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.pnlData.Controls.Add(this.lblBigNumber);
			this.pnlData.Controls.Add(this.lblTop);
			this.pnlData.Controls.Add(this.lblBottom);
			this.pnlData.Controls.Add(this.btnAlarmOff);
			this.pnlData.Controls.Add(this.tlblSmallCaption);
			this.pnlData.Controls.Add(this.tlblSmallNumber);
			this.pnlData.Controls.Add(this.tlblAlarm2);
			this.pnlData.Controls.Add(this.lblSecondTop);
			this.pnlData.Controls.Add(this.lblSecondBigNumber);
			this.pnlData.Controls.Add(this.picBell);
			this.pnlData.Location = new System.Drawing.Point(0, 0);
			this.pnlData.Margin = new System.Windows.Forms.Padding(0);
			this.pnlData.Name = "pnlData";
			this.pnlData.Size = new System.Drawing.Size(165, 112);
			this.pnlData.TabIndex = 2;
			this.pnlData.SizeChanged += new System.EventHandler(this.pnlData_SizeChanged);
			// 
			// lblTop
			// 
			this.lblTop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lblTop.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblTop.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTop.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblTop.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblTop.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.lblTop.Location = new System.Drawing.Point(63, 2);
			this.lblTop.Name = "lblTop";
			this.lblTop.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.lblTop.Size = new System.Drawing.Size(104, 18);
			this.lblTop.TabIndex = 10;
			this.lblTop.Text = "top";
			this.lblTop.SizeChanged += new System.EventHandler(this.lblTop_SizeChanged);
			// 
			// lblBottom
			// 
			this.lblBottom.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.lblBottom.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblBottom.Appearance.BorderColor = System.Drawing.Color.Transparent;
			this.lblBottom.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBottom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblBottom.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.lblBottom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.lblBottom.Location = new System.Drawing.Point(43, 95);
			this.lblBottom.Margin = new System.Windows.Forms.Padding(0);
			this.lblBottom.Name = "lblBottom";
			this.lblBottom.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.lblBottom.ShowToolTips = false;
			this.lblBottom.Size = new System.Drawing.Size(120, 17);
			this.lblBottom.TabIndex = 9;
			this.lblBottom.Text = "sensor off";
			this.lblBottom.SizeChanged += new System.EventHandler(this.lblBottom_SizeChanged);
			// 
			// lblBigNumber
			// 
			this.lblBigNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblBigNumber.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblBigNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBigNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblBigNumber.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblBigNumber.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.lblBigNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.lblBigNumber.Location = new System.Drawing.Point(101, 17);
			this.lblBigNumber.Name = "lblBigNumber";
			this.lblBigNumber.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			this.lblBigNumber.Size = new System.Drawing.Size(68, 63);
			this.lblBigNumber.TabIndex = 11;
			this.lblBigNumber.Text = "120";
			this.lblBigNumber.SizeChanged += new System.EventHandler(this.lblBigNumber_SizeChanged);
			this.lblBigNumber.Click += new System.EventHandler(this.lblBigNumber_Click);
			this.lblBigNumber.MouseEnter += new System.EventHandler(this.lblBigNumber_MouseEnter);
			this.lblBigNumber.MouseLeave += new System.EventHandler(this.lblBigNumber_MouseLeave);
			// 
			// tlblSmallCaption
			// 
			this.tlblSmallCaption.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.tlblSmallCaption.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.tlblSmallCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.tlblSmallCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.tlblSmallCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
			this.tlblSmallCaption.Location = new System.Drawing.Point(0, 70);
			this.tlblSmallCaption.Name = "tlblSmallCaption";
			this.tlblSmallCaption.Size = new System.Drawing.Size(31, 13);
			this.tlblSmallCaption.TabIndex = 13;
			this.tlblSmallCaption.Text = "MEAN";
			// 
			// tlblSmallNumber
			// 
			this.tlblSmallNumber.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.tlblSmallNumber.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.tlblSmallNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tlblSmallNumber.Appearance.ForeColor = System.Drawing.Color.White;
			this.tlblSmallNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.tlblSmallNumber.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.tlblSmallNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.tlblSmallNumber.Location = new System.Drawing.Point(0, 89);
			this.tlblSmallNumber.Name = "tlblSmallNumber";
			this.tlblSmallNumber.Size = new System.Drawing.Size(39, 24);
			this.tlblSmallNumber.TabIndex = 12;
			this.tlblSmallNumber.Text = "180";
			// 
			// lblSecondTop
			// 
			this.lblSecondTop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lblSecondTop.AutoSize = true;
			this.lblSecondTop.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSecondTop.Location = new System.Drawing.Point(59, 65);
			this.lblSecondTop.Name = "lblSecondTop";
			this.lblSecondTop.Size = new System.Drawing.Size(108, 19);
			this.lblSecondTop.TabIndex = 6;
			this.lblSecondTop.Text = "Caption Top";
			this.lblSecondTop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSecondTop.Visible = false;
			// 
			// lblSecondBigNumber
			// 
			this.lblSecondBigNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblSecondBigNumber.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSecondBigNumber.Location = new System.Drawing.Point(91, 46);
			this.lblSecondBigNumber.Name = "lblSecondBigNumber";
			this.lblSecondBigNumber.Size = new System.Drawing.Size(74, 49);
			this.lblSecondBigNumber.TabIndex = 7;
			this.lblSecondBigNumber.Text = "88";
			this.lblSecondBigNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblSecondBigNumber.Visible = false;
			this.lblSecondBigNumber.SizeChanged += new System.EventHandler(this.lblSecondBigNumber_SizeChanged);
			this.lblSecondBigNumber.Click += new System.EventHandler(this.lblSecondBigNumber_Click);
			this.lblSecondBigNumber.MouseEnter += new System.EventHandler(this.lblSecondBigNumber_MouseEnter);
			this.lblSecondBigNumber.MouseLeave += new System.EventHandler(this.lblSecondBigNumber_MouseLeave);
			// 
			// picBell
			// 
			this.picBell.Image = ((System.Drawing.Image)(resources.GetObject("picBell.Image")));
			this.picBell.Location = new System.Drawing.Point(0, 0);
			this.picBell.Name = "picBell";
			this.picBell.Size = new System.Drawing.Size(16, 15);
			this.picBell.TabIndex = 3;
			this.picBell.TabStop = false;
			// 
			// btnMenu
			// 
			this.btnMenu.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnMenu.AutoFontSize = true;
			this.btnMenu.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnMenu.Image = null;
			this.btnMenu.Location = new System.Drawing.Point(165, 0);
			this.btnMenu.MenuStrip = null;
			this.btnMenu.Name = "btnMenu";
			this.btnMenu.ShowMenuOn = Side.Left;
			this.btnMenu.Size = new System.Drawing.Size(30, 112);
			this.btnMenu.TabIndex = 0;
			this.btnMenu.Text = "<";
			this.btnMenu.UseVisualStyleBackColor = true;
			this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
			// 
			// btnAlarmOff
			// 
			this.btnAlarmOff.AutoFontSize = true;
			this.btnAlarmOff.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAlarmOff.FlatAppearance.BorderColor = System.Drawing.Color.Goldenrod;
			this.btnAlarmOff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAlarmOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnAlarmOff.Image = ((System.Drawing.Image)(resources.GetObject("btnAlarmOff.Image")));
			this.btnAlarmOff.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.btnAlarmOff.Location = new System.Drawing.Point(0, 0);
			this.btnAlarmOff.Margin = new System.Windows.Forms.Padding(0);
			this.btnAlarmOff.MenuStrip = null;
			this.btnAlarmOff.Name = "btnAlarmOff";
			this.btnAlarmOff.ShowMenuOn = Side.Left;
			this.btnAlarmOff.Size = new System.Drawing.Size(42, 53);
			this.btnAlarmOff.TabIndex = 5;
			this.btnAlarmOff.Text = "O\nF\nF";
			this.btnAlarmOff.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnAlarmOff.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnAlarmOff.UseVisualStyleBackColor = true;
			this.btnAlarmOff.Click += new System.EventHandler(this.btnAlarmOff_Click);
			// 
			// tlblAlarm2
			// 
			this.tlblAlarm2.AutomaticSize = true;
			this.tlblAlarm2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tlblAlarm2.Location = new System.Drawing.Point(0, 15);
			this.tlblAlarm2.Name = "tlblAlarm2";
			this.tlblAlarm2.Size = new System.Drawing.Size(0, 17);
			this.tlblAlarm2.TabIndex = 4;
			this.tlblAlarm2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// btnMenuInactive
			// 
			this.btnMenuInactive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnMenuInactive.AutoFontSize = true;
			this.btnMenuInactive.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnMenuInactive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMenuInactive.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnMenuInactive.Image = null;
			this.btnMenuInactive.Location = new System.Drawing.Point(165, 0);
			this.btnMenuInactive.MenuStrip = null;
			this.btnMenuInactive.Name = "btnMenuInactive";
			this.btnMenuInactive.ShowMenuOn = Side.Left;
			this.btnMenuInactive.Size = new System.Drawing.Size(30, 112);
			this.btnMenuInactive.TabIndex = 0;
			this.btnMenuInactive.Text = "<";
			this.btnMenuInactive.UseVisualStyleBackColor = true;
			this.btnMenuInactive.Visible = false;
			this.btnMenuInactive.Click += new System.EventHandler(this.btnMenu_Click);
			// 
			// ScalarDisplay
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnMenu);
			this.Controls.Add(this.pnlData);
			this.Controls.Add(this.btnMenuInactive);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ScalarDisplay";
			this.Size = new System.Drawing.Size(195, 112);
			this.BackColorChanged += new System.EventHandler(this.ScalarDisplay_BackColorChanged);
			this.ForeColorChanged += new System.EventHandler(this.ScalarDisplay_ForeColorChanged);
			this.SizeChanged += new System.EventHandler(this.ScalarDisplay_SizeChanged);
			this.pnlData.ResumeLayout(false);
			this.pnlData.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBell)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
