/*
 * Binds the settings dialog's editors to two stores, database-backed settings and a local settings
 * object, and runs the dialog's maintenance, mail-test, fiscal-printer and backup buttons.
 * InitDbSettings fills the database editors from the view cache and then completes
 * _dbSettingsLoaded. SaveDbSettings waits on that signal before copying the editors back, sending
 * them to the server and refreshing the cache. The Save button first validates the font size and
 * writes every local setting. It then awaits SaveDbSettings and only afterwards closes with OK, so
 * the local save always happens before the database save. The fiscal printer protocol selector
 * decides which printer editors and buttons can be used.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Settings;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MailService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common.WaitForm;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Properties;

namespace ZalmeMex.Views.Settings
{
    public partial class ApplicationSettingsDialogView : BaseDialogView
    {
        /// <summary>
        /// Runs as async void, so callers cannot await it; the loaded signal is the only way other
        /// code learns that the editors hold database values.
        /// </summary>
        private async void InitDbSettings()
        {
            // Every Init call below reads one enum key out of this settings collection into one
            // editor, so keys and editors must stay paired the same way in SaveDbSettings.
            _dbSettings = await ViewCache.GetDbSettings(true);
            DbSettingHelper.InitDbInt(_dbSettings, DbSettingEnum.MobileNumberOfDecimalPlaces, textEditMobileNumberOfDecimalPlaces);
            DbSettingHelper.InitDbBool(_dbSettings, DbSettingEnum.MobileOptimizePicking, checkEditMobileOptimizePicking);
            DbSettingHelper.InitDbString(_dbSettings, DbSettingEnum.MobilePickingOptimizeUser, textEditMobilePickingOptimizeUser);
            DbSettingHelper.InitDbBool(_dbSettings, DbSettingEnum.MobileAutomaticalyOptimizePickingWhileShipping, checkEditMobileAutomaticalyOptimizePickingWhileShipping);
            DbSettingHelper.InitDbString(_dbSettings, DbSettingEnum.MailFromAddress, textEditMailFromAddress);
            DbSettingHelper.InitDbString(_dbSettings, DbSettingEnum.MailFromName, textEditMailFromName);
            DbSettingHelper.InitDbString(_dbSettings, DbSettingEnum.MailFromPassword, textEditMailFromPassword);
            DbSettingHelper.InitDbString(_dbSettings, DbSettingEnum.MailSmtpHost, textEditMailSmtpHost);
            DbSettingHelper.InitDbString(_dbSettings, DbSettingEnum.MailSmtpPort, textEditMailSmtpPort);
            DbSettingHelper.InitDbBool(_dbSettings, DbSettingEnum.MailSmtpEnableSsl, checkEditMailSmtpEnableSsl);
            DbSettingHelper.InitDbBool(_dbSettings, DbSettingEnum.ShippingValidateShippingAddressOnDocument, checkEditShippingValidateShippingAddressOnDocument);
            DbSettingHelper.InitDbInt(_dbSettings, DbSettingEnum.ProductionDocumentMaxItemsOnDocument, textEditProductionDocumentMaxItemsOnDocument);
            DbSettingHelper.InitDbString(_dbSettings, DbSettingEnum.AttachmentFolder, buttonEditAttachmentFolder);
            DbSettingHelper.InitDbString(_dbSettings, DbSettingEnum.B2BRegisterNewCustomerNotificationEmails, textEditB2BRegisterNewCustomerNotificationEmails);
            DbSettingHelper.InitDbInt(_dbSettings, DbSettingEnum.B2BEditDefinition, lookUpB2BEditDefinition);

            DbSettingHelper.InitDbString(_dbSettings, DbSettingEnum.AllegroDefaultAddressOrder, textEditAllegroAdressOrder);

            DbSettingHelper.InitDbBool(_dbSettings, DbSettingEnum.ShippingRequireOwner, checkEditShippingRequireOwner);
            DbSettingHelper.InitDbBool(_dbSettings, DbSettingEnum.DeliveryRequireOwner, checkEditDeliveryRequireOwner);
            // The signal is completed only after every editor has been filled, so a save never
            // copies editors that still hold designer defaults. TrySetResult does not throw if the
            // source is already completed, so a second load is harmless for the signal.
            _dbSettingsLoaded.TrySetResult(true);
        }

        /// <summary>
        /// Returns a Task, unlike the other handlers, so the Save button can wait for the server
        /// round trip before it closes the dialog.
        /// </summary>
        private async System.Threading.Tasks.Task SaveDbSettings()
        {
            // A save pressed while the settings are still loading waits for them.
            await _dbSettingsLoaded.Task;
            // Writes each editor's value back into the same collection instance that
            // InitDbSettings loaded, key for key in the same pairs.
            DbSettingHelper.SaveDbInt(_dbSettings, DbSettingEnum.MobileNumberOfDecimalPlaces, textEditMobileNumberOfDecimalPlaces);
            DbSettingHelper.SaveDbBool(_dbSettings, DbSettingEnum.MobileOptimizePicking, checkEditMobileOptimizePicking);
            DbSettingHelper.SaveDbString(_dbSettings, DbSettingEnum.MobilePickingOptimizeUser, textEditMobilePickingOptimizeUser);
            DbSettingHelper.SaveDbBool(_dbSettings, DbSettingEnum.MobileAutomaticalyOptimizePickingWhileShipping, checkEditMobileAutomaticalyOptimizePickingWhileShipping);
            DbSettingHelper.SaveDbString(_dbSettings, DbSettingEnum.MailFromAddress, textEditMailFromAddress);
            DbSettingHelper.SaveDbString(_dbSettings, DbSettingEnum.MailFromName, textEditMailFromName);
            DbSettingHelper.SaveDbString(_dbSettings, DbSettingEnum.MailFromPassword, textEditMailFromPassword);
            DbSettingHelper.SaveDbString(_dbSettings, DbSettingEnum.MailSmtpHost, textEditMailSmtpHost);
            DbSettingHelper.SaveDbString(_dbSettings, DbSettingEnum.MailSmtpPort, textEditMailSmtpPort);
            DbSettingHelper.SaveDbBool(_dbSettings, DbSettingEnum.MailSmtpEnableSsl, checkEditMailSmtpEnableSsl);
            DbSettingHelper.SaveDbBool(_dbSettings, DbSettingEnum.ShippingValidateShippingAddressOnDocument, checkEditShippingValidateShippingAddressOnDocument);
            DbSettingHelper.SaveDbInt(_dbSettings, DbSettingEnum.ProductionDocumentMaxItemsOnDocument, textEditProductionDocumentMaxItemsOnDocument);
            DbSettingHelper.SaveDbString(_dbSettings, DbSettingEnum.AttachmentFolder, buttonEditAttachmentFolder);
            DbSettingHelper.SaveDbString(_dbSettings, DbSettingEnum.B2BRegisterNewCustomerNotificationEmails, textEditB2BRegisterNewCustomerNotificationEmails);
            DbSettingHelper.SaveDbInt(_dbSettings, DbSettingEnum.B2BEditDefinition, lookUpB2BEditDefinition);

            DbSettingHelper.SaveDbString(_dbSettings, DbSettingEnum.AllegroDefaultAddressOrder, textEditAllegroAdressOrder);

            DbSettingHelper.SaveDbBool(_dbSettings, DbSettingEnum.ShippingRequireOwner, checkEditShippingRequireOwner);
            DbSettingHelper.SaveDbBool(_dbSettings, DbSettingEnum.DeliveryRequireOwner, checkEditDeliveryRequireOwner);

            // The whole collection is sent in one call, after all editors have been copied into
            // it.
            await ClientProvider.Provide<ISettingClient>().SaveDbSettings(_dbSettings);
            // The cache is refreshed only after the server call returns without throwing, so later
            // readers of ViewCache see the values that were stored.
            ViewCache.SetDbSettings(_dbSettings);
        }

        /// <summary>
        /// This handler and the maintenance handlers below share one pattern: await a single server
        /// operation, then show a success toast. The toast appears only once the awaited call has
        /// completed.
        /// </summary>
        private async void simpleButtonResetLogisticUnitHistory_Click(object sender, EventArgs e)
        {
            await ClientProvider.Provide<ILogisticUnitClient>().ResetHistory();
            PushToastMessage(Resources.Messages.OperationSucceeded);
        }

        private async void simpleButtonCreateLogisticUnitHistory_Click(object sender, EventArgs e)
        {
            await ClientProvider.Provide<ILogisticUnitClient>().CreateHistory();
            PushToastMessage(Resources.Messages.OperationSucceeded);
        }

        /// <summary>
        /// Asks the server to recount logistic unit weights; the client sends no parameters, so the
        /// scope of the recount is chosen server-side.
        /// </summary>
        private async void simpleButtonCountLogisticUnitWeight_Click(object sender, EventArgs e)
        {
            await ClientProvider.Provide<ILogisticUnitClient>().CountWeight();
            PushToastMessage(Resources.Messages.OperationSucceeded);
        }
        
        private async void simpleButtonRemoveZeroQuantityLogisticUnits_Click(object sender, EventArgs e)
        {
            await ClientProvider.Provide<ILogisticUnitClient>().RemoveZeroQuantity();
            PushToastMessage(Resources.Messages.OperationSucceeded);
        }

        /// <summary>
        /// The two synchronization buttons run in opposite directions: this one builds suppliers
        /// from recipients, the next builds recipients from suppliers.
        /// </summary>
        private async void simpleButtonDownloadSuppliersFromRecipients_Click(object sender, EventArgs e)
        {
            await ClientProvider.Provide<ISupplierClient>().SynchronizeFromRecipients();
            PushToastMessage(Resources.Messages.OperationSucceeded);
        }
        
        private async void simpleButtonDownloadRecipientsFromSuppliers_Click(object sender, EventArgs e)
        {
            await ClientProvider.Provide<IRecipientClient>().SynchronizeFromSuppliers();
            PushToastMessage(Resources.Messages.OperationSucceeded);
        }

        /// <summary>
        /// Creates place properties for every place in one server call, with no selection taken
        /// from this dialog.
        /// </summary>
        private async void simpleButtonCreatePlacePropertiesForPlaces_Click(object sender, EventArgs e)
        {
            await ClientProvider.Provide<IPlaceClient>().CreatePlacePropertiesForAllPlaces();
            PushToastMessage(Resources.Messages.OperationSucceeded);
        }

        /// <summary>
        /// Asks the server to update logistic unit prices from material values.
        /// </summary>
        private async void simpleButtonUpdateUnitsPrice_Click(object sender, EventArgs e)
        {
            await ClientProvider.Provide<ILogisticUnitClient>().UpdatePricesWithMaterialValues();
            PushToastMessage(Resources.Messages.OperationSucceeded);
        }

        private void simpleButtonTestMessage_Click(object sender, EventArgs e)
        {
            // The port is parsed before the DTO is built. A port that does not parse fails the
            // field checks below.
            int smtpPort;
            // When parsing fails, TryParse leaves smtpPort at 0, so the DTO is still built, but
            // the smtpPortValid flag rejects it below. For example, "587" gives port 587, while
            // "abc" gives 0 with the flag false.
            var smtpPortValid = int.TryParse(textEditMailSmtpPort.Text, out smtpPort);
            var mailSettings = new MailSettingDto()
            {
                FromAddress = textEditMailFromAddress.Text,
                FromName = textEditMailFromName.Text,
                FromPassword = textEditMailFromPassword.Text,
                SmtpHost = textEditMailSmtpHost.Text,
                SmtpPort = smtpPort,
                SmtpEnableSsl = checkEditMailSmtpEnableSsl.Checked
            };

            // All four text fields must be non-empty and the port must be a number before a test
            // mail is attempted; the SSL flag may be either value.
            if (string.IsNullOrEmpty(mailSettings.FromAddress)
                || string.IsNullOrEmpty(mailSettings.FromName)
                || string.IsNullOrEmpty(mailSettings.FromPassword)
                || string.IsNullOrEmpty(mailSettings.SmtpHost)
                || !smtpPortValid)
            {
                MessageBoxHelper.Warning(Resources.ErrorMessages.CompleteAllEmailConfigurationFields);
                return;
            }

            // The recipient is checked after the configuration, so a user who has left both empty
            // is first told about the configuration fields.
            if (string.IsNullOrEmpty(textEditTestEmailAddress.Text))
            {
                MessageBoxHelper.Warning(Resources.ErrorMessages.RecipientCannotBeEmpty);
                return;
            }

            try
            {
                // The test mail uses the values currently typed in the editors, not the saved
                // database settings, so a configuration can be tried before it is saved.
                ClientProvider.Provide<IMailMessageClient>().SendEmail(mailSettings, textEditTestEmailAddress.Text, Resources.Messages.ZalmeMexTestMessage, Resources.Messages.AccountSuccessfullyConfigured);
            }
            catch (Exception exception)
            {
                // The exception text is appended after a colon so the user sees why sending
                // failed. Returning here keeps the success toast from showing.
                MessageBoxHelper.Error(Resources.ErrorMessages.ErrorSendingMessage + ": " + exception.Message);
                return;
            }

            PushToastMessage(Resources.Messages.OperationSucceeded);
        }

        /// <summary>
        /// Lets the user pick the attachment folder instead of typing it; the chosen path becomes
        /// the AttachmentFolder value that SaveDbSettings later stores.
        /// </summary>
        private void buttonEditAttachmentFolder_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var folderBrowserDialog = new FolderBrowserDialog())
            {
                folderBrowserDialog.Description = Resources.Captions.SelectAFolder;
                var result = folderBrowserDialog.ShowDialog();
                // A cancelled dialog leaves the editor's current value unchanged.
                if (result == DialogResult.OK)
                {
                    buttonEditAttachmentFolder.EditValue = folderBrowserDialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Closes without saving anything and without setting DialogResult here.
        /// </summary>
        private void simpleButtonCanc_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Turns a fiscal printer helper's boolean result into either a success info box or a
        /// connection error box.
        /// </summary>
        private void CheckResult(bool result)
        {
            if (result)
            {
                MessageBoxHelper.Info(Resources.Messages.A_test_receipt_was_successfully_printed);
                return;
            }

            MessageBoxHelper.Error(Resources.ErrorMessages.Connection_to_printer_failed_Check_the_configuration);
        }

        private void simpleButtonPrintTestFiscalReceipt_Click(object sender, EventArgs e)
        {
            // Stops early with a prompt when no IP address has been entered.
            if (!CheckIpAddressIsNotEmpty()) return;

            try
            {
                // Convert.ToInt32 turns a null port EditValue into 0, not an exception.
                CheckResult(FiscalPrinterHelper.PrintTestFiscalReceipt(lookUpEditIpAddress.EditValue.ToString(), Convert.ToInt32(lookUpEditPortNumber.EditValue)));
            }
            catch (Exception)
            {
                // Any exception from the conversion or from the printer call is reported with the
                // same message as a false result, so the user sees one connection error in both
                // cases.
                MessageBoxHelper.Error(Resources.ErrorMessages.Connection_to_printer_failed_Check_the_configuration);
            }
        }

        private async void simpleButtonSetReceiptHeader_Click(object sender, EventArgs e)
        {
            if (!CheckIpAddressIsNotEmpty()) return;

            // Lists sites from the server and passes the first one whose Address is set. If no
            // site has an address, FirstOrDefault passes null to the helper.
            var sites = await ClientProvider.Provide<ISiteClient>().List();
            CheckResult(FiscalPrinterHelper.SetFiscalPrinterHeading(sites.FirstOrDefault(x => x.Address != null), lookUpEditIpAddress.EditValue.ToString(), Convert.ToInt32(lookUpEditPortNumber.EditValue)));
        }

        /// <summary>
        /// Treats a null EditValue the same as empty text: the null-conditional call yields null,
        /// and IsNullOrEmpty then reports it as missing.
        /// </summary>
        private bool CheckIpAddressIsNotEmpty()
        {
            if (string.IsNullOrEmpty(lookUpEditIpAddress.EditValue?.ToString()))
            {
                MessageBoxHelper.Info(Resources.Messages.Please_enter_the_ip_address);
                return false;
            }

            return true;
        }

        private void lookUpEditFiscalPrinterProtocol_EditValueChanged(object sender, EventArgs e)
        {
            // The cast unboxes EditValue, so the lookup must hold a FiscalPrinterProtocolType
            // value when this runs.
            if ((FiscalPrinterProtocolType)lookUpEditFiscalPrinterProtocol.EditValue == FiscalPrinterProtocolType.ComPort)
            {
                // In COM port mode, the network address editors and both buttons that need the IP
                // address are disabled, and only the COM port lookup stays usable.
                lookUpEditIpAddress.Enabled = false;
                lookUpEditPortNumber.Enabled = false;
                lookUpEditReceiptPrinterComPortNumber.Enabled = true;

                simpleButtonPrintTestFiscalReceipt.Enabled = false;
                simpleButtonSetReceiptHeader.Enabled = false;
            }
            else
            {
                // Any protocol other than ComPort is handled as a network connection and gets the
                // reverse enabled states.
                lookUpEditIpAddress.Enabled = true;
                lookUpEditPortNumber.Enabled = true;
                simpleButtonPrintTestFiscalReceipt.Enabled = true;
                lookUpEditReceiptPrinterComPortNumber.Enabled = false;
                simpleButtonSetReceiptHeader.Enabled = true;

            }
        }

        private async void simpleButtonSave_Click(object sender, EventArgs e)
        {
            // This flag is assigned before validation, so it is already set on the in-memory
            // settings even if the font check below returns early without saving.
            _settings.HideLicenceExceeding = checkEditHideLicenceExceeding.Checked;

            var fontSize = 0f;
            // The font size must first parse as a float and then lie between 5 and 20 inclusive.
            // For example, "12.5" passes, "4" fails the range check and "abc" fails the parse, and
            // both failures show the same error.
            if (!float.TryParse(textEditLayoutFontSize.EditValue.ToString(), out fontSize))
            {
                MessageBoxHelper.Error(Resources.ErrorMessages.IncorrectValueInTheFontSizeFieldOnTheAppearanceTabTheFieldShouldBeBetween5And20);
                return;
            }

            if (fontSize < 5 || fontSize > 20)
            {
                MessageBoxHelper.Error(Resources.ErrorMessages.IncorrectValueInTheFontSizeFieldOnTheAppearanceTabTheFieldShouldBeBetween5And20);
                return;
            }

            // Floats are compared with a 0.001 tolerance. Entering the stored size again, such as
            // 12 over 12, neither changes the value nor asks for a restart.
            if (Math.Abs(fontSize - _settings.FontSize) > 0.001)
            {
                _settings.FontSize = fontSize;
                MessageBoxHelper.Info(Resources.Messages.YouMustRestartTheApplication);
            }

            _settings.AskBeforeClosingWindow = checkEditAskBeforeClosingWindow.Checked;
            _settings.DeliveryAllowChangeClosureDate = checkEditDeliveryAllowChangeClosureDate.Checked;
            _settings.DeliveryShowLotManagement = checkEditDeliveryShowLotManagement.Checked;
            _settings.DeliveryDefaultAvailableOnMobileDevices = checkEditDeliveryDefaultAvailableOnMobileDevices.Checked;
            _settings.ShippingDocumentShowDocumentDiscount = checkEditShippingDocumentShowDocumentDiscount.Checked;
            _settings.ShippingDocumentShowAllowExpiredMaterials = checkEditShippingAllowExpiredMaterial.Checked;
            _settings.ShippingDefaultAvailableOnMobileDevices = checkEditShippingDefaultAvailableOnMobileDevices.Checked;
            _settings.ShippingMaterialShowQuantityInWarehoueAndReservations = checkEditShippingMaterialShowQuantityInWarehoueAndReservations.Checked;
            _settings.ShippingUseSuffixInCloneOfDocument = checkEditShippingUseSuffixInCloneOfDocument.Checked;
            _settings.MaterialShowExternalReference = checkEditMaterialShowExternalReference.Checked;
            _settings.MaterialShowExternalName = checkEditMaterialShowExternalName.Checked;
            _settings.MaterialShowSupplier = checkEditMaterialShowSupplier.Checked;
            _settings.MaterialShowIndex = checkEditMaterialShowIndex.Checked;
            _settings.MaterialShowInactive = checkEditMaterialShowInactive.Checked;
            _settings.MaterialAllowChangeReference = CheckEditMaterialAllowChangeReference.Checked;
            _settings.BarcodeReaderUseComBarcodeReader = checkEditBarcodeReaderUseComBarcodeReader.Checked;
            // EditValue.ToString() requires the COM port lookup to have a value; a null EditValue
            // would throw before anything is saved.
            _settings.BarcodeReaderComPortNumber = lookUpEditBarcodeReaderComPortNumber.EditValue.ToString();
            _settings.MaterialRemoveWhitespace = checkEditMaterialRemoveWhitespace.Checked;
            _settings.SupplierRemoveWhitespace = checkEditSupplierRemoveWhitespace.Checked;
            _settings.SupplierRemoveNonAlphanumericFromNip = checkEditSupplierRemoveNonAlphanumericFromNip.Checked;
            _settings.SupplierAllowChangeReference = checkEditSupplierAllowChangeReference.Checked;
            _settings.RecipientRemoveWhitespace = checkEditRecipientRemoveWhitespace.Checked;
            _settings.RecipientRemoveNonAlphanumericFromNip = checkEditRecipientRemoveNonAlphanumericFromNip.Checked;
            _settings.RecipientAllowChangeReference = checkEditRecipientAllowChangeReference.Checked;
            _settings.ShippingRefreshDocumentNumberBeforeSave = checkEditShippingRefreshDocumentNumberBeforeSave.Checked;
            _settings.ReceiptPrinterComPortNumber = lookUpEditReceiptPrinterComPortNumber.EditValue.ToString();
            // Parse throws on text that does not form a number, and any such exception stops the
            // handler before _settings.Save runs.
            _settings.ReceiptPrinterVatRateA = decimal.Parse(textEditReceiptPrinterVatRateA.EditValue.ToString());
            _settings.ReceiptPrinterVatRateB = decimal.Parse(textEditReceiptPrinterVatRateB.EditValue.ToString());
            _settings.ReceiptPrinterVatRateC = decimal.Parse(textEditReceiptPrinterVatRateC.EditValue.ToString());
            _settings.ReceiptPrinterVatRateD = decimal.Parse(textEditReceiptPrinterVatRateD.EditValue.ToString());
            _settings.ReceiptPrinterMaxLineLength = int.Parse(textEditReceiptPrinterMaxLineLenght.EditValue.ToString());
            // Both casts unbox the lookup values into their enum types, so each lookup must hold a
            // value of that exact enum.
            _settings.ReceiptPrinterEncoding = (ZalmeMex.Common.Settings.Enums.ReceiptPrinterEncoding)lookUpEditReceiptPrinterEncoding.EditValue;
            _settings.FiscalPrinterProtocolType = (FiscalPrinterProtocolType)lookUpEditFiscalPrinterProtocol.EditValue;
            _settings.ReceiptPrinterUseFullCharactersTable = checkEditReceiptPrinterUseFullCharacterstTable.Checked;
            // The IP address is the only printer field here read with a null-conditional call, so
            // an empty IP address is stored as null instead of throwing.
            _settings.PrinterIp = lookUpEditIpAddress.EditValue?.ToString();
            _settings.PrinterPort = int.Parse(lookUpEditPortNumber.EditValue.ToString());
            // The local settings are persisted first; the database settings follow only after this
            // call returns.
            _settings.Save();

            // Awaiting here keeps the dialog open until the server has stored the database
            // settings and the cache has been refreshed.
            await SaveDbSettings();

            // OK is set only after both saves complete, so callers can treat an OK result as the
            // settings having been stored.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The handler flips Checked itself on every click and then warns that the change needs a
        /// restart. The value is persisted only when Save is pressed.
        /// </summary>
        private void checkEditHideLicenceExceeding_Click(object sender, EventArgs e)
        {
            checkEditHideLicenceExceeding.Checked = !checkEditHideLicenceExceeding.Checked;
            MessageBoxHelper.Info(Resources.Messages.Change_will_be_available_after_restarting_program_);
        }

        private void simpleButtonBackUp_Click(object sender, EventArgs e)
        {
            string path = null;
            // The callback passed to ProgressView receives a progress setter and a cancellation
            // token. The captured path is filled inside it once the backup finishes.
            using (var progress = new ProgressView(Resources.Captions.Cancel, Resources.Captions.Ok, async (setProgress, cancellationToken) =>
           {
               // The notification proxy stays open only for the length of the backup call;
               // disposing it at the end of the using block ends the progress updates.
               using (var withNotifications = ClientProvider.Client.GetNotificationProxy<BaseProgressNotification>())
               {
                   // Each server progress notification is forwarded as a percent and a text to the
                   // progress view.
                   withNotifications.Select(x => x).Subscribe(x =>
                   {
                       setProgress(x.Percent, x.Text);
                   });

                   // The client is created with an eleven-minute timeout and the view's
                   // cancellation token, so the user can cancel the backup call from the progress
                   // window.
                   path = await ClientProvider.Provide<ISiteClient>(TimeSpan.FromMinutes(11), cancellationToken).BackupDatabase();
                   // Shows 100 percent and puts the backup path returned by the server on the line
                   // below the completed caption.
                   setProgress(100, $"{Resources.Captions.Completed}\n{path}");
               }
           }))
            {
                // ShowDialog blocks until the progress window closes, and the view is disposed
                // afterwards.
                progress.ShowDialog();
            }
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose, then lets the base
        /// dialog release its own resources.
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
