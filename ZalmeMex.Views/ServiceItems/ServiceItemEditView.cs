using System;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.ServiceItemService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;

namespace ZalmeMex.Views.ServiceItems
{
    /// <summary>
    /// Edit screen for a service item, bound to a ServiceItemDto; reference, name, unit and tax rate
    /// are required. The unit, tax rate and region lists come from the view cache.
    /// </summary>
    public partial class ServiceItemEditView : BaseEditView<ServiceItemDto>
    {
        public ServiceItemEditView()
        {
            InitializeComponent();
            defaultBindingSource = serviceItemBindingSource;
            lookUpEditGtu.Properties.DataSource = Enum.GetValues(typeof(Gtu));
        }

        protected override async Task InitializeViewAsync()
        {
            lookUpEditMeasurementUnit.Properties.DataSource = await ViewCache.GetMeasurementUnitsAsync();
            lookUpEditTaxRate.Properties.DataSource = await ViewCache.GetTaxRatesAsync();
            lookUpEditRegion.Properties.DataSource = await ViewCache.GetRegionsAsync();
        }

        protected override async Task PerformSaveAsync()
        {
            // The server saves a new item's trade info with it; this view has no trade-info fields,
            // so a new item (the caller's new ServiceItemDto) gets an empty one, as MaterialEditView does.
            if (DataSource.MaterialTradeInfo == null)
            {
                DataSource.MaterialTradeInfo = new MaterialTradeInfoDto();
            }

            DataSource.Id = await ClientProvider.Provide<IServiceItemClient>().Create(DataSource);
        }

        protected override async Task PerformUpdateAsync()
        {
            await ClientProvider.Provide<IServiceItemClient>().Update(DataSource.Id, DataSource);
        }

        protected override Task PerformValidateViewAsync()
        {
            ValidateValueIsNotEmpty(textEditReference);
            ValidateValueIsNotEmpty(textEditName);
            ValidateValueIsSelected(lookUpEditMeasurementUnit);
            ValidateValueIsSelected(lookUpEditTaxRate);
            return Task.CompletedTask;
        }
    }
}
