using System.Windows.Forms;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Settings.Worker
{
    partial class WorkerConfigEdiEditView : BaseEditView<ServiceInterfaces.Worker.WorkerConfigEdiDto>
    {
        private System.Collections.Generic.ICollection<ServiceInterfaces.UserService.DbSettingDto> _dbSettings;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkerConfigEdiEditView));
            this.bindingSourceConfig = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditTsEdiUseExternalNumber = new DevExpress.XtraEditors.CheckEdit();
            this.dateEditTsEdiStockGenerationLastTime = new DevExpress.XtraEditors.DateEdit();
            this.timeEditTsEdiStockGenerationTime = new DevExpress.XtraEditors.TimeEdit();
            this.textEditTsEdiFolderPath = new DevExpress.XtraEditors.TextEdit();
            this.textEditTsEdiOwnerReference = new DevExpress.XtraEditors.TextEdit();
            this.checkEditTsEdiSync = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).BeginInit();
            this.layoutControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTsEdiUseExternalNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTsEdiStockGenerationLastTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditTsEdiStockGenerationTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTsEdiFolderPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTsEdiOwnerReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTsEdiSync.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceConfig
            // 
            this.bindingSourceConfig.DataSource = typeof(ServiceInterfaces.Worker.WorkerConfigEdiDto);
            // 
            // layoutControl11
            // 
            resources.ApplyResources(this.layoutControl11, "layoutControl11");
            this.layoutControl11.Appearance.DisabledLayoutGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl11.Appearance.DisabledLayoutGroupCaption.FontSizeDelta")));
            this.layoutControl11.Appearance.DisabledLayoutGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl11.Appearance.DisabledLayoutGroupCaption.FontStyleDelta")));
            this.layoutControl11.Appearance.DisabledLayoutGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl11.Appearance.DisabledLayoutGroupCaption.GradientMode")));
            this.layoutControl11.Appearance.DisabledLayoutGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl11.Appearance.DisabledLayoutGroupCaption.Image")));
            this.layoutControl11.Appearance.DisabledLayoutItem.FontSizeDelta = ((int)(resources.GetObject("layoutControl11.Appearance.DisabledLayoutItem.FontSizeDelta")));
            this.layoutControl11.Appearance.DisabledLayoutItem.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl11.Appearance.DisabledLayoutItem.FontStyleDelta")));
            this.layoutControl11.Appearance.DisabledLayoutItem.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl11.Appearance.DisabledLayoutItem.GradientMode")));
            this.layoutControl11.Appearance.DisabledLayoutItem.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl11.Appearance.DisabledLayoutItem.Image")));
            this.layoutControl11.Controls.Add(this.checkEditTsEdiUseExternalNumber);
            this.layoutControl11.Controls.Add(this.dateEditTsEdiStockGenerationLastTime);
            this.layoutControl11.Controls.Add(this.timeEditTsEdiStockGenerationTime);
            this.layoutControl11.Controls.Add(this.textEditTsEdiFolderPath);
            this.layoutControl11.Controls.Add(this.textEditTsEdiOwnerReference);
            this.layoutControl11.Controls.Add(this.checkEditTsEdiSync);
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.OptionsPrint.AppearanceGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl11.OptionsPrint.AppearanceGroupCaption.FontSizeDelta")));
            this.layoutControl11.OptionsPrint.AppearanceGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl11.OptionsPrint.AppearanceGroupCaption.FontStyleDelta")));
            this.layoutControl11.OptionsPrint.AppearanceGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl11.OptionsPrint.AppearanceGroupCaption.GradientMode")));
            this.layoutControl11.OptionsPrint.AppearanceGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl11.OptionsPrint.AppearanceGroupCaption.Image")));
            this.layoutControl11.OptionsPrint.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl11.OptionsPrint.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControl11.OptionsPrint.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl11.OptionsPrint.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControl11.OptionsPrint.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl11.OptionsPrint.AppearanceItemCaption.GradientMode")));
            this.layoutControl11.OptionsPrint.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl11.OptionsPrint.AppearanceItemCaption.Image")));
            this.layoutControl11.Root = this.layoutControlGroup11;
            // 
            // checkEditTsEdiUseExternalNumber
            // 
            resources.ApplyResources(this.checkEditTsEdiUseExternalNumber, "checkEditTsEdiUseExternalNumber");
            this.checkEditTsEdiUseExternalNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "UseExternalNumber", true));
            this.checkEditTsEdiUseExternalNumber.Name = "checkEditTsEdiUseExternalNumber";
            this.checkEditTsEdiUseExternalNumber.Properties.AccessibleDescription = resources.GetString("checkEditTsEdiUseExternalNumber.Properties.AccessibleDescription");
            this.checkEditTsEdiUseExternalNumber.Properties.AccessibleName = resources.GetString("checkEditTsEdiUseExternalNumber.Properties.AccessibleName");
            this.checkEditTsEdiUseExternalNumber.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditTsEdiUseExternalNumber.Properties.AutoHeight")));
            this.checkEditTsEdiUseExternalNumber.Properties.Caption = resources.GetString("checkEditTsEdiUseExternalNumber.Properties.Caption");
            this.checkEditTsEdiUseExternalNumber.Properties.DisplayValueChecked = resources.GetString("checkEditTsEdiUseExternalNumber.Properties.DisplayValueChecked");
            this.checkEditTsEdiUseExternalNumber.Properties.DisplayValueGrayed = resources.GetString("checkEditTsEdiUseExternalNumber.Properties.DisplayValueGrayed");
            this.checkEditTsEdiUseExternalNumber.Properties.DisplayValueUnchecked = resources.GetString("checkEditTsEdiUseExternalNumber.Properties.DisplayValueUnchecked");
            this.checkEditTsEdiUseExternalNumber.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditTsEdiUseExternalNumber.Properties.GlyphVerticalAlignment")));
            this.checkEditTsEdiUseExternalNumber.StyleController = this.layoutControl11;
            // 
            // dateEditTsEdiStockGenerationLastTime
            // 
            resources.ApplyResources(this.dateEditTsEdiStockGenerationLastTime, "dateEditTsEdiStockGenerationLastTime");
            this.dateEditTsEdiStockGenerationLastTime.Name = "dateEditTsEdiStockGenerationLastTime";
            this.dateEditTsEdiStockGenerationLastTime.Properties.AccessibleDescription = resources.GetString("dateEditTsEdiStockGenerationLastTime.Properties.AccessibleDescription");
            this.dateEditTsEdiStockGenerationLastTime.Properties.AccessibleName = resources.GetString("dateEditTsEdiStockGenerationLastTime.Properties.AccessibleName");
            this.dateEditTsEdiStockGenerationLastTime.Properties.AutoHeight = ((bool)(resources.GetObject("dateEditTsEdiStockGenerationLastTime.Properties.AutoHeight")));
            this.dateEditTsEdiStockGenerationLastTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditTsEdiStockGenerationLastTime.Properties.Buttons"))))}
            );
            this.dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.AccessibleDescription = resources.GetString("dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.AccessibleDescription");
            this.dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.AccessibleName = resources.GetString("dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.AccessibleName");
            this.dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.AutoHeight = ((bool)(resources.GetObject("dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.AutoHeight")));
            this.dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.Buttons"))))}
            );
            this.dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.Mask.AutoComplete")));
            this.dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.Mask.BeepOnError")));
            this.dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.Mask.EditMask = resources.GetString("dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.Mask.EditMask");
            this.dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.Mask.IgnoreMaskBlank")));
            this.dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.Mask.MaskType")));
            this.dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.Mask.PlaceHolder")));
            this.dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.Mask.SaveLiteral")));
            this.dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.Mask.ShowPlaceHolders")));
            this.dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.NullValuePrompt");
            this.dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties.NullValuePromptShowForEmptyValue")));
            this.dateEditTsEdiStockGenerationLastTime.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dateEditTsEdiStockGenerationLastTime.Properties.Mask.AutoComplete")));
            this.dateEditTsEdiStockGenerationLastTime.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("dateEditTsEdiStockGenerationLastTime.Properties.Mask.BeepOnError")));
            this.dateEditTsEdiStockGenerationLastTime.Properties.Mask.EditMask = resources.GetString("dateEditTsEdiStockGenerationLastTime.Properties.Mask.EditMask");
            this.dateEditTsEdiStockGenerationLastTime.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dateEditTsEdiStockGenerationLastTime.Properties.Mask.IgnoreMaskBlank")));
            this.dateEditTsEdiStockGenerationLastTime.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditTsEdiStockGenerationLastTime.Properties.Mask.MaskType")));
            this.dateEditTsEdiStockGenerationLastTime.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("dateEditTsEdiStockGenerationLastTime.Properties.Mask.PlaceHolder")));
            this.dateEditTsEdiStockGenerationLastTime.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dateEditTsEdiStockGenerationLastTime.Properties.Mask.SaveLiteral")));
            this.dateEditTsEdiStockGenerationLastTime.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dateEditTsEdiStockGenerationLastTime.Properties.Mask.ShowPlaceHolders")));
            this.dateEditTsEdiStockGenerationLastTime.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditTsEdiStockGenerationLastTime.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditTsEdiStockGenerationLastTime.Properties.NullValuePrompt = resources.GetString("dateEditTsEdiStockGenerationLastTime.Properties.NullValuePrompt");
            this.dateEditTsEdiStockGenerationLastTime.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("dateEditTsEdiStockGenerationLastTime.Properties.NullValuePromptShowForEmptyValue")));
            this.dateEditTsEdiStockGenerationLastTime.Properties.ReadOnly = true;
            this.dateEditTsEdiStockGenerationLastTime.StyleController = this.layoutControl11;
            // 
            // timeEditTsEdiStockGenerationTime
            // 
            resources.ApplyResources(this.timeEditTsEdiStockGenerationTime, "timeEditTsEdiStockGenerationTime");
            this.timeEditTsEdiStockGenerationTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "StockGenerationTime", true));
            this.timeEditTsEdiStockGenerationTime.Name = "timeEditTsEdiStockGenerationTime";
            this.timeEditTsEdiStockGenerationTime.Properties.AccessibleDescription = resources.GetString("timeEditTsEdiStockGenerationTime.Properties.AccessibleDescription");
            this.timeEditTsEdiStockGenerationTime.Properties.AccessibleName = resources.GetString("timeEditTsEdiStockGenerationTime.Properties.AccessibleName");
            this.timeEditTsEdiStockGenerationTime.Properties.AutoHeight = ((bool)(resources.GetObject("timeEditTsEdiStockGenerationTime.Properties.AutoHeight")));
            this.timeEditTsEdiStockGenerationTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeEditTsEdiStockGenerationTime.Properties.Buttons"))))}
            );
            this.timeEditTsEdiStockGenerationTime.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("timeEditTsEdiStockGenerationTime.Properties.Mask.AutoComplete")));
            this.timeEditTsEdiStockGenerationTime.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("timeEditTsEdiStockGenerationTime.Properties.Mask.BeepOnError")));
            this.timeEditTsEdiStockGenerationTime.Properties.Mask.EditMask = resources.GetString("timeEditTsEdiStockGenerationTime.Properties.Mask.EditMask");
            this.timeEditTsEdiStockGenerationTime.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("timeEditTsEdiStockGenerationTime.Properties.Mask.IgnoreMaskBlank")));
            this.timeEditTsEdiStockGenerationTime.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("timeEditTsEdiStockGenerationTime.Properties.Mask.MaskType")));
            this.timeEditTsEdiStockGenerationTime.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("timeEditTsEdiStockGenerationTime.Properties.Mask.PlaceHolder")));
            this.timeEditTsEdiStockGenerationTime.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("timeEditTsEdiStockGenerationTime.Properties.Mask.SaveLiteral")));
            this.timeEditTsEdiStockGenerationTime.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("timeEditTsEdiStockGenerationTime.Properties.Mask.ShowPlaceHolders")));
            this.timeEditTsEdiStockGenerationTime.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("timeEditTsEdiStockGenerationTime.Properties.Mask.UseMaskAsDisplayFormat")));
            this.timeEditTsEdiStockGenerationTime.Properties.NullValuePrompt = resources.GetString("timeEditTsEdiStockGenerationTime.Properties.NullValuePrompt");
            this.timeEditTsEdiStockGenerationTime.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("timeEditTsEdiStockGenerationTime.Properties.NullValuePromptShowForEmptyValue")));
            this.timeEditTsEdiStockGenerationTime.StyleController = this.layoutControl11;
            // 
            // textEditTsEdiFolderPath
            // 
            resources.ApplyResources(this.textEditTsEdiFolderPath, "textEditTsEdiFolderPath");
            this.textEditTsEdiFolderPath.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "FolderPath", true));
            this.textEditTsEdiFolderPath.Name = "textEditTsEdiFolderPath";
            this.textEditTsEdiFolderPath.Properties.AccessibleDescription = resources.GetString("textEditTsEdiFolderPath.Properties.AccessibleDescription");
            this.textEditTsEdiFolderPath.Properties.AccessibleName = resources.GetString("textEditTsEdiFolderPath.Properties.AccessibleName");
            this.textEditTsEdiFolderPath.Properties.AutoHeight = ((bool)(resources.GetObject("textEditTsEdiFolderPath.Properties.AutoHeight")));
            this.textEditTsEdiFolderPath.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditTsEdiFolderPath.Properties.Mask.AutoComplete")));
            this.textEditTsEdiFolderPath.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditTsEdiFolderPath.Properties.Mask.BeepOnError")));
            this.textEditTsEdiFolderPath.Properties.Mask.EditMask = resources.GetString("textEditTsEdiFolderPath.Properties.Mask.EditMask");
            this.textEditTsEdiFolderPath.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditTsEdiFolderPath.Properties.Mask.IgnoreMaskBlank")));
            this.textEditTsEdiFolderPath.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditTsEdiFolderPath.Properties.Mask.MaskType")));
            this.textEditTsEdiFolderPath.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditTsEdiFolderPath.Properties.Mask.PlaceHolder")));
            this.textEditTsEdiFolderPath.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditTsEdiFolderPath.Properties.Mask.SaveLiteral")));
            this.textEditTsEdiFolderPath.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditTsEdiFolderPath.Properties.Mask.ShowPlaceHolders")));
            this.textEditTsEdiFolderPath.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditTsEdiFolderPath.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditTsEdiFolderPath.Properties.NullValuePrompt = resources.GetString("textEditTsEdiFolderPath.Properties.NullValuePrompt");
            this.textEditTsEdiFolderPath.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditTsEdiFolderPath.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditTsEdiFolderPath.StyleController = this.layoutControl11;
            // 
            // textEditTsEdiOwnerReference
            // 
            resources.ApplyResources(this.textEditTsEdiOwnerReference, "textEditTsEdiOwnerReference");
            this.textEditTsEdiOwnerReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OwnerReference", true));
            this.textEditTsEdiOwnerReference.Name = "textEditTsEdiOwnerReference";
            this.textEditTsEdiOwnerReference.Properties.AccessibleDescription = resources.GetString("textEditTsEdiOwnerReference.Properties.AccessibleDescription");
            this.textEditTsEdiOwnerReference.Properties.AccessibleName = resources.GetString("textEditTsEdiOwnerReference.Properties.AccessibleName");
            this.textEditTsEdiOwnerReference.Properties.AutoHeight = ((bool)(resources.GetObject("textEditTsEdiOwnerReference.Properties.AutoHeight")));
            this.textEditTsEdiOwnerReference.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditTsEdiOwnerReference.Properties.Mask.AutoComplete")));
            this.textEditTsEdiOwnerReference.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditTsEdiOwnerReference.Properties.Mask.BeepOnError")));
            this.textEditTsEdiOwnerReference.Properties.Mask.EditMask = resources.GetString("textEditTsEdiOwnerReference.Properties.Mask.EditMask");
            this.textEditTsEdiOwnerReference.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditTsEdiOwnerReference.Properties.Mask.IgnoreMaskBlank")));
            this.textEditTsEdiOwnerReference.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditTsEdiOwnerReference.Properties.Mask.MaskType")));
            this.textEditTsEdiOwnerReference.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditTsEdiOwnerReference.Properties.Mask.PlaceHolder")));
            this.textEditTsEdiOwnerReference.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditTsEdiOwnerReference.Properties.Mask.SaveLiteral")));
            this.textEditTsEdiOwnerReference.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditTsEdiOwnerReference.Properties.Mask.ShowPlaceHolders")));
            this.textEditTsEdiOwnerReference.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditTsEdiOwnerReference.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditTsEdiOwnerReference.Properties.NullValuePrompt = resources.GetString("textEditTsEdiOwnerReference.Properties.NullValuePrompt");
            this.textEditTsEdiOwnerReference.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditTsEdiOwnerReference.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditTsEdiOwnerReference.StyleController = this.layoutControl11;
            // 
            // checkEditTsEdiSync
            // 
            resources.ApplyResources(this.checkEditTsEdiSync, "checkEditTsEdiSync");
            this.checkEditTsEdiSync.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "Enabled", true));
            this.checkEditTsEdiSync.Name = "checkEditTsEdiSync";
            this.checkEditTsEdiSync.Properties.AccessibleDescription = resources.GetString("checkEditTsEdiSync.Properties.AccessibleDescription");
            this.checkEditTsEdiSync.Properties.AccessibleName = resources.GetString("checkEditTsEdiSync.Properties.AccessibleName");
            this.checkEditTsEdiSync.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditTsEdiSync.Properties.AutoHeight")));
            this.checkEditTsEdiSync.Properties.Caption = resources.GetString("checkEditTsEdiSync.Properties.Caption");
            this.checkEditTsEdiSync.Properties.DisplayValueChecked = resources.GetString("checkEditTsEdiSync.Properties.DisplayValueChecked");
            this.checkEditTsEdiSync.Properties.DisplayValueGrayed = resources.GetString("checkEditTsEdiSync.Properties.DisplayValueGrayed");
            this.checkEditTsEdiSync.Properties.DisplayValueUnchecked = resources.GetString("checkEditTsEdiSync.Properties.DisplayValueUnchecked");
            this.checkEditTsEdiSync.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditTsEdiSync.Properties.GlyphVerticalAlignment")));
            this.checkEditTsEdiSync.StyleController = this.layoutControl11;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.BackgroundImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup11.BackgroundImageOptions.ImageIndex")));
            this.layoutControlGroup11.CaptionImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup11.CaptionImageOptions.ImageIndex")));
            this.layoutControlGroup11.ContentImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup11.ContentImageOptions.ImageIndex")));
            this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem41,
            this.emptySpaceItem3,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem49});
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup11.Size = new System.Drawing.Size(559, 518);
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            resources.ApplyResources(this.layoutControlItem41, "layoutControlItem41");
            this.layoutControlItem41.Control = this.checkEditTsEdiSync;
            this.layoutControlItem41.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem41.ImageOptions.ImageIndex")));
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(539, 27);
            this.layoutControlItem41.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 166);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(539, 332);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem42
            // 
            resources.ApplyResources(this.layoutControlItem42, "layoutControlItem42");
            this.layoutControlItem42.Control = this.textEditTsEdiOwnerReference;
            this.layoutControlItem42.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem42.ImageOptions.ImageIndex")));
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 27);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(539, 28);
            this.layoutControlItem42.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(246, 13);
            // 
            // layoutControlItem43
            // 
            resources.ApplyResources(this.layoutControlItem43, "layoutControlItem43");
            this.layoutControlItem43.Control = this.textEditTsEdiFolderPath;
            this.layoutControlItem43.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem43.ImageOptions.ImageIndex")));
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 55);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(539, 28);
            this.layoutControlItem43.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(246, 13);
            // 
            // layoutControlItem44
            // 
            resources.ApplyResources(this.layoutControlItem44, "layoutControlItem44");
            this.layoutControlItem44.Control = this.timeEditTsEdiStockGenerationTime;
            this.layoutControlItem44.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem44.ImageOptions.ImageIndex")));
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 83);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(539, 28);
            this.layoutControlItem44.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(246, 13);
            // 
            // layoutControlItem45
            // 
            resources.ApplyResources(this.layoutControlItem45, "layoutControlItem45");
            this.layoutControlItem45.Control = this.dateEditTsEdiStockGenerationLastTime;
            this.layoutControlItem45.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem45.ImageOptions.ImageIndex")));
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 111);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(539, 28);
            this.layoutControlItem45.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(246, 13);
            // 
            // layoutControlItem49
            // 
            resources.ApplyResources(this.layoutControlItem49, "layoutControlItem49");
            this.layoutControlItem49.Control = this.checkEditTsEdiUseExternalNumber;
            this.layoutControlItem49.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem49.ImageOptions.ImageIndex")));
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 139);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(539, 27);
            this.layoutControlItem49.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            // 
            // WorkerConfigEdiEditView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl11);
            this.Name = "WorkerConfigEdiEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).EndInit();
            this.layoutControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTsEdiUseExternalNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTsEdiStockGenerationLastTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTsEdiStockGenerationLastTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditTsEdiStockGenerationTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTsEdiFolderPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTsEdiOwnerReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTsEdiSync.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSourceConfig;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraEditors.CheckEdit checkEditTsEdiUseExternalNumber;
        private DevExpress.XtraEditors.DateEdit dateEditTsEdiStockGenerationLastTime;
        private DevExpress.XtraEditors.TimeEdit timeEditTsEdiStockGenerationTime;
        private DevExpress.XtraEditors.TextEdit textEditTsEdiFolderPath;
        private DevExpress.XtraEditors.TextEdit textEditTsEdiOwnerReference;
        private DevExpress.XtraEditors.CheckEdit checkEditTsEdiSync;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
    }
}
