/*
 * Edits the courier shipment settings on one form and saves them in three places. Server-side
 * settings are loaded from ViewCache into the sender, number-merge, integration-type and
 * mail-template controls. Three default checkboxes come from LocalSettings on this machine. Ten
 * per-courier config views sit on their own tab pages. PerformSaveAsync first waits until the
 * server settings have loaded, writes every control back into the same DTO collection and sends
 * it, then saves the local settings, and then pushes all ten courier configs at once.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Settings;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Courier;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Panel;

namespace ZalmeMex.Views.Settings
{
    public partial class CourierSettingsEditView : BaseEditView<EmptyEntityDto>
    {
        /// <summary>
        /// Holds the DTO instances returned by ViewCache. SaveDbSettings writes the control values
        /// back into these same objects, sends the whole collection to the server and puts it back
        /// in the cache.
        /// </summary>
        private ICollection<DbSettingDto> _dbSettings;
        /// <summary>
        /// Completed when InitDbSettings has filled _dbSettings and the controls.
        /// </summary>
        private readonly TaskCompletionSource<bool> _dbSettingsLoaded = new TaskCompletionSource<bool>();
        /// <summary>
        /// Read once in InitLocalSettings. SaveLocalSettings changes this same instance and calls
        /// Save on it, so it must have been read before any save.
        /// </summary>
        private LocalSettings _settings;
        /// <summary>
        /// One of ten per-courier editors, each built in the constructor and docked into its tab
        /// page. PerformSaveAsync reads each editor's DataSource and sends it to the matching
        /// update call.
        /// </summary>
        private readonly TorritorConfigEditView _torritorConfigEditView;
        private readonly GelConfigEditView _gelConfigEditView;
        private readonly SuusConfigEditView _suusConfigEditView;
        private readonly DhlConfigEditView _dhlConfigEditView;
        private readonly PolishPostConfigEditView _polishPostConfigEditView;
        private readonly InPostConfigEditView _inPostConfigEditView;
        private readonly GeisConfigEditView _geisConfigEditView;
        private readonly GlsConfigEditView _glsConfigEditView;
        private readonly DpdConfigEditView _dpdConfigEditView;
        private readonly UpsConfigEditView _upsConfigEditView;
        /// <summary>
        /// Designer component container; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private XtraTabControl xtraTabControlGls;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraLayout.LayoutControl layoutControl12;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGls;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGeneral;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDpd;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        /// <summary>
        /// Bound to a dictionary from each CourierTypeEnum value as an int to its name, so
        /// EditValue holds the int and the list shows the name.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCourierIntegrationType;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit textEditCourierSenderEmail;
        private DevExpress.XtraEditors.TextEdit textEditCourierSenderPhoneNumber;
        private DevExpress.XtraEditors.TextEdit textEditCourierSenderCity;
        private DevExpress.XtraEditors.TextEdit textEditCourierSenderPostalCode;
        private DevExpress.XtraEditors.TextEdit textEditCourierSenderAddress;
        private DevExpress.XtraEditors.TextEdit textEditCourierSenderCompanyName;
        private DevExpress.XtraEditors.TextEdit textEditCourierSenderName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private XtraTabPage xtraTabPageMail;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        /// <summary>
        /// Filled from the CourierDefaultMailTemplateId setting through InitDbEntity and written
        /// back through SaveDbEntity with the same DTO type.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditMailTeamplate;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private BindingSource bindingSourceMailTemplate;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private XtraTabPage xtraTabPageBehaviour;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private CheckEdit checkEditCourierDefaultCheckSendMail;
        private CheckEdit checkEditCourierDefaultCheckDownloadLabel;
        private CheckEdit checkEditCourierDefaultCheckPrepareBox;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private XtraTabPage xtraTabPageUps;
        private GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl14;
        private TextEdit textEditCourierMergeNumberSuffix;
        private TextEdit textEditCourierMergeNumerPrefix;
        private TextEdit textEditCourierMergeNumberRegex;
        private CheckEdit checkEditCourierMergeUseBaseNumbers;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private XtraTabPage xtraTabPageTorritor;
        private XtraTabPage xtraTabPageGel;
        private XtraTabPage xtraTabPageSuus;
        private XtraTabPage xtraTabPageDhl;
        private XtraTabPage xtraTabPagePolishPost;
        private XtraTabPage xtraTabPageInPost;
        private XtraTabPage xtraTabPageGeis;

        /// <summary>
        /// Order matters here: InitializeComponent must create the designer controls before the
        /// Init methods touch them. The child editors are added to tab pages that also come from
        /// InitializeComponent.
        /// </summary>
        public CourierSettingsEditView()
        {
            InitializeComponent();
            InitDbSettings();
            // Runs synchronously, so the three local checkboxes are set before the constructor
            // returns, even while the server settings are still loading.
            InitLocalSettings();

            // Each child editor fills its tab page through DockStyle.Fill, and the same pattern
            // repeats for all ten couriers.
            _torritorConfigEditView = new TorritorConfigEditView { Dock = DockStyle.Fill };
            xtraTabPageTorritor.Controls.Add(_torritorConfigEditView);

            _gelConfigEditView = new GelConfigEditView { Dock = DockStyle.Fill };
            xtraTabPageGel.Controls.Add(_gelConfigEditView);

            _suusConfigEditView = new SuusConfigEditView { Dock = DockStyle.Fill };
            xtraTabPageSuus.Controls.Add(_suusConfigEditView);

            _dhlConfigEditView = new DhlConfigEditView { Dock = DockStyle.Fill };
            xtraTabPageDhl.Controls.Add(_dhlConfigEditView);

            _polishPostConfigEditView = new PolishPostConfigEditView { Dock = DockStyle.Fill };
            xtraTabPagePolishPost.Controls.Add(_polishPostConfigEditView);

            _inPostConfigEditView = new InPostConfigEditView { Dock = DockStyle.Fill };
            xtraTabPageInPost.Controls.Add(_inPostConfigEditView);

            _geisConfigEditView = new GeisConfigEditView { Dock = DockStyle.Fill };
            xtraTabPageGeis.Controls.Add(_geisConfigEditView);

            _glsConfigEditView = new GlsConfigEditView { Dock = DockStyle.Fill };
            xtraTabPageGls.Controls.Add(_glsConfigEditView);

            _dpdConfigEditView = new DpdConfigEditView { Dock = DockStyle.Fill };
            xtraTabPageDpd.Controls.Add(_dpdConfigEditView);

            _upsConfigEditView = new UpsConfigEditView { Dock = DockStyle.Fill };
            xtraTabPageUps.Controls.Add(_upsConfigEditView);

            // The form caption comes from the resources class rather than a literal.
            Text = Captions.CourierShipmentSettings;
        }

        /// <summary>
        /// Does no work. The data for this view is loaded from the constructor through
        /// InitDbSettings and InitLocalSettings.
        /// </summary>
        protected override async Task InitializeViewAsync()
        {
            return;
        }

        private void InitLocalSettings()
        {
            // Only three booleans are taken from the local settings, and they match the three
            // assignments in SaveLocalSettings.
            _settings = LocalSettings.Read();
            checkEditCourierDefaultCheckDownloadLabel.Checked = _settings.CourierDefaultCheckDownloadLabel;
            checkEditCourierDefaultCheckPrepareBox.Checked = _settings.CourierDefaultCheckPrepareBox;
            checkEditCourierDefaultCheckSendMail.Checked = _settings.CourierDefaultCheckSendMail;
        }

        /// <summary>
        /// Runs from the constructor without being awaited, so the constructor returns at the first
        /// await and the rest of this method finishes later on the UI thread. Until then the
        /// lookups and text boxes are empty and _dbSettings stays null, so SaveDbSettings waits
        /// for _dbSettingsLoaded first.
        /// </summary>
        private async void InitDbSettings()
        {
            // The collection fetched here is the one every later Init and Save helper call works
            // on.
            _dbSettings = await ViewCache.GetDbSettings(true);

            // Maps each enum member to a pair, for example a member with value 2 becomes key 2 and
            // its name as value. ToDictionary throws ArgumentException if two members share a
            // numeric value.
            var typeDictionary = Enum.GetValues(typeof(CourierTypeEnum)).Cast<CourierTypeEnum>()
                .ToDictionary(x => (int)x, x => x.ToString());
            // "Key" and "Value" are the property names of KeyValuePair, which is what the
            // dictionary yields when used as a data source.
            lookUpEditCourierIntegrationType.Properties.ValueMember = "Key";
            lookUpEditCourierIntegrationType.Properties.DisplayMember = "Value";
            lookUpEditCourierIntegrationType.Properties.DataSource = typeDictionary;
            // First throws if no CourierIntegrationType setting exists, and int.Parse throws if
            // its value is not an integer. Either one stops this method before TrySetResult, so
            // SaveDbSettings keeps waiting on _dbSettingsLoaded.
            var courierInt = int.Parse(_dbSettings.First(x => x.Name == DbSettingEnum.CourierIntegrationType).Value);
            // An int is assigned so that it matches the dictionary's int keys. A stored value "3"
            // is parsed to 3 and selects the entry with key 3.
            lookUpEditCourierIntegrationType.EditValue = courierInt;

            // Every Init call in this method has a matching Save call in SaveDbSettings with the
            // same enum and control. A new field needs both, or its edits are never written back.
            DbSettingHelper.InitDbString(_dbSettings, DbSettingEnum.CourierSenderName, textEditCourierSenderName);
            DbSettingHelper.InitDbString(_dbSettings, DbSettingEnum.CourierSenderCompanyName, textEditCourierSenderCompanyName);
            DbSettingHelper.InitDbString(_dbSettings, DbSettingEnum.CourierSenderAddress, textEditCourierSenderAddress);
            DbSettingHelper.InitDbString(_dbSettings, DbSettingEnum.CourierSenderPostalCode, textEditCourierSenderPostalCode);
            DbSettingHelper.InitDbString(_dbSettings, DbSettingEnum.CourierSenderCity, textEditCourierSenderCity);
            DbSettingHelper.InitDbString(_dbSettings, DbSettingEnum.CourierSenderPhoneNumber, textEditCourierSenderPhoneNumber);
            DbSettingHelper.InitDbString(_dbSettings, DbSettingEnum.CourierSenderEmail, textEditCourierSenderEmail);

            // Number-merge settings: one flag read as a bool and three text values.
            DbSettingHelper.InitDbBool(_dbSettings, DbSettingEnum.CourierMergeUseBaseNumbers, checkEditCourierMergeUseBaseNumbers);
            DbSettingHelper.InitDbString(_dbSettings, DbSettingEnum.CourierMergeNumberRegex, textEditCourierMergeNumberRegex);
            DbSettingHelper.InitDbString(_dbSettings, DbSettingEnum.CourierMergeNumberPrefix, textEditCourierMergeNumerPrefix);
            DbSettingHelper.InitDbString(_dbSettings, DbSettingEnum.CourierMergeNumberSuffix, textEditCourierMergeNumberSuffix);

            // A second await. The mail template list is fetched and bound before the stored
            // default template is applied to the lookup.
            bindingSourceMailTemplate.DataSource = await ClientProvider.Provide<IMailTemplateClient>().List(false);
            DbSettingHelper.InitDbEntity(_dbSettings, DbSettingEnum.CourierDefaultMailTemplateId, searchLookUpEditMailTeamplate, new ServiceInterfaces.MailService.MailTemplateDto());
            // Completes the task that SaveDbSettings awaits. TrySetResult does not throw if the
            // task has already been completed.
            _dbSettingsLoaded.TrySetResult(true);
        }

        /// <summary>
        /// Saving runs in a fixed order: server settings, then local settings, then the ten courier
        /// configs. An exception at any step stops the steps after it.
        /// </summary>
        protected override async Task PerformSaveAsync()
        {
            // Waits for loading to finish first, so a save started right after the form opens
            // still sends the loaded values and not a null collection.
            await SaveDbSettings();
            SaveLocalSettings();

            // Each Update call starts its request as the list is built, so all ten run at the same
            // time rather than one after another.
            var courier = ClientProvider.Provide<ICourierConfigClient>();
            List<Task> tasks = new List<Task>
            {
                courier.UpdateDhl(_dhlConfigEditView.DataSource),
                courier.UpdateDpd(_dpdConfigEditView.DataSource),
                courier.UpdateGeis(_geisConfigEditView.DataSource),
                courier.UpdateGel(_gelConfigEditView.DataSource),
                courier.UpdateGls(_glsConfigEditView.DataSource),
                courier.UpdateInPost(_inPostConfigEditView.DataSource),
                courier.UpdatePolishPost(_polishPostConfigEditView.DataSource),
                courier.UpdateTorritor(_torritorConfigEditView.DataSource),
                courier.UpdateSuus(_suusConfigEditView.DataSource),
                courier.UpdateUps(_upsConfigEditView.DataSource),
            };

            // Completes only when all ten requests finish. If any of them fail, the awaited task
            // rethrows the first exception, while the other requests still run to completion.
            await Task.WhenAll(tasks);
        }

        /// <summary>
        /// Copies the three checkbox states into the LocalSettings instance read at startup and
        /// persists it.
        /// </summary>
        private void SaveLocalSettings()
        {
            _settings.CourierDefaultCheckDownloadLabel = checkEditCourierDefaultCheckDownloadLabel.Checked;
            _settings.CourierDefaultCheckPrepareBox = checkEditCourierDefaultCheckPrepareBox.Checked;
            _settings.CourierDefaultCheckSendMail = checkEditCourierDefaultCheckSendMail.Checked;
            _settings.Save();
        }

        /// <summary>
        /// Writes each control's value into the matching DTO of _dbSettings, sends the whole
        /// collection to the server, then stores the same collection in ViewCache.
        /// </summary>
        private async Task SaveDbSettings()
        {
            // Blocks until InitDbSettings has filled _dbSettings and the controls. Without this
            // wait, _dbSettings could still be null, or empty controls could overwrite the stored
            // values.
            await _dbSettingsLoaded.Task;
            // EditValue holds the int key, so an integration type of 3 is stored as the string
            // "3". A null EditValue would throw here.
            _dbSettings.First(x => x.Name == DbSettingEnum.CourierIntegrationType).Value =
                    lookUpEditCourierIntegrationType.EditValue.ToString();
            DbSettingHelper.SaveDbString(_dbSettings, DbSettingEnum.CourierSenderName, textEditCourierSenderName);
            DbSettingHelper.SaveDbString(_dbSettings, DbSettingEnum.CourierSenderCompanyName, textEditCourierSenderCompanyName);
            DbSettingHelper.SaveDbString(_dbSettings, DbSettingEnum.CourierSenderAddress, textEditCourierSenderAddress);
            DbSettingHelper.SaveDbString(_dbSettings, DbSettingEnum.CourierSenderPostalCode, textEditCourierSenderPostalCode);
            DbSettingHelper.SaveDbString(_dbSettings, DbSettingEnum.CourierSenderCity, textEditCourierSenderCity);
            DbSettingHelper.SaveDbString(_dbSettings, DbSettingEnum.CourierSenderPhoneNumber, textEditCourierSenderPhoneNumber);
            DbSettingHelper.SaveDbString(_dbSettings, DbSettingEnum.CourierSenderEmail, textEditCourierSenderEmail);
            DbSettingHelper.SaveDbEntity<ServiceInterfaces.MailService.MailTemplateDto>(_dbSettings, DbSettingEnum.CourierDefaultMailTemplateId, searchLookUpEditMailTeamplate);

            DbSettingHelper.SaveDbBool(_dbSettings, DbSettingEnum.CourierMergeUseBaseNumbers, checkEditCourierMergeUseBaseNumbers);
            DbSettingHelper.SaveDbString(_dbSettings, DbSettingEnum.CourierMergeNumberRegex, textEditCourierMergeNumberRegex);
            DbSettingHelper.SaveDbString(_dbSettings, DbSettingEnum.CourierMergeNumberPrefix, textEditCourierMergeNumerPrefix);
            DbSettingHelper.SaveDbString(_dbSettings, DbSettingEnum.CourierMergeNumberSuffix, textEditCourierMergeNumberSuffix);

            // The server save comes before the cache update, so a failed save leaves ViewCache
            // unchanged.
            await ClientProvider.Provide<ISettingClient>().SaveDbSettings(_dbSettings);
            // Later ViewCache reads get the collection that was just saved.
            ViewCache.SetDbSettings(_dbSettings);
        }

        /// <summary>
        /// Blocks switching to any tab page whose caption starts with "*". It cancels the change
        /// and shows a modal dialog instead. For example, a page captioned "*Name" stays unselected
        /// and the current page remains shown.
        /// </summary>
        private void xtraTabControlGls_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // The event's Page is cast to XtraTabPage to read its Text. Only the first character
            // of the caption is checked.
            if (((XtraTabPage)e.Page).Text.StartsWith("*"))
            {
                void Exceeding()
                {
                    // Cancel is set before the dialog opens, so the page change is already refused
                    // by the time the user sees the message.
                    e.Cancel = true;
                    Form f = new LicenceExceedingForm();
                    // CenterParent places the dialog over the form that owns it, and ShowDialog
                    // blocks until it is closed.
                    f.StartPosition = FormStartPosition.CenterParent;
                    f.ShowDialog();
                }

                Exceeding();
            }
        }

        /// <summary>
        /// Releases the designer components when disposing is true and then lets the base view
        /// dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
