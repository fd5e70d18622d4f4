/*
 * Lists logistic units in a read-only, multi-select grid and publishes ribbon commands that act on
 * the grid selection. Loading and refreshing go through the DataHelper built in the constructor,
 * which fills the binding source the grid is bound to. Single-item reads, updates and deletes call
 * the logistic-unit API client directly. Most commands read Current and return with a warning when
 * it is null; AutoAssignFeature is the one that loops over the whole selection through
 * CurrentList. After a successful change, the command reloads the list.
 */
using DevExpress.XtraEditors;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Views.ReportTemplates;

namespace ZalmeMex.Views.LogisticUnit
{

    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.LogisticUnits)]
    [RibbonCommandsPublisher(WmsRibbonPage.DataImport, WmsRibbonPageGroup.LogisticUnits)]
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.CustomizationGroup)]
    [MainViewGroup(Group.Setting, Group.None)]
    [RibbonGridCommand]
    [MainView(RightEnum.LogisticUnit, "InventoryNew16", 100, "LogisticUnits")]
    public partial class LogisticUnitCollectionView : BaseView
    {
        /// <summary>
        /// Created in the constructor for the LogisticUnitMaterials report data type.
        /// </summary>
        private ReportTemplateHelper _reportTemplateHelper;

        /// <summary>
        /// Both properties query gridViewMain again on every read, so each use of Current reflects
        /// the grid's selection at that moment.
        /// </summary>
        private LogisticUnitDto Current => GridViewHelper.GetSelectedItem<LogisticUnitDto>(gridViewMain);
        private System.Collections.Generic.IEnumerable<LogisticUnitDto> CurrentList => GridViewHelper.GetSelectedItems<LogisticUnitDto>(gridViewMain);

        public LogisticUnitCollectionView()
        {
            // InitializeComponent must run first, because the grid view and binding source it
            // creates are passed to the data helper below.
            InitializeComponent();
            _reportTemplateHelper = new ReportTemplateHelper(global::ZalmeMex.Common.Enums.Reports.ReportDataType.LogisticUnitMaterials);

            // Set before DataHelper is built, since the helper receives DefaultGridView as an
            // argument.
            DefaultGridView = gridViewMain;

            // The helper gets the binding source to fill and SetPositionCount as a callback.
            DataHelper = new LogisticUnitDataHelper(this, global::ZalmeMex.Common.Enums.FilterType.LogisticUnits, DefaultGridView, bindingSourceLogisticUnits,
                SetPositionCount);

            RowSearchColumnName = global::ZalmeMex.Resources.Captions.Reference;
        }



        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.LogisticUnits, "Add", "Add", Shortcut.None, Right = RightEnum.LogisticUnitAdd)]
        private async Task AddLogisticUnitCommand()
        {
            using (var form =
                EditViewProvider<LogisticUnitDto>.Provide(typeof(LogisticUnitEditView)))
            {
                // Starts from an empty DTO. Only an OK result passes the filled DataSource to
                // DataHelper.AddItem; cancelling adds nothing.
                form.DataSource = new LogisticUnitDto();
                if (await form.ShowDialogAsync() == System.Windows.Forms.DialogResult.OK)
                {
                    await DataHelper.AddItem(form.DataSource);
                }
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.LogisticUnits, "ViewInformation", "Tasks48")]
        private async Task ViewLogisticUnitInformationCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            // The grid's own DTO is shown as it is, without reloading. The edit view is switched
            // to read-only before the data is assigned.
            using (var form =
                EditViewProvider<LogisticUnitDto>.Provide(typeof(LogisticUnitEditView)))
            {
                ((LogisticUnitEditView)form.EditView).Mode = Mode.ReadOnly;
                form.DataSource = Current;
                await form.ShowDialogAsync();
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.LogisticUnits, "ModificationHistory", "Calendar48")]
        private async Task ViewLogisticUnitHistoryCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            using (var form =
                EditViewProvider<LogisticUnitDto>.Provide(typeof(LogisticUnitHistoryEditView)))
            {
                form.DataSource = Current;
                await form.ShowDialogAsync();
            }
        }

        [DefaultDoubleClickAction]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.LogisticUnits, "Edit", "Edit", Shortcut.None, Right = RightEnum.LogisticUnitEdit)]
        private async Task EditLogisticUnitCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            using (var form =
                EditViewProvider<LogisticUnitDto>.Provide(typeof(LogisticUnitEditView)))
            {
                // Loads the unit again by Id from the client instead of editing the grid row. On
                // OK the list is refreshed so the grid shows the saved state.
                form.DataSource = await ClientProvider.Provide<ILogisticUnitClient>().One(Current.Id);
                form.EditingMode = true;
                if (await form.ShowDialogAsync() == System.Windows.Forms.DialogResult.OK)
                {
                    await DataHelper.RefreshCurrentList();
                }
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.LogisticUnits, "AutoAssignFeature", "BookshelfGreen48", Shortcut.None, Right = RightEnum.LogisticUnitEdit)]
        private async Task AutoAssignFeatureCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            bool anyUpdate = false;

            // The list is reloaded (with the true flag) before the loop reads the selection, so
            // suggestions are compared against reloaded feature values.
            await DataHelper.RefreshCurrentList(true);

            foreach (var logisticUnit in CurrentList)
            {
                var updatedUnit = logisticUnit;
                // One client call per selected unit, awaited in sequence. A failure stops the
                // loop, and units already updated keep their change.
                var suggestedFeature = await ClientProvider.Provide<ILogisticUnitClient>().SuggestedFeature(logisticUnit.Id);
                // Example: a unit with feature Id 5 and a suggestion with Id 5 only gets a toast.
                // A suggestion with Id 7 asks the user. A null suggestion also gets a toast.
                if (suggestedFeature == null || logisticUnit.Feature?.Id == suggestedFeature.Id)
                {
                    PushToastMessage(String.Format(Messages.NoChangesForTheUnit_, logisticUnit.Reference));
                }
                else
                {
                    if (MessageBoxHelper.Question(String.Format(Messages.SuggestedUpdateFor01__2MakeAnUpdate, logisticUnit.Reference, logisticUnit.Feature?.Reference, suggestedFeature.Reference)) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // updatedUnit refers to the same object as logisticUnit, so the grid's DTO
                        // gets the new feature before Update is sent.
                        updatedUnit.Feature = suggestedFeature;

                        await ClientProvider.Provide<ILogisticUnitClient>().Update(updatedUnit.Id, updatedUnit);
                        anyUpdate = true;
                    }
                }
            }

            // A single refresh runs after the loop, and only if at least one suggestion was
            // accepted.
            if (anyUpdate)
            {
                await DataHelper.RefreshCurrentList();
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.LogisticUnits, "Remove", "Remove", Shortcut.None, Right = RightEnum.LogisticUnitDelete)]
        private async Task RemoveLogisticUnitCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            // Deletes only the focused unit even though the grid allows multi-select; the user
            // confirms before the call.
            if (MessageBoxHelper.Question(Messages.AreYouSureYouWantToDeleteItem_) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            // If Delete throws, neither the refresh nor the toast runs.
            await ClientProvider.Provide<ILogisticUnitClient>()
                .Delete(Current.Id);

            await DataHelper.RefreshCurrentList();

            PushToastMessage(global::ZalmeMex.Resources.Captions.ItemRemovedProperly);
        }

        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.LogisticUnits,
            "ImportResourcesFromShoper", "ArrowDownOrange48", Shortcut.None, Right = RightEnum.LogisticUnitAdd)]
        private async Task ImportShoperLogisticUnitResourcesCommand()
        {
            // The wizard is shown with the synchronous ShowDialog. On OK, RaiseLoadDataAsync(null)
            // reloads the data instead of RefreshCurrentList.
            using (var form = new ImportShoperLogisticUnitResourcessWizard { StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen })
            {
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    await RaiseLoadDataAsync(null);
                }
            }
        }

    }
}
