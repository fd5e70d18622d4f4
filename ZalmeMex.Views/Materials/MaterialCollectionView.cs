/*
 * Shows the material catalogue grid and publishes ribbon commands to add, edit, clone and delete
 * materials, edit production data, run imports, write spreadsheet exports and print labels. Most
 * commands read the selection through Current (the focused row) or CurrentList (all selected rows)
 * and call IMaterialClient through ClientProvider. After a change they either add the result with
 * DataHelper.AddItem or reload with RefreshCurrentList or RaiseLoadDataAsync. Detail rows are
 * loaded on demand through DevExpress master-detail events: four relations per material, plus a
 * nested versions level whose rows each open that version's recipe. Exports build an NPOI workbook
 * in memory and write the file only after every row exists, while print commands turn the
 * selection into TemplatePrintingDocument lists for ReportTemplateHelper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Communication;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.ServiceInterfaces;
using ZalmeMex.ServiceInterfaces.AnalysisService.Material;
using ZalmeMex.ServiceInterfaces.Common.Reports;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Views.Helpers.Materials;
using ZalmeMex.Views.ReportTemplates;
using ZalmeMex.Resources;

namespace ZalmeMex.Views.Materials
{
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Materials)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Reports)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Production)]
    [RibbonCommandsPublisher(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Materials)]
    [RibbonCommandsPublisher(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Export)]
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.CustomizationGroup)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.MaterialPrint)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.MaterialReference)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.SimpleLabel)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.LogisticUnits)]
    [MainViewGroup(Group.Catalog, Group.None)]
    [RibbonGridCommand]
    [MainView(RightEnum.MaterialView, "Materials16", 30, "Materials")]
    public partial class MaterialCollectionView : BaseView
    {
        /// <summary>
        /// Current is the focused material and CurrentList the whole multi-selection. Commands that
        /// act on many rows read CurrentList, and single-row commands read Current.
        /// </summary>
        private MaterialDto Current => GridViewHelper.GetSelectedItem<MaterialDto>(gridView);
        /// <summary>
        /// Each access calls GetSelectedItems again, so reads made before and after a refresh or a
        /// dialog can return different rows. Callers that need a fixed set call ToList on it.
        /// </summary>
        private IEnumerable<MaterialDto> CurrentList => GridViewHelper.GetSelectedItems<MaterialDto>(gridView);
        /// <summary>
        /// Set only by the three material print commands, and each of them replaces it with a new
        /// instance. The reference, simple-label and logistic-unit prints keep their helpers in
        /// locals instead.
        /// </summary>
        private ReportTemplateHelper _reportTemplateHelper;

        public MaterialCollectionView()
        {
            // InitializeComponent sets up the designer fields used below, such as gridView, the
            // binding source and the detail views, so it has to run first.
            InitializeComponent();
            // DefaultGridView is assigned before the data helper is built and then passed into it,
            // so the base view and the helper refer to the same grid.
            DefaultGridView = gridView;
            // The helper receives the grid, the binding source and SetPositionCount as a callback.
            // The commands below go through it, calling AddItem after creating a material and
            // RefreshCurrentList after editing or deleting, instead of touching the binding source
            // themselves.
            DataHelper = new MaterialDataHelper(this, FilterType.MaterialCollection, DefaultGridView,
                materialDtoBindingSource, SetPositionCount);
            
            // Row search in this view matches against the material reference.
            RowSearchColumnName = nameof(MaterialDto.Reference);

            // The master-detail handlers are attached only for users with this right. Without it,
            // none of the four detail relations below get their data, names or views from this
            // class.
            if (Credentials.UserHasRight(RightEnum.MaterialOnMachinesView))
            {
                // These five handlers cover child data, emptiness, relation count, caption and
                // detail view. They all index the same four relations, so a change to one has to
                // be made in all of them.
                gridView.MasterRowGetChildList += OnMasterRowGetChildList;
                gridView.MasterRowEmpty += OnMasterRowEmpty;
                gridView.MasterRowGetRelationCount += OnMasterRowGetRelationCount;
                gridView.MasterRowGetRelationName += OnMasterRowGetRelationName;
                gridView.MasterRowGetLevelDefaultView += OnMasterRowGetLevelDefaultView;
            }

            // Unlike the handlers above, the nested versions level is wired for every user, with
            // no rights check.
            SetupRecipeVersionChildGrid();
        }

        /// <summary>
        /// Wires the nested versions level. Each version row opens exactly one detail, that
        /// version's recipe, in recipeGridView. Relation index 0 uses the same view for the basic
        /// recipe, so column changes to it show in both places.
        /// </summary>
        private void SetupRecipeVersionChildGrid()
        {
            // Versions / Wersje receptur
            this.gridViewRecipeVersions.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(
                (object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventArgs e) =>
            {
                // Negative handles are group rows or the new-item row. They carry no version
                // string, so no child list is built for them.
                if (e.RowHandle < 0) return;

                // Each row of the versions level is a bare version string. The recipe is fetched
                // for the material row in the parent grid whose versions were expanded.
                var versionView = sender as GridView;
                // sender is the versions view that raised the event, so the row is read from it
                // rather than from the gridViewRecipeVersions field.
                var recipeVersion = GridViewHelper.GetRow<string>(versionView, e.RowHandle);
                // SourceRowHandle is the handle, in the parent view, of the master row that owns
                // this detail, and it gives the material whose versions were expanded. For
                // example, expanding version A under material 42 requests the recipe of material
                // 42, version A.
                var parentMaterial = GridViewHelper.GetRow<MaterialDto>(versionView.ParentView as GridView, versionView.SourceRowHandle);
                // The request task goes to FetchMasterRowChildren together with the event args,
                // the same call that every relation branch in OnMasterRowGetChildList uses.
                FetchMasterRowChildren(e, ClientProvider.Provide<IMaterialClient>().RecipeList(parentMaterial.Id, recipeVersion));
            });

            // Versions / Wersje receptur
            this.gridViewRecipeVersions.MasterRowEmpty += new MasterRowEmptyEventHandler(
                (object sender, MasterRowEmptyEventArgs e) =>
                {
                    // Only negative handles are treated as empty. Every real version row can
                    // always expand; together with AllowExpandEmptyDetails, a version with no
                    // recipe lines still opens to an empty grid.
                    if (e.RowHandle < 0)
                    {
                        e.IsEmpty = true;
                    }
                    else
                    {
                        e.IsEmpty = false;
                    }
                });

            // The versions level has exactly one detail, the recipe of that version. Its name and
            // view are set by the two handlers below.
            this.gridViewRecipeVersions.MasterRowGetRelationCount += new MasterRowGetRelationCountEventHandler(
                (object sender, MasterRowGetRelationCountEventArgs e) => { e.RelationCount = 1; });

            // Versions / Wersje receptur     
            this.gridViewRecipeVersions.MasterRowGetRelationName += new MasterRowGetRelationNameEventHandler(
                (object sender, MasterRowGetRelationNameEventArgs e) => { e.RelationName = Captions.Recipe; });

            // Versions / Wersje receptur
            this.gridViewRecipeVersions.MasterRowGetLevelDefaultView += new MasterRowGetLevelDefaultViewEventHandler(
                (object sender, MasterRowGetLevelDefaultViewEventArgs e) => { e.DefaultView = this.recipeGridView; });
        }

        /// <summary>
        /// Opens MaterialEditView on a default material supplied by MaterialHelper, with three host
        /// buttons for recipe, machines and by-products. Nothing reaches the grid unless the dialog
        /// returns OK.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Materials, "AddMaterial", "Add", 
             Right = RightEnum.MaterialCreate)]
        private async Task AddMaterialCommand()
        {
            // The using block disposes the form on every path, including when loading the defaults
            // or adding the item throws.
            using (var form = EditViewProvider<MaterialDto>.Provide(typeof(MaterialEditView)))
            {
                // The default DTO is loaded after the form is created but before it is shown, so
                // the form opens already filled.
                var defaultMaterialDto = await MaterialHelper.GetDefaultMaterialDto();
                form.DataSource = defaultMaterialDto;

                // Order values 1, 2 and 3 give recipe, machines and by-products.
                // EditMaterialCommand adds the same three buttons with the same orders, so a
                // change here belongs there too.
                form.Buttons.Add(new EditViewHostActionButton<MaterialDto>
                {
                    Action = MaterialHelper.EditMaterialRecipe,
                    Order = 1,
                    Checked = false,
                    EditViewHostAction = EditViewHostAction.MaterialEditRecipe,
                });


                form.Buttons.Add(new EditViewHostActionButton<MaterialDto>
                {
                    Action = MaterialHelper.EditMaterialMachines,
                    Order = 2,
                    Checked = false,
                    EditViewHostAction = EditViewHostAction.MaterialEditMachines,
                });

                form.Buttons.Add(new EditViewHostActionButton<MaterialDto>
                {
                    Action = MaterialHelper.EditMaterialSideProducts,
                    Checked = false,
                    Order = 3,
                    EditViewHostAction = EditViewHostAction.MaterialEditSideProducts,
                });

                // ShowDialogAsync is awaited, so AddItem runs only after the form closes with OK.
                // Cancel or closing the window adds nothing.
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    // AddItem receives form.DataSource rather than defaultMaterialDto, so the
                    // object the form holds after editing is what goes into the grid.
                    await DataHelper.AddItem(form.DataSource);
                }
            }
        }

        /// <summary>
        /// Runs from the ribbon and as the grid's double-click action. It edits a copy of the
        /// focused material loaded from the server and refreshes the list on OK.
        /// </summary>
        [DefaultDoubleClickAction]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Materials, "EditMaterial", "Edit",
             Right = RightEnum.MaterialEdit)]
        private async Task EditMaterialCommand()
        {
            // Throws when no material is focused, before any rights check or server call.
            ValidationHelper.ValidateNotNull(Current);
            // This check also covers the double-click path, since this command is the default
            // double-click action as well as a ribbon command.
            if (!Credentials.UserHasRight(RightEnum.MaterialEdit))
            {
                MessageBoxHelper.Error(ErrorMessages.NoRightsToEditMaterial);
                return;
            }

            // The material is reloaded from the server with quantities, rather than edited from
            // the grid row. ThrowException makes a reference that is not found fail instead of
            // returning nothing.
            var singleMaterialFilterDto = new SingleMaterialFilterDto
            {
                ThrowException = true,
                Filter = Current.Reference,
                IncludeQuantity = true
            };
            // The lookup is keyed by Current.Reference, not by Id.
            var material = await ClientProvider.Provide<IMaterialClient>().Single(singleMaterialFilterDto);
            using (var form = EditViewProvider<MaterialDto>.Provide(typeof(MaterialEditView)))
            {
                form.DataSource = material;
                // EditingMode is set only here. AddMaterialCommand and CloneMaterialCommand leave
                // it unset on their forms.
                form.EditingMode = true;

                // These are the same three buttons, in the same order, as in AddMaterialCommand.
                form.Buttons.Add(new EditViewHostActionButton<MaterialDto>
                {
                    Action = MaterialHelper.EditMaterialRecipe,
                    Order = 1,
                    Checked = false,
                    EditViewHostAction = EditViewHostAction.MaterialEditRecipe,
                });


                form.Buttons.Add(new EditViewHostActionButton<MaterialDto>
                {
                    Action = MaterialHelper.EditMaterialMachines,
                    Order = 2,
                    Checked = false,
                    EditViewHostAction = EditViewHostAction.MaterialEditMachines,
                });

                form.Buttons.Add(new EditViewHostActionButton<MaterialDto>
                {
                    Action = MaterialHelper.EditMaterialSideProducts,
                    Checked = false,
                    Order = 3,
                    EditViewHostAction = EditViewHostAction.MaterialEditSideProducts,
                });

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    // The grid is refreshed, not appended to, because the edited material is
                    // already in the list.
                    await DataHelper.RefreshCurrentList(false);
                }
            }
        }

        /// <summary>
        /// Builds one new product from every selected material. Only the focused row is
        /// null-checked, so a row must be focused even when several are selected.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Production, "CreateProductFromSelected", "AddAll",
             Right = RightEnum.MaterialRecipeEdit)]
        [RequiredLicence(LicenceType.Free, "Production")]
        private async Task CreateProductCommand()
        {
            // Throws when nothing is focused, before the list is refreshed or any product request
            // is made.
            ValidationHelper.ValidateNotNull(Current);
            // The list is refreshed before the selection is read, so the product is built from
            // up-to-date rows.
            await DataHelper.RefreshCurrentList(true);
            // ToList takes the selection as it stands after the refresh and hands a fixed list to
            // the helper.
            var response = await MaterialHelper.CreateProductWithRecipe(CurrentList.ToList());
            // A null response means no product was created, and the grid is left unchanged.
            if (response != null)
            {
                // AddItem puts the returned product into the grid without another reload.
                await DataHelper.AddItem(response);
            }
        }

        /// <summary>
        /// Opens the recipe editor for the focused material and reloads the grid after it closes.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Production, "EditRecipe",
             "Materials48", Right = RightEnum.MaterialRecipeEdit)]
        [RequiredLicence(LicenceType.Free, "Production")]
        private async Task EditMaterialRecipeCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            // Passing null as the second argument opens the recipe editor on its own, outside the
            // material edit form.
            await MaterialHelper.EditMaterialRecipe(Current, null);
            // The reload runs whatever the user did in the editor, because the helper's result is
            // not checked.
            await DataHelper.RefreshCurrentList(false);
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Production, "EditWorkCells",
             "Clock48", Right = RightEnum.MaterialMachinesEdit)]
        [RequiredLicence(LicenceType.Free, "Production")]
        private async Task EditMaterialMachinesCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            // Unlike the recipe command, no reload follows, so the grid keeps its rows as they
            // were before the work cells were edited.
            await MaterialHelper.EditMaterialMachines(Current, null);
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Production, "EditSideProducts",
             "Plank", Right = RightEnum.MaterialRecipeEdit)]
        [RequiredLicence(LicenceType.Free, "Production")]
        private async Task EditMaterialSideProductsCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            // As with the work-cell command, the grid is not reloaded after the by-products editor
            // closes.
            await MaterialHelper.EditMaterialSideProducts(Current, null);
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Materials, "RemoveMaterial", "Remove",
             Right = RightEnum.MaterialDelete)]
        private async Task DeleteMaterialCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            // One Yes confirms deleting every selected row, not just the focused one that was
            // null-checked above.
            if (MessageBoxHelper.Question(ErrorMessages.DeletingMaterialWillResetTheInventoryOfTheMaterialAllWarehouseUnitsContainingTheMaterialWillBeDeletedAreYouSureYouWantToDeleteTheSelectedMaterials) == DialogResult.Yes)
            {
                // Deletes run one at a time in selection order. If one fails, the earlier ones
                // stay deleted, and the toast and refresh are skipped.
                foreach (var material in CurrentList)
                    await ClientProvider.Provide<IMaterialClient>().Delete(material.Id);

                // The toast appears only after every Delete call has returned.
                PushToastMessage(Messages.ItemsRemovedCorrectly);
                
                await DataHelper.RefreshCurrentList(false);
            }
        }

        /// <summary>
        /// Opens MaterialInfoEditView on the focused material. It asks for MaterialCreate, the same
        /// right as the shipping analysis and clone commands.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Reports, "TransactionHistory",
             "Tasks48", Right = RightEnum.MaterialCreate)]
        private async Task ShowMaterialTransactionsCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            using (var form = EditViewProvider<MaterialDto>.Provide(typeof(MaterialInfoEditView)))
            {
                // Current is passed as it stands, without reloading it from the server as
                // EditMaterialCommand does. The dialog result is ignored and the grid is not
                // refreshed.
                form.DataSource = Current;
                await form.ShowDialogAsync();
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Reports, "ShippingStructureAnalysis",
             "Chart48", Right = RightEnum.MaterialCreate)]
        [RequiredLicence(LicenceType.Free, "AnalysisShipping")]
        private async Task ShowShippingAnalysisCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            using (var form =
                    EditViewProvider<MaterialShippingAnalysisParametersDto>.Provide(typeof(
                        MaterialShippingAnalysisEditView)))
            {
                // The defaults run from 1 January of the current year to now, by month, with both
                // internal and external documents. For example, opened during the fifth month, the
                // range covers January to today, about five months at monthly steps.
                form.DataSource = new MaterialShippingAnalysisParametersDto
                {
                    MaterialId = Current.Id,
                    DateFrom = new DateTime(DateTime.Now.Year, 1, 1),
                    DateTo = DateTime.Now,
                    IncludeInternalDocuments = true,
                    IncludeExternalDocuments = true,
                    TimeUnit = TimeUnitEnum.Month,
                };
                form.StartPosition = FormStartPosition.CenterScreen;
                await form.ShowDialogAsync();
            }
        }
        
        /// <summary>
        /// Copies the focused material into a new one, then, once the copy is confirmed, opens the
        /// recipe editor with CloneFrom set to the source material.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Materials, "DuplicateMaterial", "Copy48",
             Right = RightEnum.MaterialCreate)]
        private async Task CloneMaterialCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            // The list is refreshed before Current is cloned, so the copy starts from the server's
            // latest values.
            await DataHelper.RefreshCurrentList(true);
            using (var form = EditViewProvider<MaterialDto>.Provide(typeof(MaterialEditView)))
            {
                var newMaterial = Current.Clone();
                // Id 0 and empty references make the copy save as a new material, not overwrite
                // the original.
                newMaterial.Id = 0;
                newMaterial.Reference = string.Empty;
                newMaterial.ExternalReference = string.Empty;

                form.DataSource = newMaterial;

                // A result other than OK ends the command with nothing added and no recipe dialog
                // shown.
                var result = await form.ShowDialogAsync();

                if (result == DialogResult.OK)
                {
                    // The recipe dialog opens only after the material dialog has returned OK.
                    using (var recipeForm = EditViewProvider<MaterialDto>.Provide(typeof(MaterialRecipeEditView)))
                    {
                        (recipeForm.EditView as MaterialRecipeEditView).CloneFrom = Current.Id;
                        // Current is read again on the line above, after the material dialog has
                        // closed, so CloneFrom takes the Id of whichever row is focused at that
                        // moment. newMaterial is the same object the material form edited.
                        recipeForm.DataSource = newMaterial;
                        await recipeForm.ShowDialogAsync();
                    }

                    // The new material is added to the grid whatever the outcome of the recipe
                    // dialog.
                    await DataHelper.AddItem(form.DataSource);
                }
            }
        }

        /// <summary>
        /// Supplies each material's detail data on demand. An index outside 0 to 3 leaves the args
        /// untouched.
        /// </summary>
        private void OnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // This is the same guard as on the versions level: negative handles have no material
            // behind them.
            if (e.RowHandle < 0) return;
            var material = GridViewHelper.GetRow<MaterialDto>(gridView, e.RowHandle);
            // The relation index order (0 recipe, 1 work times, 2 by-products, 3 versions) must
            // match OnMasterRowGetRelationName, OnMasterRowGetLevelDefaultView and the count of 4.
            // Reordering one of them without the others shows data under the wrong caption and
            // view.
            if (e.RelationIndex == 0)
            {
                // A null version asks for the basic recipe. Named versions are listed separately
                // under index 3.
                FetchMasterRowChildren(e, ClientProvider.Provide<IMaterialClient>().RecipeList(material.Id, null));
                return;
            }

            if (e.RelationIndex == 1)
            {
                // Index 1 lists the material's machines, captioned ProductionTimes and shown in
                // machinesGridView.
                FetchMasterRowChildren(e, ClientProvider.Provide<IMaterialClient>().MachinesList(material.Id));
                return;
            }

            if (e.RelationIndex == 2)
            {
                // Index 2 lists by-products, which are shown in sideProductsGridView.
                FetchMasterRowChildren(e, ClientProvider.Provide<IMaterialClient>().SideProductsList(material.Id));
                return;
            }

            if (e.RelationIndex == 3)
            {
                // The versions list passes through GetRecipeVersions, which drops unnamed
                // versions. Each remaining string becomes one row of gridViewRecipeVersions, whose
                // own handlers then load that version's recipe.
                FetchMasterRowChildren(e, GetRecipeVersions(material.Id));
                return;
            }
        }

        /// <summary>
        /// Returned as a task so it can be passed to FetchMasterRowChildren in the same way as the
        /// client calls in the other branches.
        /// </summary>
        private static async Task<IList<string>> GetRecipeVersions(long materialId)
        {
            var versions = await ClientProvider.Provide<IMaterialClient>().RecipeVersionList(materialId);
            // Null and empty version names are dropped, so the versions level lists only named
            // versions. For example, server versions "", "A" and null give a single row "A".
            return versions.Where(x => !string.IsNullOrEmpty(x)).ToList();
        }

        /// <summary>
        /// Decides whether a master row can be expanded.
        /// </summary>
        private void OnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                e.IsEmpty = true;
                return;
            }
            // HasChildren and IsOnMachines are read from the row already loaded in the grid, so
            // this decision needs no server call.
            var material = GridViewHelper.GetRow<MaterialDto>(gridView, e.RowHandle);
            // A material expands only if it has child rows or is on machines. When both flags are
            // false, all four relations stay collapsed, even ones that could return data.
            e.IsEmpty = (!material.HasChildren && !material.IsOnMachines);
        }

        /// <summary>
        /// The same count applies to every material row. Whether each relation actually holds data
        /// is not checked here.
        /// </summary>
        private void OnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Must stay equal to the number of index branches handled in the three relation
            // handlers.
            e.RelationCount = 4;
        }

        /// <summary>
        /// The versions relation is captioned AlternativeRecipes, while the nested level below it
        /// uses Captions.Recipe for its single detail.
        /// </summary>
        private void OnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            if (e.RelationIndex == 0)
            {
                e.RelationName = Captions.BasicRecipe;
                return;
            }

            if (e.RelationIndex == 1)
            {
                e.RelationName = Captions.ProductionTimes;
                return;
            }

            if (e.RelationIndex == 2)
            {
                e.RelationName = Captions.Byproducts;
                return;
            }
            // Wersje receptur
            if (e.RelationIndex == 3)
            {
                e.RelationName = Captions.AlternativeRecipes;
                return;
            }
        }

        /// <summary>
        /// Maps each relation index to its detail view. An index outside 0 to 3 leaves DefaultView
        /// as the grid set it.
        /// </summary>
        private void OnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            if (e.RelationIndex == 0)
            {
                e.DefaultView = recipeGridView;
                return;
            }

            if (e.RelationIndex == 1)
            {
                e.DefaultView = machinesGridView;
                return;
            }

            if (e.RelationIndex == 2)
            {
                e.DefaultView = sideProductsGridView;
                return;
            }
            //Wersje receptur
            if (e.RelationIndex == 3)
            {
                e.DefaultView = gridViewRecipeVersions;
                return;
            }
        }

        /// <summary>
        /// Shows the catalogue import dialog modally and reloads the grid once it closes.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Materials, "ImportMaterialCatalog", "Import",
             Right = RightEnum.MaterialCreate)]
        private async Task ImportMaterialCatalogCommand()
        {
            // ShowDialog blocks here, unlike the ShowDialogAsync used by the edit forms, so
            // RaiseLoadDataAsync runs only after the dialog has closed.
            using (var importFromCsvForm = new ImportMaterialDialogView())
            {
                importFromCsvForm.StartPosition = FormStartPosition.CenterScreen;
                importFromCsvForm.ShowDialog();
                // Data is reloaded whatever the dialog result, so a cancelled import still
                // refreshes the grid.
                await RaiseLoadDataAsync(null);
            }
        }

        /// <summary>
        /// Needs MaterialEdit, while every other import in this view asks for MaterialCreate.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Materials, "ImportMaterialCatalogUpdate", "ImportUpdate",
             Right = RightEnum.MaterialEdit)]
        private async Task ImportMaterialUpdateCatalogCommand()
        {
            using (var importFromCsvForm = new ImportMaterialUpdateDialogView())
            {
                importFromCsvForm.StartPosition = FormStartPosition.CenterScreen;
                importFromCsvForm.ShowDialog();
                await RaiseLoadDataAsync(null);
            }
        }

        /// <summary>
        /// Follows the same show-then-reload flow as the catalogue import.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Materials, "ImportOptimalQuantities",
             "ArrowDownOrange48", Right = RightEnum.MaterialCreate)]
        private async Task ImportMaterialOptimalMinCatalogCommand()
        {
            using (var importFromCsvForm = new ImportMaterialOptimalMinDialogView())
            {
                importFromCsvForm.StartPosition = FormStartPosition.CenterScreen;
                importFromCsvForm.ShowDialog();
                await RaiseLoadDataAsync(null);
            }
        }

        /// <summary>
        /// Recipe import, followed by the same full reload as the catalogue import.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Materials, "ImportRecipe",
             "ArrowDownOrange48", Right = RightEnum.MaterialCreate)]
        private async Task ImportMaterialRecipeCommand()
        {
            using (var form = new ImportMaterialRecipeDialogView())
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog();
                await RaiseLoadDataAsync(null);
            }
        }

        /// <summary>
        /// Material reference import, followed by a full reload.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Materials, "MaterialReferencesImport",
             "ArrowDownOrange48", Right = RightEnum.MaterialCreate)]
        private async Task ImportMaterialReferencesCommand()
        {
            using (var form = new ImportMaterialReferencesDialogView())
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog();
                await RaiseLoadDataAsync(null);
            }
        }

        /// <summary>
        /// Supplier reference import, followed by a full reload.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Materials, "ImportSupplierReferences",
             "ArrowDownOrange48", Right = RightEnum.MaterialCreate)]
        private async Task ImportMaterialSupplierReferencesCommand()
        {
            using (var form = new ImportMaterialSupplierReferencesDialogView())
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog();
                await RaiseLoadDataAsync(null);
            }
        }

        /// <summary>
        /// Supplier price import, followed by a full reload.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Materials, "ImportSupplierPrices", "ArrowDownOrange48",
             Right = RightEnum.MaterialCreate)]
        private async Task ImportMaterialSupplierPricesCommand()
        {
            using (var form = new ImportMaterialSupplierPricesDialogView())
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog();
                await RaiseLoadDataAsync(null);
            }
        }

        /// <summary>
        /// Recipient reference import, followed by a full reload.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Materials, "RecipientReferencesImport",
             "ArrowDownOrange48", Right = RightEnum.MaterialCreate)]
        private async Task ImportMaterialRecipientReferencesCommand()
        {
            using (var form = new ImportMaterialRecipientReferencesDialogView())
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog();
                await RaiseLoadDataAsync(null);
            }
        }

        /// <summary>
        /// Import of available lengths, followed by a full reload.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Materials, "ImportAvailableLenghts",
             "ArrowDownOrange48", Right = RightEnum.MaterialCreate)]
        private async Task ImportMaterialLengthsCommand()
        {
            using (var form = new ImportMaterialSizeDialogView())
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog();
                await RaiseLoadDataAsync(null);
            }
        }
        
        /// <summary>
        /// Uses a wizard form rather than a dialog view, but follows the same show-then-reload
        /// flow.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Materials, "ImportMaterialsFromShoper",
             "ArrowDownOrange48", Right = RightEnum.MaterialCreate)]
        private async Task ImportMaterialsFromShoperCommand()
        {
            using (var form = new ImportShoperMaterialsWizard())
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog();
                await RaiseLoadDataAsync(null);
            }
        }

        /// <summary>
        /// A synchronous void command that returns when the dialog closes.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Materials, "Import_of_price_groups",
             "ArrowDownOrange48", Right = RightEnum.MaterialCreate)]
        private void ImportMaterialPriceGroupCommand()
        {
            using (var form = new ImportMaterialPriceGroupDialogView())
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                // These imports do not reload the grid afterwards, unlike the material imports
                // above.
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Synchronous and without a reload, like the price-group import.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Materials, "Import_work_cells",
             "ArrowDownOrange48", Right = RightEnum.MaterialCreate)]
        private void ImportMaterialWorkCellsCommand()
        {
            using (var form = new ImportMaterialWorkCellsDialogView())
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Synchronous and without a reload, like the price-group import.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Materials, "Import_side_products",
             "ArrowDownOrange48", Right = RightEnum.MaterialCreate)]
        private void ImportMaterialSideProductCommand()
        {
            using (var form = new ImportMaterialSideProductsDialogView())
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Writes the recipes of every selected material, across all versions, into one sheet. It
        /// is declared async void, so the caller does not wait for the export, and the toast marks
        /// its end. With nothing selected, only the header row is written.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Export, "Export_recipes", "Export",
             Right = RightEnum.MaterialView)]
        private async void ExportMaterialRecipeCommand()
        {
            // The suggested name ends in day, month and four-digit year with no separators,
            // followed by .xlsx.
            var fileDialog = new XtraSaveFileDialog
            {
                Filter = Captions.ExcelFiles,
                Title = Captions.Export_recipes,
                FileName = "materialRecipe_" + DateTime.Today.ToString("ddMMyyyy") + ".xlsx"
            };
            // Cancelling the dialog ends the command before any workbook is built or any request
            // is made.
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                var rowIndex = 0;
                // Maps header text to column index. The same keys place every data cell, so
                // renaming a header means renaming its lookups too.
                var columns = new Dictionary<string, int>
                {
                    { "IsProduct", 0 },
                    { "MaterialReference", 1 },
                    { "MaterialExternalReference", 2 },
                    { "Quantity", 3 },
                    { "Version", 4 }
                };
                IWorkbook wb;
                // Only an exact, lower-case ".xls" extension gives the old binary format. Any
                // other name, ".XLS" included, is written as .xlsx.
                if (System.IO.Path.GetExtension(fileDialog.FileName) == ".xls")
                {
                    wb = new NPOI.HSSF.UserModel.HSSFWorkbook();
                }
                else
                {
                    wb = new XSSFWorkbook();
                }

                ICellStyle headerStyle = wb.CreateCellStyle();
                // The chained assignment gives all four header borders a thin line.
                headerStyle.BorderRight = headerStyle.BorderTop = headerStyle.BorderLeft = headerStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                headerStyle.FillForegroundColor = IndexedColors.Grey25Percent.Index;
                // SolidForeground makes the fill colour visible. This one style object is shared
                // by every header cell.
                headerStyle.FillPattern = FillPattern.SolidForeground;

                // The sheet keeps NPOI's default name.
                ISheet sheet = wb.CreateSheet();

                // The header takes row 0, and rowIndex then counts on for every data row across
                // all materials.
                IRow rowHeader = sheet.CreateRow(rowIndex++);

                // Cells are placed by each entry's index, so the layout does not depend on the
                // dictionary's enumeration order.
                foreach (var column in columns)
                {
                    var headerCell = rowHeader.CreateCell(column.Value);
                    headerCell.SetCellValue(column.Key);
                    headerCell.CellStyle = headerStyle;
                }

                // ToDictionary starts one Task.Run per selected material before any is awaited, so
                // all fetches run at the same time. The loop below still writes rows in selection
                // order because it awaits each task in dictionary order.
                var materialRecipeTuple = CurrentList
                    .ToDictionary(x => x, x => Task.Run(() =>
                        GetRecipesOfAllVersions(x.Id, ClientProvider.Provide<IMaterialClient>().RecipeVersionList(x.Id))));

                foreach (var materialRecipe in materialRecipeTuple)
                {
                    // If any fetch failed, the await rethrows here and no file is written, because
                    // the workbook is saved only after the loop.
                    var recipes = await materialRecipe.Value;
                    // A material with no recipe lines in any version gets no rows at all, not even
                    // its product row.
                    if (recipes == null || recipes.Count == 0)
                        continue;

                    // The product row has only IsProduct, reference and external reference filled.
                    // Its ingredient rows follow directly under it, each tagged with its version.
                    var materialRow = sheet.CreateRow(rowIndex++);
                    // Quantity and Version cells are never created on the product row, so they
                    // stay blank.
                    materialRow.CreateCell(columns["IsProduct"]).SetCellValue(true);
                    materialRow.CreateCell(columns["MaterialReference"]).SetCellValue(materialRecipe.Key.Reference);
                    materialRow.CreateCell(columns["MaterialExternalReference"]).SetCellValue(materialRecipe.Key.ExternalReference);

                    foreach (var element in recipes)
                    {
                        var ingredientRow = sheet.CreateRow(rowIndex++);

                        ingredientRow.CreateCell(columns["IsProduct"]).SetCellValue(false);
                        // Ingredient rows show the raw material's references in the same two
                        // columns that the product row uses for the product.
                        ingredientRow.CreateCell(columns["MaterialReference"]).SetCellValue(element.RawMaterial.Reference);
                        ingredientRow.CreateCell(columns["MaterialExternalReference"]).SetCellValue(element.RawMaterial.ExternalReference);
                        // NPOI cells take double, so decimal quantities are converted and may lose
                        // digits beyond double precision.
                        ingredientRow.CreateCell(columns["Quantity"]).SetCellValue(Convert.ToDouble(element.Quantity));
                        // Version comes from each recipe line, so lines of different versions of
                        // one product sit together under a single product row.
                        ingredientRow.CreateCell(columns["Version"]).SetCellValue(element.Version);
                    }
                }

                // FileMode.Create replaces an existing file of the same name.
                using (System.IO.FileStream fs = new System.IO.FileStream(fileDialog.FileName, System.IO.FileMode.Create))
                {
                    wb.Write(fs);
                }
                // Shown only after Write returns. A failure while writing throws before this line.
                PushToastMessage(Messages.ExportFileSuccessfullySaved);
            }
        }

        /// <summary>
        /// Select is lazy, so each version's recipe request starts only when the foreach reaches
        /// it. The versions are therefore fetched one after another, and the result keeps the order
        /// in which the server returns versions.
        /// </summary>
        private static async Task<List<MaterialRecipeDto>> GetRecipesOfAllVersions(long materialId, Task<ICollection<string>> versions)
        {
            // Unlike GetRecipeVersions, empty and null versions are not filtered here. A null
            // version yields the basic recipe lines, so those lines appear in the export too.
            var recipeTasks = (await versions)
                .Select(version => ClientProvider.Provide<IMaterialClient>().RecipeList(materialId, version));

            // For example, if the server returns null and then A, with 3 basic lines and 2 lines
            // in A, the list holds those 3 lines followed by the 2.
            var response = new List<MaterialRecipeDto>();
            foreach (var recipeTask in recipeTasks)
            {
                // Each request starts when the enumeration reaches it and finishes before the next
                // one starts.
                response.AddRange(await recipeTask);
            }
            return response;
        }

        /// <summary>
        /// Writes one row per work cell of each selected material. Unlike the recipe export there
        /// is no separate product row; each row repeats the material's references.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Export, "Export_work_cells", "Export",
             Right = RightEnum.MaterialView)]
        private async void ExportMaterialWorkCellsCommand()
        {
            var fileDialog = new XtraSaveFileDialog
            {
                Filter = Captions.ExcelFiles,
                Title = Captions.Export_work_cells,
                FileName = "materialWorkCells_" + DateTime.Today.ToString("ddMMyyyy") + ".xlsx"
            };
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                var rowIndex = 0;
                var columns = new Dictionary<string, int>
                {
                    { "Material (reference)", 0 },
                    { "Material (external reference)", 1 },
                    { "Order", 2 },
                    { "Workplace group (reference)", 3 },
                    { "Time", 4 },
                    { "Remarks", 5 },
                };

                IWorkbook wb;
                // Uses the same lower-case .xls rule as the recipe export.
                if (System.IO.Path.GetExtension(fileDialog.FileName) == ".xls")
                {
                    wb = new NPOI.HSSF.UserModel.HSSFWorkbook();
                }
                else
                {
                    wb = new XSSFWorkbook();
                }

                ICellStyle headerStyle = wb.CreateCellStyle();
                headerStyle.BorderRight = headerStyle.BorderTop = headerStyle.BorderLeft = headerStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                headerStyle.FillForegroundColor = IndexedColors.Grey25Percent.Index;
                headerStyle.FillPattern = FillPattern.SolidForeground;

                ISheet sheet = wb.CreateSheet();

                IRow rowHeader = sheet.CreateRow(rowIndex++);

                foreach (var column in columns)
                {
                    var headerCell = rowHeader.CreateCell(column.Value);
                    headerCell.SetCellValue(column.Key);
                    headerCell.CellStyle = headerStyle;
                }

                // Same pattern as the recipe export: all work-cell lists are requested at once,
                // then written in selection order. A material without work cells adds no rows.
                var materialMachinesTuple = CurrentList
                        .ToDictionary(x => x, x => Task.Run(async () => await ClientProvider.Provide<IMaterialClient>().MachinesList(x.Id)));
                

                foreach (var materialMachine in materialMachinesTuple)
                {
                    // Rows follow the order of the list the server returns for each material.
                    foreach (var element in await materialMachine.Value)
                    {
                        var workCellRow = sheet.CreateRow(rowIndex++);

                        workCellRow.CreateCell(columns["Material (reference)"]).SetCellValue(materialMachine.Key.Reference);
                        workCellRow.CreateCell(columns["Material (external reference)"]).SetCellValue(materialMachine.Key.ExternalReference);
                        // The Order column takes each cell's OrderItem value.
                        workCellRow.CreateCell(columns["Order"]).SetCellValue(element.OrderItem);
                        workCellRow.CreateCell(columns["Workplace group (reference)"]).SetCellValue(element.Machine.Reference);
                        // The "Time" column holds the work-time Quantity of each cell, converted
                        // to double.
                        workCellRow.CreateCell(columns["Time"]).SetCellValue(Convert.ToDouble(element.Quantity));
                        // Remarks holds the cell's UserComment.
                        workCellRow.CreateCell(columns["Remarks"]).SetCellValue(element.UserComment);
                    }
                }

                using (System.IO.FileStream fs = new System.IO.FileStream(fileDialog.FileName, System.IO.FileMode.Create))
                {
                    wb.Write(fs);
                }
                PushToastMessage(Messages.ExportFileSuccessfullySaved);
            }
        }

        /// <summary>
        /// Writes one row per by-product of each selected material, with its value factor.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Export, "Export_side_products", "Export",
             Right = RightEnum.MaterialView)]
        private async void ExportMaterialSideProductsCommand()
        {
            var fileDialog = new XtraSaveFileDialog
            {
                Filter = Captions.ExcelFiles,
                Title = Captions.Export_side_products,
                FileName = "materialSideProducts_" + DateTime.Today.ToString("ddMMyyyy") + ".xlsx"
            };
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                var rowIndex = 0;
                // Four columns only; this export has no version or order column.
                var columns = new Dictionary<string, int>
                {
                    { "Material (reference)", 0 },
                    { "Material (external reference)", 1 },
                    { "Side material (reference)", 2 },
                    { "Value factor", 3}
                };

                IWorkbook wb;
                if (System.IO.Path.GetExtension(fileDialog.FileName) == ".xls")
                {
                    wb = new NPOI.HSSF.UserModel.HSSFWorkbook();
                }
                else
                {
                    wb = new XSSFWorkbook();
                }

                ICellStyle headerStyle = wb.CreateCellStyle();
                headerStyle.BorderRight = headerStyle.BorderTop = headerStyle.BorderLeft = headerStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                headerStyle.FillForegroundColor = IndexedColors.Grey25Percent.Index;
                headerStyle.FillPattern = FillPattern.SolidForeground;

                ISheet sheet = wb.CreateSheet();

                IRow rowHeader = sheet.CreateRow(rowIndex++);

                foreach (var column in columns)
                {
                    var headerCell = rowHeader.CreateCell(column.Value);
                    headerCell.SetCellValue(column.Key);
                    headerCell.CellStyle = headerStyle;
                }

                // All by-product lists are requested at once. One row is written per by-product,
                // repeating the material reference on each row.
                var materialSideProductsTuple = CurrentList.ToDictionary(x => x,
                    x => Task.Run(async () =>
                        await ClientProvider.Provide<IMaterialClient>().SideProductsList(x.Id)));

                // Materials without by-products add no rows, so a selection where none has any
                // gives a file with only the header.
                foreach (var materialSideProducts in materialSideProductsTuple)
                {
                    foreach (var element in await materialSideProducts.Value)
                    {
                        var sideProductRow = sheet.CreateRow(rowIndex++);

                        sideProductRow.CreateCell(columns["Material (reference)"]).SetCellValue(materialSideProducts.Key.Reference);
                        sideProductRow.CreateCell(columns["Material (external reference)"]).SetCellValue(materialSideProducts.Key.ExternalReference);
                        sideProductRow.CreateCell(columns["Side material (reference)"]).SetCellValue(element.SideProduct.Reference);
                        // ValueRatio is converted to double for the cell, like the quantities in
                        // the other exports.
                        sideProductRow.CreateCell(columns["Value factor"])
                            .SetCellValue(Convert.ToDouble(element.ValueRatio));
                    }
                }

                using (System.IO.FileStream fs = new System.IO.FileStream(fileDialog.FileName, System.IO.FileMode.Create))
                {
                    wb.Write(fs);
                }
                PushToastMessage(Messages.ExportFileSuccessfullySaved);
            }
        }

        /// <summary>
        /// Builds the choice of label references for one material. The first entry is always the
        /// material's own reference and name, typed "Podstawowy". Next come the references found
        /// for the material, then one entry per material pack, typed "Zbiorcze " followed by the
        /// pack quantity.
        /// </summary>
        private async Task<MaterialReferenceDto> GetLabelReference(MaterialDto material)
        {
            // The base entry is built from the material's own fields, so it is present even when
            // the server returns no references or packs.
            var materialReferences = new List<MaterialReferenceDto>
            {
                new MaterialReferenceDto
                {
                    Reference = material.Reference,
                    Name = material.Name,
                    ReferenceType = new ReferenceTypeDto {Name = "Podstawowy"}
                }
            };
            // References from FindByMaterial come after the base entry, which keeps the base entry
            // first in the dialog.
            materialReferences.AddRange(await MaterialReferenceHelper.FindByMaterial(material));

            var materialPackHttpClient = ClientProvider.Provide<IMaterialPackClient>();
            
            // PageSize int.MaxValue asks for every pack in one page, and the filter names only
            // this material's Id.
            var filterDto = new MaterialPackFilterDto
            {
                PageSize = int.MaxValue,
                IncludeAllMaterialId = false,
                MaterialIdList = new List<long> {material.Id}
            };
            var result = await materialPackHttpClient.List(filterDto);

            // For example, a pack with quantity 12 becomes an entry typed "Zbiorcze 12".
            foreach (var materialPackDto in result.Items)
            {
                materialReferences.Add(new MaterialReferenceDto
                {
                    Name = materialPackDto.Name,
                    Reference = materialPackDto.Reference,
                    ReferenceType = new ReferenceTypeDto { Name = "Zbiorcze " + materialPackDto.Quantity }
                });
            }

            // The dialog opens only when there is more than the base entry to choose from. For
            // example, one extra reference and two packs give four entries and a dialog.
            if (materialReferences.Count > 1)
            {
                using (var form = new ChooseMaterialReferenceDialogView
                {
                    MaterialReferences = materialReferences,
                    StartPosition = FormStartPosition.CenterScreen
                })
                {
                    // Only OK returns the chosen entry. Any other result falls through to the
                    // fallback below.
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // form.Result is returned as chosen, with its Description and
                        // AdditionalInfo, which GetLabels copies onto the label.
                        return form.Result;
                    }
                }
            }

            // Reached when there is only the base entry or the dialog is not confirmed. The result
            // then carries just reference and name, with no description or additional info.
            return new MaterialReferenceDto
            {
                Reference = material.Reference,
                Name = material.Name
            };
        }

        /// <summary>
        /// Previews the selected materials with material templates.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.MaterialPrint, "PrintPreview",
            "TemplatePrintPreview48")]
        private async Task TemplatePrintPreviewCommandMaterial()
        {
            // Printing needs at least one selected material, otherwise it throws before any
            // template is loaded.
            ValidationHelper.ValidateAtLeastOne(CurrentList);

            // Unlike the other print commands, the helper is kept in a field, and each call
            // replaces the previous one.
            _reportTemplateHelper = new ReportTemplateHelper(ReportDataType.Material);
            // The three material print commands differ only in the ReportTemplateHelper method
            // they call.
            await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModelsMaterial(CurrentList));
        }
        
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.MaterialPrint, "Print",
            "TemplatePrintCalm48", WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommandMaterial()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);

            _reportTemplateHelper = new ReportTemplateHelper(ReportDataType.Material);
            await _reportTemplateHelper.Print(GetUnifiedPrintingModelsMaterial(CurrentList));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.MaterialPrint, "FastPrint",
            "TemplateFastPrint48", WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommandMaterial()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);

            _reportTemplateHelper = new ReportTemplateHelper(ReportDataType.Material);
            await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModelsMaterial(CurrentList));
        }

        /// <summary>
        /// Each document carries just the material Id and the Material data type.
        /// </summary>
        private List<TemplatePrintingDocument> GetUnifiedPrintingModelsMaterial(IEnumerable<MaterialDto> materials)
        {
            List<TemplatePrintingDocument> helpers = new List<TemplatePrintingDocument>();
            // One print document per selected material, identified only by its Id.
            materials.ToList().ForEach(x => helpers.Add(new TemplatePrintingDocument
            {
                DocumentId = x.Id,
                ReportDataType = ReportDataType.Material
            }));
            return helpers;
        }

        /// <summary>
        /// There is no selection check here, because GetLabels validates the selection before any
        /// dialog opens.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.MaterialReference, "PrintPreview",
            "TemplatePrintPreview48")]
        private async Task TemplatePrintPreviewCommandReference()
        {
            var helper = new ReportTemplateHelper(ReportDataType.Reference);
            // GetLabels may show one choice dialog per material before the preview starts.
            var materials = await GetLabels();
            await helper.PrintPreview(GetUnifiedPrintingModelsReference(materials));
        }
        
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.MaterialReference, "Print",
            "TemplatePrintCalm48", WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommandReference()
        {
            var helper = new ReportTemplateHelper(ReportDataType.Reference);
            var materials = await GetLabels();
            await helper.Print(GetUnifiedPrintingModelsReference(materials));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.MaterialReference, "FastPrint",
            "TemplateFastPrint48", WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommandReference()
        {
            var helper = new ReportTemplateHelper(ReportDataType.Reference);
            var materials = await GetLabels();
            await helper.FastPrint(GetUnifiedPrintingModelsReference(materials));
        }

        /// <summary>
        /// Reference documents carry the whole MaterialReferenceDto in Obj rather than an Id.
        /// </summary>
        private List<TemplatePrintingDocument> GetUnifiedPrintingModelsReference(IEnumerable<MaterialReferenceDto> materials)
        {
            List<TemplatePrintingDocument> helpers = new List<TemplatePrintingDocument>();
            materials.ToList().ForEach(x => helpers.Add(new TemplatePrintingDocument
            {
                ReportDataType = ReportDataType.Reference,
                Obj = x
            }));
            return helpers;
        }

        /// <summary>
        /// Builds one label per selected material, each from the reference the user picks for it.
        /// </summary>
        private async Task<IList<MaterialReferenceDto>> GetLabels()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            
            List<MaterialReferenceDto> list = new List<MaterialReferenceDto>();
            // Materials are processed one at a time because each may open its own choice dialog.
            // Selecting three materials can show up to three dialogs in turn.
            foreach (var materialDto in CurrentList.ToList())
            {
                // The material is cloned so the label name override below does not change the row
                // shown in the grid.
                var copy = materialDto.Clone();
                MaterialReferenceDto newMaterial = new MaterialReferenceDto();

                var labelReference = await GetLabelReference(copy);

                // Reference, Description and AdditionalInfo come from the chosen entry. With the
                // fallback entry, Description and AdditionalInfo stay unset.
                newMaterial.Reference = labelReference.Reference;
                newMaterial.Description = labelReference.Description;
                newMaterial.AdditionalInfo = labelReference.AdditionalInfo;
                // The chosen entry's name replaces the copy's Name, so a pack's name also appears
                // on the label's material.
                copy.Name = labelReference.Name;
                newMaterial.Material = copy;
                newMaterial.Name = labelReference.Name;
                list.Add(newMaterial);
            }
            return list;
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.SimpleLabel, "PrintPreview",
            "TemplatePrintPreview48")]
        private async Task TemplatePrintPreviewCommandSimpleLabel()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            // Both landscape and portrait simple-label templates are offered for the same label
            // data.
            var helper = new ReportTemplateHelper(new List<ReportDataType>{ReportDataType.SimpleLabel, ReportDataType.SimpleLabelPortrait});
            await helper.PrintPreview(GetUnifiedPrintingModelsSimpleLabel(CurrentList));
        }
        
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.SimpleLabel, "Print",
            "TemplatePrintCalm48", WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommandSimpleLabel()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            var helper = new ReportTemplateHelper(new List<ReportDataType>{ReportDataType.SimpleLabel, ReportDataType.SimpleLabelPortrait});
            await helper.Print(GetUnifiedPrintingModelsSimpleLabel(CurrentList));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.SimpleLabel, "FastPrint",
            "TemplateFastPrint48", WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommandSimpleLabel()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            var helper = new ReportTemplateHelper(new List<ReportDataType>{ReportDataType.SimpleLabel, ReportDataType.SimpleLabelPortrait});
            await helper.FastPrint(GetUnifiedPrintingModelsSimpleLabel(CurrentList));
        }

        /// <summary>
        /// Simple labels carry a new LabelDto with only Id, Name and Reference, and set
        /// DocumentTypeHasManyReportsTemplates instead of a single ReportDataType.
        /// </summary>
        private List<TemplatePrintingDocument> GetUnifiedPrintingModelsSimpleLabel(IEnumerable<MaterialDto> materials)
        {
            List<TemplatePrintingDocument> helpers = new List<TemplatePrintingDocument>();
            materials.ToList().ForEach(x => helpers.Add(new TemplatePrintingDocument
            {
                DocumentTypeHasManyReportsTemplates = true,
                Obj = new LabelDto
                {
                    Id = x.Id, 
                    Name = x.Name,
                    Reference = x.Reference
                }
            }));
            return helpers;
        }

        /// <summary>
        /// Prints logistic-unit labels, one new unit per selected material.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.LogisticUnits, "PrintPreview",
            "TemplatePrintPreview48")]
        private async Task TemplatePrintPreviewCommandLogisticUnit()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            var helper = new ReportTemplateHelper(ReportDataType.LogisticsUnit);
            // GetReferences makes its numbering calls for preview, print and fast print alike.
            var units = await GetReferences();
            await helper.PrintPreview(GetUnifiedPrintingModelsLogisticUnit(units));
        }
        
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.LogisticUnits, "Print",
            "TemplatePrintCalm48", WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommandLogisticUnit()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            var helper = new ReportTemplateHelper(ReportDataType.LogisticsUnit);
            var units = await GetReferences();
            await helper.Print(GetUnifiedPrintingModelsLogisticUnit(units));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.LogisticUnits, "FastPrint",
            "TemplateFastPrint48", WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommandLogisticUnit()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            var helper = new ReportTemplateHelper(ReportDataType.LogisticsUnit);
            var units = await GetReferences();
            await helper.FastPrint(GetUnifiedPrintingModelsLogisticUnit(units));
        }

        /// <summary>
        /// Each unit goes into Obj unchanged, typed LogisticsUnit.
        /// </summary>
        private List<TemplatePrintingDocument> GetUnifiedPrintingModelsLogisticUnit(IList<LogisticUnitDto> units)
        {
            List<TemplatePrintingDocument> helpers = new List<TemplatePrintingDocument>();
            units.ToList().ForEach(x => helpers.Add(new TemplatePrintingDocument
            {
                ReportDataType = ReportDataType.LogisticsUnit,
                Obj = x
            }));
            return helpers;
        }

        /// <summary>
        /// Builds one LogisticUnitDto per selected material locally, each with a reference from
        /// NumberClientHelper.
        /// </summary>
        private async Task<IList<LogisticUnitDto>> GetReferences()
        {
            List<LogisticUnitDto> logisticUnits = new List<LogisticUnitDto>();
            // Numbers are requested one after another in selection order, because each call is
            // awaited before the next unit is built.
            foreach (var materialDto in CurrentList)
            {
                var logisticUnit = new LogisticUnitDto
                {
                    Reference = await NumberClientHelper.GetUserBaseTypeAndUpdate(DocumentType.Material, 0),
                    Material = materialDto
                };
                logisticUnits.Add(logisticUnit);
            }
            return logisticUnits;
        }
    }
}
