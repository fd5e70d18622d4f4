/*
 * Edits a ship order notification settings object in a DevExpress WinForms view. Most fields reach
 * the object through bindingSourceConfig bindings, but the selected document sources are copied by
 * hand between the checked combo and the object's semicolon-joined Sources string.
 * InitializeViewAsync fills that combo, loads the mail templates and sets the combo's enabled
 * state. Save and the send-now button both write the combo back before the object is used. The
 * send-now button also checks the address and template, then sends notifications right away.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Helpers;
using ZalmeMex.ServiceInterfaces.Worker;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Resources;

namespace ZalmeMex.Views.Settings.Worker
{
    public class WorkerConfigShipOrderNotificationEditView : BaseEditView<WorkerConfigShipOrderNotificationDto>
    {
        public WorkerConfigShipOrderNotificationEditView()
        {
            InitializeComponent();
            // bindingSourceConfig only exists after InitializeComponent, so this assignment must
            // stay after that call.
            defaultBindingSource = bindingSourceConfig;
        }

        protected override async Task InitializeViewAsync()
        {
            // InitSources reads DataSource.Sources, so DataSource must already be set when this
            // runs.
            InitSources();
            bindingSourceMailTemplate.DataSource =
                await ClientProvider.Provide<IMailTemplateClient>().List();

            // The combo's enabled state comes from the AllSources checkbox, which is bound to the
            // loaded object.
            SetChecks();
        }

        private void InitSources()
        {
            // Every DocumentSource value becomes one item, so a new enum member appears here
            // without further code.
            var documentSources = typeof(DocumentSource).GetEnumValues().Cast<DocumentSource>();

            checkedComboBoxEditTsShipOrderNotificationSources.Properties.Items.AddRange(documentSources
                .Select(x => new CheckedListBoxItem(x,
                    x.ToString(),
                    StringHelper.ToIntList(DataSource.Sources).Contains(Convert.ToInt32(x))
                        ? CheckState.Checked
                        : CheckState.Unchecked))
                .ToArray());
        }

        protected override Task PerformSaveAsync()
        {
            // Only Sources is copied here; the other fields are already written to DataSource by
            // their bindings.
            SetSources();

            return Task.CompletedTask;
        }

        private void SetSources()
        {
            // Checked items whose enum values are 1 and 3 give "1;3". With none checked, Sources
            // becomes an empty string.
            DataSource.Sources = string.Join(";",
                checkedComboBoxEditTsShipOrderNotificationSources.Properties.Items
                    .Where(x => x.CheckState == CheckState.Checked)
                    .Select(x => Convert.ToInt64(x.Value))
                    .ToList());
        }

        private async void SimpleButtonSendNowOnClick(object sender, EventArgs e)
        {
            // This checks the editor text rather than the bound EmailAddresses value.
            if (string.IsNullOrEmpty(textEditEmailAddress.Text))
            {
                MessageBoxHelper.Error(ErrorMessages.YouMustSelectShippingAddresses);
                return;
            }

            if (searchLookUpMailTemplate.EditValue == null)
            {
                MessageBoxHelper.Error(ErrorMessages.YouMustSelectAMessageTemplate);
                return;
            }

            // The object is sent with the current checks even if the view has not been saved.
            SetSources();

            await ClientProvider.Provide<IMailMessageClient>().SendShipOrderNotifications(DataSource);

            PushToastMessage(Messages.OperationSucceeded);
        }

        private void checkEditTsShipOrderNotificationAllSources_CheckedChanged(object sender, EventArgs e)
        {
            SetChecks();
        }

        private void SetChecks()
        {
            // When AllSources is checked, the per-source list is disabled but keeps its checks.
            checkedComboBoxEditTsShipOrderNotificationSources.Enabled = !checkEditTsShipOrderNotificationAllSources.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The lookup stores the template's Id in EmailTemplateId and shows its Name. The
        /// checkboxes bind to Enabled, AllSources and EmailAttachment, and the text editor binds to
        /// EmailAddresses.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkerConfigShipOrderNotificationEditView));
            this.layoutControl10 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonSendNow = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditTsShipOrderNotificationEmailAttachement = new DevExpress.XtraEditors.CheckEdit();
            this.bindingSourceConfig = new System.Windows.Forms.BindingSource(this.components);
            this.textEditEmailAddress = new DevExpress.XtraEditors.TextEdit();
            this.checkedComboBoxEditTsShipOrderNotificationSources = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkEditTsShipOrderNotificationAllSources = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditTsShipOrderNotificationEmailSend = new DevExpress.XtraEditors.CheckEdit();
            this.searchLookUpMailTemplate = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceMailTemplate = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMailTemplateType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl10)).BeginInit();
            this.layoutControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTsShipOrderNotificationEmailAttachement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditTsShipOrderNotificationSources.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTsShipOrderNotificationAllSources.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTsShipOrderNotificationEmailSend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpMailTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMailTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl10
            // 
            resources.ApplyResources(this.layoutControl10, "layoutControl10");
            this.layoutControl10.Appearance.DisabledLayoutGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl10.Appearance.DisabledLayoutGroupCaption.FontSizeDelta")));
            this.layoutControl10.Appearance.DisabledLayoutGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl10.Appearance.DisabledLayoutGroupCaption.FontStyleDelta")));
            this.layoutControl10.Appearance.DisabledLayoutGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl10.Appearance.DisabledLayoutGroupCaption.GradientMode")));
            this.layoutControl10.Appearance.DisabledLayoutGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl10.Appearance.DisabledLayoutGroupCaption.Image")));
            this.layoutControl10.Appearance.DisabledLayoutItem.FontSizeDelta = ((int)(resources.GetObject("layoutControl10.Appearance.DisabledLayoutItem.FontSizeDelta")));
            this.layoutControl10.Appearance.DisabledLayoutItem.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl10.Appearance.DisabledLayoutItem.FontStyleDelta")));
            this.layoutControl10.Appearance.DisabledLayoutItem.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl10.Appearance.DisabledLayoutItem.GradientMode")));
            this.layoutControl10.Appearance.DisabledLayoutItem.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl10.Appearance.DisabledLayoutItem.Image")));
            this.layoutControl10.Controls.Add(this.simpleButtonSendNow);
            this.layoutControl10.Controls.Add(this.checkEditTsShipOrderNotificationEmailAttachement);
            this.layoutControl10.Controls.Add(this.textEditEmailAddress);
            this.layoutControl10.Controls.Add(this.checkedComboBoxEditTsShipOrderNotificationSources);
            this.layoutControl10.Controls.Add(this.checkEditTsShipOrderNotificationAllSources);
            this.layoutControl10.Controls.Add(this.checkEditTsShipOrderNotificationEmailSend);
            this.layoutControl10.Controls.Add(this.searchLookUpMailTemplate);
            this.layoutControl10.Name = "layoutControl10";
            this.layoutControl10.OptionsPrint.AppearanceGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl10.OptionsPrint.AppearanceGroupCaption.FontSizeDelta")));
            this.layoutControl10.OptionsPrint.AppearanceGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl10.OptionsPrint.AppearanceGroupCaption.FontStyleDelta")));
            this.layoutControl10.OptionsPrint.AppearanceGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl10.OptionsPrint.AppearanceGroupCaption.GradientMode")));
            this.layoutControl10.OptionsPrint.AppearanceGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl10.OptionsPrint.AppearanceGroupCaption.Image")));
            this.layoutControl10.OptionsPrint.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl10.OptionsPrint.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControl10.OptionsPrint.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl10.OptionsPrint.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControl10.OptionsPrint.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl10.OptionsPrint.AppearanceItemCaption.GradientMode")));
            this.layoutControl10.OptionsPrint.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl10.OptionsPrint.AppearanceItemCaption.Image")));
            this.layoutControl10.Root = this.layoutControlGroup10;
            // 
            // simpleButtonSendNow
            // 
            resources.ApplyResources(this.simpleButtonSendNow, "simpleButtonSendNow");
            this.simpleButtonSendNow.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonSendNow.ImageOptions.ImageIndex")));
            this.simpleButtonSendNow.Name = "simpleButtonSendNow";
            this.simpleButtonSendNow.StyleController = this.layoutControl10;
            this.simpleButtonSendNow.Click += new System.EventHandler(this.SimpleButtonSendNowOnClick);
            // 
            // checkEditTsShipOrderNotificationEmailAttachement
            // 
            resources.ApplyResources(this.checkEditTsShipOrderNotificationEmailAttachement, "checkEditTsShipOrderNotificationEmailAttachement");
            this.checkEditTsShipOrderNotificationEmailAttachement.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "EmailAttachment", true));
            this.checkEditTsShipOrderNotificationEmailAttachement.Name = "checkEditTsShipOrderNotificationEmailAttachement";
            this.checkEditTsShipOrderNotificationEmailAttachement.Properties.AccessibleDescription = resources.GetString("checkEditTsShipOrderNotificationEmailAttachement.Properties.AccessibleDescription");
            this.checkEditTsShipOrderNotificationEmailAttachement.Properties.AccessibleName = resources.GetString("checkEditTsShipOrderNotificationEmailAttachement.Properties.AccessibleName");
            this.checkEditTsShipOrderNotificationEmailAttachement.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditTsShipOrderNotificationEmailAttachement.Properties.AutoHeight")));
            this.checkEditTsShipOrderNotificationEmailAttachement.Properties.Caption = resources.GetString("checkEditTsShipOrderNotificationEmailAttachement.Properties.Caption");
            this.checkEditTsShipOrderNotificationEmailAttachement.Properties.DisplayValueChecked = resources.GetString("checkEditTsShipOrderNotificationEmailAttachement.Properties.DisplayValueChecked");
            this.checkEditTsShipOrderNotificationEmailAttachement.Properties.DisplayValueGrayed = resources.GetString("checkEditTsShipOrderNotificationEmailAttachement.Properties.DisplayValueGrayed");
            this.checkEditTsShipOrderNotificationEmailAttachement.Properties.DisplayValueUnchecked = resources.GetString("checkEditTsShipOrderNotificationEmailAttachement.Properties.DisplayValueUnchecked");
            this.checkEditTsShipOrderNotificationEmailAttachement.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditTsShipOrderNotificationEmailAttachement.Properties.GlyphVerticalAlignment")));
            this.checkEditTsShipOrderNotificationEmailAttachement.StyleController = this.layoutControl10;
            // 
            // bindingSourceConfig
            // 
            this.bindingSourceConfig.DataSource = typeof(ZalmeMex.ServiceInterfaces.Worker.WorkerConfigShipOrderNotificationDto);
            // 
            // textEditEmailAddress
            // 
            resources.ApplyResources(this.textEditEmailAddress, "textEditEmailAddress");
            this.textEditEmailAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "EmailAddresses", true));
            this.textEditEmailAddress.Name = "textEditEmailAddress";
            this.textEditEmailAddress.Properties.AccessibleDescription = resources.GetString("textEditEmailAddress.Properties.AccessibleDescription");
            this.textEditEmailAddress.Properties.AccessibleName = resources.GetString("textEditEmailAddress.Properties.AccessibleName");
            this.textEditEmailAddress.Properties.AutoHeight = ((bool)(resources.GetObject("textEditEmailAddress.Properties.AutoHeight")));
            this.textEditEmailAddress.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditEmailAddress.Properties.Mask.AutoComplete")));
            this.textEditEmailAddress.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditEmailAddress.Properties.Mask.BeepOnError")));
            this.textEditEmailAddress.Properties.Mask.EditMask = resources.GetString("textEditEmailAddress.Properties.Mask.EditMask");
            this.textEditEmailAddress.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditEmailAddress.Properties.Mask.IgnoreMaskBlank")));
            this.textEditEmailAddress.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditEmailAddress.Properties.Mask.MaskType")));
            this.textEditEmailAddress.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditEmailAddress.Properties.Mask.PlaceHolder")));
            this.textEditEmailAddress.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditEmailAddress.Properties.Mask.SaveLiteral")));
            this.textEditEmailAddress.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditEmailAddress.Properties.Mask.ShowPlaceHolders")));
            this.textEditEmailAddress.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditEmailAddress.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditEmailAddress.Properties.NullValuePrompt = resources.GetString("textEditEmailAddress.Properties.NullValuePrompt");
            this.textEditEmailAddress.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditEmailAddress.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditEmailAddress.StyleController = this.layoutControl10;
            // 
            // checkedComboBoxEditTsShipOrderNotificationSources
            // 
            resources.ApplyResources(this.checkedComboBoxEditTsShipOrderNotificationSources, "checkedComboBoxEditTsShipOrderNotificationSources");
            this.checkedComboBoxEditTsShipOrderNotificationSources.Name = "checkedComboBoxEditTsShipOrderNotificationSources";
            this.checkedComboBoxEditTsShipOrderNotificationSources.Properties.AccessibleDescription = resources.GetString("checkedComboBoxEditTsShipOrderNotificationSources.Properties.AccessibleDescription");
            this.checkedComboBoxEditTsShipOrderNotificationSources.Properties.AccessibleName = resources.GetString("checkedComboBoxEditTsShipOrderNotificationSources.Properties.AccessibleName");
            this.checkedComboBoxEditTsShipOrderNotificationSources.Properties.AutoHeight = ((bool)(resources.GetObject("checkedComboBoxEditTsShipOrderNotificationSources.Properties.AutoHeight")));
            this.checkedComboBoxEditTsShipOrderNotificationSources.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboBoxEditTsShipOrderNotificationSources.Properties.Buttons"))))});
            this.checkedComboBoxEditTsShipOrderNotificationSources.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("checkedComboBoxEditTsShipOrderNotificationSources.Properties.Mask.AutoComplete")));
            this.checkedComboBoxEditTsShipOrderNotificationSources.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("checkedComboBoxEditTsShipOrderNotificationSources.Properties.Mask.BeepOnError")));
            this.checkedComboBoxEditTsShipOrderNotificationSources.Properties.Mask.EditMask = resources.GetString("checkedComboBoxEditTsShipOrderNotificationSources.Properties.Mask.EditMask");
            this.checkedComboBoxEditTsShipOrderNotificationSources.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("checkedComboBoxEditTsShipOrderNotificationSources.Properties.Mask.IgnoreMaskBlank")));
            this.checkedComboBoxEditTsShipOrderNotificationSources.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("checkedComboBoxEditTsShipOrderNotificationSources.Properties.Mask.MaskType")));
            this.checkedComboBoxEditTsShipOrderNotificationSources.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("checkedComboBoxEditTsShipOrderNotificationSources.Properties.Mask.PlaceHolder")));
            this.checkedComboBoxEditTsShipOrderNotificationSources.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("checkedComboBoxEditTsShipOrderNotificationSources.Properties.Mask.SaveLiteral")));
            this.checkedComboBoxEditTsShipOrderNotificationSources.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("checkedComboBoxEditTsShipOrderNotificationSources.Properties.Mask.ShowPlaceHolders")));
            this.checkedComboBoxEditTsShipOrderNotificationSources.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("checkedComboBoxEditTsShipOrderNotificationSources.Properties.Mask.UseMaskAsDisplayFormat")));
            this.checkedComboBoxEditTsShipOrderNotificationSources.Properties.NullValuePrompt = resources.GetString("checkedComboBoxEditTsShipOrderNotificationSources.Properties.NullValuePrompt");
            this.checkedComboBoxEditTsShipOrderNotificationSources.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("checkedComboBoxEditTsShipOrderNotificationSources.Properties.NullValuePromptShowForEmptyValue")));
            this.checkedComboBoxEditTsShipOrderNotificationSources.StyleController = this.layoutControl10;
            // 
            // checkEditTsShipOrderNotificationAllSources
            // 
            resources.ApplyResources(this.checkEditTsShipOrderNotificationAllSources, "checkEditTsShipOrderNotificationAllSources");
            this.checkEditTsShipOrderNotificationAllSources.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "AllSources", true));
            this.checkEditTsShipOrderNotificationAllSources.Name = "checkEditTsShipOrderNotificationAllSources";
            this.checkEditTsShipOrderNotificationAllSources.Properties.AccessibleDescription = resources.GetString("checkEditTsShipOrderNotificationAllSources.Properties.AccessibleDescription");
            this.checkEditTsShipOrderNotificationAllSources.Properties.AccessibleName = resources.GetString("checkEditTsShipOrderNotificationAllSources.Properties.AccessibleName");
            this.checkEditTsShipOrderNotificationAllSources.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditTsShipOrderNotificationAllSources.Properties.AutoHeight")));
            this.checkEditTsShipOrderNotificationAllSources.Properties.Caption = resources.GetString("checkEditTsShipOrderNotificationAllSources.Properties.Caption");
            this.checkEditTsShipOrderNotificationAllSources.Properties.DisplayValueChecked = resources.GetString("checkEditTsShipOrderNotificationAllSources.Properties.DisplayValueChecked");
            this.checkEditTsShipOrderNotificationAllSources.Properties.DisplayValueGrayed = resources.GetString("checkEditTsShipOrderNotificationAllSources.Properties.DisplayValueGrayed");
            this.checkEditTsShipOrderNotificationAllSources.Properties.DisplayValueUnchecked = resources.GetString("checkEditTsShipOrderNotificationAllSources.Properties.DisplayValueUnchecked");
            this.checkEditTsShipOrderNotificationAllSources.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditTsShipOrderNotificationAllSources.Properties.GlyphVerticalAlignment")));
            this.checkEditTsShipOrderNotificationAllSources.StyleController = this.layoutControl10;
            this.checkEditTsShipOrderNotificationAllSources.CheckedChanged += new System.EventHandler(this.checkEditTsShipOrderNotificationAllSources_CheckedChanged);
            // 
            // checkEditTsShipOrderNotificationEmailSend
            // 
            resources.ApplyResources(this.checkEditTsShipOrderNotificationEmailSend, "checkEditTsShipOrderNotificationEmailSend");
            this.checkEditTsShipOrderNotificationEmailSend.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "Enabled", true));
            this.checkEditTsShipOrderNotificationEmailSend.Name = "checkEditTsShipOrderNotificationEmailSend";
            this.checkEditTsShipOrderNotificationEmailSend.Properties.AccessibleDescription = resources.GetString("checkEditTsShipOrderNotificationEmailSend.Properties.AccessibleDescription");
            this.checkEditTsShipOrderNotificationEmailSend.Properties.AccessibleName = resources.GetString("checkEditTsShipOrderNotificationEmailSend.Properties.AccessibleName");
            this.checkEditTsShipOrderNotificationEmailSend.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditTsShipOrderNotificationEmailSend.Properties.AutoHeight")));
            this.checkEditTsShipOrderNotificationEmailSend.Properties.Caption = resources.GetString("checkEditTsShipOrderNotificationEmailSend.Properties.Caption");
            this.checkEditTsShipOrderNotificationEmailSend.Properties.DisplayValueChecked = resources.GetString("checkEditTsShipOrderNotificationEmailSend.Properties.DisplayValueChecked");
            this.checkEditTsShipOrderNotificationEmailSend.Properties.DisplayValueGrayed = resources.GetString("checkEditTsShipOrderNotificationEmailSend.Properties.DisplayValueGrayed");
            this.checkEditTsShipOrderNotificationEmailSend.Properties.DisplayValueUnchecked = resources.GetString("checkEditTsShipOrderNotificationEmailSend.Properties.DisplayValueUnchecked");
            this.checkEditTsShipOrderNotificationEmailSend.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditTsShipOrderNotificationEmailSend.Properties.GlyphVerticalAlignment")));
            this.checkEditTsShipOrderNotificationEmailSend.StyleController = this.layoutControl10;
            // 
            // searchLookUpMailTemplate
            // 
            resources.ApplyResources(this.searchLookUpMailTemplate, "searchLookUpMailTemplate");
            this.searchLookUpMailTemplate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "EmailTemplateId", true));
            this.searchLookUpMailTemplate.Name = "searchLookUpMailTemplate";
            this.searchLookUpMailTemplate.Properties.AccessibleDescription = resources.GetString("searchLookUpMailTemplate.Properties.AccessibleDescription");
            this.searchLookUpMailTemplate.Properties.AccessibleName = resources.GetString("searchLookUpMailTemplate.Properties.AccessibleName");
            this.searchLookUpMailTemplate.Properties.AutoHeight = ((bool)(resources.GetObject("searchLookUpMailTemplate.Properties.AutoHeight")));
            this.searchLookUpMailTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpMailTemplate.Properties.Buttons"))))});
            this.searchLookUpMailTemplate.Properties.DataSource = this.bindingSourceMailTemplate;
            this.searchLookUpMailTemplate.Properties.DisplayMember = "Name";
            this.searchLookUpMailTemplate.Properties.NullValuePrompt = resources.GetString("searchLookUpMailTemplate.Properties.NullValuePrompt");
            this.searchLookUpMailTemplate.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("searchLookUpMailTemplate.Properties.NullValuePromptShowForEmptyValue")));
            this.searchLookUpMailTemplate.Properties.PopupView = this.gridView1;
            this.searchLookUpMailTemplate.Properties.ValueMember = "Id";
            this.searchLookUpMailTemplate.StyleController = this.layoutControl10;
            // 
            // bindingSourceMailTemplate
            // 
            this.bindingSourceMailTemplate.DataSource = typeof(ZalmeMex.ServiceInterfaces.MailService.MailTemplateDto);
            // 
            // gridView1
            // 
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMailTemplateType,
            this.colName1});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colMailTemplateType
            // 
            resources.ApplyResources(this.colMailTemplateType, "colMailTemplateType");
            this.colMailTemplateType.FieldName = "MailTemplateType";
            this.colMailTemplateType.ImageOptions.ImageIndex = ((int)(resources.GetObject("colMailTemplateType.ImageOptions.ImageIndex")));
            this.colMailTemplateType.Name = "colMailTemplateType";
            // 
            // colName1
            // 
            resources.ApplyResources(this.colName1, "colName1");
            this.colName1.FieldName = "Name";
            this.colName1.ImageOptions.ImageIndex = ((int)(resources.GetObject("colName1.ImageOptions.ImageIndex")));
            this.colName1.Name = "colName1";
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.BackgroundImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup10.BackgroundImageOptions.ImageIndex")));
            this.layoutControlGroup10.CaptionImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup10.CaptionImageOptions.ImageIndex")));
            this.layoutControlGroup10.ContentImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlGroup10.ContentImageOptions.ImageIndex")));
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem33,
            this.emptySpaceItem2,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.layoutControlItem39});
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup10.Size = new System.Drawing.Size(538, 453);
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            resources.ApplyResources(this.layoutControlItem33, "layoutControlItem33");
            this.layoutControlItem33.Control = this.checkEditTsShipOrderNotificationEmailSend;
            this.layoutControlItem33.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem33.ImageOptions.ImageIndex")));
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(518, 27);
            this.layoutControlItem33.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 164);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(518, 269);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem34
            // 
            resources.ApplyResources(this.layoutControlItem34, "layoutControlItem34");
            this.layoutControlItem34.Control = this.checkEditTsShipOrderNotificationAllSources;
            this.layoutControlItem34.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem34.ImageOptions.ImageIndex")));
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 27);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(259, 28);
            this.layoutControlItem34.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            resources.ApplyResources(this.layoutControlItem35, "layoutControlItem35");
            this.layoutControlItem35.Control = this.checkedComboBoxEditTsShipOrderNotificationSources;
            this.layoutControlItem35.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem35.ImageOptions.ImageIndex")));
            this.layoutControlItem35.Location = new System.Drawing.Point(259, 27);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(259, 28);
            this.layoutControlItem35.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            resources.ApplyResources(this.layoutControlItem36, "layoutControlItem36");
            this.layoutControlItem36.Control = this.textEditEmailAddress;
            this.layoutControlItem36.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem36.ImageOptions.ImageIndex")));
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 55);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(518, 28);
            this.layoutControlItem36.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(187, 13);
            // 
            // layoutControlItem37
            // 
            resources.ApplyResources(this.layoutControlItem37, "layoutControlItem37");
            this.layoutControlItem37.Control = this.searchLookUpMailTemplate;
            this.layoutControlItem37.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem37.ImageOptions.ImageIndex")));
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 83);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(518, 28);
            this.layoutControlItem37.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(187, 13);
            // 
            // layoutControlItem38
            // 
            resources.ApplyResources(this.layoutControlItem38, "layoutControlItem38");
            this.layoutControlItem38.Control = this.checkEditTsShipOrderNotificationEmailAttachement;
            this.layoutControlItem38.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem38.ImageOptions.ImageIndex")));
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 111);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(518, 27);
            this.layoutControlItem38.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            resources.ApplyResources(this.layoutControlItem39, "layoutControlItem39");
            this.layoutControlItem39.Control = this.simpleButtonSendNow;
            this.layoutControlItem39.ImageOptions.ImageIndex = ((int)(resources.GetObject("layoutControlItem39.ImageOptions.ImageIndex")));
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(518, 26);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // WorkerConfigShipOrderNotificationEditView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl10);
            this.Name = "WorkerConfigShipOrderNotificationEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl10)).EndInit();
            this.layoutControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTsShipOrderNotificationEmailAttachement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditTsShipOrderNotificationSources.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTsShipOrderNotificationAllSources.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTsShipOrderNotificationEmailSend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpMailTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMailTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSendNow;
        private DevExpress.XtraEditors.CheckEdit checkEditTsShipOrderNotificationEmailAttachement;
        private DevExpress.XtraEditors.TextEdit textEditEmailAddress;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditTsShipOrderNotificationSources;
        private DevExpress.XtraEditors.CheckEdit checkEditTsShipOrderNotificationAllSources;
        private DevExpress.XtraEditors.CheckEdit checkEditTsShipOrderNotificationEmailSend;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpMailTemplate;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colMailTemplateType;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        /// <summary>
        /// Filled in InitializeViewAsync with the template list that searchLookUpMailTemplate uses.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceMailTemplate;
        private System.Windows.Forms.BindingSource bindingSourceConfig;
    }
}
