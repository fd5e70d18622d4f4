/*
 * Shows the resource entries linked to one Item and ResourceTo in a read-only grid, lets the user
 * add, edit and remove them through a ResourceEditView dialog, and writes the changes to the
 * server only when the view saves. InitializeViewAsync fills bindingSourceResources from
 * IResourceClient.List. The three button handlers then change the grid rows and queue those same
 * row objects in two lists, with a negative Id marking entries the server has not stored.
 * PerformSaveAsync walks both lists to send Delete, Update and Create calls. Clicking a Value cell
 * that holds an http or https address opens it with Process.Start.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.ResourceService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;
using ErrorMessages = ZalmeMex.Resources.ErrorMessages;

namespace ZalmeMex.Views.Resource
{
    /// <summary>
    ///     Represents the control used for editing the attachments.
    /// </summary>
    public class ResourcesEditView : BaseEditView<EmptyEntityDto>
    {
        /// <summary>
        /// Item and ResourceTo are set before the designer code runs, so both hold their values
        /// when the view loads.
        /// </summary>
        public ResourcesEditView(string item, ResourceTo resourceTo)
        {
            Item = item;
            ResourceTo = resourceTo;
            InitializeComponent();
        }

        /// <summary>
        /// Used as the key for loading the list, set on each new entry, and stamped again on every
        /// queued entry at save.
        /// </summary>
        public string Item { get; set; }
        /// <summary>
        /// Passed to List when loading and copied onto each entry created by the add handler.
        /// </summary>
        public ResourceTo ResourceTo { get; set; }

        #region ActionList

        /// <summary>
        /// Entries to create or update on save. Each holds the same object reference as its grid
        /// row.
        /// </summary>
        private readonly ICollection<ResourceDto> _addedEditedResources = new List<ResourceDto>();


        /// <summary>
        /// Stored entries, with a positive Id, to delete on save.
        /// </summary>
        private readonly ICollection<ResourceDto> _removedResources = new List<ResourceDto>();

        #endregion

        #region Data loading

        /// <summary>
        /// Source of temporary ids for entries not yet saved. The first added entry gets -1, the
        /// next -2, and so on. A positive Id marks an entry that already exists on the server.
        /// </summary>
        private int i = 1;

        /// <summary>
        /// Replaces the placeholder list with the client's result, so the grid rows become the
        /// objects that the handlers later queue by reference.
        /// </summary>
        protected override async System.Threading.Tasks.Task InitializeViewAsync()
        {
            // Gives the grid an empty list first, so it still has a list when Item is null or
            // empty and nothing is loaded.
            bindingSourceResources.DataSource = new List<ResourceDto>();
            // A null or empty Item makes no server call, and the grid keeps the empty list.
            if (!string.IsNullOrEmpty(Item))
                bindingSourceResources.DataSource =
                    await ClientProvider.Provide<IResourceClient>().List(ResourceTo, Item);
        }

        protected override System.Threading.Tasks.Task InitializeEditingViewAsync()
        {
            // In editing mode, adding and removing are turned off. Editing an existing entry stays
            // available.
            simpleButtonAddResource.Enabled = false;
            simpleButtonRemoveResource.Enabled = false;

            return System.Threading.Tasks.Task.CompletedTask;
        }


        #endregion

        #region Event handlers

        /// <summary>
        /// The counter is decremented before the dialog opens, so a cancelled add still uses up an
        /// id: if the first add is cancelled with -1, the next add gets -2.
        /// </summary>
        private async void SimpleButtonAddResourceOnClick(object sender, EventArgs e)
        {
            var form = EditViewProvider<ResourceDto>.Provide(typeof(ResourceEditView));
            try
            {
                // The negative Id keeps new rows apart from stored ones until save. Remove and
                // save both rely on the sign of Id.
                form.DataSource = new ResourceDto
                {
                    Id = -i++,
                    CreateDate = DateTime.Now,
                    Item = Item,
                    ResourceTo = ResourceTo,
                    ResourceType = ResourceType.Normal
                };

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    // The object the dialog edited goes into both the grid and the queue, so the
                    // row and the queue entry are one reference, which the Contains checks in
                    // remove and edit depend on.
                    AddToDataSource(bindingSourceResources, form.DataSource);
                    _addedEditedResources.Add(form.DataSource);
                }
            }
            finally
            {
                // The dialog is disposed whether it returns OK, is cancelled or throws.
                form?.Dispose();
            }
        }

        /// <summary>
        /// Example: a stored row with Id 5 that was edited goes into the delete list and leaves the
        /// update queue, so save only deletes 5. A new row with Id -2 just disappears, with no
        /// server call.
        /// </summary>
        private void SimpleButtonRemoveResourceOnClick(object sender, EventArgs e)
        {
            // A null result shows the no-item-selected warning and changes nothing.
            var reference = gridViewAttachments.GetSelectedItem<ResourceDto>();
            if (reference == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            RemoveFromDataSource(bindingSourceResources, reference);
            // Only entries with a positive Id get a server delete. New entries are simply dropped
            // from the grid.
            if (reference.Id > 0)
                _removedResources.Add(reference);

            // Drops the pending create or update so a removed entry is not written back on save.
            if (_addedEditedResources.Contains(reference))
                _addedEditedResources.Remove(reference);
        }

        /// <summary>
        /// The dialog gets the selected grid row itself, not a copy.
        /// </summary>
        private async void SimpleButtonEditResourceOnClick(object sender, EventArgs e)
        {
            var resource = gridViewAttachments.GetSelectedItem<ResourceDto>();
            if (resource == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            var form = EditViewProvider<ResourceDto>.Provide(typeof(ResourceEditView));
            try
            {
                form.DataSource = resource;

                // The dialog edits the grid row object in place, so that same reference is queued.
                // Contains prevents a second queueing when a row is edited twice; an update or
                // create runs once per entry.
                if (await form.ShowDialogAsync() == DialogResult.OK)
                    if (!_addedEditedResources.Contains(form.DataSource))
                        _addedEditedResources.Add(form.DataSource);
            }
            finally
            {
                form?.Dispose();
            }
        }

        #endregion

        #region Save form data

        /// <summary>
        /// Runs deletes first, then updates for positive Ids and creates for the rest. Calls are
        /// awaited one by one. If one throws, the earlier calls stay applied and both lists are
        /// left as they are.
        /// </summary>
        protected override async System.Threading.Tasks.Task PerformSaveAsync()
        {
            // Stamps the current Item on every queued entry before any call, so entries reach the
            // server with the view's Item value.
            foreach (var resource in _addedEditedResources)
                resource.Item = Item;


            // Deletes run before the queued writes, each as its own awaited call.
            foreach (var resource in _removedResources)
                await ClientProvider.Provide<IResourceClient>().Delete(resource.Id);

            // Queued entries are sent in the order they were first queued. For example, a queue
            // holding Id 7 then Id -1 gives Update(7, …) then Create(…). An Id of 0 also goes to
            // Create.
            foreach (var resource in _addedEditedResources)
                if (resource.Id > 0)
                    await ClientProvider.Provide<IResourceClient>().Update(resource.Id, resource);
                else
                    await ClientProvider.Provide<IResourceClient>().Create(resource);
        }

        #endregion

        #region Click

        /// <summary>
        /// Casts the sender to the hyperlink editor and passes its Caption to Process.Start.
        /// </summary>
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            var s =  sender as RepositoryItemHyperLinkEdit;
            Process.Start(s.Caption);
        }

        /// <summary>
        /// Only cells whose column editor is a hyperlink editor are handled; in the designer setup
        /// that is the Value column alone.
        /// </summary>
        private void gridControlAttachments_Click(object sender, EventArgs e)
        {
            // The cast assumes the grid raises Click with DXMouseEventArgs. The hit test then
            // finds the cell under the mouse.
            DXMouseEventArgs ee = (DXMouseEventArgs)e;
            // The designer sets gridViewAttachments as MainView, so this cast yields that view.
            GridView view = (sender as DevExpress.XtraGrid.GridControl).MainView as GridView;
            GridHitInfo hi = view.CalcHitInfo(ee.Location);
            // Clicks on headers, empty space or other non-cell areas fall through without action.
            if (hi.InRowCell)
            {
                if (hi.Column.ColumnEdit is RepositoryItemHyperLinkEdit)
                {
                    // A non-string cell value becomes null here and is then skipped by the
                    // IsNullOrEmpty check.
                    String text = view.GetRowCellValue(hi.RowHandle, hi.Column) as string;
                    // Opens only absolute http or https addresses, after trimming. The Contains
                    // check skips parsing for values without "http". Other cell text is ignored.
                    if (!String.IsNullOrEmpty(text) && text.Contains("http")
                        && Uri.TryCreate(text.Trim(), UriKind.Absolute, out var uri)
                        && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                    {
                        // Example: a value with leading spaces and an https scheme is trimmed,
                        // parsed and opened. A value with some other scheme that merely contains
                        // "http" in its text fails the scheme check and is ignored.
                        Process.Start(uri.AbsoluteUri);
                        
                    }
                }
            }
        }
        #endregion

#pragma warning disable 1591
        #region Designer code

        /// <summary>
        /// Disposing components also disposes bindingSourceResources, which was created with that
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
        /// The grid view is set to Editable false and ReadOnly true, so rows change only through
        /// the dialog handlers. The binding source is typed to ResourceDto here and gets its real
        /// list in InitializeViewAsync.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResourcesEditView));
            this.bindingSourceResources = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlAttachments = new DevExpress.XtraGrid.GridControl();
            this.gridViewAttachments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colResourceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colThumbnail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonRemoveResource = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAddResource = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemMaterialRecipientReferencesButtons = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaterialRecipientReferences = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceResources)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).BeginInit();
            this.layoutControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAttachments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAttachments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialRecipientReferencesButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialRecipientReferences)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceResources
            // 
            this.bindingSourceResources.DataSource = typeof(ZalmeMex.ServiceInterfaces.ResourceService.ResourceDto);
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
            this.gridControlAttachments.DataSource = this.bindingSourceResources;
            // 
            // 
            // 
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
            this.repositoryItemHyperLinkEdit1});
            this.gridControlAttachments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAttachments});
            this.gridControlAttachments.Click += new System.EventHandler(this.gridControlAttachments_Click);
            // 
            // gridViewAttachments
            // 
            resources.ApplyResources(this.gridViewAttachments, "gridViewAttachments");
            this.gridViewAttachments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colResourceType,
            this.colName,
            this.colValue,
            this.colCreateDate,
            this.colOrderValue,
            this.colThumbnail});
            this.gridViewAttachments.DetailHeight = 284;
            this.gridViewAttachments.GridControl = this.gridControlAttachments;
            this.gridViewAttachments.Name = "gridViewAttachments";
            this.gridViewAttachments.OptionsBehavior.Editable = false;
            this.gridViewAttachments.OptionsBehavior.ReadOnly = true;
            this.gridViewAttachments.OptionsView.ShowGroupPanel = false;
            // 
            // colResourceType
            // 
            resources.ApplyResources(this.colResourceType, "colResourceType");
            this.colResourceType.FieldName = "ResourceType";
            this.colResourceType.MinWidth = 17;
            this.colResourceType.Name = "colResourceType";
            this.colResourceType.OptionsColumn.AllowEdit = false;
            this.colResourceType.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 17;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            this.colValue.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colValue.FieldName = "Value";
            this.colValue.MinWidth = 17;
            this.colValue.Name = "colValue";
            this.colValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repositoryItemHyperLinkEdit1
            // 
            resources.ApplyResources(this.repositoryItemHyperLinkEdit1, "repositoryItemHyperLinkEdit1");
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.SingleClick = true;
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
            // colOrderValue
            // 
            resources.ApplyResources(this.colOrderValue, "colOrderValue");
            this.colOrderValue.FieldName = "OrderValue";
            this.colOrderValue.MinWidth = 17;
            this.colOrderValue.Name = "colOrderValue";
            // 
            // colThumbnail
            // 
            resources.ApplyResources(this.colThumbnail, "colThumbnail");
            this.colThumbnail.FieldName = "Thumbnail";
            this.colThumbnail.MinWidth = 17;
            this.colThumbnail.Name = "colThumbnail";
            // 
            // panelControl6
            // 
            resources.ApplyResources(this.panelControl6, "panelControl6");
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.simpleButtonRemoveResource);
            this.panelControl6.Controls.Add(this.simpleButtonEdit);
            this.panelControl6.Controls.Add(this.simpleButtonAddResource);
            this.panelControl6.Name = "panelControl6";
            // 
            // simpleButtonRemoveResource
            // 
            resources.ApplyResources(this.simpleButtonRemoveResource, "simpleButtonRemoveResource");
            this.simpleButtonRemoveResource.CausesValidation = false;
            this.simpleButtonRemoveResource.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonRemoveResource.ImageOptions.Image")));
            this.simpleButtonRemoveResource.Name = "simpleButtonRemoveResource";
            this.simpleButtonRemoveResource.Click += new System.EventHandler(this.SimpleButtonRemoveResourceOnClick);
            // 
            // simpleButtonEdit
            // 
            resources.ApplyResources(this.simpleButtonEdit, "simpleButtonEdit");
            this.simpleButtonEdit.CausesValidation = false;
            this.simpleButtonEdit.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Edit18;
            this.simpleButtonEdit.Name = "simpleButtonEdit";
            this.simpleButtonEdit.Click += new System.EventHandler(this.SimpleButtonEditResourceOnClick);
            // 
            // simpleButtonAddResource
            // 
            resources.ApplyResources(this.simpleButtonAddResource, "simpleButtonAddResource");
            this.simpleButtonAddResource.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonAddResource.ImageOptions.Image")));
            this.simpleButtonAddResource.Name = "simpleButtonAddResource";
            this.simpleButtonAddResource.Click += new System.EventHandler(this.SimpleButtonAddResourceOnClick);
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
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl11);
            this.Name = "ResourcesEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceResources)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).EndInit();
            this.layoutControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAttachments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAttachments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialRecipientReferencesButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialRecipientReferences)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the displayed list. The add and remove handlers change rows through it, and the
        /// queues hold the same objects.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceResources;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraGrid.GridControl gridControlAttachments;
        /// <summary>
        /// Its selected row is what the remove and edit handlers act on.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAttachments;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemoveResource;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddResource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialRecipientReferencesButtons;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colResourceType;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialRecipientReferences;
        /// <summary>
        /// The grid click handler checks for this editor type to decide that a cell is a link.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderValue;
        /// <summary>
        /// Wired to the edit handler; InitializeEditingViewAsync does not disable it.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colThumbnail;

        #endregion
#pragma warning restore 1591
    }
}
