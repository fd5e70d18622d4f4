using System;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Views.Settings
{
    /// <summary>
    /// Wizard page of the materials: lists the materials entered so far; the button asks the
    /// wizard to open the material list, after which the list is loaded again.
    /// </summary>
    public partial class MaterialWizardView : XtraUserControl
    {
        public MaterialWizardView()
        {
            InitializeComponent();
        }

        public event EventHandler MaterialViewRequested;

        public async Task LoadData()
        {
            gridControlItems.DataSource = (await ClientProvider.Provide<IMaterialClient>().List(new MaterialFilterDto())).Items;
        }

        private void SimpleButtonOpenOnClick(object sender, EventArgs e)
        {
            MaterialViewRequested?.Invoke(this, EventArgs.Empty);
        }
    }
}
