using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Npoi.Mapper;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Recipient
{
    /// <summary>
    /// Imports shipping addresses of the selected recipient from a workbook: each row is created as an
    /// address and added to the recipient. The country is named as in the country list.
    /// </summary>
    public partial class ImportRecipientShippingAddressesDialogView : ZalmeMex.Views.BaseViews.BaseDialogView
    {
        public ImportRecipientShippingAddressesDialogView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the rows of the first sheet of the chosen workbook, the columns matched by their
        /// header text, and imports them one at a time; a failing row is logged and the next one
        /// follows. The log and both counters are written after the last row.
        /// </summary>
        private async void SimpleButtonImportClick(object sender, EventArgs e)
        {
            using var fileDialog = new XtraOpenFileDialog { Filter = ZalmeMex.Resources.Captions.ExcelFiles, Title = ZalmeMex.Resources.Captions.SelectingFileToImport };
            if (fileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            var success = 0;
            var fail = 0;
            var memo = string.Empty;
            simpleButtonImport.Enabled = false;
            try
            {
                var importer = new Mapper(fileDialog.FileName);
                _ = importer.Map<ShippingAddressDto>("Kod", x => x.Reference);
                _ = importer.Map<ShippingAddressDto>("Kod zewnętrzny", x => x.ExternalReference);
                _ = importer.Map<ShippingAddressDto>("Numer GLN/ILN", x => x.GlnIln);
                _ = importer.Map<ShippingAddressDto>("Nazwa", x => x.Name);
                _ = importer.Map<ShippingAddressDto>("Ulica", x => x.Street);
                _ = importer.Map<ShippingAddressDto>("Kod pocztowy", x => x.PostalCode);
                _ = importer.Map<ShippingAddressDto>("Miasto", x => x.City);
                _ = importer.Map<ShippingAddressDto>("Kraj", x => x.CountryName);
                _ = importer.Map<ShippingAddressDto>("Osoba kontaktowa", x => x.ContactPerson);
                _ = importer.Map<ShippingAddressDto>("Telefon", x => x.PhoneNumber);
                _ = importer.Map<ShippingAddressDto>("Adres e-mail", x => x.Email);
                _ = importer.Map<ShippingAddressDto>("Uwagi", x => x.UserComment);
                var rows = importer.Take<ShippingAddressDto>(0, 10).Select(x => x.Value).ToList();
                if (SelectedRecipient == null)
                {
                    MessageBoxHelper.Warning(ZalmeMex.Resources.ErrorMessages.NoRecipientSelected);
                    return;
                }
                foreach (var row in rows)
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(row.CountryName))
                        {
                            row.Country = (await ViewCache.GetCountries()).First(x => x.Name == row.CountryName);
                        }

                        var id = await ClientProvider.Provide<IShippingAddressClient>().Create(row);
                        await ClientProvider.Provide<IRecipientClient>().AddShippingAddress(SelectedRecipient.Id, id);
                        success++;
                        memo += ZalmeMex.Resources.Messages.ImportedCorrectly_ + row.Reference + "\r\n";
                    }
                    catch (Exception exception)
                    {
                        fail++;
                        memo += ZalmeMex.Resources.ErrorMessages.ErrorDuringImport_ + row.Reference + "\r\n";
                        memo += exception + "\r\n";
                    }
                }
            }
            catch (Exception exception)
            {
                fail++;
                memo += exception + "\r\n";
            }
            finally
            {
                simpleButtonImport.Enabled = true;
            }

            memoEditLog.Text = memo;
            textEditSuccess.Text = success.ToString();
            textEditFail.Text = fail.ToString();
            PushToastMessage(ZalmeMex.Resources.Messages.DataImportCompleted + " " + ZalmeMex.Resources.Messages.NumberOfErrors_ + fail);
        }

        /// <summary>
        /// The recipient the addresses are added to.
        /// </summary>
        public RecipientDto SelectedRecipient { get; set; }
    }
}
