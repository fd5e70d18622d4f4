using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Common;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Resources;

namespace ZalmeMex.Views.Invoice
{
    /// <summary>
    /// The attributes place the view in the Setting group and the Operations ribbon page's
    /// ExchangeRates group, and require the ExchangeRates right to open it.
    /// </summary>
    [MainViewGroup(Group.Setting, Group.None)]
    [MainView(RightEnum.ExchangeRates, "Coins16", 30, nameof(Captions.ExchangeRates))]
    [RibbonGridCommand]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.ExchangeRates)]
    [RibbonStandardCommands(StandardRibbonCommand.All)]
    public class ExchangeRateCollectionView : BaseView
    {
        private IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private BindingSource exchangeRateBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colRateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRate;
        private DevExpress.XtraGrid.Columns.GridColumn colSource;

        public ExchangeRateCollectionView()
        {
            InitializeComponent();

            // This assignment must come after InitializeComponent, because gridView is still null
            // until that method creates it.
            DefaultGridView = gridView;

            Text = Captions.ExchangeRates;
        }

        /// <summary>
        /// Current reads the selected row afresh on each access; CurrentList returns every selected
        /// row, since the grid allows multi-select.
        /// </summary>
        private ExchangeRateDto Current => GridViewHelper.GetSelectedItem<ExchangeRateDto>(gridView);

        private System.Collections.Generic.IEnumerable<ExchangeRateDto> CurrentList =>
            GridViewHelper.GetSelectedItems<ExchangeRateDto>(gridView);

        protected async override Task LoadDataAsync()
        {
            // Assigning the client's result replaces the design-time BindingSource that
            // InitializeComponent set as the grid's data source.
            gridControl.DataSource = await ClientProvider.Provide<Api.Client.Interfaces.IExchangeRateClient>().ExchangeRates();
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ExchangeRates, nameof(Captions.Add), nameof(Captions.Add), Shortcut.None, Right = RightEnum.ExchangeRateAdd)]
        private async Task AddExchangeRateCommand()
        {
            var form = EditViewProvider<ExchangeRateDto>.Provide(typeof(ExchangeRateEditView));

            // A new rate is prefilled with the local current time and the default currency from
            // the view cache before the dialog opens.
            form.DataSource = new ExchangeRateDto()
            {
                RateDate = DateTime.Now,
                Currency = await ViewCache.GetDefaultCurrencyAsync()
            };

            // The grid reloads only on OK; any other dialog result leaves it unchanged, and the
            // form is disposed either way.
            if ((await form.ShowDialogAsync()) == DialogResult.OK)
            {
                await LoadDataAsync();
            }

            form.Dispose();
        }

        [DefaultDoubleClickAction]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ExchangeRates, nameof(Captions.Edit), nameof(Captions.Edit), Shortcut.None, Right = RightEnum.ExchangeRateEdit)]
        private async Task EditExchangeRateCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            var form = EditViewProvider<ExchangeRateDto>.Provide(typeof(ExchangeRateEditView));

            // The add path never sets EditingMode; setting it true here is what marks this dialog
            // as editing the selected rate.
            form.DataSource = Current;

            form.EditingMode = true;

            if ((await form.ShowDialogAsync()) == DialogResult.OK)
            {
                await RaiseLoadDataAsync();
            }

            form.Dispose();
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ExchangeRates, nameof(Captions.Remove), nameof(Captions.Remove), Shortcut.None, Right = RightEnum.ExchangeRateRemove)]
        private async Task DeletExchangeRateCommand()
        {
            // With no focused row the command stops here, so nothing is deleted.
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            // Rates are deleted one awaited call at a time; an exception ends the loop and skips
            // the reload and the toast.
            foreach (var item in CurrentList)
            {
                await ClientProvider.Provide<Api.Client.Interfaces.IExchangeRateClient>().Delete(item.Id);
            }

            await RaiseLoadDataAsync();

            PushToastMessage(Messages.ItemsRemovedCorrectly);
        }


        /// <summary>
        /// Import is gated by the ExchangeRateAdd right, the same right as the Add command.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ExchangeRates, "Import", "Import", Shortcut.None, Right = RightEnum.ExchangeRateAdd)]
        private async Task ImportExchangeRateCommand()
        {
            await ClientProvider.Provide<Api.Client.Interfaces.IExchangeRateClient>().Import();

            // The reload runs only after the import call completes, so the grid shows the rates
            // the import brought in.
            await RaiseLoadDataAsync();

            PushToastMessage("Pomyślnie zaimportowano kursy walut.");
        }

        /// <summary>
        /// components owns the BindingSource created in InitializeComponent, so it is released
        /// before the base view disposes.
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
        /// The grid is read-only with multi-select and an auto-filter row. The Currency column
        /// binds the nested path Currency.Symbol, and the "n4" format on Rate shows 4.32 as 4.3200.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExchangeRateCollectionView));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.exchangeRateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSource = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchangeRateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.exchangeRateBindingSource;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // exchangeRateBindingSource
            // 
            this.exchangeRateBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.InvoiceService.ExchangeRateDto);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCurrency,
            this.colRateDate,
            this.colRate,
            this.colSource});
            this.gridView.CustomizationFormBounds = new System.Drawing.Rectangle(400, 337, 0, 150);
            this.gridView.DetailHeight = 284;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // colCurrency
            // 
            resources.ApplyResources(this.colCurrency, "colCurrency");
            this.colCurrency.FieldName = "Currency.Symbol";
            this.colCurrency.MinWidth = 17;
            this.colCurrency.Name = "colCurrency";
            // 
            // colRateDate
            // 
            resources.ApplyResources(this.colRateDate, "colRateDate");
            this.colRateDate.FieldName = "RateDate";
            this.colRateDate.MinWidth = 17;
            this.colRateDate.Name = "colRateDate";
            // 
            // colRate
            // 
            resources.ApplyResources(this.colRate, "colRate");
            this.colRate.DisplayFormat.FormatString = "n4";
            this.colRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRate.FieldName = "Rate";
            this.colRate.MinWidth = 17;
            this.colRate.Name = "colRate";
            // 
            // colSource
            // 
            resources.ApplyResources(this.colSource, "colSource");
            this.colSource.FieldName = "Source";
            this.colSource.MinWidth = 17;
            this.colSource.Name = "colSource";
            // 
            // ExchangeRateCollectionView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "ExchangeRateCollectionView";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchangeRateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
