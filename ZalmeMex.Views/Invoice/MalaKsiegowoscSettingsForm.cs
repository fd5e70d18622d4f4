/*
 * Edits three database settings, MkKolumn, MkKonto and MkRejestr, in a dialog. When shown, it
 * fetches every database setting and fills the three text boxes. On OK, it writes the texts back
 * into that same list and sends only those three entries. Both steps reach the entries through
 * Setting, so _settings must be loaded before OK saves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Settings;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Invoice
{
    /// <summary>
    /// The settings of the export of sales documents to Mała Księgowość: the column, account and register the export writes. They are stored as database settings.
    /// </summary>
    public partial class MalaKsiegowoscSettingsForm : BaseDialogView
    {

        /// <summary>
        /// All database settings from the server, read in OnShown and edited in place by Run.
        /// </summary>
        private ICollection<DbSettingDto> _settings;

        public MalaKsiegowoscSettingsForm()
        {
            InitializeComponent();
            simpleButtonOk.Click += SimpleButtonOkOnClick;
        }

        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);

            try
            {
                _settings = await ClientProvider.Provide<ISettingClient>().DbSettings();
                textEditKolumn.EditValue = Setting(DbSettingEnum.MkKolumn).Value;
                textEditKonto.EditValue = Setting(DbSettingEnum.MkKonto).Value;
                textEditRejestr.EditValue = Setting(DbSettingEnum.MkRejestr).Value;
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }

        /// <summary>
        /// Finds the entry by name or adds an empty one to the list, so a setting missing on the
        /// server is still filled and saved, and load and save work on the same object.
        /// </summary>
        private DbSettingDto Setting(DbSettingEnum name)
        {
            var setting = _settings.FirstOrDefault(x => x.Name == name);
            if (setting == null)
            {
                setting = new DbSettingDto { Name = name };
                _settings.Add(setting);
            }

            return setting;
        }

        private async Task Run()
        {
            Setting(DbSettingEnum.MkKolumn).Value = textEditKolumn.Text;
            Setting(DbSettingEnum.MkKonto).Value = textEditKonto.Text;
            Setting(DbSettingEnum.MkRejestr).Value = textEditRejestr.Text;
            // Only the three edited entries are sent, not the whole list.
            await ClientProvider.Provide<ISettingClient>().SaveDbSettings(_settings
                .Where(x => x.Name == DbSettingEnum.MkKolumn || x.Name == DbSettingEnum.MkKonto || x.Name == DbSettingEnum.MkRejestr)
                .ToList());
        }

        /// <summary>
        /// The dialog closes with OK only after the server has done the work.
        /// </summary>
        private async void SimpleButtonOkOnClick(object sender, EventArgs e)
        {
            // None keeps the dialog open during the save, and the disabled button blocks a second
            // click; only a finished save sets OK, while a failure shows the error and leaves the
            // dialog open.
            DialogResult = DialogResult.None;
            simpleButtonOk.Enabled = false;

            try
            {
                await Run();
                DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
            finally
            {
                simpleButtonOk.Enabled = true;
            }
        }
    }
}
