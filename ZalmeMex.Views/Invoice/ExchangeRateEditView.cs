using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;

namespace ZalmeMex.Views.Invoice
{
    /// <summary>
    /// One exchange rate of a currency on a date. A new rate is created on the server, an
    /// existing one updated.
    /// </summary>
    public partial class ExchangeRateEditView : BaseEditView<ExchangeRateDto>
    {
        public ExchangeRateEditView()
        {
            InitializeComponent();
            lookUpEditCurrency.Properties.DisplayMember = nameof(CurrencyDto.Symbol);
        }

        protected override async Task InitializeViewAsync()
        {
            lookUpEditCurrency.Properties.DataSource = await ViewCache.GetCurrenciesAsync();
        }

        protected override async Task PerformSaveAsync()
        {
            DataSource.Id = await ClientProvider.Provide<IExchangeRateClient>().Create(DataSource);
        }

        protected override async Task PerformUpdateAsync()
        {
            await ClientProvider.Provide<IExchangeRateClient>().Update(DataSource.Id, DataSource);
        }
    }
}
