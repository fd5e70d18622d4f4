using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;

namespace ZalmeMex.Views.Recipient
{
    /// <summary>
    /// Asks for the price group and currency whose prices the recipient editor copies into the
    /// recipient's prices. Both are required; the caller reads them after OK.
    /// </summary>
    public partial class RewritePricesEditView : BaseEditView<EmptyEntityDto>
    {
        public RewritePricesEditView()
        {
            InitializeComponent();
        }

        public PriceGroupDto PriceGroup => lookUpEditPriceGroup.EditValue as PriceGroupDto;

        public CurrencyDto Currency => lookUpEditCurrency.EditValue as CurrencyDto;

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
            return Task.CompletedTask;
        }
    }
}
