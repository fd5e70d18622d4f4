using ZalmeMex.Resources;

namespace ZalmeMex.Views.StockTaking
{
    partial class ContinuousStockTakingClosingWizard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContinuousStockTakingClosingWizard));
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.WizardPage2Closing = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.consoleLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.wizardPage1Warning = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.infoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.WizardPage2Closing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.wizardPage1Warning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            resources.ApplyResources(this.wizardControl, "wizardControl");
            this.wizardControl.Controls.Add(this.WizardPage2Closing);
            this.wizardControl.Controls.Add(this.wizardPage1Warning);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wizardPage1Warning,
            this.WizardPage2Closing});
            this.wizardControl.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.OnSelectedPageChanged);
            this.wizardControl.CancelClick += new System.ComponentModel.CancelEventHandler(this.OnCancelClick);
            this.wizardControl.FinishClick += new System.ComponentModel.CancelEventHandler(this.OnFinishClick);
            // 
            // WizardPage2Closing
            // 
            resources.ApplyResources(this.WizardPage2Closing, "WizardPage2Closing");
            this.WizardPage2Closing.AllowBack = false;
            this.WizardPage2Closing.AllowCancel = false;
            this.WizardPage2Closing.AllowNext = false;
            this.WizardPage2Closing.Controls.Add(this.layoutControl2);
            this.WizardPage2Closing.Name = "WizardPage2Closing";
            // 
            // layoutControl2
            // 
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Appearance.DisabledLayoutGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutGroupCaption.FontSizeDelta")));
            this.layoutControl2.Appearance.DisabledLayoutGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutGroupCaption.FontStyleDelta")));
            this.layoutControl2.Appearance.DisabledLayoutGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutGroupCaption.GradientMode")));
            this.layoutControl2.Appearance.DisabledLayoutGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutGroupCaption.Image")));
            this.layoutControl2.Appearance.DisabledLayoutItem.FontSizeDelta = ((int)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutItem.FontSizeDelta")));
            this.layoutControl2.Appearance.DisabledLayoutItem.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutItem.FontStyleDelta")));
            this.layoutControl2.Appearance.DisabledLayoutItem.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutItem.GradientMode")));
            this.layoutControl2.Appearance.DisabledLayoutItem.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutItem.Image")));
            this.layoutControl2.Controls.Add(this.panelControl2);
            this.layoutControl2.Controls.Add(this.progressBarControl);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.FontSizeDelta")));
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.FontStyleDelta")));
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.GradientMode")));
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.Image")));
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceItemCaption.GradientMode")));
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceItemCaption.Image")));
            this.layoutControl2.Root = this.layoutControlGroup2;
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.consoleLabelControl);
            this.panelControl2.Name = "panelControl2";
            // 
            // consoleLabelControl
            // 
            resources.ApplyResources(this.consoleLabelControl, "consoleLabelControl");
            this.consoleLabelControl.Appearance.BorderColor = System.Drawing.Color.Black;
            this.consoleLabelControl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("consoleLabelControl.Appearance.Font")));
            this.consoleLabelControl.Appearance.FontSizeDelta = ((int)(resources.GetObject("consoleLabelControl.Appearance.FontSizeDelta")));
            this.consoleLabelControl.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("consoleLabelControl.Appearance.FontStyleDelta")));
            this.consoleLabelControl.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("consoleLabelControl.Appearance.GradientMode")));
            this.consoleLabelControl.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("consoleLabelControl.Appearance.Image")));
            this.consoleLabelControl.Appearance.Options.UseBorderColor = true;
            this.consoleLabelControl.Appearance.Options.UseFont = true;
            this.consoleLabelControl.Appearance.Options.UseTextOptions = true;
            this.consoleLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.consoleLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.consoleLabelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.consoleLabelControl.Name = "consoleLabelControl";
            // 
            // progressBarControl
            // 
            resources.ApplyResources(this.progressBarControl, "progressBarControl");
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.AccessibleDescription = resources.GetString("progressBarControl.Properties.AccessibleDescription");
            this.progressBarControl.Properties.AccessibleName = resources.GetString("progressBarControl.Properties.AccessibleName");
            this.progressBarControl.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("progressBarControl.Properties.Appearance.FontSizeDelta")));
            this.progressBarControl.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("progressBarControl.Properties.Appearance.FontStyleDelta")));
            this.progressBarControl.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("progressBarControl.Properties.Appearance.GradientMode")));
            this.progressBarControl.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("progressBarControl.Properties.Appearance.Image")));
            this.progressBarControl.Properties.AppearanceDisabled.FontSizeDelta = ((int)(resources.GetObject("progressBarControl.Properties.AppearanceDisabled.FontSizeDelta")));
            this.progressBarControl.Properties.AppearanceDisabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("progressBarControl.Properties.AppearanceDisabled.FontStyleDelta")));
            this.progressBarControl.Properties.AppearanceDisabled.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("progressBarControl.Properties.AppearanceDisabled.GradientMode")));
            this.progressBarControl.Properties.AppearanceDisabled.Image = ((System.Drawing.Image)(resources.GetObject("progressBarControl.Properties.AppearanceDisabled.Image")));
            this.progressBarControl.Properties.AppearanceFocused.FontSizeDelta = ((int)(resources.GetObject("progressBarControl.Properties.AppearanceFocused.FontSizeDelta")));
            this.progressBarControl.Properties.AppearanceFocused.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("progressBarControl.Properties.AppearanceFocused.FontStyleDelta")));
            this.progressBarControl.Properties.AppearanceFocused.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("progressBarControl.Properties.AppearanceFocused.GradientMode")));
            this.progressBarControl.Properties.AppearanceFocused.Image = ((System.Drawing.Image)(resources.GetObject("progressBarControl.Properties.AppearanceFocused.Image")));
            this.progressBarControl.Properties.AppearanceReadOnly.FontSizeDelta = ((int)(resources.GetObject("progressBarControl.Properties.AppearanceReadOnly.FontSizeDelta")));
            this.progressBarControl.Properties.AppearanceReadOnly.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("progressBarControl.Properties.AppearanceReadOnly.FontStyleDelta")));
            this.progressBarControl.Properties.AppearanceReadOnly.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("progressBarControl.Properties.AppearanceReadOnly.GradientMode")));
            this.progressBarControl.Properties.AppearanceReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("progressBarControl.Properties.AppearanceReadOnly.Image")));
            this.progressBarControl.Properties.AutoHeight = ((bool)(resources.GetObject("progressBarControl.Properties.AutoHeight")));
            this.progressBarControl.StyleController = this.layoutControl2;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.BackgroundImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup2.BackgroundImageOptions.ImageIndex")));
            this.layoutControlGroup2.CaptionImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup2.CaptionImageOptions.ImageIndex")));
            this.layoutControlGroup2.ContentImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup2.ContentImageOptions.ImageIndex")));
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(675, 384);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.progressBarControl;
            this.layoutControlItem2.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem2.ImageOptions.ImageIndex")));
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(655, 22);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.panelControl2;
            this.layoutControlItem3.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem3.ImageOptions.ImageIndex")));
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(655, 342);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // wizardPage1Warning
            // 
            resources.ApplyResources(this.wizardPage1Warning, "wizardPage1Warning");
            this.wizardPage1Warning.Controls.Add(this.layoutControl3);
            this.wizardPage1Warning.Name = "wizardPage1Warning";
            // 
            // layoutControl3
            // 
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Appearance.DisabledLayoutGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl3.Appearance.DisabledLayoutGroupCaption.FontSizeDelta")));
            this.layoutControl3.Appearance.DisabledLayoutGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl3.Appearance.DisabledLayoutGroupCaption.FontStyleDelta")));
            this.layoutControl3.Appearance.DisabledLayoutGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl3.Appearance.DisabledLayoutGroupCaption.GradientMode")));
            this.layoutControl3.Appearance.DisabledLayoutGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl3.Appearance.DisabledLayoutGroupCaption.Image")));
            this.layoutControl3.Appearance.DisabledLayoutItem.FontSizeDelta = ((int)(resources.GetObject("layoutControl3.Appearance.DisabledLayoutItem.FontSizeDelta")));
            this.layoutControl3.Appearance.DisabledLayoutItem.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl3.Appearance.DisabledLayoutItem.FontStyleDelta")));
            this.layoutControl3.Appearance.DisabledLayoutItem.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl3.Appearance.DisabledLayoutItem.GradientMode")));
            this.layoutControl3.Appearance.DisabledLayoutItem.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl3.Appearance.DisabledLayoutItem.Image")));
            this.layoutControl3.Controls.Add(this.panelControl4);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl3.OptionsPrint.AppearanceGroupCaption.FontSizeDelta")));
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl3.OptionsPrint.AppearanceGroupCaption.FontStyleDelta")));
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl3.OptionsPrint.AppearanceGroupCaption.GradientMode")));
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl3.OptionsPrint.AppearanceGroupCaption.Image")));
            this.layoutControl3.OptionsPrint.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl3.OptionsPrint.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControl3.OptionsPrint.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl3.OptionsPrint.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControl3.OptionsPrint.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl3.OptionsPrint.AppearanceItemCaption.GradientMode")));
            this.layoutControl3.OptionsPrint.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl3.OptionsPrint.AppearanceItemCaption.Image")));
            this.layoutControl3.Root = this.layoutControlGroup3;
            // 
            // panelControl4
            // 
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.infoLabelControl);
            this.panelControl4.Name = "panelControl4";
            // 
            // infoLabelControl
            // 
            resources.ApplyResources(this.infoLabelControl, "infoLabelControl");
            this.infoLabelControl.AllowHtmlString = true;
            this.infoLabelControl.Appearance.BorderColor = System.Drawing.Color.DarkRed;
            this.infoLabelControl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("infoLabelControl.Appearance.Font")));
            this.infoLabelControl.Appearance.FontSizeDelta = ((int)(resources.GetObject("infoLabelControl.Appearance.FontSizeDelta")));
            this.infoLabelControl.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("infoLabelControl.Appearance.FontStyleDelta")));
            this.infoLabelControl.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.infoLabelControl.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("infoLabelControl.Appearance.GradientMode")));
            this.infoLabelControl.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("infoLabelControl.Appearance.Image")));
            this.infoLabelControl.Appearance.Options.UseBorderColor = true;
            this.infoLabelControl.Appearance.Options.UseFont = true;
            this.infoLabelControl.Appearance.Options.UseForeColor = true;
            this.infoLabelControl.Appearance.Options.UseTextOptions = true;
            this.infoLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.infoLabelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.infoLabelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.infoLabelControl.Name = "infoLabelControl";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.BackgroundImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup3.BackgroundImageOptions.ImageIndex")));
            this.layoutControlGroup3.CaptionImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.ImageIndex")));
            this.layoutControlGroup3.ContentImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup3.ContentImageOptions.ImageIndex")));
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(675, 384);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.panelControl4;
            this.layoutControlItem5.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem5.ImageOptions.ImageIndex")));
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(655, 364);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.BackgroundImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup5.BackgroundImageOptions.ImageIndex")));
            this.layoutControlGroup5.CaptionImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup5.CaptionImageOptions.ImageIndex")));
            this.layoutControlGroup5.ContentImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup5.ContentImageOptions.ImageIndex")));
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup5.Size = new System.Drawing.Size(647, 367);
            this.layoutControlGroup5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // ContinuousStockTakingClosingWizard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizardControl);
            this.Name = "ContinuousStockTakingClosingWizard";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.WizardPage2Closing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.wizardPage1Warning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraWizard.WizardPage WizardPage2Closing;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl consoleLabelControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraWizard.WizardPage wizardPage1Warning;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl infoLabelControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
