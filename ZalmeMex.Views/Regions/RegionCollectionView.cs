/*
 * Shows regions as rows in a read-only DevExpress grid bound to RegionDto, and adds ribbon
 * commands to add, edit and remove them. The constructor hands the grid and binding source to a
 * RegionDataHelper, which the commands then use to update the list. Add and Edit open a
 * RegionEditView dialog and touch the list only when it returns OK. Remove calls the region API
 * client, clears the cached regions and reloads the list.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Resources;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading.Tasks;
using ErrorMessages = ZalmeMex.Resources.ErrorMessages;

namespace ZalmeMex.Views.Regions
{
    /// <summary>
    /// These attributes place the view and its commands in the ribbon; the view itself needs the
    /// Region16 right, and each command needs its own right.
    /// </summary>
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Project)]
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.CustomizationGroup)]
    [MainViewGroup(Group.Setting, Group.None)]
    [RibbonGridCommand]
    [MainView(RightEnum.Region16, "Region16", 75, "Regions")]
    public class RegionCollectionView : BaseView
    {
        private IContainer components;
        private GridControl gridControl;
        private GridView gridView;
        private BindingSource bindingSourceRegion;
        private GridColumn colReference;
        private GridColumn colName;
        private GridColumn colDescription;
        private GridColumn colRemoved;
        private GridColumn colId;

        /// <summary>
        /// Reads the grid's selected row again on every access, so the commands check it for null
        /// first.
        /// </summary>
        private RegionDto Current => GridViewHelper.GetSelectedItem<RegionDto>(gridView);
        public RegionCollectionView()
        {
            InitializeComponent();
            DefaultGridView = gridView;
            // The helper owns loading and refreshing the grid through the binding source and
            // reports row counts through SetPositionCount.
            DataHelper = new RegionDataHelper(FilterType.Region, gridView, bindingSourceRegion, SetPositionCount);
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Project, "Add",
            "Add", Shortcut.None, Right = RightEnum.Region17)]
        private async Task AddRegionCommand()
        {
            using var form = EditViewProvider<RegionDto>.Provide(typeof(RegionEditView));
            {
                // A fresh DTO is edited, and it reaches the list through AddItem only when the
                // dialog returns OK.
                form.DataSource = new RegionDto();
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.AddItem(form.DataSource);
                }
            }
        }

        [DefaultDoubleClickAction]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Project, "Edit",
            "Edit", Shortcut.None, Right = RightEnum.Region18)]
        private async Task EditRegionCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            using var form = EditViewProvider<RegionDto>.Provide(typeof(RegionEditView));
            {
                // The selected row object is given to the form, so after OK the list is refreshed
                // rather than an item being added.
                form.DataSource = Current;
                form.EditingMode = true;
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.RefreshCurrentList(false);
                }
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Project, "Remove",
            "Remove", Shortcut.None, Right = RightEnum.Region19)]
        private async Task DeleteRegionCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            await ClientProvider.Provide<IRegionClient>().Delete(Current.Id);
            // The cached region list is set to null once the server delete succeeds.
            ViewCache.SetRegions(null);

            // The refresh is started before the toast, so the message shows while the list
            // reloads; awaiting it afterwards still surfaces its exceptions.
            var deleteDataCommand = DataHelper.RefreshCurrentList(false);
            PushToastMessage(Captions.ItemRemovedProperly);
            await deleteDataCommand;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid cannot be edited, shows an auto-filter row and has summary
        /// items on Reference and Removed.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(RegionCollectionView));
            gridControl = new GridControl();
            bindingSourceRegion = new BindingSource(components);
            gridView = new GridView();
            colReference = new GridColumn();
            colName = new GridColumn();
            colDescription = new GridColumn();
            colRemoved = new GridColumn();
            colId = new GridColumn();
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)bindingSourceRegion).BeginInit();
            ((ISupportInitialize)gridView).BeginInit();
            SuspendLayout();
            // 
            // gridControl
            // 
            resources.ApplyResources(gridControl, "gridControl");
            gridControl.DataSource = bindingSourceRegion;
            gridControl.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl.EmbeddedNavigator.AccessibleDescription");
            gridControl.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl.EmbeddedNavigator.AccessibleName");
            gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = (DevExpress.Utils.DefaultBoolean)resources.GetObject("gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip");
            gridControl.EmbeddedNavigator.Anchor = (AnchorStyles)resources.GetObject("gridControl.EmbeddedNavigator.Anchor");
            gridControl.EmbeddedNavigator.BackgroundImage = (System.Drawing.Image)resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImage");
            gridControl.EmbeddedNavigator.BackgroundImageLayout = (ImageLayout)resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImageLayout");
            gridControl.EmbeddedNavigator.ImeMode = (ImeMode)resources.GetObject("gridControl.EmbeddedNavigator.ImeMode");
            gridControl.EmbeddedNavigator.MaximumSize = (System.Drawing.Size)resources.GetObject("gridControl.EmbeddedNavigator.MaximumSize");
            gridControl.EmbeddedNavigator.TextLocation = (DevExpress.XtraEditors.NavigatorButtonsTextLocation)resources.GetObject("gridControl.EmbeddedNavigator.TextLocation");
            gridControl.EmbeddedNavigator.ToolTip = resources.GetString("gridControl.EmbeddedNavigator.ToolTip");
            gridControl.EmbeddedNavigator.ToolTipIconType = (DevExpress.Utils.ToolTipIconType)resources.GetObject("gridControl.EmbeddedNavigator.ToolTipIconType");
            gridControl.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl.EmbeddedNavigator.ToolTipTitle");
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // bindingSourceRegion
            // 
            bindingSourceRegion.DataSource = typeof(RegionDto);
            // 
            // gridView
            // 
            resources.ApplyResources(gridView, "gridView");
            gridView.Columns.AddRange(new GridColumn[] { colReference, colName, colDescription, colRemoved, colId });
            gridView.CustomizationFormBounds = new System.Drawing.Rectangle(400, 337, 0, 150);
            gridView.DetailHeight = 284;
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsBehavior.ReadOnly = true;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowGroupPanel = false;
            // 
            // colReference
            // 
            resources.ApplyResources(colReference, "colReference");
            colReference.FieldName = "Reference";
            colReference.MinWidth = 17;
            colReference.Name = "colReference";
            colReference.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem() });
            // 
            // colName
            // 
            resources.ApplyResources(colName, "colName");
            colName.FieldName = "Name";
            colName.MinWidth = 17;
            colName.Name = "colName";
            // 
            // colDescription
            // 
            resources.ApplyResources(colDescription, "colDescription");
            colDescription.FieldName = "Description";
            colDescription.MinWidth = 17;
            colDescription.Name = "colDescription";
            // 
            // colRemoved
            // 
            resources.ApplyResources(colRemoved, "colRemoved");
            colRemoved.FieldName = "Removed";
            colRemoved.MinWidth = 25;
            colRemoved.Name = "colRemoved";
            colRemoved.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem() });
            // 
            // colId
            // 
            resources.ApplyResources(colId, "colId");
            colId.FieldName = "Id";
            colId.MinWidth = 25;
            colId.Name = "colId";
            // 
            // RegionCollectionView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gridControl);
            Cursor = Cursors.Default;
            Name = "RegionCollectionView";
            ((ISupportInitialize)gridControl).EndInit();
            ((ISupportInitialize)bindingSourceRegion).EndInit();
            ((ISupportInitialize)gridView).EndInit();
            ResumeLayout(false);
        }
    }
}
