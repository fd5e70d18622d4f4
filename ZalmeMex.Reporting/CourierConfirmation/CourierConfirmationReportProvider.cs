/*
 * Builds a DevExpress courier handover report from a site, its courier documents and print
 * parameters. CreateReport unpacks the input tuple, and CreateCourierConfirmationReport fills the
 * Left, Right, General, Item and Translate tables of a CourierConfirmationDataSet, then binds the
 * set to the report as its data source. The print language chooses the Polish or English headings
 * and labels. Every package of every document becomes one item row, and the package count and
 * weight are added up into the single General row.
 */
using System;
using System.Linq;
using DevExpress.XtraReports.UI;
using ZalmeMex.Common.Helpers;
using System.Collections.Generic;
using ZalmeMex.Common.Enums;
using ZalmeMex.Reporting.Helpers;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Reporting.PackingList;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Reporting.CourierConfirmation
{
    public class CourierConfirmationReportProvider : ReportProvider
    {
        /// <summary>
        /// Returns a one-element array; a null input yields a report with no data source bound, so
        /// nothing is built from data.
        /// </summary>
        public override XtraReport[] CreateReport(object dataSource)
        {
            if (dataSource == null)
            {
                return new XtraReport[]
                {
                    new CourierConfirmationReport()
                };
            }

            // dataSource must be this exact tuple type: Item1 is the sender site, Item2 the
            // courier documents and Item3 the print parameters.
            var source = dataSource as Tuple<SiteDto, ICollection<CourierDocumentDto>, PrintParametersDto>;

            return new[]
            {
                CreateCourierConfirmationReport(source.Item1, source.Item2, source.Item3)
            };
        }

        private static XtraReport CreateCourierConfirmationReport(SiteDto site, ICollection<CourierDocumentDto> courierDocuments, PrintParametersDto parameters)
        {
            var dataSet = new CourierConfirmationDataSet();

            // Only Polish and English are handled; for any other language no Left row is added and
            // the right-block title stays empty.
            var title = string.Empty;

            if (parameters.Language == Language.Polish)
            {
                AddLeftFromSite(dataSet, site, "Nadawca");
                title = "Zleceniobiorca";
            }
            else if (parameters.Language == Language.English)
            {
                AddLeftFromSite(dataSet, site, "Supplier");
                title = "Mandatory";
            }

            var rightRow = dataSet.Right.NewRightRow();
            rightRow.Title = title;
            // The reference shown in the right block comes from the first document's courier type
            // alone, so the collection must hold at least one document, or First throws
            // InvalidOperationException.
            rightRow.Reference = courierDocuments.First().CourierType.ToDescription();
            dataSet.Right.AddRightRow(rightRow);

            var generalRow = dataSet.General.NewGeneralRow();
            generalRow.DocumentDate = parameters.IssueDate;
            generalRow.CustomInfo = parameters.CustomText;
            generalRow.LeftSign = parameters.SignatureOur;
            generalRow.RightSign = parameters.SignatureOther;

            // Languages other than Polish and English leave Title and Subtitle unset on the
            // General row.
            if (parameters.Language == Language.Polish)
            {
                generalRow.Title = "Protokół przekazania towaru";
                generalRow.Subtitle = "";
            }
            else if (parameters.Language == Language.English)
            {
                generalRow.Title = "Transfer protocol";
                generalRow.Subtitle = "";
            }

            // The logo is read from the site, so it is the same site that supplies the left block.
            generalRow.Picture = site.Logo;

            // i numbers item rows across all documents, while counter restarts for each document;
            // with two documents of 2 and 3 packages, No runs 1 to 5 and Description reads 1/2,
            // 2/2, 1/3, 2/3, 3/3.
            int i = 1;
            int totalQuantity = 0;
            decimal totalWeight = 0;
            foreach (var courierDocument in courierDocuments)
            {
                int counter = 1;
                // limit is the package count of the current document, used as the denominator of
                // the Description text.
                var limit = courierDocument.Packages.Count;
                foreach (var package in courierDocument.Packages)
                {
                    var itemRow = dataSet.Item.NewItemRow();
                    itemRow.No = i++;
                    itemRow.PackageNumber = package.TrackingNumber;
                    itemRow.ReferenceNumber = package.Reference;
                    itemRow.Description = $"{counter++}/{limit}";
                    itemRow.DocumentNumber = courierDocument.Number;
                    // Recipient, address, document number and services are repeated on every
                    // package row of the same document.
                    itemRow.Recipient = courierDocument.ShippingAddress.Name;
                    itemRow.Address = courierDocument.ShippingAddress.ToAddressWithoutName();
                    itemRow.Weight = package.Weight;
                    itemRow.Services = courierDocument.ToServicesString();
                    dataSet.Item.AddItemRow(itemRow);

                    // totalQuantity counts packages, not documents, so it equals the number of
                    // item rows added.
                    totalQuantity += 1;
                    totalWeight += package.Weight;
                }
            }
            // Totals are written to the General row before it is added, and the General table gets
            // exactly one row per report.
            generalRow.TotalQuantity = totalQuantity;
            generalRow.TotalWeight = totalWeight;
            dataSet.General.AddGeneralRow(generalRow);

            // The Translate row supplies the column and footer labels and uses the same language
            // as the headings above.
            AddTranslateRow(dataSet, parameters.Language);

            return new CourierConfirmationReport { DataSource = dataSet };
        }

        /// <summary>
        /// Fills one Translate row of labels; for a language other than Polish or English the row
        /// is still added, but with every label left unset.
        /// </summary>
        private static void AddTranslateRow(CourierConfirmationDataSet dataSet, Language language)
        {
            var translateRow = dataSet.Translate.NewTranslateRow();

            if (language == Language.Polish)
            {
                translateRow.No = "Nr";
                translateRow.PackageNumber = "Numer paczki";
                translateRow.ReferenceNumber = "Numer referencyjny";
                translateRow.Description = "Opis";
                translateRow.Recipient = "Odbiorca";
                translateRow.Address = "Adres";
                translateRow.Weight = "Waga";
                translateRow.Services = "Usługi dodatkowe";
                translateRow.TotalQuantity = "Ilość paczek";
                translateRow.TotalWeight = "Waga paczek";
                translateRow.Remarks = "Uwagi";
                translateRow.LeftSign = "Podpis nadawcy";
                translateRow.RightSign = "Podpisz zleceniobiorcy";
                translateRow.DateIssue = "Data wystawienia";
                translateRow.DocumentNumber = "Numer dokumentu";
                translateRow.TaxId = "NIP:";
            }
            else if (language == Language.English)
            {
                translateRow.No = "No";
                translateRow.PackageNumber = "Package number";
                translateRow.ReferenceNumber = "Reference number";
                translateRow.Description = "Description";
                translateRow.Recipient = "Recipient";
                translateRow.Address = "Address";
                translateRow.Weight = "Weight";
                translateRow.Services = "Services";
                translateRow.TotalQuantity = "Total quantity";
                translateRow.TotalWeight = "Total weight";
                translateRow.Remarks = "Remarks";
                translateRow.LeftSign = "Sender";
                translateRow.RightSign = "Mandatory";
                translateRow.DateIssue = "Date issue";
                translateRow.DocumentNumber = "Document number";
                translateRow.TaxId = "VAT:";
            }

            dataSet.Translate.AddTranslateRow(translateRow);
        }

        private static void AddLeftFromSite(CourierConfirmationDataSet dataSet, SiteDto site, string title)
        {
            var leftRow = dataSet.Left.NewLeftRow();

            leftRow.Title = title;
            // The two name lines are joined with a single space, so an empty NameLine2 leaves a
            // trailing space, for example "Acme" becomes "Acme ".
            leftRow.Name1 = site.NameLine1 + " " + site.NameLine2;
            leftRow.Street = site.Address.Street;
            leftRow.PostalCode = site.Address.PostalCode;
            leftRow.City = site.Address.City;
            leftRow.Phone = site.Phone;
            leftRow.Fax = site.Fax;
            // The site's Nip value fills the VAT field, which the Translate row labels "NIP:" in
            // Polish and "VAT:" in English.
            leftRow.VAT = site.Nip;

            dataSet.Left.AddLeftRow(leftRow);
        }

        /// <summary>
        /// Fills the right block of a PackingListDataSet from a recipient; unlike the site version,
        /// phone, fax and tax number are read from CompanyDetail.
        /// </summary>
        private static void AddRightFromRecipient(PackingListDataSet dataSet, RecipientDto recipient, string title)
        {
            var rightRow = dataSet.Right.NewRightRow();

            rightRow.Reference = recipient.Reference;
            rightRow.Title = title;
            rightRow.Name1 = recipient.NameLine1 + " " + recipient.NameLine2;
            rightRow.Street = recipient.Address.Street;
            rightRow.PostalCode = recipient.Address.PostalCode;
            rightRow.City = recipient.Address.City;
            rightRow.Phone = recipient.CompanyDetail.Phone;
            rightRow.Fax = recipient.CompanyDetail.Fax;
            rightRow.VAT = recipient.CompanyDetail.Nip;

            dataSet.Right.AddRightRow(rightRow);
        }

        /// <summary>
        /// Mirrors the recipient version for a supplier, reading reference, name and address from
        /// the supplier and contact and tax data from its CompanyDetail.
        /// </summary>
        private static void AddRightFromSupplier(PackingListDataSet dataSet, SupplierDto supplier, string title)
        {
            var rightRow = dataSet.Right.NewRightRow();

            rightRow.Reference = supplier.Reference;
            rightRow.Title = title;
            rightRow.Name1 = supplier.NameLine1 + " " + supplier.NameLine2;
            rightRow.Street = supplier.Address.Street;
            rightRow.PostalCode = supplier.Address.PostalCode;
            rightRow.City = supplier.Address.City;
            rightRow.Phone = supplier.CompanyDetail.Phone;
            rightRow.Fax = supplier.CompanyDetail.Fax;
            rightRow.VAT = supplier.CompanyDetail.Nip;

            dataSet.Right.AddRightRow(rightRow);
        }
    }
}
