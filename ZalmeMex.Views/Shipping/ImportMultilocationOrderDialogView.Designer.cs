namespace ZalmeMex.Views.Shipping
{
    partial class ImportMultilocationOrderDialogView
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportMultilocationOrderDialogView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dateEditPlannedDate = new DevExpress.XtraEditors.DateEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonDownloadTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditOrderNumber = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonReadFile = new DevExpress.XtraEditors.SimpleButton();
            this.memoEditError = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditDetails = new DevExpress.XtraEditors.MemoEdit();
            this.buttonEditRecipient = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPlannedDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPlannedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRecipient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            // 
            // 
            // 
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.FontSizeDelta")));
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.FontStyleDelta")));
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.GradientMode")));
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.Image")));
            this.layoutControl1.Appearance.DisabledLayoutItem.FontSizeDelta = ((int)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.FontSizeDelta")));
            this.layoutControl1.Appearance.DisabledLayoutItem.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.FontStyleDelta")));
            this.layoutControl1.Appearance.DisabledLayoutItem.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.GradientMode")));
            this.layoutControl1.Appearance.DisabledLayoutItem.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.Image")));
            this.layoutControl1.Controls.Add(this.dateEditPlannedDate);
            this.layoutControl1.Controls.Add(this.groupControl3);
            this.layoutControl1.Controls.Add(this.textEditOrderNumber);
            this.layoutControl1.Controls.Add(this.simpleButtonReadFile);
            this.layoutControl1.Controls.Add(this.memoEditError);
            this.layoutControl1.Controls.Add(this.memoEditDetails);
            this.layoutControl1.Controls.Add(this.buttonEditRecipient);
            this.layoutControl1.Name = "layoutControl1";
            // 
            // 
            // 
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.FontSizeDelta")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.FontStyleDelta")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.GradientMode")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.Image")));
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.GradientMode")));
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.Image")));
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // dateEditPlannedDate
            // 
            resources.ApplyResources(this.dateEditPlannedDate, "dateEditPlannedDate");
            this.dateEditPlannedDate.Name = "dateEditPlannedDate";
            this.dateEditPlannedDate.Properties.AccessibleDescription = resources.GetString("dateEditPlannedDate.Properties.AccessibleDescription");
            this.dateEditPlannedDate.Properties.AccessibleName = resources.GetString("dateEditPlannedDate.Properties.AccessibleName");
            this.dateEditPlannedDate.Properties.AutoHeight = ((bool)(resources.GetObject("dateEditPlannedDate.Properties.AutoHeight")));
            this.dateEditPlannedDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditPlannedDate.Properties.Buttons"))))});
            this.dateEditPlannedDate.Properties.CalendarTimeProperties.AccessibleDescription = resources.GetString("dateEditPlannedDate.Properties.CalendarTimeProperties.AccessibleDescription");
            this.dateEditPlannedDate.Properties.CalendarTimeProperties.AccessibleName = resources.GetString("dateEditPlannedDate.Properties.CalendarTimeProperties.AccessibleName");
            this.dateEditPlannedDate.Properties.CalendarTimeProperties.AutoHeight = ((bool)(resources.GetObject("dateEditPlannedDate.Properties.CalendarTimeProperties.AutoHeight")));
            this.dateEditPlannedDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditPlannedDate.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEditPlannedDate.Properties.CalendarTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dateEditPlannedDate.Properties.CalendarTimeProperties.Mask.AutoComplete")));
            this.dateEditPlannedDate.Properties.CalendarTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("dateEditPlannedDate.Properties.CalendarTimeProperties.Mask.BeepOnError")));
            this.dateEditPlannedDate.Properties.CalendarTimeProperties.Mask.EditMask = resources.GetString("dateEditPlannedDate.Properties.CalendarTimeProperties.Mask.EditMask");
            this.dateEditPlannedDate.Properties.CalendarTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dateEditPlannedDate.Properties.CalendarTimeProperties.Mask.IgnoreMaskBlank")));
            this.dateEditPlannedDate.Properties.CalendarTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditPlannedDate.Properties.CalendarTimeProperties.Mask.MaskType")));
            this.dateEditPlannedDate.Properties.CalendarTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("dateEditPlannedDate.Properties.CalendarTimeProperties.Mask.PlaceHolder")));
            this.dateEditPlannedDate.Properties.CalendarTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("dateEditPlannedDate.Properties.CalendarTimeProperties.Mask.SaveLiteral")));
            this.dateEditPlannedDate.Properties.CalendarTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dateEditPlannedDate.Properties.CalendarTimeProperties.Mask.ShowPlaceHolders")));
            this.dateEditPlannedDate.Properties.CalendarTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditPlannedDate.Properties.CalendarTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditPlannedDate.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("dateEditPlannedDate.Properties.CalendarTimeProperties.NullValuePrompt");
            this.dateEditPlannedDate.Properties.CalendarTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dateEditPlannedDate.Properties.CalendarTimeProperties.NullValuePromptShowForEmptyValue")));
            this.dateEditPlannedDate.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dateEditPlannedDate.Properties.Mask.AutoComplete")));
            this.dateEditPlannedDate.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("dateEditPlannedDate.Properties.Mask.BeepOnError")));
            this.dateEditPlannedDate.Properties.Mask.EditMask = resources.GetString("dateEditPlannedDate.Properties.Mask.EditMask");
            this.dateEditPlannedDate.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dateEditPlannedDate.Properties.Mask.IgnoreMaskBlank")));
            this.dateEditPlannedDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditPlannedDate.Properties.Mask.MaskType")));
            this.dateEditPlannedDate.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("dateEditPlannedDate.Properties.Mask.PlaceHolder")));
            this.dateEditPlannedDate.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dateEditPlannedDate.Properties.Mask.SaveLiteral")));
            this.dateEditPlannedDate.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dateEditPlannedDate.Properties.Mask.ShowPlaceHolders")));
            this.dateEditPlannedDate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditPlannedDate.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditPlannedDate.Properties.NullValuePrompt = resources.GetString("dateEditPlannedDate.Properties.NullValuePrompt");
            this.dateEditPlannedDate.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dateEditPlannedDate.Properties.NullValuePromptShowForEmptyValue")));
            this.dateEditPlannedDate.StyleController = this.layoutControl1;
            // 
            // groupControl3
            // 
            resources.ApplyResources(this.groupControl3, "groupControl3");
            this.groupControl3.Controls.Add(this.layoutControl4);
            this.groupControl3.Name = "groupControl3";
            // 
            // layoutControl4
            // 
            resources.ApplyResources(this.layoutControl4, "layoutControl4");
            // 
            // 
            // 
            this.layoutControl4.Appearance.DisabledLayoutGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl4.Appearance.DisabledLayoutGroupCaption.FontSizeDelta")));
            this.layoutControl4.Appearance.DisabledLayoutGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl4.Appearance.DisabledLayoutGroupCaption.FontStyleDelta")));
            this.layoutControl4.Appearance.DisabledLayoutGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl4.Appearance.DisabledLayoutGroupCaption.GradientMode")));
            this.layoutControl4.Appearance.DisabledLayoutGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl4.Appearance.DisabledLayoutGroupCaption.Image")));
            this.layoutControl4.Appearance.DisabledLayoutItem.FontSizeDelta = ((int)(resources.GetObject("layoutControl4.Appearance.DisabledLayoutItem.FontSizeDelta")));
            this.layoutControl4.Appearance.DisabledLayoutItem.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl4.Appearance.DisabledLayoutItem.FontStyleDelta")));
            this.layoutControl4.Appearance.DisabledLayoutItem.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl4.Appearance.DisabledLayoutItem.GradientMode")));
            this.layoutControl4.Appearance.DisabledLayoutItem.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl4.Appearance.DisabledLayoutItem.Image")));
            this.layoutControl4.Controls.Add(this.simpleButtonDownloadTemplate);
            this.layoutControl4.Controls.Add(this.memoEdit1);
            this.layoutControl4.Name = "layoutControl4";
            // 
            // 
            // 
            this.layoutControl4.OptionsPrint.AppearanceGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl4.OptionsPrint.AppearanceGroupCaption.FontSizeDelta")));
            this.layoutControl4.OptionsPrint.AppearanceGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl4.OptionsPrint.AppearanceGroupCaption.FontStyleDelta")));
            this.layoutControl4.OptionsPrint.AppearanceGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl4.OptionsPrint.AppearanceGroupCaption.GradientMode")));
            this.layoutControl4.OptionsPrint.AppearanceGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl4.OptionsPrint.AppearanceGroupCaption.Image")));
            this.layoutControl4.OptionsPrint.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl4.OptionsPrint.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControl4.OptionsPrint.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl4.OptionsPrint.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControl4.OptionsPrint.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl4.OptionsPrint.AppearanceItemCaption.GradientMode")));
            this.layoutControl4.OptionsPrint.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl4.OptionsPrint.AppearanceItemCaption.Image")));
            this.layoutControl4.Root = this.layoutControlGroup4;
            // 
            // simpleButtonDownloadTemplate
            // 
            resources.ApplyResources(this.simpleButtonDownloadTemplate, "simpleButtonDownloadTemplate");
            this.simpleButtonDownloadTemplate.Appearance.FontSizeDelta = ((int)(resources.GetObject("simpleButtonDownloadTemplate.Appearance.FontSizeDelta")));
            this.simpleButtonDownloadTemplate.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("simpleButtonDownloadTemplate.Appearance.FontStyleDelta")));
            this.simpleButtonDownloadTemplate.Appearance.ForeColor = System.Drawing.Color.Red;
            this.simpleButtonDownloadTemplate.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("simpleButtonDownloadTemplate.Appearance.GradientMode")));
            this.simpleButtonDownloadTemplate.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonDownloadTemplate.Appearance.Image")));
            this.simpleButtonDownloadTemplate.Appearance.Options.UseForeColor = true;
            this.simpleButtonDownloadTemplate.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonDownloadTemplate.ImageOptions.ImageIndex")));
            this.simpleButtonDownloadTemplate.Name = "simpleButtonDownloadTemplate";
            this.simpleButtonDownloadTemplate.StyleController = this.layoutControl4;
            this.simpleButtonDownloadTemplate.Click += new System.EventHandler(this.simpleButtonDownloadTemplate_Click);
            // 
            // memoEdit1
            // 
            resources.ApplyResources(this.memoEdit1, "memoEdit1");
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.AccessibleDescription = resources.GetString("memoEdit1.Properties.AccessibleDescription");
            this.memoEdit1.Properties.AccessibleName = resources.GetString("memoEdit1.Properties.AccessibleName");
            this.memoEdit1.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("memoEdit1.Properties.Appearance.FontSizeDelta")));
            this.memoEdit1.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("memoEdit1.Properties.Appearance.FontStyleDelta")));
            this.memoEdit1.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("memoEdit1.Properties.Appearance.GradientMode")));
            this.memoEdit1.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("memoEdit1.Properties.Appearance.Image")));
            this.memoEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.memoEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.memoEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit1.Properties.NullValuePrompt = resources.GetString("memoEdit1.Properties.NullValuePrompt");
            this.memoEdit1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("memoEdit1.Properties.NullValuePromptShowForEmptyValue")));
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit1.StyleController = this.layoutControl4;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.BackgroundImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup4.BackgroundImageOptions.ImageIndex")));
            this.layoutControlGroup4.CaptionImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup4.CaptionImageOptions.ImageIndex")));
            this.layoutControlGroup4.ContentImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup4.ContentImageOptions.ImageIndex")));
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem6});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(654, 127);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.memoEdit1;
            this.layoutControlItem9.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem9.ImageOptions.ImageIndex")));
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(634, 81);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.simpleButtonDownloadTemplate;
            this.layoutControlItem6.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem6.ImageOptions.ImageIndex")));
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 81);
            this.layoutControlItem6.Name = "layoutControlItem2";
            this.layoutControlItem6.Size = new System.Drawing.Size(634, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // textEditOrderNumber
            // 
            resources.ApplyResources(this.textEditOrderNumber, "textEditOrderNumber");
            this.textEditOrderNumber.Name = "textEditOrderNumber";
            this.textEditOrderNumber.Properties.AccessibleDescription = resources.GetString("textEditOrderNumber.Properties.AccessibleDescription");
            this.textEditOrderNumber.Properties.AccessibleName = resources.GetString("textEditOrderNumber.Properties.AccessibleName");
            this.textEditOrderNumber.Properties.AutoHeight = ((bool)(resources.GetObject("textEditOrderNumber.Properties.AutoHeight")));
            this.textEditOrderNumber.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditOrderNumber.Properties.Mask.AutoComplete")));
            this.textEditOrderNumber.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditOrderNumber.Properties.Mask.BeepOnError")));
            this.textEditOrderNumber.Properties.Mask.EditMask = resources.GetString("textEditOrderNumber.Properties.Mask.EditMask");
            this.textEditOrderNumber.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditOrderNumber.Properties.Mask.IgnoreMaskBlank")));
            this.textEditOrderNumber.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditOrderNumber.Properties.Mask.MaskType")));
            this.textEditOrderNumber.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditOrderNumber.Properties.Mask.PlaceHolder")));
            this.textEditOrderNumber.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditOrderNumber.Properties.Mask.SaveLiteral")));
            this.textEditOrderNumber.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditOrderNumber.Properties.Mask.ShowPlaceHolders")));
            this.textEditOrderNumber.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditOrderNumber.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditOrderNumber.Properties.NullValuePrompt = resources.GetString("textEditOrderNumber.Properties.NullValuePrompt");
            this.textEditOrderNumber.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditOrderNumber.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditOrderNumber.StyleController = this.layoutControl1;
            // 
            // simpleButtonReadFile
            // 
            resources.ApplyResources(this.simpleButtonReadFile, "simpleButtonReadFile");
            this.simpleButtonReadFile.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonReadFile.ImageOptions.ImageIndex")));
            this.simpleButtonReadFile.Name = "simpleButtonReadFile";
            this.simpleButtonReadFile.StyleController = this.layoutControl1;
            this.simpleButtonReadFile.Click += new System.EventHandler(this.simpleButtonReadFile_Click);
            // 
            // memoEditError
            // 
            resources.ApplyResources(this.memoEditError, "memoEditError");
            this.memoEditError.Name = "memoEditError";
            this.memoEditError.Properties.AccessibleDescription = resources.GetString("memoEditError.Properties.AccessibleDescription");
            this.memoEditError.Properties.AccessibleName = resources.GetString("memoEditError.Properties.AccessibleName");
            this.memoEditError.Properties.NullValuePrompt = resources.GetString("memoEditError.Properties.NullValuePrompt");
            this.memoEditError.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("memoEditError.Properties.NullValuePromptShowForEmptyValue")));
            this.memoEditError.Properties.ReadOnly = true;
            this.memoEditError.StyleController = this.layoutControl1;
            // 
            // memoEditDetails
            // 
            resources.ApplyResources(this.memoEditDetails, "memoEditDetails");
            this.memoEditDetails.Name = "memoEditDetails";
            this.memoEditDetails.Properties.AccessibleDescription = resources.GetString("memoEditDetails.Properties.AccessibleDescription");
            this.memoEditDetails.Properties.AccessibleName = resources.GetString("memoEditDetails.Properties.AccessibleName");
            this.memoEditDetails.Properties.NullValuePrompt = resources.GetString("memoEditDetails.Properties.NullValuePrompt");
            this.memoEditDetails.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("memoEditDetails.Properties.NullValuePromptShowForEmptyValue")));
            this.memoEditDetails.StyleController = this.layoutControl1;
            // 
            // buttonEditRecipient
            // 
            resources.ApplyResources(this.buttonEditRecipient, "buttonEditRecipient");
            this.buttonEditRecipient.Name = "buttonEditRecipient";
            this.buttonEditRecipient.Properties.AccessibleDescription = resources.GetString("buttonEditRecipient.Properties.AccessibleDescription");
            this.buttonEditRecipient.Properties.AccessibleName = resources.GetString("buttonEditRecipient.Properties.AccessibleName");
            this.buttonEditRecipient.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditRecipient.Properties.AutoHeight")));
            this.buttonEditRecipient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditRecipient.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEditRecipient.Properties.Mask.AutoComplete")));
            this.buttonEditRecipient.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEditRecipient.Properties.Mask.BeepOnError")));
            this.buttonEditRecipient.Properties.Mask.EditMask = resources.GetString("buttonEditRecipient.Properties.Mask.EditMask");
            this.buttonEditRecipient.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEditRecipient.Properties.Mask.IgnoreMaskBlank")));
            this.buttonEditRecipient.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEditRecipient.Properties.Mask.MaskType")));
            this.buttonEditRecipient.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEditRecipient.Properties.Mask.PlaceHolder")));
            this.buttonEditRecipient.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEditRecipient.Properties.Mask.SaveLiteral")));
            this.buttonEditRecipient.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEditRecipient.Properties.Mask.ShowPlaceHolders")));
            this.buttonEditRecipient.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEditRecipient.Properties.Mask.UseMaskAsDisplayFormat")));
            this.buttonEditRecipient.Properties.NullValuePrompt = resources.GetString("buttonEditRecipient.Properties.NullValuePrompt");
            this.buttonEditRecipient.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("buttonEditRecipient.Properties.NullValuePromptShowForEmptyValue")));
            this.buttonEditRecipient.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.buttonEditRecipient.StyleController = this.layoutControl1;
            this.buttonEditRecipient.Click += new System.EventHandler(this.buttonEditRecipient_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.BackgroundImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup1.BackgroundImageOptions.ImageIndex")));
            this.layoutControlGroup1.CaptionImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup1.CaptionImageOptions.ImageIndex")));
            this.layoutControlGroup1.ContentImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup1.ContentImageOptions.ImageIndex")));
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Size = new System.Drawing.Size(682, 432);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.memoEditDetails;
            this.layoutControlItem2.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem2.ImageOptions.ImageIndex")));
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 237);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(662, 58);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(193, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.memoEditError;
            this.layoutControlItem3.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem3.ImageOptions.ImageIndex")));
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 325);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(662, 87);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(193, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.simpleButtonReadFile;
            this.layoutControlItem4.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem4.ImageOptions.ImageIndex")));
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 295);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(662, 30);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.buttonEditRecipient;
            this.layoutControlItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem1.ImageOptions.ImageIndex")));
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 153);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(662, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(193, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEditOrderNumber;
            this.layoutControlItem5.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem5.ImageOptions.ImageIndex")));
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 209);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(662, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(193, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.groupControl3;
            this.layoutControlItem7.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem7.ImageOptions.ImageIndex")));
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(662, 153);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.dateEditPlannedDate;
            this.layoutControlItem8.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem8.ImageOptions.ImageIndex")));
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 181);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(662, 28);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(193, 13);
            // 
            // ImportMultilocationOrderDialogView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ImportMultilocationOrderDialogView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPlannedDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPlannedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRecipient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.MemoEdit memoEditError;
        private DevExpress.XtraEditors.MemoEdit memoEditDetails;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReadFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit textEditOrderNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDownloadTemplate;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.DateEdit dateEditPlannedDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.ButtonEdit buttonEditRecipient;
    }
}
