using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Common.Settings;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.ServiceInterfaces.Worker;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;

namespace ZalmeMex.Views.Settings.Worker
{
    /// <summary>
    /// Represents the Worker Configuration EDI edit view.
    /// </summary>
    public partial class WorkerConfigEdiEditView : BaseEditView<WorkerConfigEdiDto>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkerConfigEdiEditView" /> class.
        /// </summary>
        public WorkerConfigEdiEditView()
        {
            this.InitializeComponent();
            // The base view binds through defaultBindingSource; pointing it at bindingSourceConfig
            // makes the designer bindings for Enabled, OwnerReference, FolderPath,
            // StockGenerationTime and UseExternalNumber the ones it drives.
            this.defaultBindingSource = this.bindingSourceConfig;
        }

        /// <summary>
        /// Initializes the view asyncronously.
        /// </summary>
        protected override async Task InitializeViewAsync()
        {
            //Get db settings
            _dbSettings = await ViewCache.GetDbSettings(true);
            // The last generation date has no data binding and is read-only, so it is filled here
            // from the settings.
            this.InitDbDate(DbSettingEnum.EdiStockGenerationLastTime, this.dateEditTsEdiStockGenerationLastTime);
        }

        private void InitDbDate(DbSettingEnum dbSettingEnum, DateEdit dateEdit)
        {
            // First throws if the settings hold no entry for this name, so a missing setting fails
            // the whole view initialization.
            var date = _dbSettings.First(x => x.Name == dbSettingEnum).Value;
            // The stored value is parsed with the invariant culture, so it reads the same on any
            // client locale.
            dateEdit.DateTime = DateTime.Parse(date, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
