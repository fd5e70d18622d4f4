/*
 * Builds a printable warehouse-transfer report from a tuple of site, movement document and print
 * parameters, or returns an unfilled MovementReport when given null. CreateReport fills the typed
 * dataset in a fixed order: the issuer block from the site, one row of localized captions, one
 * General header row, then Item rows for base and/or derived positions. The positions' net values
 * are summed and written back into the General row. Last, the dataset becomes the report's data
 * source, and the print parameters switch its optional columns on or off through named report
 * parameters.
 */
using System;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using ZalmeMex.Reporting.Helpers;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MovementService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Reporting.Movement
{
    public class MovementReportProvider : ReportProvider
    {
        public override DevExpress.XtraReports.UI.XtraReport[] CreateReport(object dataSource)
        {
            if (dataSource == null)
            {
                return new DevExpress.XtraReports.UI.XtraReport[] { new MovementReport() };
            }
            // A non-null source must be exactly Tuple<SiteDto, MovementDocumentDto,
            // PrintParametersDto>; Item1 is the site, Item2 the document, Item3 the print
            // settings.
            var dp = dataSource as Tuple<SiteDto, MovementDocumentDto, PrintParametersDto>;

            var site = dp.Item1;
            var doc = dp.Item2;
            var paramaters = dp.Item3;

            var dataSet = new MovementReportDataSet();

            string docTitle;
            string signLeftTitle;
            string signRightTitle;
            string reportTitle;

            // Only Pl and En are handled, and any other language throws before any row is added.
            // The report title ends in a space so the document number follows it, e.g. "Warehouse
            // transfer " + "42" gives "Warehouse transfer 42".
            switch (paramaters.Language)
            {
                case Common.Enums.Language.Pl:
                    docTitle = "Wystawiający:";
                    signLeftTitle = "Osoby uprawniona do wystawienia dokumentu";
                    signRightTitle = "Osoba uprawniona do odbioru dokumentu";
                    reportTitle = "Przesunięcie międzymagazynowe ";
                    break;
                case Common.Enums.Language.En:
                    docTitle = "Issuer:";
                    signLeftTitle = "Person authorised to issue the document";
                    signRightTitle = "Person authorised to receive the document";
                    reportTitle = "Warehouse transfer ";
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // The issuer row and the caption row are filled here; AddTranslateRow recognises the
            // same two languages the switch above accepts.
            AddLeftFromSite(dataSet, site, docTitle);
            AddTranslateRow(dataSet, paramaters.Language);

            var generalRow = dataSet.General.NewGeneralRow();

            generalRow.LeftSignTitle = signLeftTitle;
            generalRow.RightSignTitle = signRightTitle;
            generalRow.Title = reportTitle + doc.Number;
            // A warehouse is printed as "[Reference] Name", so reference W1 named Main gives "[W1]
            // Main"; a null warehouse leaves that column unset.
            if (doc.SourceWarehouse != null)
            {
                generalRow.SourceWarehouse = "[" + doc.SourceWarehouse.Reference + "] " + doc.SourceWarehouse.Name;
            }
            if (doc.DestinationWarehouse != null)
            {
                generalRow.DestinationWarehouse = "[" + doc.DestinationWarehouse.Reference + "] " + doc.DestinationWarehouse.Name;
            }

            generalRow.Number = doc.Number;
            generalRow.DocumentDate = doc.DocumentDate;
            generalRow.Comment = doc.UserComment;
            generalRow.Picture = site.Logo;
            // The General row enters its table before SumNet is known; SumNet is assigned later
            // through the same row reference, once all positions have been summed.
            dataSet.General.AddGeneralRow(generalRow);

            // Documents in any status other than Completed print their planned quantities, and
            // completed ones print actual quantities.
            var plannedPositions = doc.Status != Common.Enums.Movement.MovementDocumentStatus.Completed;

            decimal sumNet = 0;

            // Local function that shares dataSet, plannedPositions and sumNet with CreateReport,
            // so net values from base and derived positions accumulate into one total. Because
            // index restarts at 1 on each call, printing both sets numbers them separately, e.g.
            // 1, 2, 3 and then 1, 2. Material and its Unit are read without null checks, while the
            // places tolerate null.
            void AddPositions(System.Collections.Generic.ICollection<MovementDocumentPositionDto> positions)
            {
                int index = 1;

                foreach (var position in positions)
                {
                    var quantity = plannedPositions ? position.PlannedQuantity : position.Quantity;
                    var item = dataSet.Item.NewItemRow();

                    item.Id = index++;
                    item.Reference = position.Material.Reference;
                    item.Name = position.Material.Name;
                    item.Quantity = quantity;
                    item.SourcePlace = position.SourcePlace?.ToString();
                    item.DestinationPlace = position.DestinationPlace?.ToString();
                    item.Comment = position.UserComment;
                    item.Unit = position.Material.Unit.Description;
                    item.ExternalReference = position.Material.ExternalReference;
                    item.Index = position.Material.Index;
                    item.EAN = position.Material.Ean;
                    item.ExternalName = position.Material.ExternalName;
                    item.Lot = position.LotNumber;

                    // A missing unit price counts as zero for both the price column and the value.
                    // For example, price 2.50 with quantity 4 gives a value of 10.00, which is
                    // added to sumNet.
                    item.PriceNet = position.NetUnitPrice ?? 0;
                    var itemSumNet = (position.NetUnitPrice ?? 0) * quantity;
                    item.ValueNet = itemSumNet;
                    sumNet += itemSumNet;

                    // Weight and length columns are written only when the position has a value;
                    // otherwise they stay unset in the row.
                    if (position.WeightNet.HasValue)
                        item.WeightNet = position.WeightNet.Value;

                    if (position.WeightTara.HasValue)
                        item.WeightTara = position.WeightTara.Value;

                    // Gross weight is computed only when net weight is known, and a missing tare
                    // counts as zero: net 10 with tare 2 gives 12, and net 10 with no tare gives
                    // 10.
                    if (position.WeightNet.HasValue)
                        item.WeightGros = position.WeightNet.Value + (position.WeightTara ?? default);

                    item.PackageReference = position.PackageReference;

                    if (position.Length.HasValue)
                        item.Length = position.Length.Value;

                    dataSet.Item.AddItemRow(item);
                }
            }

            // The two flags act independently; if both are false no Item rows are added and SumNet
            // stays 0.
            if (paramaters.ShowBasePositions)
            {
                AddPositions(doc.Positions);
            }
            if (paramaters.ShowDerivedPositions)
            {
                AddPositions(doc.DerivedPositions);
            }

            generalRow.SumNet = sumNet;

            // Each parameter name below must match one defined on MovementReport. ShowComment
            // depends on whether the document has a comment rather than on the print settings, and
            // ShowPositionRemarks takes its value from ShowPositionComment.
            var report = new MovementReport
            {
                DataSource = dataSet,
                VerticalContentSplitting = VerticalContentSplitting.Smart,
            };

            (report.Parameters["ShowComment"]).Value = !string.IsNullOrEmpty(doc.UserComment);
            (report.Parameters["ShowReference"]).Value = paramaters.ShowReference;
            (report.Parameters["ShowName"]).Value = paramaters.ShowName;
            (report.Parameters["ShowQuantity"]).Value = paramaters.ShowQuantity;
            (report.Parameters["ShowUnit"]).Value = paramaters.ShowUnit;
            (report.Parameters["ShowSourcePlace"]).Value = paramaters.ShowSourcePlace;
            (report.Parameters["ShowDestinationPlace"]).Value = paramaters.ShowDestinationPlace;
            (report.Parameters["ShowPositionRemarks"]).Value = paramaters.ShowPositionComment;
            (report.Parameters["ShowExternalReference"]).Value = paramaters.ShowExternalReference;
            (report.Parameters["ShowIndex"]).Value = paramaters.ShowIndex;
            (report.Parameters["ShowEan"]).Value = paramaters.ShowEan;
            (report.Parameters["ShowExternalName"]).Value = paramaters.ShowExternalName;
            (report.Parameters["ShowLength"]).Value = paramaters.ShowLength;
            (report.Parameters["ShowPackage"]).Value = paramaters.ShowPackage;
            (report.Parameters["ShowLot"]).Value = paramaters.ShowLot;
            (report.Parameters["ShowWeightNet"]).Value = paramaters.ShowWeightNet;
            (report.Parameters["ShowWeightTara"]).Value = paramaters.ShowWeightTara;
            (report.Parameters["ShowWeightGros"]).Value = paramaters.ShowWeightGros;
            (report.Parameters["ShowValue"]).Value = paramaters.ShowValue;

            // One report is produced for each call, wrapped in a single-element array.
            return new DevExpress.XtraReports.UI.XtraReport[] { report };
        }


        /// <summary>
        /// Fills the issuer block from the site: the two name lines are joined with a space, and
        /// the house number is appended to the street only when it is non-empty, e.g. "Main St" and
        /// "5" give "Main St 5". site.Address must not be null.
        /// </summary>
        private static void AddLeftFromSite(MovementReportDataSet dataSet, SiteDto site, string title)
        {
            var row = dataSet.Left.NewLeftRow();
            row.Title = title;
            row.Name1 = site.NameLine1 + " " + site.NameLine2;
            row.Street = site.Address.Street;
            if (!String.IsNullOrEmpty(site.Address.HomeNumber))
            {
                row.Street += " " + site.Address.HomeNumber;
            }
            row.PostalCode = site.Address.PostalCode;
            row.City = site.Address.City;
            row.Phone = site.Phone;
            row.Fax = site.Fax;
            row.VAT = site.Nip;
            dataSet.Left.AddLeftRow(row);
        }


        /// <summary>
        /// Captions for every column and label are set only for Pl and En, and a language other
        /// than these would add a row with nothing filled in. CreateReport has already thrown for
        /// other languages before it calls this.
        /// </summary>
        private static void AddTranslateRow(MovementReportDataSet dataSet, Common.Enums.Language language)
        {
            var row = dataSet.Translate.NewTranslateRow();
            if (language == Common.Enums.Language.Pl)
            {
                row.TaxId = "NIP:";
                row.Phone = "Telefon:";
                row.No = "Lp";
                row.Reference = "Kod";
                row.Name = "Nazwa";
                row.Quantity = "Ilość";
                row.SourcePlace = "Miejsce źródłowe";
                row.DestinationPlace = "Miejsce docelowe";
                row.Remarks = "Uwagi";
                row.Unit = "J.m.";
                row.WeightNet = "Waga netto";
                row.WeightTara = "Waga tara";
                row.WeightGross = "Waga brutto";
                row.PackageReference = "Nośnik";
                row.DateIssue = "Data wystawienia:";
                row.SourceWarehouse = "Magazyn źródłowy";
                row.DestinationWarehouse = "Magazyn docelowy";
                row.ExternalReference = "Kod zewn.";
                row.Index = "Index";
                row.EAN = "EAN";
                row.ExternalName = "Nazwa zewn.";
                row.Length = "Długość";
                row.Lot = "Numer partii";
                row.SumNet = "Razem netto";
                row.ValueNet = "Wartość netto";
                row.PriceNet = "Cena netto";
            }
            else if (language == Common.Enums.Language.En)
            {
                row.TaxId = "TAX:";
                row.Phone = "Phone:";
                row.No = "No";
                row.Reference = "Ref";
                row.Name = "Name";
                row.Quantity = "Qty";
                row.SourcePlace = "Source place";
                row.DestinationPlace = "Destination place";
                row.Remarks = "Remarks:";
                row.Unit = "Unit";
                row.WeightNet = "Net weight";
                row.WeightTara = "Tara weight";
                row.WeightGross = "Gros weight";
                row.PackageReference = "Package";
                row.DateIssue = "Date of issue:";
                row.SourceWarehouse = "Source warehouse";
                row.DestinationWarehouse = "Dest. warehouse";
                row.ExternalReference = "Ext. ref.";
                row.Index = "Index";
                row.EAN = "EAN";
                row.ExternalName = "Ext. name";
                row.Length = "Length";
                row.Lot = "Lot number";
                row.SumNet = "Sum net";
                row.ValueNet = "Value net";
                row.PriceNet = "Price net";
            }
            dataSet.Translate.AddTranslateRow(row);
        }
    }
}
