/*
 * Builds a tree of draft production orders from one production document position. It fetches the
 * position's material and then, recursively, each recipe ingredient, and shows the tree in a
 * master-detail grid. InitializeViewAsync loads the document number setting before building the
 * root, because GetDerived reads it for every draft. Both grid levels come from GetGridView, so
 * they share columns and event handlers. Editing a production quantity rewrites that node's draft
 * position and recomputes quantities down its subtree. Saving walks the same tree depth-first and
 * opens one document dialog per node that holds a draft order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;
using Timer = System.Windows.Forms.Timer;

namespace ZalmeMex.Views.Production
{
    /// <summary>
    /// Edit view whose DataSource is the production document position the derived tree is computed
    /// for.
    /// </summary>
    public class ProductionPositionDerivedEditView : BaseEditView<ProductionDocumentPositionDto>
    {
        private readonly GridControl _gridControl;
        private readonly GridView _level1View;
        private readonly GridView _mainView;
        /// <summary>
        /// Suffix for placeholder numbers such as "[AUTO]/1" and "[AUTO]/2". GetDerived numbers a
        /// node before recursing into it, so numbers follow depth-first preorder and the root gets
        /// 1.
        /// </summary>
        private int _derivedCounter = 1;
        /// <summary>
        /// One-shot timer for the delayed grid resize. It is null again once it has fired.
        /// </summary>
        private Timer _timer;
        private DocumentNumberSettingDto _documentNumberSetting;
        /// <summary>
        /// Root of the derived tree. PerformSaveAsync starts its walk here.
        /// </summary>
        private ProductionDerivedDocumentDto _root;

        public ProductionPositionDerivedEditView()
        {
            InitializeComponent();

            // Both views get identical columns and handlers. _level1View is registered in
            // ViewCollection so it can serve as the detail view at every level.
            _mainView = GetGridView();
            _level1View = GetGridView();
            _gridControl = new GridControl { MainView = _mainView, Dock = System.Windows.Forms.DockStyle.Fill };
            _gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { _mainView, _level1View });

            Controls.Add(_gridControl);
        }

        protected override async Task InitializeViewAsync()
        {
            // Must run before GetDerived, which copies _documentNumberSetting?.ChildDefinition
            // into each draft.
            _documentNumberSetting = await ClientProvider.Provide<IDocumentNumberClient>().GetSetting(DataSource.ProductionDocument.DocumentNumber.Id);

            // A null planned quantity is treated as 0. The recipe version applies only to the
            // root's recipe lookup.
            _root = await GetDerived(DataSource.Material, DataSource.PlannedQuantity ?? 0, DataSource.RecipeVersion);

            // A one-element list makes the root the single master row. Its derived nodes appear
            // through the master-detail events.
            _gridControl.DataSource = new List<ProductionDerivedDocumentDto>() { _root };
            _mainView.ExpandAllRowsWithChild();

            // The guard stops a second timer from starting while one is still pending.
            if (_timer == null)
            {
                _timer = new Timer { Interval = 300 };
                _timer.Tick += TimerOnTick;
                _timer.Start();
            }
        }

        /// <summary>
        /// Fires once after 300 ms. It stops and drops the timer, then sets the grid to the view's
        /// height minus 40.
        /// </summary>
        private void TimerOnTick(object sender, EventArgs e)
        {
            _timer.Stop();
            _timer = null;
            _gridControl.Height = Height - 40;
        }

        /// <summary>
        /// Creates one grid view. It is called twice, for the master view and the detail view.
        /// </summary>
        private GridView GetGridView()
        {
            var mainView = new GridView { OptionsView = { ShowGroupPanel = false } };

            // Material columns use nested field paths into the row's Material and are read-only.
            var colMaterialReference = new GridColumn
            {
                FieldName = $"Material.{nameof(MaterialDto.Reference)}",
                Caption = Resources.Captions.Material + " (" + Resources.Captions.Reference + ")",
                Visible = true
            };
            colMaterialReference.OptionsColumn.AllowEdit = false;
            mainView.Columns.Add(colMaterialReference);

            var colMaterialExternal = new GridColumn
            {
                FieldName = $"Material.{nameof(MaterialDto.ExternalReference)}",
                Caption = Resources.Captions.Material + " (" + Resources.Captions.ExternalReference + ")",
                Visible = true
            };
            colMaterialExternal.OptionsColumn.AllowEdit = false;
            mainView.Columns.Add(colMaterialExternal);

            var colMaterialName = new GridColumn
            {
                FieldName = $"Material.{nameof(MaterialDto.Name)}",
                Caption = Resources.Captions.Material + " (" + Resources.Captions.Name + ")",
                Visible = true
            };
            colMaterialName.OptionsColumn.AllowEdit = false;
            mainView.Columns.Add(colMaterialName);

            // Numeric columns display five decimals ("n5").
            var colQuantity = new GridColumn
            {
                FieldName = $"{nameof(ProductionDerivedDocumentDto.AdvisedQuantity)}",
                Caption = Resources.Captions.QuantityAdvised,
                Visible = true
            };
            colQuantity.OptionsColumn.AllowEdit = false;
            colQuantity.DisplayFormat.FormatType = FormatType.Numeric;
            colQuantity.DisplayFormat.FormatString = "n5";
            mainView.Columns.Add(colQuantity);

            var colWarehouseQuantity = new GridColumn
            {
                FieldName = $"{nameof(ProductionDerivedDocumentDto.WarehouseQuantity)}",
                Caption = Resources.Captions.QuantityInStock,
                Visible = true
            };
            colWarehouseQuantity.OptionsColumn.AllowEdit = false;
            colWarehouseQuantity.DisplayFormat.FormatType = FormatType.Numeric;
            colWarehouseQuantity.DisplayFormat.FormatString = "n5";
            mainView.Columns.Add(colWarehouseQuantity);

            // Production quantity is the only editable numeric column.
            var colProductionQuantity = new GridColumn
            {
                FieldName = $"{nameof(ProductionDerivedDocumentDto.ProductionQuantity)}",
                Caption = Resources.Captions.ProductionQuantity,
                Visible = true
            };
            colProductionQuantity.OptionsColumn.AllowEdit = true;
            colProductionQuantity.DisplayFormat.FormatType = FormatType.Numeric;
            colProductionQuantity.DisplayFormat.FormatString = "n5";

            // The calculator editor uses the same five-decimal mask.
            var repository = new RepositoryItemCalcEdit { EditMask = "n5" };
            colProductionQuantity.ColumnEdit = repository;
            mainView.Columns.Add(colProductionQuantity);

            // This column holds the node's draft ProductionDocumentDto itself. The button editor
            // is read-only, so no text can be typed, but its button still opens the draft in
            // ButtonEditOnClick.
            var colProducedAt = new GridColumn
            {
                FieldName = $"{nameof(ProductionDerivedDocumentDto.ProductionDocument)}",
                Caption = Resources.Captions.ProductionDocuments,
                Visible = true
            };
            colProducedAt.OptionsColumn.AllowEdit = true;
            var repositoryAcceptedDate = new RepositoryItemButtonEdit();
            colProducedAt.ColumnEdit = repositoryAcceptedDate;
            repositoryAcceptedDate.ButtonClick += ButtonEditOnClick;
            repositoryAcceptedDate.ReadOnly = true;
            mainView.Columns.Add(colProducedAt);

            // These master-detail events make each row expand into its DerivedDocuments, using
            // _level1View at every depth.
            mainView.MasterRowGetChildList += GridViewOnMasterRowGetChildList;
            mainView.MasterRowEmpty += GridViewOnMasterRowEmpty;
            mainView.MasterRowGetRelationCount += GridViewOnMasterRowGetRelationCount;
            mainView.MasterRowGetRelationName += GridViewOnMasterRowGetRelationName;
            mainView.MasterRowGetLevelDefaultView += GridViewOnMasterRowGetLevelDefaultView;
            mainView.CellValueChanged += GridViewOnCellValueChanged;
            mainView.CustomRowCellEdit += GridViewOnCustomRowCellEdit;

            return mainView;
        }

        /// <summary>
        /// Leaves the normal editors on rows that have at least one derived document, and on rows
        /// whose Material equals the position's material. For any other row, both editable columns
        /// get a disabled, read-only text editor, so the quantity and the draft cannot be changed
        /// there.
        /// </summary>
        private void GridViewOnCustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            var item = (sender as GridView).GetRow<ProductionDerivedDocumentDto>(e.RowHandle);
            if (item == null || item.DerivedDocuments.Any() || item.Material == DataSource.Material)
            {
                return;
            }

            if (e.Column.FieldName == $"{nameof(ProductionDerivedDocumentDto.ProductionDocument)}")
            {
                e.RepositoryItem = new RepositoryItemTextEdit { Enabled = false, ReadOnly = true };
            }

            if (e.Column.FieldName == $"{nameof(ProductionDerivedDocumentDto.ProductionQuantity)}")
            {
                e.RepositoryItem = new RepositoryItemTextEdit { Enabled = false, ReadOnly = true };
            }
        }

        /// <summary>
        /// Keeps the draft order's single position in step with the edited quantity, because that
        /// position is what gets saved. Only quantity edits count; a cleared quantity is null.
        /// </summary>
        private void GridViewOnCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName != $"{nameof(ProductionDerivedDocumentDto.ProductionQuantity)}")
            {
                return;
            }

            // An empty or null value becomes null. Any other value is parsed with the current
            // culture, and decimal.Parse throws if the text is not a number.
            var text = e.Value?.ToString();
            var value = string.IsNullOrEmpty(text) ? (decimal?)null : decimal.Parse(text);
            // Takes the selected row of the view that raised the event. This assumes the edited
            // row is the selected one.
            var item = (sender as GridView).GetSelectedItem<ProductionDerivedDocumentDto>();
            if (item.ProductionDocument != null)
            {
                // Drafts built by GetDerived always hold exactly one position, so First() is that
                // position.
                item.ProductionDocument.Positions.First().PlannedQuantity = value;
            }

            item.ProductionQuantity = value;
            UpdateChildrenQuantities(item);
            // Both levels are refreshed because the recursion changes rows at every depth. All
            // rows are expanded again so the whole tree stays visible.
            _mainView.RefreshData();
            _level1View.RefreshData();
            _mainView.ExpandAllRowsWithChild();
        }

        /// <summary>
        /// Recomputes the subtree below item from its ProductionQuantity. For example, with recipe
        /// quantity 2 and parent quantity 10, the child is advised 20. With 5 in stock it then
        /// needs 15, and with 25 in stock the result is clamped to 0. A null parent quantity gives
        /// an advised 0.
        /// </summary>
        private void UpdateChildrenQuantities(ProductionDerivedDocumentDto item)
        {
            foreach (var child in item.DerivedDocuments)
            {

                // Finds the recipe line whose RawMaterial equals the child's material. First
                // throws if no line matches.
                var quantity = item.MaterialRecipes.First(x => x.RawMaterial == child.Material).Quantity;
                child.AdvisedQuantity = (quantity * item.ProductionQuantity) ?? 0;

                // Only children with sub-recipes get a production quantity, a draft update and a
                // recursive pass. Leaf children change only their advised quantity.
                if (child.Material.HasChildren)
                {
                    child.ProductionQuantity = child.AdvisedQuantity - child.WarehouseQuantity;
                    if (child.ProductionQuantity < 0)
                    {
                        child.ProductionQuantity = 0;
                    }

                    if (child.ProductionDocument != null)
                    {
                        child.ProductionDocument.Positions.First().PlannedQuantity = child.ProductionQuantity;
                    }

                    UpdateChildrenQuantities(child);
                }
            }
        }

        /// <summary>
        /// Opens the clicked row's draft order in an in-memory dialog with EditingMode off. On OK,
        /// the dialog's DataSource is written back into the cell. Rows without a draft have a null
        /// value and do nothing.
        /// </summary>
        private async void ButtonEditOnClick(object sender, EventArgs e)
        {
            var buttonEdit = (sender as ButtonEdit);
            if (buttonEdit.EditValue == null)
            {
                return;
            }

            using var form = EditViewProvider<ProductionDocumentDto>
                .Provide(typeof(ProductionDocumentEditView));

            form.DataSource = buttonEdit.EditValue as ProductionDocumentDto;
            form.EditingMode = false;
            form.InMemoryMode = true;
            form.Text = Resources.Captions.ProductionOrder;
            var result = await form.ShowDialogAsync();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                buttonEdit.EditValue = form.DataSource;
                buttonEdit.Refresh();
            }
        }

        /// <summary>
        /// Negative row handles get no child list. The list handed to the grid is a copy of
        /// DerivedDocuments.
        /// </summary>
        private void GridViewOnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }

            var parent = (sender as GridView).GetRow<ProductionDerivedDocumentDto>(e.RowHandle);
            e.ChildList = parent.DerivedDocuments.ToList();
        }

        /// <summary>
        /// A row shows no expand button when its handle is negative or its material has no
        /// children.
        /// </summary>
        private void GridViewOnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            var parent = (sender as GridView).GetRow<ProductionDerivedDocumentDto>(e.RowHandle);
            e.IsEmpty = e.RowHandle < 0 || !parent.Material.HasChildren;
        }

        /// <summary>
        /// Each row has exactly one detail relation, the derived positions.
        /// </summary>
        private void GridViewOnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        private void GridViewOnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = Resources.Captions.DerivativePositions;
        }

        /// <summary>
        /// Every nesting level reuses _level1View, so deeper levels keep the same columns and
        /// handlers.
        /// </summary>
        private void GridViewOnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = _level1View;
        }

        /// <summary>
        /// Builds one node and its subtree. It fetches the material by reference, also searching
        /// external references and including stock. The root and materials with children get a
        /// draft order and a clamped production quantity. For example, advised 100 with 30 in stock
        /// gives 70; a recipe line of 0.5 then gives its child an advised quantity of 35. Leaf
        /// materials keep only AdvisedQuantity, WarehouseQuantity and Material.
        /// </summary>
        private async Task<ProductionDerivedDocumentDto> GetDerived(MaterialDto materialDto, decimal advisedQuantity, string recipeVersion)
        {

            var item = new ProductionDerivedDocumentDto
            {
                DerivedDocuments = new List<ProductionDerivedDocumentDto>(),
                AdvisedQuantity = advisedQuantity
            };

            var materialClient = ClientProvider.Provide<IMaterialClient>();
            var material =
                await materialClient.Single(new SingleMaterialFilterDto
                {
                    ThrowException = true,
                    Filter = materialDto.Reference,
                    SearchExternalReference = true,
                    IncludeQuantity = true
                });
            item.Material = material;
            item.WarehouseQuantity = material.QuantityInWarehouse ?? 0;

            // True for materials with sub-recipes, and for the call made with the position's own
            // material (the root).
            if (material.HasChildren || materialDto == DataSource.Material) //root
            {
                // The draft copies the source document, clears Id to 0 and gets a placeholder
                // number. Order links it back to the source document.
                item.ProductionDocument = DataSource.ProductionDocument.Clone();
                item.ProductionDocument.Id = 0;
                item.ProductionDocument.Number = "[AUTO]/" + _derivedCounter++;
                item.ProductionDocument.Positions = new List<ProductionDocumentPositionDto>();
                item.ProductionDocument.Order = DataSource.ProductionDocument;
                item.ProductionQuantity = advisedQuantity - item.WarehouseQuantity;
                if (item.ProductionQuantity < 0)
                {
                    item.ProductionQuantity = 0;
                }

                var position = new ProductionDocumentPositionDto
                {
                    Material = materialDto,
                    PositionOrder = 0,
                    MeasurementUnit = materialDto.Unit,
                    PlannedDate = DataSource.PlannedDate,
                    PlannedQuantity = item.ProductionQuantity
                };
                item.ProductionDocument.Positions.Add(position);

                item.ProductionDocument.DocumentNumber = _documentNumberSetting?.ChildDefinition;
                item.ProductionDocument.DocumentType = ProductionDocumentType.ProductionOrder;
                // Recipes are looked up by the fetched material's Id. Children pass a null
                // version.
                var recipes = await materialClient.RecipeList(material.Id, recipeVersion);
                item.MaterialRecipes = recipes;

                foreach (var child in recipes)
                {
                    // Children are awaited one at a time in recipe order, which fixes the
                    // placeholder numbering.
                    item.DerivedDocuments.Add(await GetDerived(child.RawMaterial, child.Quantity * (item.ProductionQuantity ?? 0), null));
                }
            }

            return item;
        }

        /// <summary>
        /// Saving starts at the root and covers the whole tree.
        /// </summary>
        protected override async Task PerformSaveAsync()
        {
            await SaveDocument(_root);
        }

        /// <summary>
        /// Visits nodes in depth-first preorder. A node without a draft returns before its children
        /// are visited. Each draft opens in a dialog with InMemoryMode off. A toast is shown only
        /// on OK, and children are visited whatever the dialog result.
        /// </summary>
        private async Task SaveDocument(ProductionDerivedDocumentDto item)
        {
            if (item.ProductionDocument == null)
            {
                return;
            }

            using (var form = EditViewProvider<ProductionDocumentDto>
                .Provide(typeof(ProductionDocumentEditView)))
            {
                form.DataSource = item.ProductionDocument;
                form.EditingMode = false;
                form.InMemoryMode = false;
                form.Text = Resources.Captions.ProductionDocument;
                var result = await form.ShowDialogAsync();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    PushToastMessage(string.Format(Resources.Messages.SuccessfullyAddedDocumentWithNumer0, form.DataSource.Number));
                }
            }

            foreach (var child in item.DerivedDocuments)
            {
                await SaveDocument(child);
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent gives this binding source the type ProductionDerivedDocumentDto.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceDerivedPositions;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the designer-created binding source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionPositionDerivedEditView));
            this.bindingSourceDerivedPositions = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDerivedPositions)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceDerivedPositions
            // 
            this.bindingSourceDerivedPositions.DataSource = typeof(ZalmeMex.ServiceInterfaces.Production.ProductionDerivedDocumentDto);
            // 
            // ProductionPositionDerivedEditView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ProductionPositionDerivedEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDerivedPositions)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
