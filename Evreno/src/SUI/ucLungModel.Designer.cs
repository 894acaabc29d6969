namespace SUI
{
    partial class ucLungModel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucLungModel));
            this.animationTimer = new System.Windows.Forms.Timer(this.components);
            this.picHeart = new DevExpress.XtraEditors.PictureEdit();
            this.picRight = new DevExpress.XtraEditors.PictureEdit();
            this.picLeft = new DevExpress.XtraEditors.PictureEdit();
            this.lblET = new DevExpress.XtraEditors.LabelControl();
            this.lblETdata = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.picHeart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // animationTimer
            // 
            this.animationTimer.Enabled = true;
            this.animationTimer.Tick += new System.EventHandler(this.animationTimer_Tick);
            // 
            // picHeart
            // 
            resources.ApplyResources(this.picHeart, "picHeart");
            this.picHeart.Name = "picHeart";
            this.picHeart.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("picHeart.Properties.Appearance.BackColor")));
            this.picHeart.Properties.Appearance.Options.UseBackColor = true;
            this.picHeart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picHeart.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // picRight
            // 
            resources.ApplyResources(this.picRight, "picRight");
            this.picRight.Name = "picRight";
            this.picRight.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.picRight.Properties.AllowFocused = false;
            this.picRight.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picRight.Properties.AllowScrollViaMouseDrag = false;
            this.picRight.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picRight.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("picRight.Properties.Appearance.BackColor")));
            this.picRight.Properties.Appearance.Options.UseBackColor = true;
            this.picRight.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picRight.Properties.ReadOnly = true;
            this.picRight.Properties.ShowMenu = false;
            this.picRight.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picRight.ShowToolTips = false;
            // 
            // picLeft
            // 
            resources.ApplyResources(this.picLeft, "picLeft");
            this.picLeft.Name = "picLeft";
            this.picLeft.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.picLeft.Properties.AllowFocused = false;
            this.picLeft.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picLeft.Properties.AllowScrollViaMouseDrag = false;
            this.picLeft.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picLeft.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("picLeft.Properties.Appearance.BackColor")));
            this.picLeft.Properties.Appearance.Options.UseBackColor = true;
            this.picLeft.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picLeft.Properties.ReadOnly = true;
            this.picLeft.Properties.ShowMenu = false;
            this.picLeft.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picLeft.ShowToolTips = false;
            // 
            // lblET
            // 
            resources.ApplyResources(this.lblET, "lblET");
            this.lblET.Name = "lblET";
            // 
            // lblETdata
            // 
            resources.ApplyResources(this.lblETdata, "lblETdata");
            this.lblETdata.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblETdata.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblETdata.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblETdata.Name = "lblETdata";
            // 
            // ucLungModel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.picLeft);
            this.Controls.Add(this.picRight);
            this.Controls.Add(this.picHeart);
            this.Controls.Add(this.lblET);
            this.Controls.Add(this.lblETdata);
            this.DoubleBuffered = true;
            this.Name = "ucLungModel";
            this.Resize += new System.EventHandler(this.ucLungModel_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.picHeart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer animationTimer;
        private DevExpress.XtraEditors.PictureEdit picLeft;
        private DevExpress.XtraEditors.PictureEdit picRight;
        private DevExpress.XtraEditors.PictureEdit picHeart;
        private DevExpress.XtraEditors.LabelControl lblET;
        private DevExpress.XtraEditors.LabelControl lblETdata;
    }
}
