namespace Evreno {
    partial class ucLogBox {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucLogBox));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnAddProvider = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.btnEditProvider = new DevExpress.XtraEditors.CheckButton();
            this.panelProviders = new DevExpress.XtraEditors.XtraScrollableControl();
            this.btnCompProvider = new DevExpress.XtraEditors.CheckButton();
            this.btnVentProvider = new DevExpress.XtraEditors.CheckButton();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCompProvider = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyVentProvider = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.btnEditEvent = new DevExpress.XtraEditors.CheckButton();
            this.panelEvents = new DevExpress.XtraEditors.XtraScrollableControl();
            this.bntResponse = new DevExpress.XtraEditors.ButtonEdit();
            this.btnHandPlacement = new DevExpress.XtraEditors.ButtonEdit();
            this.btnBreathing = new DevExpress.XtraEditors.ButtonEdit();
            this.btnCPRSequence = new DevExpress.XtraEditors.ButtonEdit();
            this.btnAddEvent = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnCareUnsatisfactory = new System.Windows.Forms.PictureBox();
            this.btnCareSatisfactory = new System.Windows.Forms.PictureBox();
            this.btnAddLog = new System.Windows.Forms.PictureBox();
            this.txtAddLog = new DevExpress.XtraEditors.TextEdit();
            this.listViewLog = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyLog = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyEvents = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyProviders = new DevExpress.XtraLayout.LayoutControlItem();
            this.imgBtns = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCompProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVentProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            this.panelEvents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bntResponse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHandPlacement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBreathing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCPRSequence.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCareUnsatisfactory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCareSatisfactory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyProviders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtns)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAddProvider
            // 
            this.btnAddProvider.AllowFocus = false;
            this.btnAddProvider.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddProvider.Appearance.BackColor = System.Drawing.Color.White;
            this.btnAddProvider.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddProvider.Appearance.Options.UseBackColor = true;
            this.btnAddProvider.Appearance.Options.UseFont = true;
            this.btnAddProvider.Image = ((System.Drawing.Image)(resources.GetObject("btnAddProvider.Image")));
            this.btnAddProvider.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnAddProvider.Location = new System.Drawing.Point(2, 151);
            this.btnAddProvider.Name = "btnAddProvider";
            this.btnAddProvider.Size = new System.Drawing.Size(84, 24);
            this.btnAddProvider.StyleController = this.layoutControl4;
            this.btnAddProvider.TabIndex = 55;
            this.btnAddProvider.ToolTip = "Add Provider";
            this.btnAddProvider.Click += new System.EventHandler(this.providerButton_Click);
            // 
            // layoutControl4
            // 
            this.layoutControl4.BackColor = System.Drawing.Color.White;
            this.layoutControl4.Controls.Add(this.btnAddProvider);
            this.layoutControl4.Controls.Add(this.btnEditProvider);
            this.layoutControl4.Controls.Add(this.panelProviders);
            this.layoutControl4.Controls.Add(this.btnCompProvider);
            this.layoutControl4.Controls.Add(this.btnVentProvider);
            this.layoutControl4.Location = new System.Drawing.Point(2, 2);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-346, 236, 250, 350);
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(171, 206);
            this.layoutControl4.TabIndex = 69;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // btnEditProvider
            // 
            this.btnEditProvider.Appearance.BackColor = System.Drawing.Color.White;
            this.btnEditProvider.Appearance.Options.UseBackColor = true;
            this.btnEditProvider.Enabled = false;
            this.btnEditProvider.Image = ((System.Drawing.Image)(resources.GetObject("btnEditProvider.Image")));
            this.btnEditProvider.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnEditProvider.Location = new System.Drawing.Point(88, 151);
            this.btnEditProvider.Name = "btnEditProvider";
            this.btnEditProvider.Size = new System.Drawing.Size(81, 24);
            this.btnEditProvider.StyleController = this.layoutControl4;
            this.btnEditProvider.TabIndex = 59;
            this.btnEditProvider.Tag = "";
            this.btnEditProvider.ToolTip = "Remove Provider";
            this.btnEditProvider.CheckedChanged += new System.EventHandler(this.btnEditProvider_CheckedChanged);
            // 
            // panelProviders
            // 
            this.panelProviders.AlwaysScrollActiveControlIntoView = false;
            this.panelProviders.Appearance.BackColor = System.Drawing.Color.White;
            this.panelProviders.Appearance.Options.UseBackColor = true;
            this.panelProviders.Location = new System.Drawing.Point(2, 2);
            this.panelProviders.Name = "panelProviders";
            this.panelProviders.Size = new System.Drawing.Size(167, 147);
            this.panelProviders.TabIndex = 63;
            this.panelProviders.Resize += new System.EventHandler(this.panelProviders_Resize);
            // 
            // btnCompProvider
            // 
            this.btnCompProvider.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCompProvider.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCompProvider.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnCompProvider.Appearance.Options.UseBackColor = true;
            this.btnCompProvider.Appearance.Options.UseFont = true;
            this.btnCompProvider.Appearance.Options.UseForeColor = true;
            this.btnCompProvider.Location = new System.Drawing.Point(2, 177);
            this.btnCompProvider.Name = "btnCompProvider";
            this.btnCompProvider.Size = new System.Drawing.Size(84, 27);
            this.btnCompProvider.StyleController = this.layoutControl4;
            this.btnCompProvider.TabIndex = 64;
            this.btnCompProvider.Tag = "0";
            this.btnCompProvider.CheckedChanged += new System.EventHandler(this.btnCompProvider_CheckedChanged);
            // 
            // btnVentProvider
            // 
            this.btnVentProvider.Appearance.BackColor = System.Drawing.Color.White;
            this.btnVentProvider.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVentProvider.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnVentProvider.Appearance.Options.UseBackColor = true;
            this.btnVentProvider.Appearance.Options.UseFont = true;
            this.btnVentProvider.Appearance.Options.UseForeColor = true;
            this.btnVentProvider.Location = new System.Drawing.Point(88, 177);
            this.btnVentProvider.Name = "btnVentProvider";
            this.btnVentProvider.Size = new System.Drawing.Size(81, 27);
            this.btnVentProvider.StyleController = this.layoutControl4;
            this.btnVentProvider.TabIndex = 65;
            this.btnVentProvider.Tag = "1";
            this.btnVentProvider.CheckedChanged += new System.EventHandler(this.btnVentProvider_CheckedChanged);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceGroup.BackColor = System.Drawing.Color.Gainsboro;
            this.layoutControlGroup3.AppearanceGroup.BorderColor = System.Drawing.Color.White;
            this.layoutControlGroup3.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup3.AppearanceGroup.Options.UseBorderColor = true;
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.lyCompProvider,
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.lyVentProvider});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup3.Size = new System.Drawing.Size(171, 206);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.panelProviders;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(102, 22);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem3.Size = new System.Drawing.Size(169, 149);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // lyCompProvider
            // 
            this.lyCompProvider.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.lyCompProvider.AppearanceItemCaption.Options.UseForeColor = true;
            this.lyCompProvider.Control = this.btnCompProvider;
            this.lyCompProvider.CustomizationFormText = "layoutControlItem14";
            this.lyCompProvider.Location = new System.Drawing.Point(0, 175);
            this.lyCompProvider.MinSize = new System.Drawing.Size(18, 22);
            this.lyCompProvider.Name = "lyCompProvider";
            this.lyCompProvider.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lyCompProvider.Size = new System.Drawing.Size(86, 29);
            this.lyCompProvider.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyCompProvider.Text = "COMPRESSION";
            this.lyCompProvider.TextSize = new System.Drawing.Size(0, 0);
            this.lyCompProvider.TextToControlDistance = 0;
            this.lyCompProvider.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnAddProvider;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 149);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(30, 20);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem1.Size = new System.Drawing.Size(86, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnEditProvider;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(86, 149);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(28, 20);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem6.Size = new System.Drawing.Size(83, 26);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // lyVentProvider
            // 
            this.lyVentProvider.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.lyVentProvider.AppearanceItemCaption.Options.UseForeColor = true;
            this.lyVentProvider.Control = this.btnVentProvider;
            this.lyVentProvider.CustomizationFormText = "layoutControlItem15";
            this.lyVentProvider.Location = new System.Drawing.Point(86, 175);
            this.lyVentProvider.MinSize = new System.Drawing.Size(18, 22);
            this.lyVentProvider.Name = "lyVentProvider";
            this.lyVentProvider.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lyVentProvider.Size = new System.Drawing.Size(83, 29);
            this.lyVentProvider.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyVentProvider.Text = "VENTILATION";
            this.lyVentProvider.TextSize = new System.Drawing.Size(0, 0);
            this.lyVentProvider.TextToControlDistance = 0;
            this.lyVentProvider.TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.layoutControl1.Controls.Add(this.layoutControl4);
            this.layoutControl1.Controls.Add(this.layoutControl3);
            this.layoutControl1.Controls.Add(this.layoutControl2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-848, 259, 395, 514);
            this.layoutControl1.Padding = new System.Windows.Forms.Padding(1);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(848, 210);
            this.layoutControl1.TabIndex = 56;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControl3
            // 
            this.layoutControl3.BackColor = System.Drawing.Color.White;
            this.layoutControl3.Controls.Add(this.btnEditEvent);
            this.layoutControl3.Controls.Add(this.panelEvents);
            this.layoutControl3.Controls.Add(this.btnAddEvent);
            this.layoutControl3.Location = new System.Drawing.Point(174, 2);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-307, 266, 250, 350);
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(204, 206);
            this.layoutControl3.TabIndex = 68;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // btnEditEvent
            // 
            this.btnEditEvent.Appearance.BackColor = System.Drawing.Color.White;
            this.btnEditEvent.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnEditEvent.Appearance.Options.UseBackColor = true;
            this.btnEditEvent.Appearance.Options.UseForeColor = true;
            this.btnEditEvent.Location = new System.Drawing.Point(104, 177);
            this.btnEditEvent.Name = "btnEditEvent";
            this.btnEditEvent.Size = new System.Drawing.Size(98, 27);
            this.btnEditEvent.StyleController = this.layoutControl3;
            this.btnEditEvent.TabIndex = 10;
            this.btnEditEvent.Text = "EDIT EVENT";
            this.btnEditEvent.CheckedChanged += new System.EventHandler(this.btnEditEvent_CheckedChanged);
            // 
            // panelEvents
            // 
            this.panelEvents.AlwaysScrollActiveControlIntoView = false;
            this.panelEvents.Appearance.BackColor = System.Drawing.Color.White;
            this.panelEvents.Appearance.BorderColor = System.Drawing.Color.Gray;
            this.panelEvents.Appearance.Options.UseBackColor = true;
            this.panelEvents.Appearance.Options.UseBorderColor = true;
            this.panelEvents.Controls.Add(this.bntResponse);
            this.panelEvents.Controls.Add(this.btnHandPlacement);
            this.panelEvents.Controls.Add(this.btnBreathing);
            this.panelEvents.Controls.Add(this.btnCPRSequence);
            this.panelEvents.Location = new System.Drawing.Point(1, 1);
            this.panelEvents.Name = "panelEvents";
            this.panelEvents.Size = new System.Drawing.Size(202, 173);
            this.panelEvents.TabIndex = 8;
            this.panelEvents.Resize += new System.EventHandler(this.panelEvents_Resize);
            // 
            // bntResponse
            // 
            this.bntResponse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.bntResponse.EditValue = "Seeks patient response";
            this.bntResponse.Location = new System.Drawing.Point(0, 0);
            this.bntResponse.Name = "bntResponse";
            this.bntResponse.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bntResponse.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.bntResponse.Properties.Appearance.Options.UseFont = true;
            this.bntResponse.Properties.Appearance.Options.UseForeColor = true;
            this.bntResponse.Properties.AutoHeight = false;
            this.bntResponse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", 15, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", 15, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true)});
            this.bntResponse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bntResponse.Size = new System.Drawing.Size(202, 30);
            this.bntResponse.TabIndex = 0;
            this.bntResponse.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bntResponse_ButtonClick);
            // 
            // btnHandPlacement
            // 
            this.btnHandPlacement.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHandPlacement.EditValue = "Correct hand placement";
            this.btnHandPlacement.Location = new System.Drawing.Point(0, 90);
            this.btnHandPlacement.Name = "btnHandPlacement";
            this.btnHandPlacement.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHandPlacement.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnHandPlacement.Properties.Appearance.Options.UseFont = true;
            this.btnHandPlacement.Properties.Appearance.Options.UseForeColor = true;
            this.btnHandPlacement.Properties.AutoHeight = false;
            this.btnHandPlacement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", 15, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", 15, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.btnHandPlacement.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnHandPlacement.Size = new System.Drawing.Size(202, 30);
            this.btnHandPlacement.TabIndex = 3;
            this.btnHandPlacement.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnHandPlacement_ButtonClick);
            // 
            // btnBreathing
            // 
            this.btnBreathing.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBreathing.EditValue = "Checks for breathing pattern";
            this.btnBreathing.Location = new System.Drawing.Point(0, 30);
            this.btnBreathing.Name = "btnBreathing";
            this.btnBreathing.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBreathing.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnBreathing.Properties.Appearance.Options.UseFont = true;
            this.btnBreathing.Properties.Appearance.Options.UseForeColor = true;
            this.btnBreathing.Properties.AutoHeight = false;
            this.btnBreathing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", 15, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", 15, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.btnBreathing.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnBreathing.Size = new System.Drawing.Size(202, 30);
            this.btnBreathing.TabIndex = 5;
            this.btnBreathing.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnBreathing_ButtonClick);
            // 
            // btnCPRSequence
            // 
            this.btnCPRSequence.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCPRSequence.EditValue = "Performs correct CPR sequence";
            this.btnCPRSequence.Location = new System.Drawing.Point(0, 60);
            this.btnCPRSequence.Name = "btnCPRSequence";
            this.btnCPRSequence.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCPRSequence.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnCPRSequence.Properties.Appearance.Options.UseFont = true;
            this.btnCPRSequence.Properties.Appearance.Options.UseForeColor = true;
            this.btnCPRSequence.Properties.AutoHeight = false;
            this.btnCPRSequence.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", 15, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", 15, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.btnCPRSequence.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnCPRSequence.Size = new System.Drawing.Size(202, 30);
            this.btnCPRSequence.TabIndex = 4;
            this.btnCPRSequence.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnCPRSequence_ButtonClick);
            // 
            // btnAddEvent
            // 
            this.btnAddEvent.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(198)))), ((int)(((byte)(63)))));
            this.btnAddEvent.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddEvent.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnAddEvent.Appearance.Options.UseBackColor = true;
            this.btnAddEvent.Appearance.Options.UseFont = true;
            this.btnAddEvent.Appearance.Options.UseForeColor = true;
            this.btnAddEvent.Location = new System.Drawing.Point(2, 177);
            this.btnAddEvent.Name = "btnAddEvent";
            this.btnAddEvent.Size = new System.Drawing.Size(98, 27);
            this.btnAddEvent.StyleController = this.layoutControl3;
            this.btnAddEvent.TabIndex = 7;
            this.btnAddEvent.Text = "ADD EVENT";
            this.btnAddEvent.Click += new System.EventHandler(this.btnAddEvent_Click);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.BackColor = System.Drawing.Color.Gainsboro;
            this.layoutControlGroup2.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem5});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(204, 206);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.panelEvents;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(102, 20);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem7.Size = new System.Drawing.Size(204, 175);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnAddEvent;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 175);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(92, 20);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(102, 31);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnEditEvent;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(102, 175);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(102, 31);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.BackColor = System.Drawing.Color.White;
            this.layoutControl2.Controls.Add(this.btnCareUnsatisfactory);
            this.layoutControl2.Controls.Add(this.btnCareSatisfactory);
            this.layoutControl2.Controls.Add(this.btnAddLog);
            this.layoutControl2.Controls.Add(this.txtAddLog);
            this.layoutControl2.Controls.Add(this.listViewLog);
            this.layoutControl2.Location = new System.Drawing.Point(379, 2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(826, 127, 250, 350);
            this.layoutControl2.Root = this.Root;
            this.layoutControl2.Size = new System.Drawing.Size(467, 206);
            this.layoutControl2.TabIndex = 67;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnCareUnsatisfactory
            // 
            this.btnCareUnsatisfactory.BackColor = System.Drawing.Color.White;
            this.btnCareUnsatisfactory.Image = ((System.Drawing.Image)(resources.GetObject("btnCareUnsatisfactory.Image")));
            this.btnCareUnsatisfactory.Location = new System.Drawing.Point(426, 176);
            this.btnCareUnsatisfactory.Margin = new System.Windows.Forms.Padding(2);
            this.btnCareUnsatisfactory.Name = "btnCareUnsatisfactory";
            this.btnCareUnsatisfactory.Size = new System.Drawing.Size(39, 28);
            this.btnCareUnsatisfactory.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnCareUnsatisfactory.TabIndex = 62;
            this.btnCareUnsatisfactory.TabStop = false;
            this.btnCareUnsatisfactory.Click += new System.EventHandler(this.btnCareUnsatisfactory_Click);
            // 
            // btnCareSatisfactory
            // 
            this.btnCareSatisfactory.BackColor = System.Drawing.Color.White;
            this.btnCareSatisfactory.Image = ((System.Drawing.Image)(resources.GetObject("btnCareSatisfactory.Image")));
            this.btnCareSatisfactory.Location = new System.Drawing.Point(383, 176);
            this.btnCareSatisfactory.Margin = new System.Windows.Forms.Padding(2);
            this.btnCareSatisfactory.Name = "btnCareSatisfactory";
            this.btnCareSatisfactory.Size = new System.Drawing.Size(41, 28);
            this.btnCareSatisfactory.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnCareSatisfactory.TabIndex = 60;
            this.btnCareSatisfactory.TabStop = false;
            this.btnCareSatisfactory.Click += new System.EventHandler(this.btnCareSatisfactory_Click);
            // 
            // btnAddLog
            // 
            this.btnAddLog.BackColor = System.Drawing.Color.White;
            this.btnAddLog.Image = ((System.Drawing.Image)(resources.GetObject("btnAddLog.Image")));
            this.btnAddLog.Location = new System.Drawing.Point(342, 176);
            this.btnAddLog.Margin = new System.Windows.Forms.Padding(2);
            this.btnAddLog.Name = "btnAddLog";
            this.btnAddLog.Size = new System.Drawing.Size(39, 28);
            this.btnAddLog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnAddLog.TabIndex = 61;
            this.btnAddLog.TabStop = false;
            this.btnAddLog.Click += new System.EventHandler(this.btnAddLog_Click);
            // 
            // txtAddLog
            // 
            this.txtAddLog.EditValue = "ADD TO LOG...";
            this.txtAddLog.Location = new System.Drawing.Point(2, 176);
            this.txtAddLog.Name = "txtAddLog";
            this.txtAddLog.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddLog.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.txtAddLog.Properties.Appearance.Options.UseFont = true;
            this.txtAddLog.Properties.Appearance.Options.UseForeColor = true;
            this.txtAddLog.Properties.AutoHeight = false;
            this.txtAddLog.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtAddLog.Size = new System.Drawing.Size(338, 28);
            this.txtAddLog.StyleController = this.layoutControl2;
            this.txtAddLog.TabIndex = 49;
            this.txtAddLog.Click += new System.EventHandler(this.txtAddLog_Click);
            this.txtAddLog.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddLog_KeyPress);
            // 
            // listViewLog
            // 
            this.listViewLog.BackColor = System.Drawing.Color.White;
            this.listViewLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listViewLog.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewLog.ForeColor = System.Drawing.Color.Black;
            this.listViewLog.FullRowSelect = true;
            this.listViewLog.GridLines = true;
            this.listViewLog.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewLog.Location = new System.Drawing.Point(2, 2);
            this.listViewLog.Name = "listViewLog";
            this.listViewLog.Size = new System.Drawing.Size(463, 172);
            this.listViewLog.TabIndex = 48;
            this.listViewLog.UseCompatibleStateImageBehavior = false;
            this.listViewLog.View = System.Windows.Forms.View.Details;
            this.columnHeader2.Width = 1000;
            // 
            // Root
            // 
            this.Root.AppearanceGroup.BackColor = System.Drawing.Color.Gainsboro;
            this.Root.AppearanceGroup.Options.UseBackColor = true;
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.Root.Size = new System.Drawing.Size(467, 206);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.listViewLog;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem4.Size = new System.Drawing.Size(465, 174);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtAddLog;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 174);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(52, 30);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem9.Size = new System.Drawing.Size(340, 30);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnAddLog;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(340, 174);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(22, 22);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem10.Size = new System.Drawing.Size(41, 30);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnCareSatisfactory;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(381, 174);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(22, 22);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem11.Size = new System.Drawing.Size(43, 30);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btnCareUnsatisfactory;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(424, 174);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(22, 22);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem12.Size = new System.Drawing.Size(41, 30);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "layoutControlItem12";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.BackColor = System.Drawing.Color.Gainsboro;
            this.layoutControlGroup1.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyLog,
            this.lyEvents,
            this.lyProviders});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(848, 210);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lyLog
            // 
            this.lyLog.Control = this.layoutControl2;
            this.lyLog.CustomizationFormText = "layoutControlItem1";
            this.lyLog.Location = new System.Drawing.Point(377, 0);
            this.lyLog.Name = "lyLog";
            this.lyLog.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lyLog.Size = new System.Drawing.Size(469, 208);
            this.lyLog.Text = "lyLog";
            this.lyLog.TextSize = new System.Drawing.Size(0, 0);
            this.lyLog.TextToControlDistance = 0;
            this.lyLog.TextVisible = false;
            // 
            // lyEvents
            // 
            this.lyEvents.Control = this.layoutControl3;
            this.lyEvents.CustomizationFormText = "layoutControlItem2";
            this.lyEvents.Location = new System.Drawing.Point(173, 0);
            this.lyEvents.Name = "lyEvents";
            this.lyEvents.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.lyEvents.Size = new System.Drawing.Size(204, 208);
            this.lyEvents.Text = "lyEvents";
            this.lyEvents.TextSize = new System.Drawing.Size(0, 0);
            this.lyEvents.TextToControlDistance = 0;
            this.lyEvents.TextVisible = false;
            // 
            // lyProviders
            // 
            this.lyProviders.Control = this.layoutControl4;
            this.lyProviders.CustomizationFormText = "layoutControlItem13";
            this.lyProviders.Location = new System.Drawing.Point(0, 0);
            this.lyProviders.Name = "lyProviders";
            this.lyProviders.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lyProviders.Size = new System.Drawing.Size(173, 208);
            this.lyProviders.Text = "lyProviders";
            this.lyProviders.TextSize = new System.Drawing.Size(0, 0);
            this.lyProviders.TextToControlDistance = 0;
            this.lyProviders.TextVisible = false;
            // 
            // imgBtns
            // 
            this.imgBtns.ImageSize = new System.Drawing.Size(20, 20);
            this.imgBtns.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgBtns.ImageStream")));
            this.imgBtns.Images.SetKeyName(0, "h2.png");
            this.imgBtns.Images.SetKeyName(1, "leftcons_breathing@2xU.png");
            this.imgBtns.Images.SetKeyName(2, "h1.png");
            this.imgBtns.Images.SetKeyName(3, "leftcons_breathing@2x.png");
            // 
            // ucLogBox
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.layoutControl1);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MinimumSize = new System.Drawing.Size(300, 95);
            this.Name = "ucLogBox";
            this.Size = new System.Drawing.Size(848, 210);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCompProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVentProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            this.panelEvents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bntResponse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHandPlacement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBreathing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCPRSequence.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCareUnsatisfactory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCareSatisfactory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyProviders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtns)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        public System.Windows.Forms.ListView listViewLog;
        private DevExpress.XtraEditors.TextEdit txtAddLog;
        private DevExpress.XtraEditors.SimpleButton btnAddProvider;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btnAddEvent;
        private DevExpress.XtraEditors.XtraScrollableControl panelEvents;
        private DevExpress.XtraEditors.ButtonEdit btnHandPlacement;
        private DevExpress.XtraEditors.ButtonEdit bntResponse;
        private DevExpress.XtraEditors.ButtonEdit btnCPRSequence;
        private DevExpress.XtraEditors.ButtonEdit btnBreathing;
        private DevExpress.Utils.ImageCollection imgBtns;
        private DevExpress.XtraEditors.CheckButton btnEditProvider;
        private DevExpress.XtraEditors.XtraScrollableControl panelProviders;
        private System.Windows.Forms.PictureBox btnCareUnsatisfactory;
        private System.Windows.Forms.PictureBox btnAddLog;
        private System.Windows.Forms.PictureBox btnCareSatisfactory;
        private DevExpress.XtraEditors.CheckButton btnVentProvider;
        private DevExpress.XtraEditors.CheckButton btnCompProvider;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem lyLog;
        private DevExpress.XtraLayout.LayoutControlItem lyEvents;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem lyCompProvider;
        private DevExpress.XtraLayout.LayoutControlItem lyVentProvider;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem lyProviders;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CheckButton btnEditEvent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;


    }
}
