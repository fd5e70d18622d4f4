/*
 * Shows material groups in a read-only grid and offers add, edit and remove commands from the
 * ribbon. Every change goes through an edit dialog or the material group client, and then
 * LoadDataAsync fetches the whole list again, rebinding the grid and refreshing ViewCache in one
 * step. The commands read the selected row through Current, so edit and remove stop with a warning
 * when nothing is selected. InitializeComponent must run before DefaultGridView is assigned,
 * because it is what creates gridView.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Materials
{
    /// <summary>
    /// Grid of material groups. Each ribbon command names its own right, separate from the
    /// ViewMaterialGroup right the view itself declares.
    /// </summary>
    [RibbonGridCommand]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.MaterialGroups)]
    [RibbonStandardCommands(StandardRibbonCommand.All)]
    [MainView(
        RightEnum.ViewMaterialGroup,
        "Material_Pack16",
        1000, 
        "MaterialGroups")]
    [MainViewGroup(Group.Catalog, Group.None)]
    public class MaterialGroupCollectionView : BaseView
    {
        /// <summary>
        /// Owns the binding source, so disposing it in Dispose releases that source too.
        /// </summary>
        private IContainer components;
        private GridControl gridControl;
        private GridView gridView;
        private BindingSource materialGroupBindingSource;
        private GridColumn colReference;
        private GridColumn colName;
        private GridColumn colDescription;

        public MaterialGroupCollectionView() 
        {
            InitializeComponent();
            DefaultGridView = gridView;
        }

        /// <summary>
        /// The selected row, or null when nothing is selected. Commands that need a row check this
        /// first.
        /// </summary>
        private MaterialGroupDto Current => gridView.GetSelectedItem<MaterialGroupDto>();

        protected override async Task LoadDataAsync()
        {
            // Reloading replaces the grid source and stores the same list in ViewCache, so screens
            // that read the cache match what the grid shows.
            var data = await ClientProvider.Provide<IMaterialGroupClient>().List();
            // Until the first load the source holds only the MaterialGroupDto type, which gives
            // the columns their schema but no rows.
            materialGroupBindingSource.DataSource = data;

            ViewCache.SetMaterialGroups(data);
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.MaterialGroups, "AddMaterialGroup", "Add", Shortcut.None, Right = RightEnum.AddMaterialGroup)]
        private async Task AddMaterialGroupCommand()
        {
            var form = EditViewProvider<MaterialGroupDto>.Provide(typeof(MaterialGroupEditView));
            form.DataSource = new MaterialGroupDto();

            // Reload only when the dialog returns OK, so cancelling leaves the grid as it was. The
            // form is disposed on both outcomes.
            if (await form.ShowDialogAsync() == DialogResult.OK)
            {
                await LoadDataAsync();
            }

            form.Dispose();
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.MaterialGroups, "EditMaterialGroup", "Edit", Shortcut.None, Right = RightEnum.EditMaterialGroup)]
        [DefaultDoubleClickAction]
        private async Task EditMaterialGroupCommand()
        {
            if (Current is null)
            {
                MessageBoxHelper.Warning(Resources.ErrorMessages.NoItemSelected);
                return;
            }

            var form = EditViewProvider<MaterialGroupDto>.Provide(typeof(MaterialGroupEditView));

            // The selected instance itself goes to the dialog, not a new object as in the add
            // command.
            form.DataSource = Current;
            // Only the edit command sets this flag; the add command leaves it untouched on its new
            // form.
            form.EditingMode = true;

            if (await form.ShowDialogAsync() == DialogResult.OK)
            {
                await LoadDataAsync();
            }

            form.Dispose();
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.MaterialGroups, "DeleteMaterialGroup", "Remove", Shortcut.None, Right = RightEnum.RemoveMaterialGroup)]
        private async Task DeleteMaterialGroupCommand()
        {
            if (Current is null)
            {
                MessageBoxHelper.Warning(Resources.ErrorMessages.NoItemSelected);
                return;
            }

            // Reload after deleting so the grid and the cache drop the removed group. The toast
            // appears only after both calls complete.
            await ClientProvider.Provide<IMaterialGroupClient>().Delete(Current.Id);
            // If Delete throws, the reload and the toast are both skipped and the grid still shows
            // the group.
            await LoadDataAsync();

            PushToastMessage(Resources.Captions.ItemRemovedProperly);
        }

        protected override void Dispose(bool disposing)
        {
            // The null check covers a view whose InitializeComponent never ran.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Captions and layout come from the view's resource file through ApplyResources, and the
        /// three columns bind by FieldName to MaterialGroupDto properties, so renaming a property
        /// silently empties its column. Editable is false and ReadOnly is true, so rows change only
        /// through the ribbon commands.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(MaterialGroupCollectionView));
            gridControl = new GridControl();
            materialGroupBindingSource = new BindingSource(components);
            gridView = new GridView();
            colReference = new GridColumn();
            colName = new GridColumn();
            colDescription = new GridColumn();
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)materialGroupBindingSource).BeginInit();
            ((ISupportInitialize)gridView).BeginInit();
            SuspendLayout();
            // 
            // gridControl
            // 
            gridControl.DataSource = materialGroupBindingSource;
            resources.ApplyResources(gridControl, "gridControl");
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // materialGroupBindingSource
            // 
            materialGroupBindingSource.DataSource = typeof(MaterialGroupDto);
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new GridColumn[] { colReference, colName, colDescription });
            gridView.CustomizationFormBounds = new Rectangle(400, 337, 216, 185);
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsBehavior.ReadOnly = true;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            // 
            // colReference
            // 
            resources.ApplyResources(colReference, "colReference");
            colReference.FieldName = "Reference";
            colReference.Name = "colReference";
            // 
            // colName
            // 
            resources.ApplyResources(colName, "colName");
            colName.FieldName = "Name";
            colName.Name = "colName";
            // 
            // colDescription
            // 
            resources.ApplyResources(colDescription, "colDescription");
            colDescription.FieldName = "Description";
            colDescription.Name = "colDescription";
            // 
            // MaterialGroupCollectionView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gridControl);
            Cursor = Cursors.Default;
            Name = "MaterialGroupCollectionView";
            ((ISupportInitialize)gridControl).EndInit();
            ((ISupportInitialize)materialGroupBindingSource).EndInit();
            ((ISupportInitialize)gridView).EndInit();
            ResumeLayout(false);
        }
    }
}
