/*
 * Edits which document types and numbering series a user can see, in a DevExpress grid bound to
 * UserDocumentTypeDto rows. InitializeViewAsync fetches the types visible to the user being
 * edited, fills _numbersCache with every series of each type, and only then binds the rows.
 * GridViewCustomRowCellEdit builds each row's checked combo from that cache and clears the chosen
 * series of rows with AllVisible set. PerformSaveAsync sends the same bound rows, with the grid's
 * edits, back to the server and then clears the series lists held in ViewCache.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Users
{
    /// <summary>
    /// Lists the document types a user may see. For each type, the user sees either all numbering
    /// series or only the series chosen in the row.
    /// </summary>
    public class UserDocumentTypeEditView : BaseEditView<UserDto>
    {
        private IContainer components;
        private BindingSource bindingSourceUserDocumentTypes;
        private GridControl gridControl;
        private GridView gridView;
        private GridColumn colDocumentType;
        private GridColumn colAllVisible;
        private GridColumn colVisibleDocumentNumbers;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private GridColumn colId;

        /// <summary>
        /// Holds one numbering-series list per document type, filled once in InitializeViewAsync.
        /// Add throws if a type appears twice or if the view is initialized again.
        /// </summary>
        private readonly Dictionary<DocumentType, ICollection<DocumentNumberDto>> _numbersCache =
            new Dictionary<DocumentType, ICollection<DocumentNumberDto>>();

        public UserDocumentTypeEditView()
        {
            InitializeComponent();
        }

        protected override async Task InitializeViewAsync()
        {
            // DataSource is the user being edited; the list returned here becomes the grid's rows
            // and is the object PerformSaveAsync later sends back.
            var documentTypes = await ClientProvider.Provide<IUserClient>().VisibleDocumentTypes(DataSource.Id);
            // Loads one list per type, one call at a time, so load time grows with the number of
            // types.
            foreach (var documentTypeDto in documentTypes)
            {
                // The filter names only this type and leaves OnlyUserVisible off, so the combo
                // offers every series of the type and not just those the user already sees.
                _numbersCache.Add(documentTypeDto.DocumentType,
                    await ClientProvider.Provide<IDocumentNumberClient>().List(new DocumentNumberFilterDto
                    {
                        IncludeAllTypes = false,
                        Types = {documentTypeDto.DocumentType},
                        OnlyUserVisible = false
                    }));
            }

            // The rows are bound only after the cache holds every type, because
            // GridViewCustomRowCellEdit looks each row's type up in it.
            bindingSourceUserDocumentTypes.DataSource = documentTypes;
        }

        protected override async Task PerformSaveAsync()
        {
            // The grid edited these same DTOs in place, so the bound collection already holds the
            // user's choices.
            await ClientProvider.Provide<IUserClient>().SetVisibleDocumentTypes(DataSource.Id,
                bindingSourceUserDocumentTypes.DataSource as ICollection<UserDocumentTypeDto>);
            // Cached visible document numbers are cleared only after the server call succeeds. If
            // the call throws, they stay as they were.
            ViewCache.CleanVisibleDocumentNumbers();
        }

        private void GridViewCustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // The string must match the FieldName given to colVisibleDocumentNumbers in
            // InitializeComponent; every other column keeps its own editor.
            if (e.Column.FieldName != "VisibleDocumentNumbersString")
                return;

            var gridView = sender as GridView;
            var documentTypeObject = gridView.GetRowCellValue(e.RowHandle, gridView.Columns["DocumentType"]);
            // Without a type there is no series list to offer, so the cell keeps
            // repositoryItemCheckedComboBoxEdit1, which has no data source.
            if (documentTypeObject == null)
                return;

            // Unboxing cast; the cache lookup below throws KeyNotFoundException for a type that
            // InitializeViewAsync did not load.
            var documentType = (DocumentType) documentTypeObject;

            var allVisibleObject = gridView.GetRowCellValue(e.RowHandle, gridView.Columns["AllVisible"]);
            if (allVisibleObject == null)
                return;

            var allVisible = (bool) allVisibleObject;

            // A new editor is built for each row because each document type has its own series
            // list. It is read-only while AllVisible is set.
            var repo = new RepositoryItemCheckedComboBoxEdit
            {
                DisplayMember = "DisplayName", ValueMember = "Id", DataSource = _numbersCache[documentType],
                ReadOnly = allVisible
            };

            // When all series are visible, any chosen subset is cleared so it is not saved
            // alongside AllVisible.
            if (allVisible)
            {
                // GetRow gives the bound DTO itself, so setting the property changes the data
                // PerformSaveAsync sends, without going through the editor.
                var row = gridView.GetRow<UserDocumentTypeDto>(e.RowHandle);
                if (row != null)
                    row.VisibleDocumentNumbersString = null;
            }

            e.RepositoryItem = repo;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns bindingSourceUserDocumentTypes, which InitializeComponent creates
            // with it, so disposing it also disposes the binding source.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Captions, sizes and navigator settings come from the view's resources; the
        /// CustomRowCellEdit handler is attached here, so this must run before rows are bound.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(UserDocumentTypeEditView));
            bindingSourceUserDocumentTypes = new BindingSource(components);
            gridControl = new GridControl();
            gridView = new GridView();
            colDocumentType = new GridColumn();
            colAllVisible = new GridColumn();
            colVisibleDocumentNumbers = new GridColumn();
            repositoryItemCheckedComboBoxEdit1 = new RepositoryItemCheckedComboBoxEdit();
            layoutControl1 = new LayoutControl();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            colId = new GridColumn();
            ((ISupportInitialize) defaultBindingSource).BeginInit();
            ((ISupportInitialize) bindingSourceUserDocumentTypes).BeginInit();
            ((ISupportInitialize) gridControl).BeginInit();
            ((ISupportInitialize) gridView).BeginInit();
            ((ISupportInitialize) repositoryItemCheckedComboBoxEdit1).BeginInit();
            ((ISupportInitialize) layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize) layoutControlGroup1).BeginInit();
            ((ISupportInitialize) layoutControlItem1).BeginInit();
            SuspendLayout();

            bindingSourceUserDocumentTypes.DataSource = typeof(UserDocumentTypeDto);

            resources.ApplyResources(gridControl, "gridControl");
            gridControl.DataSource = bindingSourceUserDocumentTypes;
            gridControl.EmbeddedNavigator.AccessibleDescription =
                resources.GetString("gridControl.EmbeddedNavigator.AccessibleDescription");
            gridControl.EmbeddedNavigator.AccessibleName =
                resources.GetString("gridControl.EmbeddedNavigator.AccessibleName");
            gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip =
                (DefaultBoolean) resources.GetObject("gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip");
            gridControl.EmbeddedNavigator.Anchor =
                (AnchorStyles) resources.GetObject("gridControl.EmbeddedNavigator.Anchor");
            gridControl.EmbeddedNavigator.BackgroundImage =
                (System.Drawing.Image) resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImage");
            gridControl.EmbeddedNavigator.BackgroundImageLayout =
                (ImageLayout) resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImageLayout");
            gridControl.EmbeddedNavigator.ImeMode =
                (ImeMode) resources.GetObject("gridControl.EmbeddedNavigator.ImeMode");
            gridControl.EmbeddedNavigator.Margin =
                (System.Windows.Forms.Padding) resources.GetObject("gridControl.EmbeddedNavigator.Margin");
            gridControl.EmbeddedNavigator.MaximumSize =
                (System.Drawing.Size) resources.GetObject("gridControl.EmbeddedNavigator.MaximumSize");
            gridControl.EmbeddedNavigator.TextLocation =
                (NavigatorButtonsTextLocation) resources.GetObject("gridControl.EmbeddedNavigator.TextLocation");
            gridControl.EmbeddedNavigator.ToolTip = resources.GetString("gridControl.EmbeddedNavigator.ToolTip");
            gridControl.EmbeddedNavigator.ToolTipIconType =
                (ToolTipIconType) resources.GetObject("gridControl.EmbeddedNavigator.ToolTipIconType");
            gridControl.EmbeddedNavigator.ToolTipTitle =
                resources.GetString("gridControl.EmbeddedNavigator.ToolTipTitle");
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.RepositoryItems.AddRange(new RepositoryItem[] {repositoryItemCheckedComboBoxEdit1});
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {gridView});

            resources.ApplyResources(gridView, "gridView");
            gridView.Columns.AddRange(new[] {colDocumentType, colAllVisible, colVisibleDocumentNumbers, colId});
            gridView.DetailHeight = 284;
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.CustomRowCellEdit += GridViewCustomRowCellEdit;

            resources.ApplyResources(colDocumentType, "colDocumentType");
            colDocumentType.FieldName = "DocumentType";
            colDocumentType.MinWidth = 17;
            colDocumentType.Name = "colDocumentType";
            colDocumentType.OptionsColumn.AllowEdit = false;
            colDocumentType.OptionsColumn.ReadOnly = true;
            colDocumentType.Summary.AddRange(new GridSummaryItem[] {new GridColumnSummaryItem()});

            resources.ApplyResources(colAllVisible, "colAllVisible");
            colAllVisible.FieldName = "AllVisible";
            colAllVisible.MinWidth = 17;
            colAllVisible.Name = "colAllVisible";

            resources.ApplyResources(colVisibleDocumentNumbers, "colVisibleDocumentNumbers");
            colVisibleDocumentNumbers.ColumnEdit = repositoryItemCheckedComboBoxEdit1;
            colVisibleDocumentNumbers.FieldName = "VisibleDocumentNumbersString";
            colVisibleDocumentNumbers.MinWidth = 17;
            colVisibleDocumentNumbers.Name = "colVisibleDocumentNumbers";

            resources.ApplyResources(repositoryItemCheckedComboBoxEdit1, "repositoryItemCheckedComboBoxEdit1");
            repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new[]
            {
                new EditorButton(
                    (ButtonPredefines) resources.GetObject("repositoryItemCheckedComboBoxEdit1.Buttons"))
            });
            repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";

            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Controls.Add(gridControl);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;

            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {layoutControlItem1});
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(858, 749);
            layoutControlGroup1.TextVisible = false;

            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Control = gridControl;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(838, 729);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;

            resources.ApplyResources(colId, "colId");
            colId.FieldName = "Id";
            colId.MinWidth = 25;
            colId.Name = "colId";
            colId.Summary.AddRange(new GridSummaryItem[] {new GridColumnSummaryItem()});

            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "UserDocumentTypeEditView";
            ((ISupportInitialize) defaultBindingSource).EndInit();
            ((ISupportInitialize) bindingSourceUserDocumentTypes).EndInit();
            ((ISupportInitialize) gridControl).EndInit();
            ((ISupportInitialize) gridView).EndInit();
            ((ISupportInitialize) repositoryItemCheckedComboBoxEdit1).EndInit();
            ((ISupportInitialize) layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize) layoutControlGroup1).EndInit();
            ((ISupportInitialize) layoutControlItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
