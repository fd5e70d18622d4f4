using System.Threading.Tasks;
using DevExpress.XtraEditors.Controls;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;

namespace ZalmeMex.Views.Shared
{
    /// <summary>
    /// Raised before the country of the address changes.
    /// </summary>
    public delegate void CountryChangingEventHandler(object sender, CountryDto oldCountry, CountryDto newCountry);

    /// <summary>
    /// A shipping address, edited in place: it is either a dialog of its own or embedded in a
    /// document view, and in both cases the owner decides what is stored.
    /// </summary>
    public partial class ShippingAddressEditView : BaseEditView<ShippingAddressDto>
    {
        public ShippingAddressEditView()
        {
            InitializeComponent();
            lookUpEditCountry.Properties.DisplayMember = nameof(CountryDto.Name);
            Text = ZalmeMex.Resources.Captions.ShippingAddress;
        }

        /// <summary>
        /// Raised when the user picks another country.
        /// </summary>
        public event CountryChangingEventHandler CountryChanging;

        protected override async Task InitializeViewAsync()
        {
            lookUpEditCountry.Properties.DataSource = await ViewCache.GetCountries();
        }

        /// <summary>
        /// As a dialog of its own (a recipient's address list), the address is stored here: the list
        /// links the recipient to its addresses by their ids.
        /// </summary>
        protected override async Task PerformSaveAsync()
        {
            DataSource.Id = await ClientProvider.Provide<IShippingAddressClient>().Create(DataSource);
        }

        protected override Task PerformUpdateAsync()
        {
            return ClientProvider.Provide<IShippingAddressClient>().Update(DataSource.Id, DataSource);
        }

        private void LookUpEditCountryOnEditValueChanging(object sender, ChangingEventArgs e)
        {
            if (e.NewValue is CountryDto newCountry)
            {
                CountryChanging?.Invoke(this, e.OldValue as CountryDto, newCountry);
            }
        }
    }
}
