/*
 * Shows the attachments of one item in a grid and lets the user add, remove and open them.
 * InitializeViewAsync loads the list from the attachment client into bindingSourceAttachments,
 * which feeds the grid. The add and remove buttons change only that bound list and two pending
 * collections, and PerformSaveAsync later sends those changes as create and delete calls. The
 * grid's open button writes an attachment's bytes to the temp folder and launches the file. In
 * editing mode the add and remove buttons are disabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.AttachmentService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Attachment
{
    /// <summary>
    /// The base view is typed with EmptyEntityDto, while the data this view edits lives in
    /// bindingSourceAttachments and the pending collections.
    /// </summary>
    public class AttachmentsEditView : BaseEditView<EmptyEntityDto>
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSourceAttachments;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraGrid.GridControl gridControlAttachments;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAttachments;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemoveAttachment;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddAttachment;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialRecipientReferencesButtons;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialRecipientReferences;
        private GridColumn colName;
        private GridColumn colCreateDate;
        private GridColumn colSize;
        private GridColumn colComment;
        private GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditOpen;

        /// <summary>
        /// Item and AttachmentTo select the list loaded in InitializeViewAsync and are stamped on
        /// each attachment built by the add button.
        /// </summary>
        public string Item { get; set; }
        public AttachmentTo AttachmentTo { get; set; }

        /// <summary>
        /// Pending changes kept on the client until save; nothing is sent to the server when the
        /// user adds or removes a row.
        /// </summary>
        private readonly ICollection<AttachmentDto> _newlyAddedAttachments = new List<AttachmentDto>();
        /// <summary>
        /// Rows loaded from the server and rows added in this session both land here;
        /// PerformSaveAsync filters them by Id before deleting.
        /// </summary>
        private readonly ICollection<AttachmentDto> _removedAttachments = new List<AttachmentDto>();

        /// <summary>
        /// Only the keys are stored here; no data is fetched until InitializeViewAsync runs.
        /// </summary>
        public AttachmentsEditView(string item, AttachmentTo attachmentTo)
        {
            Item = item;
            AttachmentTo = attachmentTo;
            InitializeComponent();
        }


        protected override async Task InitializeViewAsync()
        {
            // Replaces the design-time type with the server list, so AddToDataSource and
            // RemoveFromDataSource then act on these loaded rows.
            bindingSourceAttachments.DataSource = await ClientProvider.Provide<Api.Client.Interfaces.IAttachmentClient>().List(AttachmentTo, Item);
        }

        /// <summary>
        /// In editing mode the list is read only, so adding and removing are turned off.
        /// </summary>
        protected override Task InitializeEditingViewAsync()
        {
            simpleButtonAddAttachment.Enabled = false;
            simpleButtonRemoveAttachment.Enabled = false;
            return Task.CompletedTask;
        }

        /// <summary>
        /// The using block disposes the dialog after it closes, whether it was confirmed or
        /// cancelled.
        /// </summary>
        private async void simpleButtonAddAttachment_Click(object sender, EventArgs e)
        {
            using (var form = EditViewProvider<AttachmentDto>.Provide(typeof(AttachmentEditView)))
            {
                // CreateDate is taken from the local clock when the dialog opens, not when the
                // attachment is saved.
                form.DataSource = new AttachmentDto
                {
                    CreateDate = DateTime.Now,
                    Item = Item,
                    AttachmentTo = AttachmentTo
                };

                // Only a confirmed dialog adds the row and queues it for creation; cancelling
                // discards the new attachment.
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    AddToDataSource(bindingSourceAttachments, form.DataSource);
                    _newlyAddedAttachments.Add(form.DataSource);
                }
            }
        }

        /// <summary>
        /// Only the bound list and the pending collections change; the server is untouched until
        /// save.
        /// </summary>
        private void simpleButtonRemoveAttachment_Click(object sender, EventArgs e)
        {
            var selectedAttachment = gridViewAttachments.GetSelectedItem<AttachmentDto>();

            if (selectedAttachment is null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            RemoveFromDataSource(bindingSourceAttachments, selectedAttachment);

            // For a loaded row this Remove finds nothing. For a row added in this session it drops
            // the pending create, so that row is neither created nor deleted on save.
            _newlyAddedAttachments.Remove(selectedAttachment);
            _removedAttachments.Add(selectedAttachment);
        }

        protected override async Task PerformSaveAsync()
        {
            // Item is reassigned here because it can be changed on the view after the attachment
            // was added.
            foreach (var attachment in _newlyAddedAttachments)
            {
                attachment.Item = Item;
            }

            // Creates run before deletes, and each call is awaited in turn, so a failing call
            // stops the rest of the save.
            foreach (var attachment in _newlyAddedAttachments)
            {
                await ClientProvider.Provide<Api.Client.Interfaces.IAttachmentClient>().Create(attachment);
            }

            // Only attachments with a positive Id exist on the server; removed rows that were
            // added in this session and never saved are skipped.
            foreach (var attachment in _removedAttachments.Where(x => x.Id > 0))
            {
                await ClientProvider.Provide<Api.Client.Interfaces.IAttachmentClient>().Delete(attachment.Id);
            }
        }

        /// <summary>
        /// Builds a temp file from the selected row: it gets the bytes, derives a file name, writes
        /// the file and launches it.
        /// </summary>
        private async void repositoryItemButtonEditOpen_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var selectedRow = gridViewAttachments.GetSelectedItem<AttachmentDto>();
            var content = selectedRow.Content;

            // Rows loaded from the server may carry no bytes; content is then fetched by Id, while
            // newly added rows already hold their bytes in memory.
            if (content is null || content.Length == 0)
            {
                try
                {
                    content = await ClientProvider.Provide<Api.Client.Interfaces.IAttachmentClient>().Content(selectedRow.Id);
                }
                catch (Exception exception)
                {
                    // A failed content fetch shows the exception and stops, so no file is written
                    // or opened.
                    MessageBoxHelper.ExceptionError(exception);
                    return;
                }
            }

            var tempDirectory = Path.GetTempPath();
            // A name that already ends with the extension is used as is, otherwise the extension
            // is appended, e.g. "report" + ".pdf" gives "report.pdf" while "report.pdf" stays
            // unchanged.
            var name = selectedRow.Name.EndsWith(selectedRow.Extension) ? selectedRow.Name ?? "" : selectedRow.Name + selectedRow.Extension;
            // Keeps only the final path segment, so a name holding directory parts cannot place
            // the file outside the temp folder.
            name = Path.GetFileName(name);
            // For example, a temp path of "C:\Temp\" and the name "report.pdf" give
            // "C:\Temp\report.pdf".
            var fullFilePath = Path.Combine(tempDirectory, name);

            // Overwrites any file of the same name already in the temp folder.
            File.WriteAllBytes(fullFilePath, content);

            // Opens the file with the program Windows associates with its extension.
            Process.Start(fullFilePath);
        }

        /// <summary>
        /// Disposing components also disposes bindingSourceAttachments, which was created with that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The open column has no FieldName, so it shows only the always-visible button wired to
        /// repositoryItemButtonEditOpen_ButtonClick. Name, CreateDate, Size and Comment are
        /// read-only, and dates and sizes use the "g" and "n2" formats.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttachmentsEditView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bindingSourceAttachments = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlAttachments = new DevExpress.XtraGrid.GridControl();
            this.gridViewAttachments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditOpen = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonRemoveAttachment = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAddAttachment = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemMaterialRecipientReferencesButtons = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaterialRecipientReferences = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAttachments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).BeginInit();
            this.layoutControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAttachments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAttachments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialRecipientReferencesButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialRecipientReferences)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceAttachments
            // 
            this.bindingSourceAttachments.DataSource = typeof(ZalmeMex.ServiceInterfaces.AttachmentService.AttachmentDto);
            // 
            // layoutControl11
            // 
            resources.ApplyResources(this.layoutControl11, "layoutControl11");
            this.layoutControl11.Controls.Add(this.gridControlAttachments);
            this.layoutControl11.Controls.Add(this.panelControl6);
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.Root = this.layoutControlGroup11;
            // 
            // gridControlAttachments
            // 
            resources.ApplyResources(this.gridControlAttachments, "gridControlAttachments");
            this.gridControlAttachments.DataSource = this.bindingSourceAttachments;
            this.gridControlAttachments.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlAttachments.EmbeddedNavigator.AccessibleDescription");
            this.gridControlAttachments.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlAttachments.EmbeddedNavigator.AccessibleName");
            this.gridControlAttachments.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlAttachments.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlAttachments.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlAttachments.EmbeddedNavigator.Anchor")));
            this.gridControlAttachments.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlAttachments.EmbeddedNavigator.BackgroundImage")));
            this.gridControlAttachments.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlAttachments.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlAttachments.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlAttachments.EmbeddedNavigator.ImeMode")));
            this.gridControlAttachments.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlAttachments.EmbeddedNavigator.Margin")));
            this.gridControlAttachments.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlAttachments.EmbeddedNavigator.MaximumSize")));
            this.gridControlAttachments.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlAttachments.EmbeddedNavigator.TextLocation")));
            this.gridControlAttachments.EmbeddedNavigator.ToolTip = resources.GetString("gridControlAttachments.EmbeddedNavigator.ToolTip");
            this.gridControlAttachments.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlAttachments.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlAttachments.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlAttachments.EmbeddedNavigator.ToolTipTitle");
            this.gridControlAttachments.MainView = this.gridViewAttachments;
            this.gridControlAttachments.Name = "gridControlAttachments";
            this.gridControlAttachments.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditOpen});
            this.gridControlAttachments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAttachments});
            // 
            // gridViewAttachments
            // 
            resources.ApplyResources(this.gridViewAttachments, "gridViewAttachments");
            this.gridViewAttachments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colCreateDate,
            this.colSize,
            this.colComment,
            this.gridColumn1});
            this.gridViewAttachments.DetailHeight = 284;
            this.gridViewAttachments.GridControl = this.gridControlAttachments;
            this.gridViewAttachments.Name = "gridViewAttachments";
            this.gridViewAttachments.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 17;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            // 
            // colCreateDate
            // 
            resources.ApplyResources(this.colCreateDate, "colCreateDate");
            this.colCreateDate.DisplayFormat.FormatString = "g";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.MinWidth = 17;
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowEdit = false;
            // 
            // colSize
            // 
            resources.ApplyResources(this.colSize, "colSize");
            this.colSize.DisplayFormat.FormatString = "n2";
            this.colSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSize.FieldName = "Size";
            this.colSize.MinWidth = 17;
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            // 
            // colComment
            // 
            resources.ApplyResources(this.colComment, "colComment");
            this.colComment.FieldName = "Comment";
            this.colComment.MinWidth = 17;
            this.colComment.Name = "colComment";
            this.colComment.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.ColumnEdit = this.repositoryItemButtonEditOpen;
            this.gridColumn1.MinWidth = 17;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // repositoryItemButtonEditOpen
            // 
            resources.ApplyResources(this.repositoryItemButtonEditOpen, "repositoryItemButtonEditOpen");
            editorButtonImageOptions1.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.repositoryItemButtonEditOpen.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemButtonEditOpen.Buttons"))), resources.GetString("repositoryItemButtonEditOpen.Buttons1"), ((int)(resources.GetObject("repositoryItemButtonEditOpen.Buttons2"))), ((bool)(resources.GetObject("repositoryItemButtonEditOpen.Buttons3"))), ((bool)(resources.GetObject("repositoryItemButtonEditOpen.Buttons4"))), ((bool)(resources.GetObject("repositoryItemButtonEditOpen.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("repositoryItemButtonEditOpen.Buttons6"), resources.GetObject("repositoryItemButtonEditOpen.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemButtonEditOpen.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("repositoryItemButtonEditOpen.Buttons9"))))});
            this.repositoryItemButtonEditOpen.Name = "repositoryItemButtonEditOpen";
            this.repositoryItemButtonEditOpen.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEditOpen.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditOpen_ButtonClick);
            // 
            // panelControl6
            // 
            resources.ApplyResources(this.panelControl6, "panelControl6");
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.simpleButtonRemoveAttachment);
            this.panelControl6.Controls.Add(this.simpleButtonAddAttachment);
            this.panelControl6.Name = "panelControl6";
            // 
            // simpleButtonRemoveAttachment
            // 
            resources.ApplyResources(this.simpleButtonRemoveAttachment, "simpleButtonRemoveAttachment");
            this.simpleButtonRemoveAttachment.CausesValidation = false;
            this.simpleButtonRemoveAttachment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonRemoveAttachment.ImageOptions.Image")));
            this.simpleButtonRemoveAttachment.Name = "simpleButtonRemoveAttachment";
            this.simpleButtonRemoveAttachment.Click += new System.EventHandler(this.simpleButtonRemoveAttachment_Click);
            // 
            // simpleButtonAddAttachment
            // 
            resources.ApplyResources(this.simpleButtonAddAttachment, "simpleButtonAddAttachment");
            this.simpleButtonAddAttachment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonAddAttachment.ImageOptions.Image")));
            this.simpleButtonAddAttachment.Name = "simpleButtonAddAttachment";
            this.simpleButtonAddAttachment.Click += new System.EventHandler(this.simpleButtonAddAttachment_Click);
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMaterialRecipientReferencesButtons,
            this.layoutControlItemMaterialRecipientReferences});
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup11.Size = new System.Drawing.Size(739, 621);
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlItemMaterialRecipientReferencesButtons
            // 
            resources.ApplyResources(this.layoutControlItemMaterialRecipientReferencesButtons, "layoutControlItemMaterialRecipientReferencesButtons");
            this.layoutControlItemMaterialRecipientReferencesButtons.Control = this.panelControl6;
            this.layoutControlItemMaterialRecipientReferencesButtons.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMaterialRecipientReferencesButtons.Name = "layoutControlItemMaterialRecipientReferencesButtons";
            this.layoutControlItemMaterialRecipientReferencesButtons.Size = new System.Drawing.Size(719, 34);
            this.layoutControlItemMaterialRecipientReferencesButtons.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaterialRecipientReferencesButtons.TextVisible = false;
            // 
            // layoutControlItemMaterialRecipientReferences
            // 
            resources.ApplyResources(this.layoutControlItemMaterialRecipientReferences, "layoutControlItemMaterialRecipientReferences");
            this.layoutControlItemMaterialRecipientReferences.Control = this.gridControlAttachments;
            this.layoutControlItemMaterialRecipientReferences.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItemMaterialRecipientReferences.Name = "layoutControlItemMaterialRecipientReferences";
            this.layoutControlItemMaterialRecipientReferences.Size = new System.Drawing.Size(719, 567);
            this.layoutControlItemMaterialRecipientReferences.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaterialRecipientReferences.TextVisible = false;
            // 
            // AttachmentsEditView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl11);
            this.Name = "AttachmentsEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAttachments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).EndInit();
            this.layoutControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAttachments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAttachments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialRecipientReferencesButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialRecipientReferences)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
