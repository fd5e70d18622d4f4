/*
 * Edits a list of attributes in a grid bound to the inherited defaultBindingSource, and writes the
 * changes to the server on save. The add and remove buttons never change the bound list in place:
 * each builds a new list, assigns it as the DataSource and resets the bindings. Removing a saved
 * attribute puts its id in _toDelete, which PerformSaveAsync sends only after it has created or
 * updated every remaining item. After saving, the user is told and the application restarts. The
 * type column can't be edited for rows that already have a server Id.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.AttributeService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Settings.Documents
{
    public class AttributeEditView : BaseEditView<IList<AttributeDto>>
    {
        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton1;
        private BindingSource bindingSourceAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colNamee;
        private DevExpress.XtraGrid.Columns.GridColumn colAttributeType;
        private DevExpress.XtraGrid.Columns.GridColumn colRequired;

        /// <summary>
        /// Ids of saved attributes removed in the grid. They are deleted on the server only when
        /// saving.
        /// </summary>
        private readonly List<long> _toDelete = new List<long>();

        public AttributeEditView()
        {
            InitializeComponent();
        }

        protected override async Task InitializeViewAsync()
        {
        }

        /// <summary>
        /// The row focused in gridView4, read through GridViewHelper. It can be null, for example
        /// when the grid is empty.
        /// </summary>
        private AttributeDto Current => GridViewHelper.GetSelectedItem<AttributeDto>(gridView4);

        /// <summary>
        /// Copied onto every item's DocumentType in PerformSaveAsync, so it should be set before
        /// saving.
        /// </summary>
        public DocumentType type { get; set; }

        /// <summary>
        /// Expects DataSource to be an ICollection of AttributeDto. The add and remove handlers
        /// always leave a List there.
        /// </summary>
        protected override async Task PerformSaveAsync()
        {
            var collection = (ICollection<AttributeDto>)defaultBindingSource.DataSource;

            foreach (var item in collection)
            {
                // Every item is stamped with this view's document type before it is sent.
                item.DocumentType = type;
                // Id 0 marks a new attribute. The returned id is stored on the item, so a later
                // pass updates it instead of creating it again.
                if (item.Id == 0)
                    item.Id = await ClientProvider.Provide<IAttributeClient>().Create(item);
                else
                    await ClientProvider.Provide<IAttributeClient>().Update(item.Id, item);
            }

            // Deletions run only after every create and update has finished.
            foreach (var id in _toDelete)
                await ClientProvider.Provide<IAttributeClient>().Delete(id);

            // Shown only after all deletions have completed. Any exception thrown earlier skips
            // both the message and the restart.
            MessageBoxHelper.Info(Resources.Messages
                .Attributes_have_been_changed_the_application_will_restart);

            Application.Restart();
        }

        /// <summary>
        /// Does nothing when no row is focused. A saved row needs an OK in the warning dialog; any
        /// other answer leaves the list and _toDelete unchanged.
        /// </summary>
        private void SimpleButtonRemove_Click(object sender, System.EventArgs e)
        {
            if (Current == null)
                return;

            // Only saved attributes (Id not 0) ask for confirmation and are queued for server
            // deletion. Rows never saved are simply dropped from the list.
            if (Current?.Id != 0)
            {
                var result = MessageBoxHelper.WarningQuestion(Resources.Messages
                    .This_operation_will_remove_this_attribute_from_all_documents_do_you_want_to_continue);
                if (result == DialogResult.OK)
                {
                    _toDelete.Add(Current.Id);
                }
                else
                    return;
            }

            // The kept rows are matched by newId and cloned. For example, with rows whose newIds
            // are A, B and C and B focused, the new list holds clones of A and C.
            var collection = defaultBindingSource.DataSource as ICollection<AttributeDto>;
            var newCollection = new List<AttributeDto>();
            if (collection != null)
                foreach (var item in collection.Where(x => x.newId != Current.newId)) newCollection.Add(item.Clone());

            // Replacing the DataSource and resetting bindings makes the grid show the new list.
            defaultBindingSource.DataSource = newCollection;
            defaultBindingSource.ResetBindings(false);
        }

        private void SimpleButtonAddClick(object sender, System.EventArgs e)
        {
            // A fresh newId lets this row be found for removal while its Id is still 0.
            AddToDataSource(new AttributeDto {newId = System.Guid.NewGuid()});
        }

        /// <summary>
        /// Appends one item to the end of a copy of the current list. A null or non-collection
        /// DataSource gives a list with just the new item.
        /// </summary>
        private void AddToDataSource(AttributeDto position)
        {
            var collection = defaultBindingSource.DataSource as ICollection<AttributeDto>;
            // A new list is built instead of adding to the bound one, and the bindings are then
            // reset.
            var newCollection = new List<AttributeDto>();
            if (collection != null)
                newCollection.AddRange(collection);
            newCollection.Add(position);
            defaultBindingSource.DataSource = newCollection;
            defaultBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Runs before a cell editor opens. Only the AttributeType column is checked, and the
        /// message is shown only when the edit is cancelled.
        /// </summary>
        private void gridView4_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gridView4.FocusedColumn != colAttributeType)
                return;
            // Only rows with a server Id are locked. New rows may still pick their type.
            if (gridView4.GetRow(gridView4.FocusedRowHandle) is AttributeDto attributeDto) e.Cancel = attributeDto.Id != 0;
            if (e.Cancel == true) MessageBoxHelper.Info(Resources.ErrorMessages.You_cannot_change_the_type_of_an_existing_attribute);
        }

        /// <summary>
        /// Disposes the designer's component container before the base class disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a single tab holds a layout with the button panel above the grid. The
        /// grid shows Name, AttributeType and Required from defaultBindingSource. The remove and
        /// add handlers are attached to simpleButton2 and simpleButton1.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(AttributeEditView));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colNamee = new DevExpress.XtraGrid.Columns.GridColumn();
            colAttributeType = new DevExpress.XtraGrid.Columns.GridColumn();
            colRequired = new DevExpress.XtraGrid.Columns.GridColumn();
            panelControl1 = new PanelControl();
            simpleButton2 = new SimpleButton();
            simpleButton1 = new SimpleButton();
            layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            bindingSourceAttribute = new BindingSource(components);
            ((ISupportInitialize)defaultBindingSource).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)xtraTabControl).BeginInit();
            xtraTabControl.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((ISupportInitialize)layoutControl7).BeginInit();
            layoutControl7.SuspendLayout();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView4).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)layoutControlGroup6).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)bindingSourceAttribute).BeginInit();
            SuspendLayout();
            // layoutControl1
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Controls.Add(xtraTabControl);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(971, 53, 812, 500);
            layoutControl1.Root = layoutControlGroup1;
            // xtraTabControl
            resources.ApplyResources(xtraTabControl, "xtraTabControl");
            xtraTabControl.Name = "xtraTabControl";
            xtraTabControl.SelectedTabPage = xtraTabPage1;
            xtraTabControl.TabPages.AddRange(new[] {xtraTabPage1});
            // xtraTabPage1
            resources.ApplyResources(xtraTabPage1, "xtraTabPage1");
            xtraTabPage1.Controls.Add(layoutControl7);
            xtraTabPage1.Name = "xtraTabPage1";
            // layoutControl7
            resources.ApplyResources(layoutControl7, "layoutControl7");
            layoutControl7.Controls.Add(gridControl1);
            layoutControl7.Controls.Add(panelControl1);
            layoutControl7.Name = "layoutControl7";
            layoutControl7.Root = layoutControlGroup6;
            // gridControl1
            resources.ApplyResources(gridControl1, "gridControl1");
            gridControl1.DataSource = defaultBindingSource;
            gridControl1.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleDescription");
            gridControl1.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleName");
            gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip = (DevExpress.Utils.DefaultBoolean)resources.GetObject("gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip");
            gridControl1.EmbeddedNavigator.Anchor = (AnchorStyles)resources.GetObject("gridControl1.EmbeddedNavigator.Anchor");
            gridControl1.EmbeddedNavigator.BackgroundImage = (System.Drawing.Image)resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImage");
            gridControl1.EmbeddedNavigator.BackgroundImageLayout = (ImageLayout)resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImageLayout");
            gridControl1.EmbeddedNavigator.ImeMode = (ImeMode)resources.GetObject("gridControl1.EmbeddedNavigator.ImeMode");
            gridControl1.EmbeddedNavigator.MaximumSize = (System.Drawing.Size)resources.GetObject("gridControl1.EmbeddedNavigator.MaximumSize");
            gridControl1.EmbeddedNavigator.TextLocation = (NavigatorButtonsTextLocation)resources.GetObject("gridControl1.EmbeddedNavigator.TextLocation");
            gridControl1.EmbeddedNavigator.ToolTip = resources.GetString("gridControl1.EmbeddedNavigator.ToolTip");
            gridControl1.EmbeddedNavigator.ToolTipIconType = (DevExpress.Utils.ToolTipIconType)resources.GetObject("gridControl1.EmbeddedNavigator.ToolTipIconType");
            gridControl1.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl1.EmbeddedNavigator.ToolTipTitle");
            gridControl1.MainView = gridView4;
            gridControl1.Name = "gridControl1";
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {gridView4});
            // gridView4
            gridView4.ActiveFilterEnabled = false;
            resources.ApplyResources(gridView4, "gridView4");
            gridView4.Columns.AddRange(new[] {colNamee, colAttributeType, colRequired});
            gridView4.GridControl = gridControl1;
            gridView4.Name = "gridView4";
            gridView4.OptionsBehavior.AlignGroupSummaryInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            gridView4.OptionsBehavior.AutoPopulateColumns = false;
            gridView4.OptionsBehavior.AutoSelectAllInEditor = false;
            gridView4.OptionsFilter.AllowFilterIncrementalSearch = false;
            gridView4.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            gridView4.OptionsMenu.ShowGroupSortSummaryItems = false;
            gridView4.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridView4.OptionsView.ShowGroupPanel = false;
            gridView4.ShowingEditor += gridView4_ShowingEditor;
            // colNamee
            resources.ApplyResources(colNamee, "colNamee");
            colNamee.FieldName = "Name";
            colNamee.Name = "colNamee";
            colNamee.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // colAttributeType
            resources.ApplyResources(colAttributeType, "colAttributeType");
            colAttributeType.FieldName = "AttributeType";
            colAttributeType.Name = "colAttributeType";
            // colRequired
            resources.ApplyResources(colRequired, "colRequired");
            colRequired.FieldName = "Required";
            colRequired.Name = "colRequired";
            colRequired.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // panelControl1
            resources.ApplyResources(panelControl1, "panelControl1");
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(simpleButton2);
            panelControl1.Controls.Add(simpleButton1);
            panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl1.Name = "panelControl1";
            // simpleButton2
            resources.ApplyResources(simpleButton2, "simpleButton2");
            simpleButton2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton2.ImageOptions.Image");
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Click += SimpleButtonRemove_Click;
            // simpleButton1
            resources.ApplyResources(simpleButton1, "simpleButton1");
            simpleButton1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton1.ImageOptions.Image");
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Click += SimpleButtonAddClick;
            // layoutControlGroup6
            layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup6.GroupBordersVisible = false;
            layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {layoutControlItem2, layoutControlItem3});
            layoutControlGroup6.Name = "layoutControlGroup6";
            layoutControlGroup6.Size = new System.Drawing.Size(991, 768);
            layoutControlGroup6.TextVisible = false;
            // layoutControlItem2
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Control = panelControl1;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(971, 29);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // layoutControlItem3
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Control = gridControl1;
            layoutControlItem3.Location = new System.Drawing.Point(0, 29);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(971, 719);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // layoutControlGroup1
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {layoutControlItem1});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(997, 797);
            layoutControlGroup1.TextVisible = false;
            // layoutControlItem1
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Control = xtraTabControl;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(997, 797);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // bindingSourceAttribute
            bindingSourceAttribute.DataSource = typeof(AttributeDto);
            // AttributeEditView
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "AttributeEditView";
            ((ISupportInitialize)defaultBindingSource).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)xtraTabControl).EndInit();
            xtraTabControl.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            ((ISupportInitialize)layoutControl7).EndInit();
            layoutControl7.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView4).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)layoutControlGroup6).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)bindingSourceAttribute).EndInit();
            ResumeLayout(false);
        }
    }
}
