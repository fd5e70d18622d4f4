using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Courier
{
    /// <summary>
    /// The Geis settings of one courier document; the document view stores them as JSON. In the
    /// document mode the additional services offered for the service and the recipient's country
    /// are listed, and the checked ones are kept in AdditionalService.
    /// </summary>
    public partial class GeisDocumentConfigEditView : BaseEditView<GeisDocumentConfigDto>
    {
        private readonly bool _documentMode;
        private readonly CheckedListBoxControl _checkedListBoxControlAdditionalService;

        public GeisDocumentConfigEditView(bool documentMode)
        {
            InitializeComponent();
            _documentMode = documentMode;
            EnumBinder<GeisService>.BindToLookup(lookUpEditService);

            _checkedListBoxControlAdditionalService = new CheckedListBoxControl
            {
                Location = new System.Drawing.Point(12, lookUpEditService.Bottom + 38),
                Size = new System.Drawing.Size(Width - 24, 120),
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom,
                Visible = documentMode
            };
            _checkedListBoxControlAdditionalService.Leave += CheckedListBoxControlAdditionalServiceOnLeave;
            Controls.Add(_checkedListBoxControlAdditionalService);
        }

        /// <summary>
        /// The Geis connection settings of the site.
        /// </summary>
        public GeisConfigDto Config { get; set; }

        /// <summary>
        /// ISO code of the recipient's country.
        /// </summary>
        public string Country { get; set; }

        protected override async Task InitializeViewAsync()
        {
            await LoadAdditionalServices();
        }

        /// <summary>
        /// Reloads the additional services offered for the new country.
        /// </summary>
        public async void UpdateAdditionalService(string country)
        {
            Country = country;

            try
            {
                await LoadAdditionalServices();
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }

        private async Task LoadAdditionalServices()
        {
            if (!_documentMode || DataSource == null || string.IsNullOrEmpty(Country))
            {
                return;
            }

            var services = await ClientProvider.Provide<ICourierConfigClient>().GeisAdditionalServices(DataSource.Service, Country);
            var chosen = DataSource.AdditionalService ?? new List<string>();

            _checkedListBoxControlAdditionalService.Items.Clear();
            foreach (var service in services)
            {
                _checkedListBoxControlAdditionalService.Items.Add(new CheckedListBoxItem(service.Key, service.Value, chosen.Contains(service.Key) ? CheckState.Checked : CheckState.Unchecked));
            }

            DataSource.AdditionalService = chosen.Where(services.ContainsKey).ToList();
        }

        /// <summary>
        /// The checked services are taken over when the list loses the focus, so before the
        /// document is saved.
        /// </summary>
        private void CheckedListBoxControlAdditionalServiceOnLeave(object sender, EventArgs e)
        {
            DataSource.AdditionalService = _checkedListBoxControlAdditionalService.CheckedItems
                .Select(x => x.Value.ToString())
                .ToList();
        }

        private async void LookUpEditServiceOnEditValueChanged(object sender, EventArgs e)
        {
            try
            {
                await LoadAdditionalServices();
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }
    }
}
