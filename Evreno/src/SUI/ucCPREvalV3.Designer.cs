using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using TraceControlsLib;
using System.Timers;
using DevExpress.XtraReports.UI;

namespace SUI
{
    public partial class ucCPREvalV3 : UserControl
    {
        /// <summary>
        /// Designer-built layout; BeginInit/SuspendLayout pairs must match their
        /// EndInit/ResumeLayout calls below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCPREvalV3));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            TraceControlsLib.cDataSet cDataSet4 = new TraceControlsLib.cDataSet();
            TraceControlsLib.cDataSet cDataSet5 = new TraceControlsLib.cDataSet();
            this.btnStartCPR = new DevExpress.XtraEditors.CheckButton();
            this.layoutControlHeading = new DevExpress.XtraLayout.LayoutControl();
            this.btnReport = new DevExpress.XtraEditors.PopupContainerEdit();
            this.pnlReports = new DevExpress.XtraEditors.PopupContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnDeleteReport = new DevExpress.XtraEditors.CheckButton();
            this.pnlReportList = new DevExpress.XtraEditors.XtraScrollableControl();
            this.cmbCompProvider = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.btnOptions = new DevExpress.XtraEditors.SimpleButton();
            this.coachModeButton = new DevExpress.XtraEditors.CheckButton();
            this.cmbVentProvider = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyVentProvider = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCoachBtn = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyStartCPRBtn = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyOptionButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCompProvider = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.scenarioTimer = new System.Timers.Timer();
            this.tmrCPREval = new System.Timers.Timer();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.ucLungModel1 = new SUI.ucLungModel();
            this.noFlowProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.elementHost35 = new System.Windows.Forms.Integration.ElementHost();
            this.lblNoFlowTimer3 = new EVDEREL.wpfLabel();
            this.elementHost34 = new System.Windows.Forms.Integration.ElementHost();
            this.lblNoFlowTimer2 = new EVDEREL.wpfLabel();
            this.elementHost33 = new System.Windows.Forms.Integration.ElementHost();
            this.lblNoFlowTimer1 = new EVDEREL.wpfLabel();
            this.elementHost27 = new System.Windows.Forms.Integration.ElementHost();
            this.lblTime0 = new EVDEREL.wpfLabel();
            this.elementHost32 = new System.Windows.Forms.Integration.ElementHost();
            this.lblTime2 = new EVDEREL.wpfLabel();
            this.elementHost31 = new System.Windows.Forms.Integration.ElementHost();
            this.lblTime4 = new EVDEREL.wpfLabel();
            this.elementHost30 = new System.Windows.Forms.Integration.ElementHost();
            this.lblTime1 = new EVDEREL.wpfLabel();
            this.elementHost29 = new System.Windows.Forms.Integration.ElementHost();
            this.lblTime6 = new EVDEREL.wpfLabel();
            this.elementHost28 = new System.Windows.Forms.Integration.ElementHost();
            this.lblTime5 = new EVDEREL.wpfLabel();
            this.elementHost26 = new System.Windows.Forms.Integration.ElementHost();
            this.lblTime3 = new EVDEREL.wpfLabel();
            this.elementHost21 = new System.Windows.Forms.Integration.ElementHost();
            this.lblNoFlowLabel = new EVDEREL.wpfLabel();
            this.elementHost20 = new System.Windows.Forms.Integration.ElementHost();
            this.lblSessionTimeLabel = new EVDEREL.wpfLabel();
            this.elementHost17 = new System.Windows.Forms.Integration.ElementHost();
            this.lblCPRRatioLabel = new EVDEREL.wpfLabel();
            this.elementHost16 = new System.Windows.Forms.Integration.ElementHost();
            this.lblVentRateLabel = new EVDEREL.wpfLabel();
            this.elementHost15 = new System.Windows.Forms.Integration.ElementHost();
            this.lblVentVol = new EVDEREL.wpfLabel();
            this.elementHost14 = new System.Windows.Forms.Integration.ElementHost();
            this.lblCompRatio = new EVDEREL.wpfLabel();
            this.elementHost13 = new System.Windows.Forms.Integration.ElementHost();
            this.lblCompDepth = new EVDEREL.wpfLabel();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.lblCompRateLabel = new EVDEREL.wpfLabel();
            this.elementHost12 = new System.Windows.Forms.Integration.ElementHost();
            this.ucCPRBarCompRate = new EVDEREL.ucCPRBar();
            this.elementHost6 = new System.Windows.Forms.Integration.ElementHost();
            this.lblCompRate = new EVDEREL.wpfLabel();
            this.lblLine14 = new DevExpress.XtraEditors.LabelControl();
            this.lblLine13 = new DevExpress.XtraEditors.LabelControl();
            this.lblLine12 = new DevExpress.XtraEditors.LabelControl();
            this.lblLine11 = new DevExpress.XtraEditors.LabelControl();
            this.lblLine10 = new DevExpress.XtraEditors.LabelControl();
            this.lblLine9 = new DevExpress.XtraEditors.LabelControl();
            this.lblLine8 = new DevExpress.XtraEditors.LabelControl();
            this.lblLine7 = new DevExpress.XtraEditors.LabelControl();
            this.lblLine5 = new DevExpress.XtraEditors.LabelControl();
            this.lblLine4 = new DevExpress.XtraEditors.LabelControl();
            this.lblLine3 = new DevExpress.XtraEditors.LabelControl();
            this.lblLine2 = new DevExpress.XtraEditors.LabelControl();
            this.lblLine1 = new DevExpress.XtraEditors.LabelControl();
            this.elementHost23 = new System.Windows.Forms.Integration.ElementHost();
            this.lblCPRTimeValue = new EVDEREL.wpfLabel();
            this.elementHost22 = new System.Windows.Forms.Integration.ElementHost();
            this.lblCPRCycleValue = new EVDEREL.wpfLabel();
            this.elementHost8 = new System.Windows.Forms.Integration.ElementHost();
            this.lblNoFlowTime = new EVDEREL.wpfLabel();
            this.tracesCPR = new TraceControlsLib.MultipleTraces();
            this.ventTrace = new TraceControlsLib.cTraceSet();
            this.compTrace = new TraceControlsLib.cTraceSet();
            this.elementHost4 = new System.Windows.Forms.Integration.ElementHost();
            this.ucCPRBarVentRate = new EVDEREL.ucCPRBar();
            this.elementHost11 = new System.Windows.Forms.Integration.ElementHost();
            this.lblVentRate = new EVDEREL.wpfLabel();
            this.elementHost3 = new System.Windows.Forms.Integration.ElementHost();
            this.ucCPRBarVentVol = new EVDEREL.ucCPRBar();
            this.elementHost19 = new System.Windows.Forms.Integration.ElementHost();
            this.lblVentCount = new EVDEREL.wpfLabel();
            this.elementHost10 = new System.Windows.Forms.Integration.ElementHost();
            this.lblVentVolPercentage = new EVDEREL.wpfLabel();
            this.elementHost18 = new System.Windows.Forms.Integration.ElementHost();
            this.lblDots = new EVDEREL.wpfLabel();
            this.elementHost2 = new System.Windows.Forms.Integration.ElementHost();
            this.ucCPRBarCompDepth = new EVDEREL.ucCPRBar();
            this.elementHost9 = new System.Windows.Forms.Integration.ElementHost();
            this.lblCompDepthPercentage = new EVDEREL.wpfLabel();
            this.elementHost7 = new System.Windows.Forms.Integration.ElementHost();
            this.lblCompCount = new EVDEREL.wpfLabel();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyCompressionReleaseValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCompCountValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyDotsValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyVentCountValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyVentilationVolumeValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyVentilationsPerMinuteValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCompressionReleaseBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyNoFlowValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyVentilationVolumeBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyVentilationRateBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCPRPlot = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCPRCycleValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCPRTimeValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyLine1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyLine2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyLine3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyLine4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyLine5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyLine7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyLine8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyLine9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyLine10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyLine11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyLabel12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyLine13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyLine14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lylblCompRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCompRateBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lylblCompRateLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCompDepthLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCompRatioLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyVentVolLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyVentRateLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCPRRatioLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyNoFlowTimeLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyTime3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyTime5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyTime6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyTime1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyTime4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyTime2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyNoFlowTimer1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyNoFlowTimer2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyNoFlowTimer3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyLungModel = new DevExpress.XtraLayout.LayoutControlItem();
            this.tmrCPREvalTime = new System.Timers.Timer();
            this.listDefib = new System.Windows.Forms.ImageList(this.components);
            this.imgBtns = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlHeading)).BeginInit();
            this.layoutControlHeading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlReports)).BeginInit();
            this.pnlReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompProvider.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVentProvider.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVentProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCoachBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyStartCPRBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyOptionButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCompProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scenarioTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmrCPREval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noFlowProgressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCompressionReleaseValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCompCountValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyDotsValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVentCountValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVentilationVolumeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVentilationsPerMinuteValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCompressionReleaseBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyNoFlowValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVentilationVolumeBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVentilationRateBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCPRPlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCPRCycleValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCPRTimeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lylblCompRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCompRateBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lylblCompRateLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCompDepthLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCompRatioLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVentVolLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVentRateLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCPRRatioLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyNoFlowTimeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTime3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTime5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTime6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTime1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTime4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyNoFlowTimer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyNoFlowTimer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyNoFlowTimer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLungModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmrCPREvalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtns)).BeginInit();
            this.SuspendLayout();
            // 
            // btnStartCPR
            // 
            resources.ApplyResources(this.btnStartCPR, "btnStartCPR");
            this.btnStartCPR.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnStartCPR.Appearance.BackColor")));
            this.btnStartCPR.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("btnStartCPR.Appearance.BorderColor")));
            this.btnStartCPR.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnStartCPR.Appearance.Font")));
            this.btnStartCPR.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnStartCPR.Appearance.ForeColor")));
            this.btnStartCPR.Appearance.Options.UseBackColor = true;
            this.btnStartCPR.Appearance.Options.UseBorderColor = true;
            this.btnStartCPR.Appearance.Options.UseFont = true;
            this.btnStartCPR.Appearance.Options.UseForeColor = true;
            this.btnStartCPR.AutoWidthInLayoutControl = true;
            this.btnStartCPR.Image = ((System.Drawing.Image)(resources.GetObject("btnStartCPR.Image")));
            this.btnStartCPR.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnStartCPR.Name = "btnStartCPR";
            this.btnStartCPR.StyleController = this.layoutControlHeading;
            this.btnStartCPR.CheckedChanged += new System.EventHandler(this.btnStartCPR_CheckedChanged);
            // 
            // layoutControlHeading
            // 
            this.layoutControlHeading.Controls.Add(this.btnReport);
            this.layoutControlHeading.Controls.Add(this.cmbCompProvider);
            this.layoutControlHeading.Controls.Add(this.btnOptions);
            this.layoutControlHeading.Controls.Add(this.btnStartCPR);
            this.layoutControlHeading.Controls.Add(this.coachModeButton);
            this.layoutControlHeading.Controls.Add(this.cmbVentProvider);
            resources.ApplyResources(this.layoutControlHeading, "layoutControlHeading");
            this.layoutControlHeading.Name = "layoutControlHeading";
            this.layoutControlHeading.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-501, 270, 250, 350);
            this.layoutControlHeading.Root = this.Root;
            // 
            // btnReport
            // 
            resources.ApplyResources(this.btnReport, "btnReport");
            this.btnReport.Name = "btnReport";
            this.btnReport.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.btnReport.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnReport.Properties.Appearance.BackColor")));
            this.btnReport.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnReport.Properties.Appearance.Font")));
            this.btnReport.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnReport.Properties.Appearance.ForeColor")));
            this.btnReport.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.Properties.Appearance.Image")));
            this.btnReport.Properties.Appearance.Options.UseBackColor = true;
            this.btnReport.Properties.Appearance.Options.UseFont = true;
            this.btnReport.Properties.Appearance.Options.UseForeColor = true;
            this.btnReport.Properties.Appearance.Options.UseImage = true;
            this.btnReport.Properties.Appearance.Options.UseTextOptions = true;
            this.btnReport.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnReport.Properties.AutoHeight = ((bool)(resources.GetObject("btnReport.Properties.AutoHeight")));
            this.btnReport.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnReport.Properties.PopupControl = this.pnlReports;
            this.btnReport.StyleController = this.layoutControlHeading;
            this.btnReport.Click += new System.EventHandler(this.reportButton_Click);
            // 
            // pnlReports
            // 
            this.pnlReports.Controls.Add(this.groupControl1);
            resources.ApplyResources(this.pnlReports, "pnlReports");
            this.pnlReports.Name = "pnlReports";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnDeleteReport);
            this.groupControl1.Controls.Add(this.pnlReportList);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            // 
            // btnDeleteReport
            // 
            this.btnDeleteReport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            resources.ApplyResources(this.btnDeleteReport, "btnDeleteReport");
            this.btnDeleteReport.Name = "btnDeleteReport";
            this.btnDeleteReport.CheckedChanged += new System.EventHandler(this.btnDeleteReport_CheckedChanged);
            // 
            // pnlReportList
            // 
            resources.ApplyResources(this.pnlReportList, "pnlReportList");
            this.pnlReportList.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlReportList.Appearance.BackColor")));
            this.pnlReportList.Appearance.Options.UseBackColor = true;
            this.pnlReportList.Name = "pnlReportList";
            // 
            // cmbCompProvider
            // 
            resources.ApplyResources(this.cmbCompProvider, "cmbCompProvider");
            this.cmbCompProvider.Name = "cmbCompProvider";
            this.cmbCompProvider.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.cmbCompProvider.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cmbCompProvider.Properties.Appearance.BackColor")));
            this.cmbCompProvider.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbCompProvider.Properties.Appearance.Font")));
            this.cmbCompProvider.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("cmbCompProvider.Properties.Appearance.ForeColor")));
            this.cmbCompProvider.Properties.Appearance.Options.UseBackColor = true;
            this.cmbCompProvider.Properties.Appearance.Options.UseFont = true;
            this.cmbCompProvider.Properties.Appearance.Options.UseForeColor = true;
            this.cmbCompProvider.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbCompProvider.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbCompProvider.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cmbCompProvider.Properties.AutoHeight = ((bool)(resources.GetObject("cmbCompProvider.Properties.AutoHeight")));
            this.cmbCompProvider.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbCompProvider.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbCompProvider.Properties.Buttons"))), resources.GetString("cmbCompProvider.Properties.Buttons1"), ((int)(resources.GetObject("cmbCompProvider.Properties.Buttons2"))), ((bool)(resources.GetObject("cmbCompProvider.Properties.Buttons3"))), ((bool)(resources.GetObject("cmbCompProvider.Properties.Buttons4"))), ((bool)(resources.GetObject("cmbCompProvider.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("cmbCompProvider.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("cmbCompProvider.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("cmbCompProvider.Properties.Buttons8"), resources.GetObject("cmbCompProvider.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("cmbCompProvider.Properties.Buttons10"))), ((bool)(resources.GetObject("cmbCompProvider.Properties.Buttons11"))))});
            this.cmbCompProvider.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.cmbCompProvider.Properties.SelectAllItemVisible = false;
            this.cmbCompProvider.StyleController = this.layoutControlHeading;
            this.cmbCompProvider.EditValueChanged += new System.EventHandler(this.cmbCompProvider_EditValueChanged);
            // 
            // btnOptions
            // 
            this.btnOptions.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnOptions.Appearance.BackColor")));
            this.btnOptions.Appearance.Options.UseBackColor = true;
            this.btnOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOptions.Image")));
            this.btnOptions.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.btnOptions, "btnOptions");
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.StyleController = this.layoutControlHeading;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // coachModeButton
            // 
            resources.ApplyResources(this.coachModeButton, "coachModeButton");
            this.coachModeButton.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("coachModeButton.Appearance.BackColor")));
            this.coachModeButton.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("coachModeButton.Appearance.Font")));
            this.coachModeButton.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("coachModeButton.Appearance.ForeColor")));
            this.coachModeButton.Appearance.Options.UseBackColor = true;
            this.coachModeButton.Appearance.Options.UseFont = true;
            this.coachModeButton.Appearance.Options.UseForeColor = true;
            this.coachModeButton.Image = ((System.Drawing.Image)(resources.GetObject("coachModeButton.Image")));
            this.coachModeButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.coachModeButton.Name = "coachModeButton";
            this.coachModeButton.StyleController = this.layoutControlHeading;
            this.coachModeButton.CheckedChanged += new System.EventHandler(this.btnCoachMode_CheckedChanged);
            // 
            // cmbVentProvider
            // 
            resources.ApplyResources(this.cmbVentProvider, "cmbVentProvider");
            this.cmbVentProvider.Name = "cmbVentProvider";
            this.cmbVentProvider.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.cmbVentProvider.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cmbVentProvider.Properties.Appearance.BackColor")));
            this.cmbVentProvider.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbVentProvider.Properties.Appearance.Font")));
            this.cmbVentProvider.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("cmbVentProvider.Properties.Appearance.ForeColor")));
            this.cmbVentProvider.Properties.Appearance.Options.UseBackColor = true;
            this.cmbVentProvider.Properties.Appearance.Options.UseFont = true;
            this.cmbVentProvider.Properties.Appearance.Options.UseForeColor = true;
            this.cmbVentProvider.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbVentProvider.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbVentProvider.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cmbVentProvider.Properties.AutoHeight = ((bool)(resources.GetObject("cmbVentProvider.Properties.AutoHeight")));
            this.cmbVentProvider.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbVentProvider.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbVentProvider.Properties.Buttons"))), resources.GetString("cmbVentProvider.Properties.Buttons1"), ((int)(resources.GetObject("cmbVentProvider.Properties.Buttons2"))), ((bool)(resources.GetObject("cmbVentProvider.Properties.Buttons3"))), ((bool)(resources.GetObject("cmbVentProvider.Properties.Buttons4"))), ((bool)(resources.GetObject("cmbVentProvider.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("cmbVentProvider.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("cmbVentProvider.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("cmbVentProvider.Properties.Buttons8"), resources.GetObject("cmbVentProvider.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("cmbVentProvider.Properties.Buttons10"))), ((bool)(resources.GetObject("cmbVentProvider.Properties.Buttons11"))))});
            this.cmbVentProvider.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.cmbVentProvider.Properties.SelectAllItemVisible = false;
            this.cmbVentProvider.StyleController = this.layoutControlHeading;
            this.cmbVentProvider.EditValueChanged += new System.EventHandler(this.cmbProvider_EditValueChanged);
            // 
            // Root
            // 
            resources.ApplyResources(this.Root, "Root");
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyVentProvider,
            this.lyCoachBtn,
            this.lyStartCPRBtn,
            this.lyOptionButton,
            this.lyCompProvider,
            this.layoutControlItem4});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1042, 44);
            this.Root.TextVisible = false;
            // 
            // lyVentProvider
            // 
            this.lyVentProvider.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("lyVentProvider.AppearanceItemCaption.Font")));
            this.lyVentProvider.AppearanceItemCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("lyVentProvider.AppearanceItemCaption.ForeColor")));
            this.lyVentProvider.AppearanceItemCaption.Options.UseFont = true;
            this.lyVentProvider.AppearanceItemCaption.Options.UseForeColor = true;
            this.lyVentProvider.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lyVentProvider.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lyVentProvider.Control = this.cmbVentProvider;
            resources.ApplyResources(this.lyVentProvider, "lyVentProvider");
            this.lyVentProvider.Location = new System.Drawing.Point(379, 0);
            this.lyVentProvider.MaxSize = new System.Drawing.Size(0, 44);
            this.lyVentProvider.MinSize = new System.Drawing.Size(54, 44);
            this.lyVentProvider.Name = "lyVentProvider";
            this.lyVentProvider.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyVentProvider.Size = new System.Drawing.Size(329, 44);
            this.lyVentProvider.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyVentProvider.TextSize = new System.Drawing.Size(86, 16);
            // 
            // lyCoachBtn
            // 
            this.lyCoachBtn.Control = this.coachModeButton;
            resources.ApplyResources(this.lyCoachBtn, "lyCoachBtn");
            this.lyCoachBtn.Location = new System.Drawing.Point(819, 0);
            this.lyCoachBtn.MaxSize = new System.Drawing.Size(0, 44);
            this.lyCoachBtn.MinSize = new System.Drawing.Size(45, 44);
            this.lyCoachBtn.Name = "lyCoachBtn";
            this.lyCoachBtn.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyCoachBtn.Size = new System.Drawing.Size(111, 44);
            this.lyCoachBtn.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyCoachBtn.TextSize = new System.Drawing.Size(0, 0);
            this.lyCoachBtn.TextToControlDistance = 0;
            this.lyCoachBtn.TextVisible = false;
            // 
            // lyStartCPRBtn
            // 
            this.lyStartCPRBtn.Control = this.btnStartCPR;
            resources.ApplyResources(this.lyStartCPRBtn, "lyStartCPRBtn");
            this.lyStartCPRBtn.Location = new System.Drawing.Point(930, 0);
            this.lyStartCPRBtn.MaxSize = new System.Drawing.Size(0, 44);
            this.lyStartCPRBtn.MinSize = new System.Drawing.Size(70, 44);
            this.lyStartCPRBtn.Name = "lyStartCPRBtn";
            this.lyStartCPRBtn.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyStartCPRBtn.Size = new System.Drawing.Size(112, 44);
            this.lyStartCPRBtn.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyStartCPRBtn.TextSize = new System.Drawing.Size(0, 0);
            this.lyStartCPRBtn.TextToControlDistance = 0;
            this.lyStartCPRBtn.TextVisible = false;
            // 
            // lyOptionButton
            // 
            this.lyOptionButton.Control = this.btnOptions;
            resources.ApplyResources(this.lyOptionButton, "lyOptionButton");
            this.lyOptionButton.Location = new System.Drawing.Point(0, 0);
            this.lyOptionButton.MaxSize = new System.Drawing.Size(50, 44);
            this.lyOptionButton.MinSize = new System.Drawing.Size(50, 44);
            this.lyOptionButton.Name = "lyOptionButton";
            this.lyOptionButton.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyOptionButton.Size = new System.Drawing.Size(50, 44);
            this.lyOptionButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyOptionButton.TextSize = new System.Drawing.Size(0, 0);
            this.lyOptionButton.TextToControlDistance = 0;
            this.lyOptionButton.TextVisible = false;
            // 
            // lyCompProvider
            // 
            this.lyCompProvider.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("lyCompProvider.AppearanceItemCaption.Font")));
            this.lyCompProvider.AppearanceItemCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("lyCompProvider.AppearanceItemCaption.ForeColor")));
            this.lyCompProvider.AppearanceItemCaption.Options.UseFont = true;
            this.lyCompProvider.AppearanceItemCaption.Options.UseForeColor = true;
            this.lyCompProvider.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lyCompProvider.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lyCompProvider.Control = this.cmbCompProvider;
            resources.ApplyResources(this.lyCompProvider, "lyCompProvider");
            this.lyCompProvider.Location = new System.Drawing.Point(50, 0);
            this.lyCompProvider.MinSize = new System.Drawing.Size(54, 24);
            this.lyCompProvider.Name = "lyCompProvider";
            this.lyCompProvider.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyCompProvider.Size = new System.Drawing.Size(329, 44);
            this.lyCompProvider.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyCompProvider.TextSize = new System.Drawing.Size(86, 16);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnReport;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(708, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(54, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(111, 44);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // scenarioTimer
            // 
            this.scenarioTimer.Interval = 1000D;
            this.scenarioTimer.SynchronizingObject = this;
            this.scenarioTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.scenarioTimer_Elapsed);
            // 
            // tmrCPREval
            // 
            this.tmrCPREval.SynchronizingObject = this;
            this.tmrCPREval.Elapsed += new System.Timers.ElapsedEventHandler(this.tmrCPREval_Elapsed);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.BackColor = System.Drawing.Color.Black;
            this.layoutControlMain.Controls.Add(this.ucLungModel1);
            this.layoutControlMain.Controls.Add(this.pnlReports);
            this.layoutControlMain.Controls.Add(this.noFlowProgressBar);
            this.layoutControlMain.Controls.Add(this.elementHost35);
            this.layoutControlMain.Controls.Add(this.elementHost34);
            this.layoutControlMain.Controls.Add(this.elementHost33);
            this.layoutControlMain.Controls.Add(this.layoutControlHeading);
            this.layoutControlMain.Controls.Add(this.elementHost27);
            this.layoutControlMain.Controls.Add(this.elementHost32);
            this.layoutControlMain.Controls.Add(this.elementHost31);
            this.layoutControlMain.Controls.Add(this.elementHost30);
            this.layoutControlMain.Controls.Add(this.elementHost29);
            this.layoutControlMain.Controls.Add(this.elementHost28);
            this.layoutControlMain.Controls.Add(this.elementHost26);
            this.layoutControlMain.Controls.Add(this.elementHost21);
            this.layoutControlMain.Controls.Add(this.elementHost20);
            this.layoutControlMain.Controls.Add(this.elementHost17);
            this.layoutControlMain.Controls.Add(this.elementHost16);
            this.layoutControlMain.Controls.Add(this.elementHost15);
            this.layoutControlMain.Controls.Add(this.elementHost14);
            this.layoutControlMain.Controls.Add(this.elementHost13);
            this.layoutControlMain.Controls.Add(this.elementHost1);
            this.layoutControlMain.Controls.Add(this.elementHost12);
            this.layoutControlMain.Controls.Add(this.elementHost6);
            this.layoutControlMain.Controls.Add(this.lblLine14);
            this.layoutControlMain.Controls.Add(this.lblLine13);
            this.layoutControlMain.Controls.Add(this.lblLine12);
            this.layoutControlMain.Controls.Add(this.lblLine11);
            this.layoutControlMain.Controls.Add(this.lblLine10);
            this.layoutControlMain.Controls.Add(this.lblLine9);
            this.layoutControlMain.Controls.Add(this.lblLine8);
            this.layoutControlMain.Controls.Add(this.lblLine7);
            this.layoutControlMain.Controls.Add(this.lblLine5);
            this.layoutControlMain.Controls.Add(this.lblLine4);
            this.layoutControlMain.Controls.Add(this.lblLine3);
            this.layoutControlMain.Controls.Add(this.lblLine2);
            this.layoutControlMain.Controls.Add(this.lblLine1);
            this.layoutControlMain.Controls.Add(this.elementHost23);
            this.layoutControlMain.Controls.Add(this.elementHost22);
            this.layoutControlMain.Controls.Add(this.elementHost8);
            this.layoutControlMain.Controls.Add(this.tracesCPR);
            this.layoutControlMain.Controls.Add(this.elementHost4);
            this.layoutControlMain.Controls.Add(this.elementHost11);
            this.layoutControlMain.Controls.Add(this.elementHost3);
            this.layoutControlMain.Controls.Add(this.elementHost19);
            this.layoutControlMain.Controls.Add(this.elementHost10);
            this.layoutControlMain.Controls.Add(this.elementHost18);
            this.layoutControlMain.Controls.Add(this.elementHost2);
            this.layoutControlMain.Controls.Add(this.elementHost9);
            this.layoutControlMain.Controls.Add(this.elementHost7);
            resources.ApplyResources(this.layoutControlMain, "layoutControlMain");
            this.layoutControlMain.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1044, 168, 388, 774);
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            // 
            // ucLungModel1
            // 
            this.ucLungModel1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ucLungModel1, "ucLungModel1");
            this.ucLungModel1.CompressionData = 0F;
            this.ucLungModel1.CompressionDataPeak = 0;
            this.ucLungModel1.CompressionRate = 0;
            this.ucLungModel1.Name = "ucLungModel1";
            this.ucLungModel1.peakPressure = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucLungModel1.ventilationData = 0F;
            // 
            // noFlowProgressBar
            // 
            resources.ApplyResources(this.noFlowProgressBar, "noFlowProgressBar");
            this.noFlowProgressBar.Name = "noFlowProgressBar";
            this.noFlowProgressBar.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("noFlowProgressBar.Properties.Appearance.BackColor")));
            this.noFlowProgressBar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.noFlowProgressBar.Properties.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(46)))), ((int)(((byte)(42)))));
            this.noFlowProgressBar.Properties.Maximum = 9;
            this.noFlowProgressBar.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.noFlowProgressBar.Properties.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(197)))), ((int)(((byte)(71)))));
            this.noFlowProgressBar.Properties.Step = 1;
            this.noFlowProgressBar.ShowToolTips = false;
            this.noFlowProgressBar.StyleController = this.layoutControlMain;
            // 
            // elementHost35
            // 
            resources.ApplyResources(this.elementHost35, "elementHost35");
            this.elementHost35.Name = "elementHost35";
            this.elementHost35.Child = this.lblNoFlowTimer3;
            // 
            // elementHost34
            // 
            resources.ApplyResources(this.elementHost34, "elementHost34");
            this.elementHost34.Name = "elementHost34";
            this.elementHost34.Child = this.lblNoFlowTimer2;
            // 
            // elementHost33
            // 
            resources.ApplyResources(this.elementHost33, "elementHost33");
            this.elementHost33.Name = "elementHost33";
            this.elementHost33.Child = this.lblNoFlowTimer1;
            // 
            // elementHost27
            // 
            this.elementHost27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(230)))));
            resources.ApplyResources(this.elementHost27, "elementHost27");
            this.elementHost27.Name = "elementHost27";
            this.elementHost27.Child = this.lblTime0;
            // 
            // elementHost32
            // 
            this.elementHost32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(230)))));
            resources.ApplyResources(this.elementHost32, "elementHost32");
            this.elementHost32.Name = "elementHost32";
            this.elementHost32.Child = this.lblTime2;
            // 
            // elementHost31
            // 
            this.elementHost31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(230)))));
            resources.ApplyResources(this.elementHost31, "elementHost31");
            this.elementHost31.Name = "elementHost31";
            this.elementHost31.Child = this.lblTime4;
            // 
            // elementHost30
            // 
            this.elementHost30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(230)))));
            resources.ApplyResources(this.elementHost30, "elementHost30");
            this.elementHost30.Name = "elementHost30";
            this.elementHost30.Child = this.lblTime1;
            // 
            // elementHost29
            // 
            this.elementHost29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(230)))));
            resources.ApplyResources(this.elementHost29, "elementHost29");
            this.elementHost29.Name = "elementHost29";
            this.elementHost29.Child = this.lblTime6;
            // 
            // elementHost28
            // 
            this.elementHost28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(230)))));
            resources.ApplyResources(this.elementHost28, "elementHost28");
            this.elementHost28.Name = "elementHost28";
            this.elementHost28.Child = this.lblTime5;
            // 
            // elementHost26
            // 
            this.elementHost26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(230)))));
            resources.ApplyResources(this.elementHost26, "elementHost26");
            this.elementHost26.Name = "elementHost26";
            this.elementHost26.Child = this.lblTime3;
            // 
            // elementHost21
            // 
            resources.ApplyResources(this.elementHost21, "elementHost21");
            this.elementHost21.Name = "elementHost21";
            this.elementHost21.Child = this.lblNoFlowLabel;
            // 
            // elementHost20
            // 
            resources.ApplyResources(this.elementHost20, "elementHost20");
            this.elementHost20.Name = "elementHost20";
            this.elementHost20.Child = this.lblSessionTimeLabel;
            // 
            // elementHost17
            // 
            resources.ApplyResources(this.elementHost17, "elementHost17");
            this.elementHost17.Name = "elementHost17";
            this.elementHost17.Child = this.lblCPRRatioLabel;
            // 
            // elementHost16
            // 
            resources.ApplyResources(this.elementHost16, "elementHost16");
            this.elementHost16.Name = "elementHost16";
            this.elementHost16.Child = this.lblVentRateLabel;
            // 
            // elementHost15
            // 
            resources.ApplyResources(this.elementHost15, "elementHost15");
            this.elementHost15.Name = "elementHost15";
            this.elementHost15.Child = this.lblVentVol;
            // 
            // elementHost14
            // 
            resources.ApplyResources(this.elementHost14, "elementHost14");
            this.elementHost14.Name = "elementHost14";
            this.elementHost14.Child = this.lblCompRatio;
            // 
            // elementHost13
            // 
            resources.ApplyResources(this.elementHost13, "elementHost13");
            this.elementHost13.Name = "elementHost13";
            this.elementHost13.Child = this.lblCompDepth;
            // 
            // elementHost1
            // 
            resources.ApplyResources(this.elementHost1, "elementHost1");
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Child = this.lblCompRateLabel;
            // 
            // elementHost12
            // 
            this.elementHost12.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.elementHost12, "elementHost12");
            this.elementHost12.Name = "elementHost12";
            this.elementHost12.Child = this.ucCPRBarCompRate;
            // 
            // elementHost6
            // 
            resources.ApplyResources(this.elementHost6, "elementHost6");
            this.elementHost6.Name = "elementHost6";
            this.elementHost6.Child = this.lblCompRate;
            // 
            // lblLine14
            // 
            this.lblLine14.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblLine14.Appearance.BackColor")));
            resources.ApplyResources(this.lblLine14, "lblLine14");
            this.lblLine14.Name = "lblLine14";
            this.lblLine14.StyleController = this.layoutControlMain;
            // 
            // lblLine13
            // 
            this.lblLine13.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblLine13.Appearance.BackColor")));
            resources.ApplyResources(this.lblLine13, "lblLine13");
            this.lblLine13.Name = "lblLine13";
            this.lblLine13.StyleController = this.layoutControlMain;
            // 
            // lblLine12
            // 
            this.lblLine12.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblLine12.Appearance.BackColor")));
            resources.ApplyResources(this.lblLine12, "lblLine12");
            this.lblLine12.Name = "lblLine12";
            this.lblLine12.StyleController = this.layoutControlMain;
            // 
            // lblLine11
            // 
            this.lblLine11.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblLine11.Appearance.BackColor")));
            resources.ApplyResources(this.lblLine11, "lblLine11");
            this.lblLine11.Name = "lblLine11";
            this.lblLine11.StyleController = this.layoutControlMain;
            // 
            // lblLine10
            // 
            this.lblLine10.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblLine10.Appearance.BackColor")));
            resources.ApplyResources(this.lblLine10, "lblLine10");
            this.lblLine10.Name = "lblLine10";
            this.lblLine10.StyleController = this.layoutControlMain;
            // 
            // lblLine9
            // 
            this.lblLine9.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblLine9.Appearance.BackColor")));
            resources.ApplyResources(this.lblLine9, "lblLine9");
            this.lblLine9.Name = "lblLine9";
            this.lblLine9.StyleController = this.layoutControlMain;
            // 
            // lblLine8
            // 
            this.lblLine8.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblLine8.Appearance.BackColor")));
            resources.ApplyResources(this.lblLine8, "lblLine8");
            this.lblLine8.Name = "lblLine8";
            this.lblLine8.StyleController = this.layoutControlMain;
            // 
            // lblLine7
            // 
            this.lblLine7.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblLine7.Appearance.BackColor")));
            resources.ApplyResources(this.lblLine7, "lblLine7");
            this.lblLine7.Name = "lblLine7";
            this.lblLine7.StyleController = this.layoutControlMain;
            // 
            // lblLine5
            // 
            this.lblLine5.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblLine5.Appearance.BackColor")));
            resources.ApplyResources(this.lblLine5, "lblLine5");
            this.lblLine5.Name = "lblLine5";
            this.lblLine5.StyleController = this.layoutControlMain;
            // 
            // lblLine4
            // 
            this.lblLine4.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblLine4.Appearance.BackColor")));
            resources.ApplyResources(this.lblLine4, "lblLine4");
            this.lblLine4.Name = "lblLine4";
            this.lblLine4.StyleController = this.layoutControlMain;
            // 
            // lblLine3
            // 
            this.lblLine3.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblLine3.Appearance.BackColor")));
            resources.ApplyResources(this.lblLine3, "lblLine3");
            this.lblLine3.Name = "lblLine3";
            this.lblLine3.StyleController = this.layoutControlMain;
            // 
            // lblLine2
            // 
            this.lblLine2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblLine2.Appearance.BackColor")));
            resources.ApplyResources(this.lblLine2, "lblLine2");
            this.lblLine2.Name = "lblLine2";
            this.lblLine2.StyleController = this.layoutControlMain;
            // 
            // lblLine1
            // 
            this.lblLine1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblLine1.Appearance.BackColor")));
            resources.ApplyResources(this.lblLine1, "lblLine1");
            this.lblLine1.Name = "lblLine1";
            this.lblLine1.StyleController = this.layoutControlMain;
            // 
            // elementHost23
            // 
            this.elementHost23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(56)))), ((int)(((byte)(57)))));
            resources.ApplyResources(this.elementHost23, "elementHost23");
            this.elementHost23.Name = "elementHost23";
            this.elementHost23.Child = this.lblCPRTimeValue;
            // 
            // elementHost22
            // 
            this.elementHost22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(56)))), ((int)(((byte)(57)))));
            resources.ApplyResources(this.elementHost22, "elementHost22");
            this.elementHost22.Name = "elementHost22";
            this.elementHost22.Child = this.lblCPRCycleValue;
            // 
            // elementHost8
            // 
            this.elementHost8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(60)))));
            resources.ApplyResources(this.elementHost8, "elementHost8");
            this.elementHost8.Name = "elementHost8";
            this.elementHost8.Child = this.lblNoFlowTime;
            // 
            // tracesCPR
            // 
            resources.ApplyResources(this.tracesCPR, "tracesCPR");
            this.tracesCPR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(230)))));
            this.tracesCPR.BigNumberPanelsWidth = 0;
            this.tracesCPR.ForeColor = System.Drawing.Color.Transparent;
            this.tracesCPR.Name = "tracesCPR";
            this.tracesCPR.ShowBigNumberPanels = false;
            this.tracesCPR.ShowTracesPanel = true;
            this.tracesCPR.Traces.AddRange(new TraceControlsLib.cTraceSet[] {
            this.ventTrace,
            this.compTrace});
            // 
            // ventTrace
            // 
            this.ventTrace.AccessibleName = "";
            this.ventTrace.Active = true;
            this.ventTrace.BigNumber = "";
            this.ventTrace.BigNumberFont = new System.Drawing.Font("Microsoft Sans Serif", 2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ventTrace.CaptionBottom = "";
            this.ventTrace.CaptionTop = "";
            cDataSet4.AutoCenter = false;
            cDataSet4.AutoCenterHysterisis = 20;
            cDataSet4.AutoScale = false;
            cDataSet4.CalculatePeaks = false;
            cDataSet4.DoFade = false;
            cDataSet4.DrawDot = true;
            cDataSet4.DrawLine = false;
            cDataSet4.DurationSamples = 0;
            cDataSet4.FadeFraction = 25;
            cDataSet4.FilterThreshold = 0;
            cDataSet4.Frozen = false;
            cDataSet4.Fs = 10;
            cDataSet4.Gap = 0F;
            cDataSet4.GridHBoldInterval = 0;
            cDataSet4.GridHGap = 0F;
            cDataSet4.GridVBoldInterval = 0;
            cDataSet4.GridVGap = 0F;
            cDataSet4.GridWidth = 1F;
            cDataSet4.GridWidthBold = 2F;
            cDataSet4.HorizontalGrid = false;
            cDataSet4.IsGlobalVGrid = true;
            cDataSet4.LockYPosition = true;
            cDataSet4.MaxLimit = 0F;
            cDataSet4.MaxLimitEnabled = false;
            cDataSet4.MinLimit = 0F;
            cDataSet4.MinLimitEnabled = false;
            cDataSet4.MovingBackground = true;
            cDataSet4.MovingVGrid = true;
            cDataSet4.PeakCountingThreshold = 0F;
            cDataSet4.PointsInitialValue = 0F;
            cDataSet4.RemoveDC = false;
            cDataSet4.RemoveDCFilterLength = 2F;
            cDataSet4.RemoveDCMoveGridHysterisis = 10;
            cDataSet4.SpanOnPlotY = 90F;
            cDataSet4.Time = 60F;
            cDataSet4.ToleranceGrid = true;
            cDataSet4.TraceWidth = 2F;
            cDataSet4.VerticalGrid = true;
            cDataSet4.Vmax = 100F;
            cDataSet4.Vmin = -100F;
            cDataSet4.YPosition = 49F;
            this.ventTrace.Data = cDataSet4;
            this.ventTrace.DrawHLabelsL = true;
            this.ventTrace.DrawHLabelsM = false;
            this.ventTrace.DrawHLabelsR = false;
            this.ventTrace.EnableMenuButtonInactive = false;
            this.ventTrace.ExtrasHeight = 1;
            this.ventTrace.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(142)))), ((int)(((byte)(204)))));
            this.ventTrace.HorizontalGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(197)))), ((int)(((byte)(71)))));
            this.ventTrace.InactiveColor = System.Drawing.SystemColors.ControlText;
            this.ventTrace.MenuButtonText = "<";
            this.ventTrace.MenuButtonTextInactive = "<";
            this.ventTrace.MenuStrip = null;
            this.ventTrace.MenuStripInactive = null;
            this.ventTrace.Note = "";
            this.ventTrace.ShowGridXLabels = false;
            this.ventTrace.ShowGridXUnits = true;
            this.ventTrace.ShowGridYLabels = false;
            this.ventTrace.ShowGridYUnits = true;
            this.ventTrace.ShowMenuButton = false;
            this.ventTrace.SkipGridXLabels = 0;
            this.ventTrace.SkipGridYLabels = 0;
            this.ventTrace.Tag = null;
            this.ventTrace.Title = "";
            this.ventTrace.TitleLocationYOffset = 0F;
            this.ventTrace.ToleranceGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(197)))), ((int)(((byte)(71)))));
            this.ventTrace.VerticalGridColor = System.Drawing.Color.DarkGray;
            this.ventTrace.VlabelsOffset = 0F;
            this.ventTrace.WarpFactor = 1F;
            this.ventTrace.XUnits = "";
            this.ventTrace.YUnits = "";
            // 
            // compTrace
            // 
            this.compTrace.AccessibleName = "";
            this.compTrace.Active = true;
            this.compTrace.BigNumber = "";
            this.compTrace.BigNumberFont = new System.Drawing.Font("Microsoft Sans Serif", 2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.compTrace.CaptionBottom = "";
            this.compTrace.CaptionTop = "";
            cDataSet5.AutoCenter = false;
            cDataSet5.AutoCenterHysterisis = 20;
            cDataSet5.AutoScale = false;
            cDataSet5.CalculatePeaks = false;
            cDataSet5.DoFade = false;
            cDataSet5.DrawDot = true;
            cDataSet5.DrawLine = false;
            cDataSet5.DurationSamples = 0;
            cDataSet5.FadeFraction = 25;
            cDataSet5.FilterThreshold = 0;
            cDataSet5.Frozen = false;
            cDataSet5.Fs = 10;
            cDataSet5.Gap = 0F;
            cDataSet5.GridHBoldInterval = 0;
            cDataSet5.GridHGap = 0F;
            cDataSet5.GridVBoldInterval = 0;
            cDataSet5.GridVGap = 0F;
            cDataSet5.GridWidth = 1F;
            cDataSet5.GridWidthBold = 2F;
            cDataSet5.HorizontalGrid = true;
            cDataSet5.IsGlobalVGrid = false;
            cDataSet5.LockYPosition = true;
            cDataSet5.MaxLimit = 0F;
            cDataSet5.MaxLimitEnabled = false;
            cDataSet5.MinLimit = 0F;
            cDataSet5.MinLimitEnabled = false;
            cDataSet5.MovingBackground = true;
            cDataSet5.MovingVGrid = true;
            cDataSet5.PeakCountingThreshold = 0F;
            cDataSet5.PointsInitialValue = 0F;
            cDataSet5.RemoveDC = false;
            cDataSet5.RemoveDCFilterLength = 2F;
            cDataSet5.RemoveDCMoveGridHysterisis = 100;
            cDataSet5.SpanOnPlotY = 90F;
            cDataSet5.Time = 60F;
            cDataSet5.ToleranceGrid = true;
            cDataSet5.TraceWidth = 2F;
            cDataSet5.VerticalGrid = true;
            cDataSet5.Vmax = 100F;
            cDataSet5.Vmin = -100F;
            cDataSet5.YPosition = 51F;
            this.compTrace.Data = cDataSet5;
            this.compTrace.DrawHLabelsL = true;
            this.compTrace.DrawHLabelsM = false;
            this.compTrace.DrawHLabelsR = false;
            this.compTrace.EnableMenuButtonInactive = false;
            this.compTrace.ExtrasHeight = 1;
            this.compTrace.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(42)))), ((int)(((byte)(52)))));
            this.compTrace.HorizontalGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(197)))), ((int)(((byte)(71)))));
            this.compTrace.InactiveColor = System.Drawing.SystemColors.ControlText;
            this.compTrace.MenuButtonText = "<";
            this.compTrace.MenuButtonTextInactive = "<";
            this.compTrace.MenuStrip = null;
            this.compTrace.MenuStripInactive = null;
            this.compTrace.Note = "";
            this.compTrace.ShowGridXLabels = false;
            this.compTrace.ShowGridXUnits = true;
            this.compTrace.ShowGridYLabels = false;
            this.compTrace.ShowGridYUnits = true;
            this.compTrace.ShowMenuButton = false;
            this.compTrace.SkipGridXLabels = 0;
            this.compTrace.SkipGridYLabels = 0;
            this.compTrace.Tag = null;
            this.compTrace.Title = "";
            this.compTrace.TitleLocationYOffset = 0F;
            this.compTrace.ToleranceGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(197)))), ((int)(((byte)(71)))));
            this.compTrace.VerticalGridColor = System.Drawing.Color.DarkGray;
            this.compTrace.VlabelsOffset = 0F;
            this.compTrace.WarpFactor = 1F;
            this.compTrace.XUnits = "sec";
            this.compTrace.YUnits = "";
            // 
            // elementHost4
            // 
            this.elementHost4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.elementHost4, "elementHost4");
            this.elementHost4.Name = "elementHost4";
            this.elementHost4.Child = this.ucCPRBarVentRate;
            // 
            // elementHost11
            // 
            resources.ApplyResources(this.elementHost11, "elementHost11");
            this.elementHost11.Name = "elementHost11";
            this.elementHost11.Child = this.lblVentRate;
            // 
            // elementHost3
            // 
            this.elementHost3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.elementHost3, "elementHost3");
            this.elementHost3.Name = "elementHost3";
            this.elementHost3.Child = this.ucCPRBarVentVol;
            // 
            // elementHost19
            // 
            resources.ApplyResources(this.elementHost19, "elementHost19");
            this.elementHost19.Name = "elementHost19";
            this.elementHost19.Child = this.lblVentCount;
            // 
            // elementHost10
            // 
            resources.ApplyResources(this.elementHost10, "elementHost10");
            this.elementHost10.Name = "elementHost10";
            this.elementHost10.Child = this.lblVentVolPercentage;
            // 
            // elementHost18
            // 
            resources.ApplyResources(this.elementHost18, "elementHost18");
            this.elementHost18.Name = "elementHost18";
            this.elementHost18.Child = this.lblDots;
            // 
            // elementHost2
            // 
            this.elementHost2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.elementHost2, "elementHost2");
            this.elementHost2.Name = "elementHost2";
            this.elementHost2.Child = this.ucCPRBarCompDepth;
            // 
            // elementHost9
            // 
            resources.ApplyResources(this.elementHost9, "elementHost9");
            this.elementHost9.Name = "elementHost9";
            this.elementHost9.Child = this.lblCompDepthPercentage;
            // 
            // elementHost7
            // 
            resources.ApplyResources(this.elementHost7, "elementHost7");
            this.elementHost7.Name = "elementHost7";
            this.elementHost7.Child = this.lblCompCount;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.AppearanceGroup.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControlGroupMain.AppearanceGroup.BackColor")));
            this.layoutControlGroupMain.AppearanceGroup.Options.UseBackColor = true;
            resources.ApplyResources(this.layoutControlGroupMain, "layoutControlGroupMain");
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyCompressionReleaseValue,
            this.lyCompCountValue,
            this.lyDotsValue,
            this.lyVentCountValue,
            this.lyVentilationVolumeValue,
            this.lyVentilationsPerMinuteValue,
            this.lyCompressionReleaseBar,
            this.lyNoFlowValue,
            this.lyVentilationVolumeBar,
            this.lyVentilationRateBar,
            this.lyCPRPlot,
            this.lyCPRCycleValue,
            this.lyCPRTimeValue,
            this.lyLine1,
            this.lyLine2,
            this.lyLine3,
            this.lyLine4,
            this.lyLine5,
            this.lyLine7,
            this.lyLine8,
            this.lyLine9,
            this.lyLine10,
            this.lyLine11,
            this.lyLabel12,
            this.lyLine13,
            this.lyLine14,
            this.lylblCompRate,
            this.lyCompRateBar,
            this.lylblCompRateLabel,
            this.lyCompDepthLabel,
            this.lyCompRatioLabel,
            this.lyVentVolLabel,
            this.lyVentRateLabel,
            this.lyCPRRatioLabel,
            this.layoutControlItem2,
            this.lyNoFlowTimeLabel,
            this.lyTime3,
            this.lyTime5,
            this.lyTime6,
            this.lyTime1,
            this.lyTime4,
            this.lyTime2,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.lyNoFlowTimer1,
            this.lyNoFlowTimer2,
            this.lyNoFlowTimer3,
            this.layoutControlItem5,
            this.lyLungModel});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1044, 509);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // lyCompressionReleaseValue
            // 
            this.lyCompressionReleaseValue.Control = this.elementHost9;
            resources.ApplyResources(this.lyCompressionReleaseValue, "lyCompressionReleaseValue");
            this.lyCompressionReleaseValue.Location = new System.Drawing.Point(200, 78);
            this.lyCompressionReleaseValue.Name = "lyCompressionReleaseValue";
            this.lyCompressionReleaseValue.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyCompressionReleaseValue.Size = new System.Drawing.Size(199, 65);
            this.lyCompressionReleaseValue.TextSize = new System.Drawing.Size(0, 0);
            this.lyCompressionReleaseValue.TextToControlDistance = 0;
            this.lyCompressionReleaseValue.TextVisible = false;
            // 
            // lyCompCountValue
            // 
            this.lyCompCountValue.Control = this.elementHost7;
            resources.ApplyResources(this.lyCompCountValue, "lyCompCountValue");
            this.lyCompCountValue.Location = new System.Drawing.Point(400, 78);
            this.lyCompCountValue.MinSize = new System.Drawing.Size(80, 24);
            this.lyCompCountValue.Name = "lyCompCountValue";
            this.lyCompCountValue.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyCompCountValue.Size = new System.Drawing.Size(94, 64);
            this.lyCompCountValue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyCompCountValue.TextSize = new System.Drawing.Size(0, 0);
            this.lyCompCountValue.TextToControlDistance = 0;
            this.lyCompCountValue.TextVisible = false;
            // 
            // lyDotsValue
            // 
            this.lyDotsValue.Control = this.elementHost18;
            resources.ApplyResources(this.lyDotsValue, "lyDotsValue");
            this.lyDotsValue.Location = new System.Drawing.Point(494, 78);
            this.lyDotsValue.MinSize = new System.Drawing.Size(50, 24);
            this.lyDotsValue.Name = "lyDotsValue";
            this.lyDotsValue.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyDotsValue.Size = new System.Drawing.Size(62, 64);
            this.lyDotsValue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyDotsValue.TextSize = new System.Drawing.Size(0, 0);
            this.lyDotsValue.TextToControlDistance = 0;
            this.lyDotsValue.TextVisible = false;
            // 
            // lyVentCountValue
            // 
            this.lyVentCountValue.Control = this.elementHost19;
            resources.ApplyResources(this.lyVentCountValue, "lyVentCountValue");
            this.lyVentCountValue.Location = new System.Drawing.Point(556, 78);
            this.lyVentCountValue.MinSize = new System.Drawing.Size(50, 24);
            this.lyVentCountValue.Name = "lyVentCountValue";
            this.lyVentCountValue.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyVentCountValue.Size = new System.Drawing.Size(86, 64);
            this.lyVentCountValue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyVentCountValue.TextSize = new System.Drawing.Size(0, 0);
            this.lyVentCountValue.TextToControlDistance = 0;
            this.lyVentCountValue.TextVisible = false;
            // 
            // lyVentilationVolumeValue
            // 
            this.lyVentilationVolumeValue.Control = this.elementHost10;
            resources.ApplyResources(this.lyVentilationVolumeValue, "lyVentilationVolumeValue");
            this.lyVentilationVolumeValue.Location = new System.Drawing.Point(643, 78);
            this.lyVentilationVolumeValue.Name = "lyVentilationVolumeValue";
            this.lyVentilationVolumeValue.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyVentilationVolumeValue.Size = new System.Drawing.Size(199, 65);
            this.lyVentilationVolumeValue.TextSize = new System.Drawing.Size(0, 0);
            this.lyVentilationVolumeValue.TextToControlDistance = 0;
            this.lyVentilationVolumeValue.TextVisible = false;
            // 
            // lyVentilationsPerMinuteValue
            // 
            this.lyVentilationsPerMinuteValue.Control = this.elementHost11;
            resources.ApplyResources(this.lyVentilationsPerMinuteValue, "lyVentilationsPerMinuteValue");
            this.lyVentilationsPerMinuteValue.Location = new System.Drawing.Point(843, 78);
            this.lyVentilationsPerMinuteValue.Name = "lyVentilationsPerMinuteValue";
            this.lyVentilationsPerMinuteValue.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyVentilationsPerMinuteValue.Size = new System.Drawing.Size(199, 65);
            this.lyVentilationsPerMinuteValue.TextSize = new System.Drawing.Size(0, 0);
            this.lyVentilationsPerMinuteValue.TextToControlDistance = 0;
            this.lyVentilationsPerMinuteValue.TextVisible = false;
            // 
            // lyCompressionReleaseBar
            // 
            this.lyCompressionReleaseBar.Control = this.elementHost2;
            resources.ApplyResources(this.lyCompressionReleaseBar, "lyCompressionReleaseBar");
            this.lyCompressionReleaseBar.Location = new System.Drawing.Point(200, 143);
            this.lyCompressionReleaseBar.Name = "lyCompressionReleaseBar";
            this.lyCompressionReleaseBar.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyCompressionReleaseBar.Size = new System.Drawing.Size(199, 174);
            this.lyCompressionReleaseBar.TextSize = new System.Drawing.Size(0, 0);
            this.lyCompressionReleaseBar.TextToControlDistance = 0;
            this.lyCompressionReleaseBar.TextVisible = false;
            // 
            // lyNoFlowValue
            // 
            this.lyNoFlowValue.Control = this.elementHost8;
            resources.ApplyResources(this.lyNoFlowValue, "lyNoFlowValue");
            this.lyNoFlowValue.Location = new System.Drawing.Point(400, 179);
            this.lyNoFlowValue.Name = "lyNoFlowValue";
            this.lyNoFlowValue.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyNoFlowValue.Size = new System.Drawing.Size(242, 55);
            this.lyNoFlowValue.TextSize = new System.Drawing.Size(0, 0);
            this.lyNoFlowValue.TextToControlDistance = 0;
            this.lyNoFlowValue.TextVisible = false;
            // 
            // lyVentilationVolumeBar
            // 
            this.lyVentilationVolumeBar.Control = this.elementHost3;
            resources.ApplyResources(this.lyVentilationVolumeBar, "lyVentilationVolumeBar");
            this.lyVentilationVolumeBar.Location = new System.Drawing.Point(643, 143);
            this.lyVentilationVolumeBar.Name = "lyVentilationVolumeBar";
            this.lyVentilationVolumeBar.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyVentilationVolumeBar.Size = new System.Drawing.Size(199, 174);
            this.lyVentilationVolumeBar.TextSize = new System.Drawing.Size(0, 0);
            this.lyVentilationVolumeBar.TextToControlDistance = 0;
            this.lyVentilationVolumeBar.TextVisible = false;
            // 
            // lyVentilationRateBar
            // 
            this.lyVentilationRateBar.Control = this.elementHost4;
            resources.ApplyResources(this.lyVentilationRateBar, "lyVentilationRateBar");
            this.lyVentilationRateBar.Location = new System.Drawing.Point(843, 143);
            this.lyVentilationRateBar.Name = "lyVentilationRateBar";
            this.lyVentilationRateBar.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyVentilationRateBar.Size = new System.Drawing.Size(199, 174);
            this.lyVentilationRateBar.TextSize = new System.Drawing.Size(0, 0);
            this.lyVentilationRateBar.TextToControlDistance = 0;
            this.lyVentilationRateBar.TextVisible = false;
            // 
            // lyCPRPlot
            // 
            this.lyCPRPlot.Control = this.tracesCPR;
            resources.ApplyResources(this.lyCPRPlot, "lyCPRPlot");
            this.lyCPRPlot.Location = new System.Drawing.Point(0, 343);
            this.lyCPRPlot.MinSize = new System.Drawing.Size(60, 20);
            this.lyCPRPlot.Name = "lyCPRPlot";
            this.lyCPRPlot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyCPRPlot.Size = new System.Drawing.Size(665, 164);
            this.lyCPRPlot.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyCPRPlot.TextSize = new System.Drawing.Size(0, 0);
            this.lyCPRPlot.TextToControlDistance = 0;
            this.lyCPRPlot.TextVisible = false;
            // 
            // lyCPRCycleValue
            // 
            this.lyCPRCycleValue.Control = this.elementHost22;
            this.lyCPRCycleValue.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.lyCPRCycleValue, "lyCPRCycleValue");
            this.lyCPRCycleValue.FillControlToClientArea = false;
            this.lyCPRCycleValue.Location = new System.Drawing.Point(765, 318);
            this.lyCPRCycleValue.MinSize = new System.Drawing.Size(74, 24);
            this.lyCPRCycleValue.Name = "lyCPRCycleValue";
            this.lyCPRCycleValue.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyCPRCycleValue.ShowInCustomizationForm = false;
            this.lyCPRCycleValue.Size = new System.Drawing.Size(127, 95);
            this.lyCPRCycleValue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyCPRCycleValue.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyCPRCycleValue.TextSize = new System.Drawing.Size(0, 0);
            this.lyCPRCycleValue.TextToControlDistance = 0;
            this.lyCPRCycleValue.TextVisible = false;
            // 
            // lyCPRTimeValue
            // 
            this.lyCPRTimeValue.Control = this.elementHost23;
            resources.ApplyResources(this.lyCPRTimeValue, "lyCPRTimeValue");
            this.lyCPRTimeValue.Location = new System.Drawing.Point(765, 414);
            this.lyCPRTimeValue.MinSize = new System.Drawing.Size(20, 20);
            this.lyCPRTimeValue.Name = "lyCPRTimeValue";
            this.lyCPRTimeValue.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyCPRTimeValue.Size = new System.Drawing.Size(127, 93);
            this.lyCPRTimeValue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyCPRTimeValue.TextSize = new System.Drawing.Size(0, 0);
            this.lyCPRTimeValue.TextToControlDistance = 0;
            this.lyCPRTimeValue.TextVisible = false;
            // 
            // lyLine1
            // 
            this.lyLine1.Control = this.lblLine1;
            resources.ApplyResources(this.lyLine1, "lyLine1");
            this.lyLine1.Location = new System.Drawing.Point(199, 44);
            this.lyLine1.MinSize = new System.Drawing.Size(1, 17);
            this.lyLine1.Name = "lyLine1";
            this.lyLine1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyLine1.Size = new System.Drawing.Size(1, 273);
            this.lyLine1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyLine1.TextSize = new System.Drawing.Size(0, 0);
            this.lyLine1.TextToControlDistance = 0;
            this.lyLine1.TextVisible = false;
            // 
            // lyLine2
            // 
            this.lyLine2.Control = this.lblLine2;
            resources.ApplyResources(this.lyLine2, "lyLine2");
            this.lyLine2.Location = new System.Drawing.Point(0, 317);
            this.lyLine2.MinSize = new System.Drawing.Size(40, 1);
            this.lyLine2.Name = "lyLine2";
            this.lyLine2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyLine2.Size = new System.Drawing.Size(892, 1);
            this.lyLine2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyLine2.TextSize = new System.Drawing.Size(0, 0);
            this.lyLine2.TextToControlDistance = 0;
            this.lyLine2.TextVisible = false;
            // 
            // lyLine3
            // 
            this.lyLine3.Control = this.lblLine3;
            resources.ApplyResources(this.lyLine3, "lyLine3");
            this.lyLine3.Location = new System.Drawing.Point(399, 44);
            this.lyLine3.MinSize = new System.Drawing.Size(1, 17);
            this.lyLine3.Name = "lyLine3";
            this.lyLine3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyLine3.Size = new System.Drawing.Size(1, 273);
            this.lyLine3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyLine3.TextSize = new System.Drawing.Size(0, 0);
            this.lyLine3.TextToControlDistance = 0;
            this.lyLine3.TextVisible = false;
            // 
            // lyLine4
            // 
            this.lyLine4.Control = this.lblLine4;
            resources.ApplyResources(this.lyLine4, "lyLine4");
            this.lyLine4.Location = new System.Drawing.Point(642, 44);
            this.lyLine4.MinSize = new System.Drawing.Size(1, 17);
            this.lyLine4.Name = "lyLine4";
            this.lyLine4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyLine4.Size = new System.Drawing.Size(1, 273);
            this.lyLine4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyLine4.TextSize = new System.Drawing.Size(0, 0);
            this.lyLine4.TextToControlDistance = 0;
            this.lyLine4.TextVisible = false;
            // 
            // lyLine5
            // 
            this.lyLine5.Control = this.lblLine5;
            resources.ApplyResources(this.lyLine5, "lyLine5");
            this.lyLine5.Location = new System.Drawing.Point(842, 44);
            this.lyLine5.MinSize = new System.Drawing.Size(1, 17);
            this.lyLine5.Name = "lyLine5";
            this.lyLine5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyLine5.Size = new System.Drawing.Size(1, 273);
            this.lyLine5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyLine5.TextSize = new System.Drawing.Size(0, 0);
            this.lyLine5.TextToControlDistance = 0;
            this.lyLine5.TextVisible = false;
            // 
            // lyLine7
            // 
            this.lyLine7.Control = this.lblLine7;
            resources.ApplyResources(this.lyLine7, "lyLine7");
            this.lyLine7.Location = new System.Drawing.Point(665, 413);
            this.lyLine7.MinSize = new System.Drawing.Size(1, 1);
            this.lyLine7.Name = "lyLine7";
            this.lyLine7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyLine7.Size = new System.Drawing.Size(227, 1);
            this.lyLine7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyLine7.TextSize = new System.Drawing.Size(0, 0);
            this.lyLine7.TextToControlDistance = 0;
            this.lyLine7.TextVisible = false;
            // 
            // lyLine8
            // 
            this.lyLine8.Control = this.lblLine8;
            resources.ApplyResources(this.lyLine8, "lyLine8");
            this.lyLine8.Location = new System.Drawing.Point(400, 178);
            this.lyLine8.MinSize = new System.Drawing.Size(73, 1);
            this.lyLine8.Name = "lyLine8";
            this.lyLine8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyLine8.Size = new System.Drawing.Size(242, 1);
            this.lyLine8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyLine8.TextSize = new System.Drawing.Size(0, 0);
            this.lyLine8.TextToControlDistance = 0;
            this.lyLine8.TextVisible = false;
            // 
            // lyLine9
            // 
            this.lyLine9.Control = this.lblLine9;
            resources.ApplyResources(this.lyLine9, "lyLine9");
            this.lyLine9.Location = new System.Drawing.Point(400, 142);
            this.lyLine9.MinSize = new System.Drawing.Size(73, 1);
            this.lyLine9.Name = "lyLine9";
            this.lyLine9.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyLine9.Size = new System.Drawing.Size(242, 1);
            this.lyLine9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyLine9.TextSize = new System.Drawing.Size(0, 0);
            this.lyLine9.TextToControlDistance = 0;
            this.lyLine9.TextVisible = false;
            // 
            // lyLine10
            // 
            this.lyLine10.Control = this.lblLine10;
            resources.ApplyResources(this.lyLine10, "lyLine10");
            this.lyLine10.Location = new System.Drawing.Point(0, 77);
            this.lyLine10.MinSize = new System.Drawing.Size(73, 1);
            this.lyLine10.Name = "lyLine10";
            this.lyLine10.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyLine10.Size = new System.Drawing.Size(199, 1);
            this.lyLine10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyLine10.TextSize = new System.Drawing.Size(0, 0);
            this.lyLine10.TextToControlDistance = 0;
            this.lyLine10.TextVisible = false;
            // 
            // lyLine11
            // 
            this.lyLine11.Control = this.lblLine11;
            resources.ApplyResources(this.lyLine11, "lyLine11");
            this.lyLine11.Location = new System.Drawing.Point(200, 77);
            this.lyLine11.MinSize = new System.Drawing.Size(73, 1);
            this.lyLine11.Name = "lyLine11";
            this.lyLine11.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyLine11.Size = new System.Drawing.Size(199, 1);
            this.lyLine11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyLine11.TextSize = new System.Drawing.Size(0, 0);
            this.lyLine11.TextToControlDistance = 0;
            this.lyLine11.TextVisible = false;
            // 
            // lyLabel12
            // 
            this.lyLabel12.Control = this.lblLine12;
            resources.ApplyResources(this.lyLabel12, "lyLabel12");
            this.lyLabel12.Location = new System.Drawing.Point(400, 77);
            this.lyLabel12.MinSize = new System.Drawing.Size(73, 1);
            this.lyLabel12.Name = "lyLabel12";
            this.lyLabel12.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyLabel12.Size = new System.Drawing.Size(242, 1);
            this.lyLabel12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyLabel12.TextSize = new System.Drawing.Size(0, 0);
            this.lyLabel12.TextToControlDistance = 0;
            this.lyLabel12.TextVisible = false;
            // 
            // lyLine13
            // 
            this.lyLine13.Control = this.lblLine13;
            resources.ApplyResources(this.lyLine13, "lyLine13");
            this.lyLine13.Location = new System.Drawing.Point(643, 77);
            this.lyLine13.MinSize = new System.Drawing.Size(73, 1);
            this.lyLine13.Name = "lyLine13";
            this.lyLine13.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyLine13.Size = new System.Drawing.Size(199, 1);
            this.lyLine13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyLine13.TextSize = new System.Drawing.Size(0, 0);
            this.lyLine13.TextToControlDistance = 0;
            this.lyLine13.TextVisible = false;
            // 
            // lyLine14
            // 
            this.lyLine14.Control = this.lblLine14;
            resources.ApplyResources(this.lyLine14, "lyLine14");
            this.lyLine14.Location = new System.Drawing.Point(843, 77);
            this.lyLine14.MinSize = new System.Drawing.Size(73, 1);
            this.lyLine14.Name = "lyLine14";
            this.lyLine14.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyLine14.Size = new System.Drawing.Size(199, 1);
            this.lyLine14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyLine14.TextSize = new System.Drawing.Size(0, 0);
            this.lyLine14.TextToControlDistance = 0;
            this.lyLine14.TextVisible = false;
            // 
            // lylblCompRate
            // 
            this.lylblCompRate.Control = this.elementHost6;
            resources.ApplyResources(this.lylblCompRate, "lylblCompRate");
            this.lylblCompRate.Location = new System.Drawing.Point(0, 78);
            this.lylblCompRate.Name = "lylblCompRate";
            this.lylblCompRate.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lylblCompRate.Size = new System.Drawing.Size(199, 65);
            this.lylblCompRate.TextSize = new System.Drawing.Size(0, 0);
            this.lylblCompRate.TextToControlDistance = 0;
            this.lylblCompRate.TextVisible = false;
            // 
            // lyCompRateBar
            // 
            this.lyCompRateBar.Control = this.elementHost12;
            resources.ApplyResources(this.lyCompRateBar, "lyCompRateBar");
            this.lyCompRateBar.Location = new System.Drawing.Point(0, 143);
            this.lyCompRateBar.Name = "lyCompRateBar";
            this.lyCompRateBar.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyCompRateBar.Size = new System.Drawing.Size(199, 174);
            this.lyCompRateBar.TextSize = new System.Drawing.Size(0, 0);
            this.lyCompRateBar.TextToControlDistance = 0;
            this.lyCompRateBar.TextVisible = false;
            // 
            // lylblCompRateLabel
            // 
            this.lylblCompRateLabel.Control = this.elementHost1;
            resources.ApplyResources(this.lylblCompRateLabel, "lylblCompRateLabel");
            this.lylblCompRateLabel.Location = new System.Drawing.Point(0, 44);
            this.lylblCompRateLabel.MinSize = new System.Drawing.Size(104, 24);
            this.lylblCompRateLabel.Name = "lylblCompRateLabel";
            this.lylblCompRateLabel.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lylblCompRateLabel.Size = new System.Drawing.Size(199, 33);
            this.lylblCompRateLabel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lylblCompRateLabel.TextSize = new System.Drawing.Size(0, 0);
            this.lylblCompRateLabel.TextToControlDistance = 0;
            this.lylblCompRateLabel.TextVisible = false;
            // 
            // lyCompDepthLabel
            // 
            this.lyCompDepthLabel.Control = this.elementHost13;
            resources.ApplyResources(this.lyCompDepthLabel, "lyCompDepthLabel");
            this.lyCompDepthLabel.Location = new System.Drawing.Point(200, 44);
            this.lyCompDepthLabel.MinSize = new System.Drawing.Size(104, 24);
            this.lyCompDepthLabel.Name = "lyCompDepthLabel";
            this.lyCompDepthLabel.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyCompDepthLabel.Size = new System.Drawing.Size(199, 33);
            this.lyCompDepthLabel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyCompDepthLabel.TextSize = new System.Drawing.Size(0, 0);
            this.lyCompDepthLabel.TextToControlDistance = 0;
            this.lyCompDepthLabel.TextVisible = false;
            // 
            // lyCompRatioLabel
            // 
            this.lyCompRatioLabel.Control = this.elementHost14;
            resources.ApplyResources(this.lyCompRatioLabel, "lyCompRatioLabel");
            this.lyCompRatioLabel.Location = new System.Drawing.Point(400, 44);
            this.lyCompRatioLabel.MinSize = new System.Drawing.Size(104, 24);
            this.lyCompRatioLabel.Name = "lyCompRatioLabel";
            this.lyCompRatioLabel.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyCompRatioLabel.Size = new System.Drawing.Size(242, 33);
            this.lyCompRatioLabel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyCompRatioLabel.TextSize = new System.Drawing.Size(0, 0);
            this.lyCompRatioLabel.TextToControlDistance = 0;
            this.lyCompRatioLabel.TextVisible = false;
            // 
            // lyVentVolLabel
            // 
            this.lyVentVolLabel.Control = this.elementHost15;
            resources.ApplyResources(this.lyVentVolLabel, "lyVentVolLabel");
            this.lyVentVolLabel.Location = new System.Drawing.Point(643, 44);
            this.lyVentVolLabel.MinSize = new System.Drawing.Size(104, 24);
            this.lyVentVolLabel.Name = "lyVentVolLabel";
            this.lyVentVolLabel.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyVentVolLabel.Size = new System.Drawing.Size(199, 33);
            this.lyVentVolLabel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyVentVolLabel.TextSize = new System.Drawing.Size(0, 0);
            this.lyVentVolLabel.TextToControlDistance = 0;
            this.lyVentVolLabel.TextVisible = false;
            // 
            // lyVentRateLabel
            // 
            this.lyVentRateLabel.Control = this.elementHost16;
            resources.ApplyResources(this.lyVentRateLabel, "lyVentRateLabel");
            this.lyVentRateLabel.Location = new System.Drawing.Point(843, 44);
            this.lyVentRateLabel.MinSize = new System.Drawing.Size(104, 24);
            this.lyVentRateLabel.Name = "lyVentRateLabel";
            this.lyVentRateLabel.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyVentRateLabel.Size = new System.Drawing.Size(199, 33);
            this.lyVentRateLabel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyVentRateLabel.TextSize = new System.Drawing.Size(0, 0);
            this.lyVentRateLabel.TextToControlDistance = 0;
            this.lyVentRateLabel.TextVisible = false;
            // 
            // lyCPRRatioLabel
            // 
            this.lyCPRRatioLabel.Control = this.elementHost17;
            resources.ApplyResources(this.lyCPRRatioLabel, "lyCPRRatioLabel");
            this.lyCPRRatioLabel.Location = new System.Drawing.Point(665, 318);
            this.lyCPRRatioLabel.MinSize = new System.Drawing.Size(20, 20);
            this.lyCPRRatioLabel.Name = "lyCPRRatioLabel";
            this.lyCPRRatioLabel.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyCPRRatioLabel.Size = new System.Drawing.Size(100, 95);
            this.lyCPRRatioLabel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyCPRRatioLabel.TextSize = new System.Drawing.Size(0, 0);
            this.lyCPRRatioLabel.TextToControlDistance = 0;
            this.lyCPRRatioLabel.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.elementHost20;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(665, 414);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(20, 20);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(100, 93);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // lyNoFlowTimeLabel
            // 
            this.lyNoFlowTimeLabel.Control = this.elementHost21;
            resources.ApplyResources(this.lyNoFlowTimeLabel, "lyNoFlowTimeLabel");
            this.lyNoFlowTimeLabel.Location = new System.Drawing.Point(400, 143);
            this.lyNoFlowTimeLabel.Name = "lyNoFlowTimeLabel";
            this.lyNoFlowTimeLabel.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyNoFlowTimeLabel.Size = new System.Drawing.Size(242, 35);
            this.lyNoFlowTimeLabel.TextSize = new System.Drawing.Size(0, 0);
            this.lyNoFlowTimeLabel.TextToControlDistance = 0;
            this.lyNoFlowTimeLabel.TextVisible = false;
            // 
            // lyTime3
            // 
            this.lyTime3.Control = this.elementHost26;
            resources.ApplyResources(this.lyTime3, "lyTime3");
            this.lyTime3.Location = new System.Drawing.Point(278, 318);
            this.lyTime3.Name = "lyTime3";
            this.lyTime3.Size = new System.Drawing.Size(104, 25);
            this.lyTime3.TextSize = new System.Drawing.Size(0, 0);
            this.lyTime3.TextToControlDistance = 0;
            this.lyTime3.TextVisible = false;
            // 
            // lyTime5
            // 
            this.lyTime5.Control = this.elementHost28;
            resources.ApplyResources(this.lyTime5, "lyTime5");
            this.lyTime5.Location = new System.Drawing.Point(486, 318);
            this.lyTime5.Name = "lyTime5";
            this.lyTime5.Size = new System.Drawing.Size(104, 25);
            this.lyTime5.TextSize = new System.Drawing.Size(0, 0);
            this.lyTime5.TextToControlDistance = 0;
            this.lyTime5.TextVisible = false;
            // 
            // lyTime6
            // 
            this.lyTime6.Control = this.elementHost29;
            resources.ApplyResources(this.lyTime6, "lyTime6");
            this.lyTime6.Location = new System.Drawing.Point(590, 318);
            this.lyTime6.MinSize = new System.Drawing.Size(20, 24);
            this.lyTime6.Name = "lyTime6";
            this.lyTime6.Size = new System.Drawing.Size(75, 25);
            this.lyTime6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyTime6.TextSize = new System.Drawing.Size(0, 0);
            this.lyTime6.TextToControlDistance = 0;
            this.lyTime6.TextVisible = false;
            // 
            // lyTime1
            // 
            this.lyTime1.Control = this.elementHost30;
            resources.ApplyResources(this.lyTime1, "lyTime1");
            this.lyTime1.Location = new System.Drawing.Point(70, 318);
            this.lyTime1.Name = "lyTime1";
            this.lyTime1.Size = new System.Drawing.Size(104, 25);
            this.lyTime1.TextSize = new System.Drawing.Size(0, 0);
            this.lyTime1.TextToControlDistance = 0;
            this.lyTime1.TextVisible = false;
            // 
            // lyTime4
            // 
            this.lyTime4.Control = this.elementHost31;
            resources.ApplyResources(this.lyTime4, "lyTime4");
            this.lyTime4.Location = new System.Drawing.Point(382, 318);
            this.lyTime4.Name = "lyTime4";
            this.lyTime4.Size = new System.Drawing.Size(104, 25);
            this.lyTime4.TextSize = new System.Drawing.Size(0, 0);
            this.lyTime4.TextToControlDistance = 0;
            this.lyTime4.TextVisible = false;
            // 
            // lyTime2
            // 
            this.lyTime2.Control = this.elementHost32;
            resources.ApplyResources(this.lyTime2, "lyTime2");
            this.lyTime2.Location = new System.Drawing.Point(174, 318);
            this.lyTime2.Name = "lyTime2";
            this.lyTime2.Size = new System.Drawing.Size(104, 25);
            this.lyTime2.TextSize = new System.Drawing.Size(0, 0);
            this.lyTime2.TextToControlDistance = 0;
            this.lyTime2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.elementHost27;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 318);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(70, 25);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.layoutControlHeading;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem3.Size = new System.Drawing.Size(1042, 44);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // lyNoFlowTimer1
            // 
            this.lyNoFlowTimer1.Control = this.elementHost33;
            resources.ApplyResources(this.lyNoFlowTimer1, "lyNoFlowTimer1");
            this.lyNoFlowTimer1.Location = new System.Drawing.Point(400, 234);
            this.lyNoFlowTimer1.MinSize = new System.Drawing.Size(30, 24);
            this.lyNoFlowTimer1.Name = "lyNoFlowTimer1";
            this.lyNoFlowTimer1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyNoFlowTimer1.Size = new System.Drawing.Size(107, 27);
            this.lyNoFlowTimer1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyNoFlowTimer1.TextSize = new System.Drawing.Size(0, 0);
            this.lyNoFlowTimer1.TextToControlDistance = 0;
            this.lyNoFlowTimer1.TextVisible = false;
            // 
            // lyNoFlowTimer2
            // 
            this.lyNoFlowTimer2.Control = this.elementHost34;
            resources.ApplyResources(this.lyNoFlowTimer2, "lyNoFlowTimer2");
            this.lyNoFlowTimer2.Location = new System.Drawing.Point(507, 234);
            this.lyNoFlowTimer2.MinSize = new System.Drawing.Size(30, 24);
            this.lyNoFlowTimer2.Name = "lyNoFlowTimer2";
            this.lyNoFlowTimer2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyNoFlowTimer2.Size = new System.Drawing.Size(97, 27);
            this.lyNoFlowTimer2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyNoFlowTimer2.TextSize = new System.Drawing.Size(0, 0);
            this.lyNoFlowTimer2.TextToControlDistance = 0;
            this.lyNoFlowTimer2.TextVisible = false;
            // 
            // lyNoFlowTimer3
            // 
            this.lyNoFlowTimer3.Control = this.elementHost35;
            resources.ApplyResources(this.lyNoFlowTimer3, "lyNoFlowTimer3");
            this.lyNoFlowTimer3.Location = new System.Drawing.Point(604, 234);
            this.lyNoFlowTimer3.MinSize = new System.Drawing.Size(30, 24);
            this.lyNoFlowTimer3.Name = "lyNoFlowTimer3";
            this.lyNoFlowTimer3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lyNoFlowTimer3.Size = new System.Drawing.Size(38, 27);
            this.lyNoFlowTimer3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyNoFlowTimer3.TextSize = new System.Drawing.Size(0, 0);
            this.lyNoFlowTimer3.TextToControlDistance = 0;
            this.lyNoFlowTimer3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.noFlowProgressBar;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(400, 261);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(40, 16);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(242, 56);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // lyLungModel
            // 
            this.lyLungModel.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("lyLungModel.AppearanceItemCaption.Font")));
            this.lyLungModel.AppearanceItemCaption.ForeColor = ((System.Drawing.Color)(resources.GetObject("lyLungModel.AppearanceItemCaption.ForeColor")));
            this.lyLungModel.AppearanceItemCaption.Options.UseFont = true;
            this.lyLungModel.AppearanceItemCaption.Options.UseForeColor = true;
            this.lyLungModel.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lyLungModel.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lyLungModel.Control = this.ucLungModel1;
            resources.ApplyResources(this.lyLungModel, "lyLungModel");
            this.lyLungModel.Location = new System.Drawing.Point(892, 317);
            this.lyLungModel.MaxSize = new System.Drawing.Size(150, 190);
            this.lyLungModel.MinSize = new System.Drawing.Size(100, 140);
            this.lyLungModel.Name = "lyLungModel";
            this.lyLungModel.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 15, 15);
            this.lyLungModel.Size = new System.Drawing.Size(150, 190);
            this.lyLungModel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lyLungModel.TextLocation = DevExpress.Utils.Locations.Right;
            this.lyLungModel.TextSize = new System.Drawing.Size(48, 16);
            // 
            // tmrCPREvalTime
            // 
            this.tmrCPREvalTime.Interval = 10000D;
            this.tmrCPREvalTime.SynchronizingObject = this;
            this.tmrCPREvalTime.Elapsed += new System.Timers.ElapsedEventHandler(this.tmrCPREvalTime_Elapsed);
            // 
            // listDefib
            // 
            this.listDefib.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listDefib.ImageStream")));
            this.listDefib.TransparentColor = System.Drawing.Color.Transparent;
            this.listDefib.Images.SetKeyName(0, "UBolt2.png");
            this.listDefib.Images.SetKeyName(1, "SBolt1.png");
            // 
            // imgBtns
            // 
            this.imgBtns.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgBtns.ImageStream")));
            this.imgBtns.Images.SetKeyName(0, "report_go.png");
            this.imgBtns.Images.SetKeyName(1, "report_delete.png");
            // 
            // ucCPREvalV3
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(41)))));
            this.Controls.Add(this.layoutControlMain);
            this.ForeColor = System.Drawing.Color.Transparent;
            this.Name = "ucCPREvalV3";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlHeading)).EndInit();
            this.layoutControlHeading.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlReports)).EndInit();
            this.pnlReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompProvider.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVentProvider.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVentProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCoachBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyStartCPRBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyOptionButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCompProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scenarioTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmrCPREval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.noFlowProgressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCompressionReleaseValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCompCountValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyDotsValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVentCountValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVentilationVolumeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVentilationsPerMinuteValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCompressionReleaseBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyNoFlowValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVentilationVolumeBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVentilationRateBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCPRPlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCPRCycleValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCPRTimeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLine14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lylblCompRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCompRateBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lylblCompRateLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCompDepthLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCompRatioLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVentVolLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyVentRateLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyCPRRatioLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyNoFlowTimeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTime3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTime5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTime6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTime1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTime4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyTime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyNoFlowTimer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyNoFlowTimer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyNoFlowTimer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyLungModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmrCPREvalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBtns)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
