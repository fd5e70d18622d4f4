/*
 * Edits or creates a company's settings: a main database config, an events database config and an
 * API config, each held in a DTO behind a binding source that the editors are bound to. The
 * constructor either loads the stored configs of an existing company folder or seeds new DTOs with
 * Local database types and the default API URL. Changing a database type, the run-local toggle or
 * the same-settings check reshapes the layout through ShowOrHideFields and the _sameSettings flag,
 * and ValidateFields and the save path read that same flag. Save validates, then renames or
 * updates an existing company through the helpers, or creates the folder and writes three JSON
 * files. When editing a Local database whose file path has no folder named after the company, it
 * offers to move the .mdf file into that folder. Success and Company are public and hold the
 * outcome once the form closes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Newtonsoft.Json;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.Settings;
using ZalmeMex.Resources;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Client
{
    public partial class ChooseCompanyEditFrom : XtraForm
    {
        /// <summary>
        /// Name the form was opened with; on save, a difference from the name box is treated as a
        /// rename, and Cancel overwrites it with whatever the name box holds.
        /// </summary>
        public string Company;
        private readonly bool _edit;
        private readonly bool _api;
        /// <summary>
        /// Flipped on every change of the same-settings check rather than read from it, so it
        /// matches the box only because both start false/unchecked.
        /// </summary>
        private bool _sameSettings;
        /// <summary>
        /// Set only at the end of a completed save, so it stays false after Cancel, after a failed
        /// validation and after a duplicate-name refusal.
        /// </summary>
        public bool Success;
        /// <summary>
        /// Shared by validation and the API test; each run clears it first, so only the latest
        /// failing field is marked.
        /// </summary>
        private DXErrorProvider defaultErrorProvider = new DXErrorProvider();

        /// <summary>
        /// The api flag decides which settings are required on save: with it set, only the API URL
        /// is checked and both database sections are skipped.
        /// </summary>
        public ChooseCompanyEditFrom(string name, bool edit, bool api)
        {
            InitializeComponent();
            _edit = edit;
            _api = api;
            // Both lookups list the DatabaseType values; this must happen before any EditValue is
            // set to a DatabaseType below.
            comboBoxEditEventDatabaseType.BindToLookup<DatabaseType>();
            comboBoxEditDatabaseType.BindToLookup<DatabaseType>();
            Company = name;
            var helper = new FolderHelper(name);
            // Falls through to the new-company defaults when the folder is missing, yet _edit
            // stays true, so Save still takes the edit branch.
            if (edit && name != null && Directory.Exists(helper.GetCompanyFolder(true) + "\\" + name))
            {
                var apiHelper = new ApiHelper(helper);
                var databaseHelper = new DatabaseHelper(helper);
                var apiSettings = apiHelper.GetApiConfig();
                // The stored RunLocal value is overridden by the api flag: api true gives RunLocal
                // false.
                apiSettings.RunLocal = !api;
                bindingSourceApiConfig.DataSource = apiSettings;
                var configDto = databaseHelper.GetDatabaseConfig();

                // Fills the name from the form argument only when the stored config has none, so
                // the name box is never empty for an existing folder.
                configDto.CompanyName ??= name;
                ShowOrHideFields(configDto.DatabaseType);
                bindingSourceCompanyDb.DataSource = configDto;

                // The events config is loaded and shown separately; the same-settings check is not
                // set on this path, so the events section starts visible and independent.
                var configDtoEvents = databaseHelper.GetEventsDatabaseConfig();
                bindingSourceCompanyEvents.DataSource = configDtoEvents;
                ShowOrHideFields(configDtoEvents.DatabaseType, true);
                return;
            }
            // New companies start with both sections on Local, and the layouts are switched to the
            // Local fields to match.
            comboBoxEditDatabaseType.EditValue = DatabaseType.Local;
            comboBoxEditEventDatabaseType.EditValue = DatabaseType.Local;
            ShowOrHideFields(DatabaseType.Local);
            ShowOrHideFields(DatabaseType.Local, true);

            textEditCompanyName.EditValue = name;
            bindingSourceCompanyDb.DataSource = new DatabaseConfigDto() { CompanyName = name };
            bindingSourceCompanyEvents.DataSource = new DatabaseConfigDto();
            // RunLocal is the inverse of the api flag here as well, so the run-local toggle agrees
            // with the mode the form was opened in.
            bindingSourceApiConfig.DataSource = new ApiConfigDto() { ApiUrls = ApiHelper.DefaultApiUrl, RunLocal = !api };
            // Raises CheckedChanged, which flips _sameSettings to true and hides the events group,
            // so a new company reuses the main database settings by default.
            checkEditSameSettings.EditValue = true;
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            // Nothing is saved and Success stays false; the caller only gets the current text of
            // the name box.
            Company = textEditCompanyName.EditValue?.ToString();
            Close();
        }

        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            if (ValidateFields(_api))
            {
                // Safe to call ToString here because ValidateFields always requires a non-empty
                // company name before returning true.
                var name = textEditCompanyName.EditValue.ToString();
                var helper = new FolderHelper(name);
                if (_edit)
                {
                    // A name that differs from the one the form opened with means the existing
                    // folder must be renamed before anything is saved.
                    if (Company != name)
                    {
                        var empresasPath = helper.GetCompanyFolder();
                        var renamed = Path.Combine(empresasPath, name);
                        var old = Path.Combine(empresasPath, Company);
                        // Refuses the rename without touching files, leaving the form open with
                        // Success false.
                        if (Directory.Exists(renamed))
                        {
                            MessageBoxHelper.Info(Messages.A_company_with_that_name_already_exists);
                            return;
                        }
                        // The move comes before the saves, and the helpers used for them are built
                        // from the new name.
                        Directory.Move(old, renamed);
                        var databaseHelper = new DatabaseHelper(helper);
                        var apiHelper = new ApiHelper(helper);
                        var config = (DatabaseConfigDto)bindingSourceCompanyDb.DataSource;
                        databaseHelper.SaveDatabaseConfig(config);
                        // With same settings on, the events file is written from the main config
                        // object itself, so the next line assigns the name to itself.
                        var configEvents = _sameSettings ? config : (DatabaseConfigDto) bindingSourceCompanyEvents.DataSource;
                        configEvents.CompanyName = config.CompanyName;
                        databaseHelper.SaveEventsDatabaseConfig(configEvents);

                        apiHelper.SaveApiConfig((ApiConfigDto)bindingSourceApiConfig.DataSource);
                        MessageBoxHelper.Info(Messages.Company_updated_successfully);
                    }
                    else
                    {
                        // Same saves as the rename branch, without the folder move.
                        var databaseHelper = new DatabaseHelper(helper);
                        var apiHelper = new ApiHelper(helper);
                        var config = (DatabaseConfigDto)bindingSourceCompanyDb.DataSource;
                        databaseHelper.SaveDatabaseConfig(config);
                        var configEvents = _sameSettings ? config : (DatabaseConfigDto)bindingSourceCompanyEvents.DataSource;
                        configEvents.CompanyName = config.CompanyName;
                        databaseHelper.SaveEventsDatabaseConfig(configEvents);
                        apiHelper.SaveApiConfig((ApiConfigDto)bindingSourceApiConfig.DataSource);
                        MessageBoxHelper.Info(Messages.Company_updated_successfully);
                    }
                }
                else
                {
                    // A new company is refused if a folder with that name already exists, before
                    // any directory or file is created.
                    var empresasPath = helper.GetCompanyFolder();

                    var result = Path.Combine(empresasPath, name);
                    if (Directory.Exists(result))
                    {
                        MessageBoxHelper.Info(Messages.A_company_with_that_name_already_exists);
                        return;
                    }
                    var config = (DatabaseConfigDto)bindingSourceCompanyDb.DataSource;
                    var configEvents = _sameSettings ? config : (DatabaseConfigDto)bindingSourceCompanyEvents.DataSource;
                    configEvents.CompanyName = config.CompanyName;

                    var configApi = (ApiConfigDto)bindingSourceApiConfig.DataSource;
                    // The company folder is created before the three JSON files are written.
                    Directory.CreateDirectory(result);

                    // The three files go under GetUserFolderPath and are written directly as JSON
                    // here, instead of through the helpers used for existing companies.
                    var configDbPath = Path.Combine(helper.GetUserFolderPath(), "database.json");
                    var configEventsPath = Path.Combine(helper.GetUserFolderPath(), "databaseEvents.json");
                    var configApiPath = Path.Combine(helper.GetUserFolderPath(), "api.json");
                    File.WriteAllText(configDbPath, JsonConvert.SerializeObject(config));
                    File.WriteAllText(configEventsPath, JsonConvert.SerializeObject(configEvents));
                    File.WriteAllText(configApiPath, JsonConvert.SerializeObject(configApi));
                    MessageBoxHelper.Info(Messages.Company_added_successfully);
                    // A language.txt in the application root folder, if present, is copied into
                    // the new company folder; it is skipped silently when absent.
                    var languageFile = Path.Combine(FolderHelper.FromApplicationInfo.GetRootFolder(), "language.txt");
                    if (File.Exists(languageFile))
                    {
                        File.Copy(languageFile, result + "\\" + Path.GetFileName(languageFile));
                    }
                }

                // The prompt only appears when editing a Local main database whose path has no
                // segment exactly equal to the company name. For example, with name Acme, a path
                // under a folder named Acme is left alone, while a path directly under another
                // folder asks first. The check is case-sensitive and short-circuits, so the
                // question is never asked for new companies or other types.
                if ((DatabaseType)comboBoxEditDatabaseType.EditValue == DatabaseType.Local && _edit &&
                    textEditLocalDatabaseFilePath.EditValue?.ToString()?.Split('\\').ToList().All(x => x != name) == true &&
                    MessageBoxHelper.Question(Messages
                            .The_database_file_is_in_a_different_folder_do_you_want_to_move_it_to_the_company_folder) ==
                    DialogResult.Yes)
                {
                    // Target is the company folder, then the name, then the local database name
                    // with .mdf added; for name Acme and database Main this ends in Acme\Main.mdf.
                    var newPath = helper.GetCompanyFolder(true) + "\\" + name +"\\" +
                                  (textEditLocalDatabaseName.EditValue)?.ToString() + ".mdf";
                    var databaseHelper = new DatabaseHelper(helper);
                    // Reads back the config just saved above, so only its file name is changed and
                    // saved again.
                    var configDto = databaseHelper.GetDatabaseConfig();
                    try
                    {
                        // File.Move throws if the source is missing or the target already exists.
                        // The catch then points the config at the company folder if the file is
                        // already there.
                        File.Move(textEditLocalDatabaseFilePath.EditValue.ToString(), newPath);
                        configDto.SqlLocalDbFileName = newPath;
                        databaseHelper.SaveDatabaseConfig(configDto);
                    }
                    catch (Exception ex)
                    {
                        configDto = databaseHelper.GetDatabaseConfig();
                        // The fallback path is built from SqlLocalDbDatabaseName as stored, with
                        // ".mdf" appended.
                        var fallbackPath = Path.Combine( helper.GetCompanyFolder(true) + "\\" + name,
                            configDto.SqlLocalDbDatabaseName + ".mdf");
                        if (File.Exists(fallbackPath))
                        {
                            configDto.SqlLocalDbFileName = fallbackPath;
                            databaseHelper.SaveDatabaseConfig(configDto);
                        }
                        else
                        {
                            MessageBoxHelper.Error(ex.Message);
                        }
                    }
                }

                // Same move offer for the events database, skipped entirely when same settings are
                // on because the events file then mirrors the main config.
                if (!_sameSettings && (DatabaseType)comboBoxEditEventDatabaseType.EditValue == DatabaseType.Local && _edit &&
                    textEditLoacalDatabaseEvnetsFilePath.EditValue?.ToString()?.Split('\\').ToList().All(x => x != name) == true &&
                    MessageBoxHelper.Question(Messages
                            .The_database_file_is_in_a_different_folder_do_you_want_to_move_it_to_the_company_folder) ==
                    DialogResult.Yes)
                {
                    var newPath = helper.GetCompanyFolder(true) + "\\" + name + "\\" +
                                  (textEditLocalEventsDatabaseName.EditValue)?.ToString() + ".mdf";
                    var databaseHelper = new DatabaseHelper(helper);
                    // Reads the saved events config so that only its file path is replaced.
                    var configDto = databaseHelper.GetEventsDatabaseConfig();
                    try
                    {
                        File.Move(textEditLoacalDatabaseEvnetsFilePath.EditValue.ToString(), newPath);
                        configDto.SqlLocalDbFileName = newPath;
                        databaseHelper.SaveEventsDatabaseConfig(configDto);
                    }
                    catch (Exception ex)
                    {
                        configDto = databaseHelper.GetEventsDatabaseConfig();
                        var fallbackPath = Path.Combine(helper.GetCompanyFolder(true) + "\\" + name,
                            configDto.SqlLocalDbDatabaseName + ".mdf");
                        if (File.Exists(fallbackPath))
                        {
                            configDto.SqlLocalDbFileName = fallbackPath;
                            databaseHelper.SaveEventsDatabaseConfig(configDto);
                        }
                        else
                        {
                            MessageBoxHelper.Error(ex.Message);
                        }
                    }
                }

                // Also reached after a declined or failed file move; only the duplicate-name
                // returns and failed validation keep the form open.
                Success = true;
                Close();
            }
        }

        /// <summary>
        /// The events flag picks which section is switched. Local shows the instance, file path and
        /// database name fields, and any other type shows the SQL Server instance, user, password
        /// and name fields.
        /// </summary>
        private void ShowOrHideFields(DatabaseType type, bool events = false)
        {
            // Both type lookups start hidden in the designer, so the first call makes them visible
            // whichever section it is for.
            layoutControlItemEvenetsDatabaseTRype.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItemdatabaseType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            if (events)
            {
                layoutControlItemEventsLocalDbInstance.Visibility = type == DatabaseType.Local
                    ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                    : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemLoacalEvnetsDatabasePath.Visibility = type == DatabaseType.Local
                    ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                    : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemLocalEventsDatabaseName.Visibility = type == DatabaseType.Local
                    ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                    : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemSQLServerEventsInstance.Visibility = type == DatabaseType.Local
                    ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                    : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItemSqlEventsUser.Visibility = type == DatabaseType.Local
                    ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                    : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItemSqlEventsPassword.Visibility = type == DatabaseType.Local
                    ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                    : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItemSqlEventsName.Visibility = type == DatabaseType.Local
                    ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                    : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // The events test button shows only for Externe, while the main test button below
                // shows for any type other than Local.
                layoutControlItem10.Visibility = type == DatabaseType.Externe
                    ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                    : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                layoutControlItemLocalDatabaseInstance.Visibility = type == DatabaseType.Local
                    ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                    : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemLocalDatabasePath.Visibility = type == DatabaseType.Local
                    ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                    : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemLocalDatabaseName.Visibility = type == DatabaseType.Local
                    ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                    : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemSQLServerInstance.Visibility = type == DatabaseType.Local
                    ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                    : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItemSqlUser.Visibility = type == DatabaseType.Local
                    ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                    : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItemSqlPassword.Visibility = type == DatabaseType.Local
                    ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                    : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItemSQLName.Visibility = type == DatabaseType.Local
                    ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                    : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem9.Visibility = type == DatabaseType.Local
                    ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                    : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // This only ever hides the API test button when run-local is on; showing it again is
            // left to the run-local toggle handler.
            if (!string.IsNullOrEmpty(checkedComboBoxEditRunLocal.EditValue.ToString()) &&
                bool.Parse(checkedComboBoxEditRunLocal.EditValue.ToString()))
            {
                layoutControlItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void comboBoxEditDatabaseType_EditValueChanged(object sender, EventArgs e)
        {
            // Takes the new value from the editor's event arguments; a null value or one that is
            // not exactly a boxed DatabaseType leaves the layout unchanged.
            var changedEventArgs = (ChangingEventArgs)e;
            if (changedEventArgs?.NewValue != null &&
                changedEventArgs.NewValue.GetType() == typeof(DatabaseType))
            {
                ShowOrHideFields((DatabaseType)changedEventArgs.NewValue);
            }
        }

        private void comboBoxEditEventDatabaseType_EditValueChanged(object sender, EventArgs e)
        {
            // Same rule as the main lookup, but switches the events section.
            var changedEventArgs = (ChangingEventArgs)e;
            if (changedEventArgs?.NewValue != null &&
                changedEventArgs.NewValue.GetType() == typeof(DatabaseType))
            {
                ShowOrHideFields((DatabaseType)changedEventArgs.NewValue, true);
            }
        }

        /// <summary>
        /// Every failure, whether a non-success status or an exception, marks the URL box through
        /// the error provider instead of showing a dialog; only success shows a message.
        /// </summary>
        private async void simpleButtonApiTest_Click(object sender, EventArgs e)
        {
            var client = new HttpClient();
            defaultErrorProvider.ClearErrors();
            try
            {
                var result =
                    await client.GetAsync(textEditApiUrl.EditValue?.ToString()+ "/ping?usingDb=false");
                if (result.IsSuccessStatusCode)
                {
                    MessageBoxHelper.Info(Messages.The_connection_test_was_successful);
                    return;
                }
                defaultErrorProvider.SetError(textEditApiUrl, ErrorMessages.The_api_address_is_invalid,
                    ErrorType.Critical);
            }
            catch (Exception)
            {
                defaultErrorProvider.SetError(textEditApiUrl, ErrorMessages.The_api_address_is_invalid,
                    ErrorType.Critical);
            }
        }

        private void simpleButtonTestDbSettings_Click(object sender, EventArgs e)
        {
            // Type 1 checks only the main database fields, whatever the api flag is.
            if (!ValidateFields(_api,1)) return;
            try
            {
                // Always passes the SQL Server fields, even when Local is selected; the button
                // itself is only visible for non-Local types.
                var success = DatabaseConnectionHelper.TestConnection(
                    textEditSQLServerInstance.EditValue?.ToString(),
                    textEditUser.EditValue?.ToString(),
                    textEditSqlPassword.EditValue?.ToString(),
                    textEditSqlName.EditValue?.ToString());

                if (success)
                {
                    MessageBoxHelper.Info(Messages.TheDatabaseConnectionHasBeenEstablishedCorrectly);
                }
                else
                {
                    MessageBoxHelper.Error(ErrorMessages.FailedToEstablishDatabaseConnection);
                }
            }
            catch (SqlException)
            {
                // Only SqlException is mapped to the failure message; other exceptions are not
                // caught here.
                MessageBoxHelper.Error(ErrorMessages.FailedToEstablishDatabaseConnection);
            }
        }

        private void simpleButtonEventsTest_Click(object sender, EventArgs e)
        {
            // Type 2 checks only the events fields, and those checks are skipped entirely while
            // same settings are on.
            if (!ValidateFields(_api, 2)) return;
            try
            {
                var success = DatabaseConnectionHelper.TestConnection(
                    textEditSQLServerEventsInstance.EditValue?.ToString(),
                    textEditUSerEvents.EditValue?.ToString(),
                    textEditSqlEventsPassword.EditValue?.ToString(),
                    textEditSqlEventsName.EditValue?.ToString());

                if (success)
                {
                    MessageBoxHelper.Info(Messages.TheDatabaseConnectionHasBeenEstablishedCorrectly);
                }
                else
                {
                    MessageBoxHelper.Error(ErrorMessages.FailedToEstablishDatabaseConnection);
                }
            }
            catch (SqlException)
            {
                MessageBoxHelper.Error(ErrorMessages.FailedToEstablishDatabaseConnection);
            }
        }

        /// <summary>
        /// Type 0 is the full save check, 1 the main database only and 2 the events database only.
        /// It stops at the first empty required field, marking that editor and returning false. For
        /// example, with api false and an Externe main type with an empty user, only the user box
        /// is marked.
        /// </summary>
        private bool ValidateFields(bool api, int type = 0)
        {
            defaultErrorProvider.ClearErrors();
            if (type == 0)
            {
                // The company name is required for every save, whether or not api is set.
                if (string.IsNullOrEmpty(textEditCompanyName.EditValue?.ToString()))
                {
                    defaultErrorProvider.SetError(textEditCompanyName, Messages.The_field_is_mandatory,
                        ErrorType.Critical);
                    return false;
                }
            }

            // For a save with api set, only the URL is required and no database field is checked;
            // without api, the URL is never required.
            if (api && type == 0)
            {
                if (string.IsNullOrEmpty(textEditApiUrl.EditValue?.ToString()))
                {
                    defaultErrorProvider.SetError(textEditApiUrl, Messages.The_field_is_mandatory, ErrorType.Critical);
                    return false;
                }
            }
            else
            {
                if (type == 0 || type == 1)
                {
                    if ((DatabaseType)comboBoxEditDatabaseType.EditValue == DatabaseType.Local)
                    {
                        if (string.IsNullOrEmpty(textEditLocalDatabaseInstance.EditValue?.ToString()))
                        {
                            defaultErrorProvider.SetError(textEditLocalDatabaseInstance, Messages.The_field_is_mandatory,
                                ErrorType.Critical);
                            return false;
                        }

                        if (string.IsNullOrEmpty(textEditLocalDatabaseFilePath.EditValue?.ToString()))
                        {
                            defaultErrorProvider.SetError(textEditLocalDatabaseFilePath, Messages.The_field_is_mandatory,
                                ErrorType.Critical);
                            return false;
                        }

                        if (string.IsNullOrEmpty(textEditLocalDatabaseName.EditValue?.ToString()))
                        {
                            defaultErrorProvider.SetError(textEditLocalDatabaseName, Messages.The_field_is_mandatory,
                                ErrorType.Critical);
                            return false;
                        }
                    }

                    if ((DatabaseType)comboBoxEditDatabaseType.EditValue == DatabaseType.Externe)
                    {
                        if (string.IsNullOrEmpty(textEditSQLServerInstance.EditValue?.ToString()))
                        {
                            defaultErrorProvider.SetError(textEditSQLServerInstance, Messages.The_field_is_mandatory,
                                ErrorType.Critical);
                            return false;
                        }

                        if (string.IsNullOrEmpty(textEditUser.EditValue?.ToString()))
                        {
                            defaultErrorProvider.SetError(textEditUser, Messages.The_field_is_mandatory,
                                ErrorType.Critical);
                            return false;
                        }

                        if (string.IsNullOrEmpty(textEditSqlPassword.EditValue?.ToString()))
                        {
                            defaultErrorProvider.SetError(textEditSqlPassword, Messages.The_field_is_mandatory,
                                ErrorType.Critical);
                            return false;
                        }

                        if (string.IsNullOrEmpty(textEditSqlName.EditValue?.ToString()))
                        {
                            defaultErrorProvider.SetError(textEditSqlName, Messages.The_field_is_mandatory,
                                ErrorType.Critical);
                            return false;
                        }
                    }
                }

                if (type == 0 || type == 2)
                {
                    // Skipped when same settings are on, because the events config is then
                    // replaced by the main one on save.
                    if (!_sameSettings && (DatabaseType)comboBoxEditEventDatabaseType.EditValue == DatabaseType.Local)
                    {
                        if (string.IsNullOrEmpty(textEditLocalDatabaseEventsInstance.EditValue?.ToString()))
                        {
                            defaultErrorProvider.SetError(textEditLocalDatabaseEventsInstance, Messages.The_field_is_mandatory,
                                ErrorType.Critical);
                            return false;
                        }

                        if (string.IsNullOrEmpty(textEditLoacalDatabaseEvnetsFilePath.EditValue?.ToString()))
                        {
                            defaultErrorProvider.SetError(textEditLoacalDatabaseEvnetsFilePath, Messages.The_field_is_mandatory,
                                ErrorType.Critical);
                            return false;
                        }

                        if (string.IsNullOrEmpty(textEditLocalEventsDatabaseName.EditValue?.ToString()))
                        {
                            defaultErrorProvider.SetError(textEditLocalEventsDatabaseName, Messages.The_field_is_mandatory,
                                ErrorType.Critical);
                            return false;
                        }
                    }

                    if (!_sameSettings && (DatabaseType)comboBoxEditEventDatabaseType.EditValue == DatabaseType.Externe)
                    {
                        if (string.IsNullOrEmpty(textEditSQLServerEventsInstance.EditValue?.ToString()))
                        {
                            defaultErrorProvider.SetError(textEditSQLServerEventsInstance, Messages.The_field_is_mandatory,
                                ErrorType.Critical);
                            return false;
                        }

                        if (string.IsNullOrEmpty(textEditUSerEvents.EditValue?.ToString()))
                        {
                            defaultErrorProvider.SetError(textEditUSerEvents, Messages.The_field_is_mandatory,
                                ErrorType.Critical);
                            return false;
                        }

                        if (string.IsNullOrEmpty(textEditSqlEventsPassword.EditValue?.ToString()))
                        {
                            defaultErrorProvider.SetError(textEditSqlEventsPassword, Messages.The_field_is_mandatory,
                                ErrorType.Critical);
                            return false;
                        }

                        if (string.IsNullOrEmpty(textEditSqlEventsName.EditValue?.ToString()))
                        {
                            defaultErrorProvider.SetError(textEditSqlEventsName, Messages.The_field_is_mandatory,
                                ErrorType.Critical);
                            return false;
                        }
                    }
                }

            }

            return true;
        }

        private void OnDatabasePathClick(object sender, ButtonPressedEventArgs e)
        {
            // Any button of the path editor opens the file picker; cancelling leaves the current
            // path unchanged.
            using (var openFileDialog = new XtraOpenFileDialog())
            {
                openFileDialog.Filter = Captions.MDFFiles;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The editor is bound to SqlLocalDbFileName, so the chosen path reaches the
                    // bound main config through that binding.
                    textEditLocalDatabaseFilePath.EditValue = openFileDialog.FileName;
                }
            }
        }

        private void OnDatabaseEventsPathClick(object sender, ButtonPressedEventArgs e)
        {
            using (var openFileDialog = new XtraOpenFileDialog())
            {
                openFileDialog.Filter = Captions.MDFFiles;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Goes into the events config's SqlLocalDbFileName through the editor's
                    // binding.
                    textEditLoacalDatabaseEvnetsFilePath.EditValue = openFileDialog.FileName;
                }
            }
        }

        private void checkedComboBoxEditRunLocal_EditValueChanged(object sender, EventArgs e)
        {
            var changedEventArgs = (ChangingEventArgs)e;
            if (changedEventArgs?.NewValue == null) return;
            // Toggle on hides the API test button and toggle off shows it again. bool.Parse
            // accepts the True or False text of the boxed value.
            layoutControlItem11.Visibility = bool.Parse(changedEventArgs.NewValue.ToString()) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            _sameSettings = !_sameSettings;
            // Hiding the whole events group means its fields are neither validated nor offered for
            // a file move while same settings are on.
            layoutControlGroup2.Visibility = _sameSettings ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
    }
}
