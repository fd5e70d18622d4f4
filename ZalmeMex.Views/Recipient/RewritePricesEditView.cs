using System;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;

namespace ZalmeMex.Views.Recipient
{
    /// <summary>
    /// Asks for the price group and currency whose prices the recipient editor copies into the
    /// recipient's prices, less a discount. Price group and currency are required; the caller reads
    /// them after OK.
    /// </summary>
    public partial class RewritePricesEditView : BaseEditView<EmptyEntityDto>
    {
        public RewritePricesEditView()
        {
            InitializeComponent();
        }

        public PriceGroupDto PriceGroup => lookUpEditPriceGroup.EditValue as PriceGroupDto;

        public CurrencyDto Currency => lookUpEditCurrency.EditValue as CurrencyDto;

        /// <summary>
        /// The discount as a fraction of the price: 10 entered as percent gives 0.1.
        /// </summary>
        public decimal PercentDiscount => Convert.ToDecimal(spinEditPercentDiscount.EditValue ?? 0m) / 100;

        protected override async Task InitializeViewAsync()
        {
            lookUpEditPriceGroup.Properties.DataSource = await ViewCache.GetPriceGroups();
            lookUpEditCurrency.Properties.DataSource = await ViewCache.GetCurrenciesAsync();
            lookUpEditCurrency.EditValue = await ViewCache.GetDefaultCurrencyAsync();
        }

        protected override Task PerformValidateViewAsync()
        {
            ValidateValueIsSelected(lookUpEditPriceGroup);
            ValidateValueIsSelected(lookUpEditCurrency);
            ValidateValueIsInRange(spinEditPercentDiscount, 0, 100);
            return Task.CompletedTask;
        }
    }
}
