/*
 * Lists measurement units in a read-only grid and offers ribbon commands to add, edit and remove
 * them, each tagged with its own right. LoadDataAsync fetches every unit, removed ones included,
 * binds them to the grid and stores only the active ones in the shared view cache. Each command
 * that changes data ends by calling LoadDataAsync. Add and edit open the same editor form: edit
 * passes the selected row and turns on editing mode. Current reads the selection from gridView,
 * which the constructor assigns to DefaultGridView after InitializeComponent creates it.
 */
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Helpers;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Resources;
using ZalmeMex.Views.BaseViews;
using DevExpress.Utils;

namespace ZalmeMex.Views.Materials
{
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.MeasurementUnits)]
    [RibbonStandardCommands(StandardRibbonCommand.All)]
    [MainViewGroup(Group.Setting, Group.None)]
    [RibbonGridCommand]
    [MainView(RightEnum.MaterialsMeasurementsModule, icon: "Ruler16", order: 20, caption: "MeasurementUnits")]
    public class MeasurementUnitCollectionView : BaseView
    {
        public MeasurementUnitCollectionView()
        {
            InitializeComponent();
            // DefaultGridView must be set after InitializeComponent, because gridView is null
            // before then.
            DefaultGridView = gridView;
        }

        /// <summary>
        /// Reads the DTO behind the selected grid row through GridViewHelper. The delete command
        /// reads it twice, once for the null check and once for the Id.
        /// </summary>
        MeasurementUnitDto Current => GridViewHelper.GetSelectedItem<MeasurementUnitDto>(gridView);

    
        /// <summary>
        /// Each call queries the server again, with removed units included.
        /// </summary>
        protected override async Task LoadDataAsync()
        {
	        // The filter sets only IncludeRemoved, so its other fields keep their default values.
	        var all = await ClientProvider.Provide<IMeasurementUnitClient>().FindAll(new MeasurementUnitFilterDto()
	        {
		        IncludeRemoved = true
	        });

	        // This replaces the design-time DataSource, which is only the DTO type. The grid
	        // columns then pick values from each DTO by FieldName.
	        measurementUnitBindingSource.DataSource = all;
	        // The grid keeps removed units so they stay visible here, but other screens read the
	        // cache and must only offer active ones.
	        ViewCache.SetMeasurementUnits(all.Where(x => !x.Removed).ToList());
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.MeasurementUnits, iconName: "AddMeasurementUnit", caption: "Add",
          shortcut: Shortcut.None, Right = RightEnum.AddMeasurementUnit)]
        async Task AddMeasurementUnitCommand()
        {
            var form = EditViewProvider<MeasurementUnitDto>.Provide(typeof(MeasurementUnitEditView));
            // A new DTO with default values is the blank record the editor fills in. EditingMode
            // is left unset here, unlike in the edit command.
            form.DataSource = new MeasurementUnitDto();

            if ((await form.ShowDialogAsync()) == DialogResult.OK)
            {
                // Reloading only on OK avoids a server round trip when the dialog is cancelled;
                // the reload also refreshes the shared cache.
                await LoadDataAsync();
            }
            // The form is disposed only after the dialog completes; if ShowDialogAsync or
            // LoadDataAsync throws, it is not disposed.
            form.Dispose();
        }

        [DefaultDoubleClickAction]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.MeasurementUnits, iconName: "EditMeasurementUnit", caption: "Edit",
          shortcut: Shortcut.None, Right = RightEnum.EditMeasurementUnit)]
        async Task EditMeasurementUnitCommand()
        {
            // Current reads the grid selection each time it is used, so it is null when the grid
            // is empty or nothing is focused.
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            var form = EditViewProvider<MeasurementUnitDto>.Provide(typeof(MeasurementUnitEditView));
            // The grid's own item is handed to the editor, so edits may show in the grid even if
            // the dialog is cancelled, until the next reload.
            form.DataSource = Current;
            form.EditingMode = true;

            if ((await form.ShowDialogAsync()) == DialogResult.OK)
            {
                await LoadDataAsync();
            }
            form.Dispose();
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.MeasurementUnits, iconName: "DeletMeasurementUnit", caption: "Remove",
          shortcut: Shortcut.None, Right = RightEnum.DeleteMeasurementUnit)]
        async Task DeleteMeasurementUnitCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            // Delete runs without a confirmation prompt; the list is reloaded afterwards so the
            // grid and cache drop or mark the unit before the toast appears.
            await ClientProvider.Provide<IMeasurementUnitClient>().Delete(Current.Id);
            await LoadDataAsync();
            // The toast appears only after Delete and the reload both finish. If either one
            // throws, no toast is shown.
            PushToastMessage(Captions.ItemRemovedProperly);
        }

    
        /// <summary>
        /// The binding source was created inside components, so disposing the container releases it
        /// before the base class disposal runs.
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
        /// Builds the grid and binds it to the DTO list through measurementUnitBindingSource. The
        /// view is read-only, with an auto-filter row and no group panel. Captions and layout come
        /// from the resource file through ApplyResources. The "n0" format shows Precision without
        /// decimals, and "n10" shows WeightMultiplier with ten decimals. BeginInit and EndInit
        /// bracket the setup so the grid, view and binding source take their settings together.
        /// </summary>
        private void InitializeComponent()
        {
	        this.components = new System.ComponentModel.Container();
	        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeasurementUnitCollectionView));
	        this.gridControl = new DevExpress.XtraGrid.GridControl();
	        this.measurementUnitBindingSource = new System.Windows.Forms.BindingSource(this.components);
	        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
	        this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.colDetails = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.colIsLenght = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.colPrecision = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.colIsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.colWeightMultiplier = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.colRemoved = new DevExpress.XtraGrid.Columns.GridColumn();
	        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.measurementUnitBindingSource)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
	        this.SuspendLayout();
	        // 
	        // gridControl
	        // 
	        this.gridControl.DataSource = this.measurementUnitBindingSource;
	        resources.ApplyResources(this.gridControl, "gridControl");
	        this.gridControl.MainView = this.gridView;
	        this.gridControl.Name = "gridControl";
	        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
	        // 
	        // measurementUnitBindingSource
	        // 
	        this.measurementUnitBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.MeasurementUnitDto);
	        // 
	        // gridView
	        // 
	        this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colDetails,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.colIsLenght,
            this.colPrecision,
            this.colIsDefault,
            this.colWeightMultiplier,
            this.colRemoved});
	        this.gridView.CustomizationFormBounds = new System.Drawing.Rectangle(400, 337, 0, 150);
	        this.gridView.DetailHeight = 284;
	        this.gridView.GridControl = this.gridControl;
	        this.gridView.Name = "gridView";
	        this.gridView.OptionsBehavior.Editable = false;
	        this.gridView.OptionsBehavior.ReadOnly = true;
	        this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
	        this.gridView.OptionsView.ShowAutoFilterRow = true;
	        this.gridView.OptionsView.ShowGroupPanel = false;
	        // 
	        // colDescription
	        // 
	        resources.ApplyResources(this.colDescription, "colDescription");
	        this.colDescription.FieldName = "Description";
	        this.colDescription.MinWidth = 17;
	        this.colDescription.Name = "colDescription";
	        // 
	        // colDetails
	        // 
	        resources.ApplyResources(this.colDetails, "colDetails");
	        this.colDetails.FieldName = "Details";
	        this.colDetails.MinWidth = 17;
	        this.colDetails.Name = "colDetails";
	        // 
	        // gridColumn1
	        // 
	        resources.ApplyResources(this.gridColumn1, "gridColumn1");
	        this.gridColumn1.FieldName = "DescriptionEng";
	        this.gridColumn1.MinWidth = 17;
	        this.gridColumn1.Name = "gridColumn1";
	        // 
	        // gridColumn2
	        // 
	        resources.ApplyResources(this.gridColumn2, "gridColumn2");
	        this.gridColumn2.FieldName = "DescriptionDe";
	        this.gridColumn2.MinWidth = 17;
	        this.gridColumn2.Name = "gridColumn2";
	        // 
	        // gridColumn3
	        // 
	        resources.ApplyResources(this.gridColumn3, "gridColumn3");
	        this.gridColumn3.FieldName = "DescriptionRu";
	        this.gridColumn3.MinWidth = 17;
	        this.gridColumn3.Name = "gridColumn3";
	        // 
	        // colIsLenght
	        // 
	        resources.ApplyResources(this.colIsLenght, "colIsLenght");
	        this.colIsLenght.FieldName = "IsLenght";
	        this.colIsLenght.MinWidth = 17;
	        this.colIsLenght.Name = "colIsLenght";
	        // 
	        // colPrecision
	        // 
	        resources.ApplyResources(this.colPrecision, "colPrecision");
	        this.colPrecision.DisplayFormat.FormatString = "n0";
	        this.colPrecision.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
	        this.colPrecision.FieldName = "Precision";
	        this.colPrecision.MinWidth = 17;
	        this.colPrecision.Name = "colPrecision";
	        // 
	        // colIsDefault
	        // 
	        resources.ApplyResources(this.colIsDefault, "colIsDefault");
	        this.colIsDefault.FieldName = "IsDefault";
	        this.colIsDefault.MinWidth = 25;
	        this.colIsDefault.Name = "colIsDefault";
	        // 
	        // colWeightMultiplier
	        // 
	        resources.ApplyResources(this.colWeightMultiplier, "colWeightMultiplier");
	        this.colWeightMultiplier.DisplayFormat.FormatString = "n10";
	        this.colWeightMultiplier.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
	        this.colWeightMultiplier.FieldName = "WeightMultiplier";
	        this.colWeightMultiplier.MinWidth = 25;
	        this.colWeightMultiplier.Name = "colWeightMultiplier";
	        // 
	        // colRemoved
	        // 
	        this.colRemoved.FieldName = "Removed";
	        this.colRemoved.Name = "colRemoved";
	        // 
	        // MeasurementUnitCollectionView
	        // 
	        resources.ApplyResources(this, "$this");
	        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	        this.Controls.Add(this.gridControl);
	        this.Cursor = System.Windows.Forms.Cursors.Default;
	        this.Name = "MeasurementUnitCollectionView";
	        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.measurementUnitBindingSource)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
	        this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private IContainer components;
        private BindingSource measurementUnitBindingSource;
        private GridColumn colDescription;
        private GridColumn colDetails;
        /// <summary>
        /// gridColumn1 to gridColumn3 are bound to DescriptionEng, DescriptionDe and DescriptionRu.
        /// </summary>
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn colIsLenght;
        private GridColumn colPrecision;
        private GridColumn colIsDefault;
        private GridColumn colWeightMultiplier;
        /// <summary>
        /// Bound to Removed, but no resources are applied, so it gets no caption or layout from the
        /// resource file.
        /// </summary>
        private GridColumn colRemoved;
    }
}
