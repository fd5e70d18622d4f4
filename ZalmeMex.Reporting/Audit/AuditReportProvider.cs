/*
 * Turns a five-part tuple into one or two DevExpress audit reports: the site, the audit document,
 * the print parameters, the outgoing positions and the incoming positions. CreateReport picks the
 * language. POLISH or ENGLISH gives one report, and any other value gives a Polish report followed
 * by an English one. Each report comes from CreateAuditReport. That method fills an AuditDataSet
 * with one issuer row (AddLeftFromSite), a General header row with totals, and item and
 * per-material summary rows for both position sets. It then adds one row of labels
 * (AddTranslateRow) and binds the dataset to a new AuditReport. A null input yields a single
 * AuditReport with no data source set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalmeMex.Common.Enums;
using ZalmeMex.Reporting.Helpers;
using ZalmeMex.ServiceInterfaces.Audit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Reporting.Audit
{
    public class AuditReportProvider : ReportProvider
    {
        /// <summary>
        /// Returns an array because the fallback language case produces two reports; null input
        /// returns one AuditReport whose DataSource is left unset.
        /// </summary>
        public override DevExpress.XtraReports.UI.XtraReport[] CreateReport(object dataSource)
        {
            if (dataSource == null)
            {
                return new[] { new AuditReport() };
            }

            // Tuple order is Item1 site, Item2 document, Item3 print parameters, Item4 out
            // positions, Item5 in positions, matching the parameter order of CreateAuditReport.
            var sourceTuple = dataSource as Tuple<SiteDto, AuditDocumentDto, PrintParametersDto, IEnumerable<AuditDocumentPositionDto>, IEnumerable<AuditDocumentPositionDto>>;

            if (sourceTuple.Item3.Language == Language.POLISH)
            {
                return new[] { CreateAuditReport("Dokument audytu nr ", "Wystawca", sourceTuple.Item1, sourceTuple.Item2, sourceTuple.Item3, sourceTuple.Item4, sourceTuple.Item5) };
            }
            if (sourceTuple.Item3.Language == Language.ENGLISH)
            {
                return new[] { CreateAuditReport("Audit document no ", "Issuer", sourceTuple.Item1, sourceTuple.Item2, sourceTuple.Item3, sourceTuple.Item4, sourceTuple.Item5) };
            }
            else
            {
                // Changes the shared parameters object itself, because CreateAuditReport reads
                // parameters.Language to choose the sign title and the label row. Since it is the
                // same instance, the caller's parameters end up as ENGLISH after this branch.
                sourceTuple.Item3.Language = Language.POLISH;
                var polishReport = CreateAuditReport("Dokument audytu nr ", "Wystawca", sourceTuple.Item1, sourceTuple.Item2, sourceTuple.Item3, sourceTuple.Item4, sourceTuple.Item5);
                // Switched only after the Polish report is built; that report already holds copied
                // strings and flag values, so this change does not alter it.
                sourceTuple.Item3.Language = Language.ENGLISH;
                var englishReport = CreateAuditReport("Audit document no ", "Issuer", sourceTuple.Item1, sourceTuple.Item2, sourceTuple.Item3, sourceTuple.Item4, sourceTuple.Item5);
                return new[] { polishReport, englishReport };
            }
        }

        /// <summary>
        /// Builds one report in a single language. documentTitle prefixes the document number and
        /// leftTitle heads the issuer block, while parameters.Language selects the sign title and
        /// the label row. A language other than POLISH or ENGLISH leaves LeftSignTitle unset and
        /// adds a label row with no texts.
        /// </summary>
        private static DevExpress.XtraReports.UI.XtraReport CreateAuditReport(
            string documentTitle,
            string leftTitle,
            SiteDto site,
            AuditDocumentDto auditDocument,
            PrintParametersDto parameters,
            IEnumerable<AuditDocumentPositionDto> outPositions,
            IEnumerable<AuditDocumentPositionDto> inPositions)
        {
            var dataSet = new AuditDataSet();



            // The issuer block is taken from the site, not from the audit document; site and its
            // Address must be non-null.
            AddLeftFromSite(dataSet, site, leftTitle);

            // The General row is filled throughout the method and added to its table only near the
            // end, after both sets of totals are written.
            var generalTable = dataSet.General.NewGeneralRow();

            if (parameters.Language == Language.POLISH)
            {
                generalTable.LeftSignTitle = "Osoby uprawnionej do wystawienia dokumentu";
            }
            else if (parameters.Language == Language.ENGLISH)
            {
                generalTable.LeftSignTitle = "Person authorised to issue document";
            }

            generalTable.DocumentDate = parameters.IssueDate;
            generalTable.SignatureLeft = parameters.SignatureOur;
            generalTable.SignatureRight = parameters.SignatureOther;
            // The titles passed from CreateReport already end with a space, so with Number "12"
            // this reads "Audit document no  12" with two spaces.
            generalTable.Title = documentTitle + " " + auditDocument.Number;
            generalTable.Comment = auditDocument.UserComment;
            generalTable.Number = auditDocument.Number;
            generalTable.Picture = site.Logo;

            // Running row number for ItemOut rows starting at 1; it is reset to 1 before the in
            // positions are numbered.
            int positionNumber = 1;

            decimal sumWeightNetOut = 0, sumWeightTaraOut = 0, sumWeightGrossOut = 0, sumQuantityOut = 0;

            foreach (var position in outPositions)
            {
                var item = dataSet.ItemOut.NewItemOutRow();

                item.Number = positionNumber++;
                item.Reference = position.LogisticUnitReference;
                item.MaterialName = position.MaterialName;
                item.MaterialReference = position.MaterialReference;
                item.Quantity = position.Quantity;
                sumQuantityOut += item.Quantity;

                // A missing weight counts as 0, so it still adds to the totals without error.
                item.WeightNet = position.WeightNet.GetValueOrDefault();
                sumWeightNetOut += item.WeightNet;

                item.WeightTara = position.WeightTara.GetValueOrDefault();
                sumWeightTaraOut += item.WeightTara;

                // Gross is derived here, not read from the position: net 10 plus tara 2 gives
                // gross 12, and net 5 with no tara gives 5.
                item.WeightGross = item.WeightNet + item.WeightTara;
                sumWeightGrossOut += item.WeightGross;

                item.LotNumber = position.LotNumber;
                item.LotDescription = position.LotDescription;
                item.UserComment = position.UserComment;

                dataSet.ItemOut.AddItemOutRow(item);
            }

            // Totals cover every out position, including those whose weights were missing and
            // counted as 0.
            generalTable.SumOutWeightNet = sumWeightNetOut;
            generalTable.SumOutWeightTara = sumWeightTaraOut;
            generalTable.SumOutWeightGross = sumWeightGrossOut;
            generalTable.SumOutQuantity = sumQuantityOut;

            // One summary row per distinct MaterialReference. For example, out positions with
            // references A, B, A give two rows, and row A holds the summed weights and quantities
            // of both A positions. outPositions is enumerated a second time here.
            foreach (var group in outPositions.GroupBy(x => x.MaterialReference))
            {
                var item = dataSet.SummaryItemOut.NewSummaryItemOutRow();

                item.WeightNet = group.Sum(x => x.WeightNet.GetValueOrDefault());
                item.WeightTara = group.Sum(x => x.WeightTara.GetValueOrDefault());
                item.WeightGross = item.WeightNet + item.WeightTara;
                item.Quantity = group.Sum(x => x.Quantity);

                // Name is taken from the group's first position, so positions that share a
                // reference but differ in name show only that first name.
                item.MaterialName = group.First().MaterialName;
                item.MaterialReference = group.First().MaterialReference;
                item.Quantity = group.Sum(x => x.Quantity);

                dataSet.SummaryItemOut.AddSummaryItemOutRow(item);
            }

            // Numbering restarts, so in positions are numbered 1, 2, 3 independently of the out
            // positions.
            positionNumber = 1;

            decimal sumWeightNetIn = 0, sumWeightTaraIn = 0, sumWeightGrossIn = 0, sumQuantityIn = 0;

            // Same rules as the out loop: missing weights count as 0 and gross equals net plus
            // tara.
            foreach (var position in inPositions)
            {
                var item = dataSet.ItemIn.NewItemInRow();

                item.Number = positionNumber++;
                item.Reference = position.LogisticUnitReference;
                item.MaterialName = position.MaterialName;
                item.MaterialReference = position.MaterialReference;
                item.Quantity = position.Quantity;
                sumQuantityIn += item.Quantity;

                item.WeightNet = position.WeightNet.GetValueOrDefault();
                sumWeightNetIn += item.WeightNet;

                item.WeightTara = position.WeightTara.GetValueOrDefault();
                sumWeightTaraIn += item.WeightTara;

                item.WeightGross = item.WeightNet + item.WeightTara;
                sumWeightGrossIn += item.WeightGross;

                item.LotNumber = position.LotNumber;
                item.LotDescription = position.LotDescription;
                item.UserComment = position.UserComment;

                dataSet.ItemIn.AddItemInRow(item);
            }

            generalTable.SumInWeightNet = sumWeightNetIn;
            generalTable.SumInWeightTara = sumWeightTaraIn;
            generalTable.SumInWeightGross = sumWeightGrossIn;
            generalTable.SumInQuantity = sumQuantityIn;

            // Groups the in positions by MaterialReference exactly as the out summary does, one
            // row per distinct reference.
            foreach (var group in inPositions.GroupBy(x => x.MaterialReference))
            {
                var item = dataSet.SummaryItemIn.NewSummaryItemInRow();

                item.WeightNet = group.Sum(x => x.WeightNet.GetValueOrDefault());
                item.WeightTara = group.Sum(x => x.WeightTara.GetValueOrDefault());
                item.WeightGross = item.WeightNet + item.WeightTara;
                item.Quantity = group.Sum(x => x.Quantity);

                item.MaterialName = group.First().MaterialName;
                item.MaterialReference = group.First().MaterialReference;
                item.Quantity = group.Sum(x => x.Quantity);

                dataSet.SummaryItemIn.AddSummaryItemInRow(item);
            }


            generalTable.DocumentDate = parameters.IssueDate;
            generalTable.SignatureLeft = parameters.SignatureOur;

            generalTable.SignatureRight = parameters.SignatureOther;

            // Adds the single General row once its header fields and both sets of totals are set.
            dataSet.General.AddGeneralRow(generalTable);

            // The dataset is bound before the label row is added; the row still lands in the same
            // dataset instance the report holds.
            var report = new AuditReport()
            {
                DataSource = dataSet
            };
            AddTranslateRow(dataSet, parameters.Language, parameters.ShowExternalName);
            // Exchange, right-side and discount sections are always switched off here, while the
            // price, reference, external-name and index sections follow the print parameters.
            report.Parameters["ShowExchangeInfo"].Value = false;
            report.Parameters["ShowPrice"].Value = parameters.ShowValue;
            report.Parameters["ShowReference"].Value = parameters.ShowReference;
            report.Parameters["ShowRight"].Value = false;
            // The comment section is shown only when the document's UserComment is neither null
            // nor empty.
            report.Parameters["ShowComment"].Value = !string.IsNullOrEmpty(auditDocument.UserComment);
            report.Parameters["ShowDiscount"].Value = false;
            report.Parameters["ShowDocumentDiscount"].Value = false;
            report.Parameters["ShowExternalName"].Value = parameters.ShowExternalName;
            report.Parameters["ShowExternalReference"].Value = parameters.ShowExternalReference;
            report.Parameters["ShowIndex"].Value = parameters.ShowIndex;

            return report;
        }

        /// <summary>
        /// Adds one Left row describing the site. Reference is NameLine1 in upper case, and Name1
        /// joins both name lines with a space, so "North" and "Depot" give "NORTH" and "North
        /// Depot". NameLine1 must be non-null for ToUpper.
        /// </summary>
        private static void AddLeftFromSite(AuditDataSet dataSet, SiteDto site, string title)
        {
            var row = dataSet.Left.NewLeftRow();

            row.Reference = site.NameLine1.ToUpper();
            row.Title = title;
            row.Name1 = site.NameLine1 + " " + site.NameLine2;
            row.Street = site.Address.Street;
            // The house number is appended only when present: street "Main" with number "5" gives
            // "Main 5", while an empty number leaves "Main".
            if (!string.IsNullOrEmpty(site.Address.HomeNumber))
            {
                row.Street += " " + site.Address.HomeNumber;
            }
            row.PostalCode = site.Address.PostalCode;
            row.City = site.Address.City;
            row.Phone = site.Phone;
            row.Fax = site.Fax;
            // The VAT field takes the site's Nip value.
            row.VAT = site.Nip;

            dataSet.Left.AddLeftRow(row);
        }

        /// <summary>
        /// Fills one Translate row of column and section labels for POLISH or ENGLISH. For any
        /// other language the row is still added, with none of its labels set.
        /// </summary>
        private static void AddTranslateRow(AuditDataSet dataSet, Language language, bool showExternalName)
        {
            var translateRow = dataSet.Translate.NewTranslateRow();

            if (language == Language.POLISH)
            {
                translateRow.DateIssue = "Data wystawienia:";
                translateRow.DateService = "Data dostawy/wykonania usługi:";
                translateRow.TaxId = "NIP:";
                translateRow.Phone = "Telefon:";
                translateRow.No = "Nr";
                translateRow.Reference = "Kod";

                // The Name column header also names the external name when showExternalName is
                // set, matching the ShowExternalName report parameter.
                if (showExternalName)
                {
                    translateRow.Name = "Nazwa / Nazwa zewn.";
                }
                else
                {
                    translateRow.Name = "Nazwa";
                }

                translateRow.Quantity = "Ilość";
                translateRow.Unit = "Jednostka";
                translateRow.NettoBefDisc = "Cena netto (przed rab.)";
                translateRow.Discount = "Rabat";
                translateRow.PriceNetto = "Cena netto";
                translateRow.Tax = "VAT";
                translateRow.ValueNetto = "Wartość netto";
                translateRow.TotalNettoDisc = "Razem rabat netto:";
                translateRow.TotalNetto = "Razem netto:";
                translateRow.TotalBrutto = "Razem brutto:";
                translateRow.TotalBruttoAfetDisc = "Razem po rabacie brutto:";
                translateRow.ValueNettoTab = "Wart. Netto";
                translateRow.ValueBruttoTab = "Wart. Brutto";
                translateRow.ValueVatTab = "Wart. VAT";
                translateRow.PaymentWay = "Forma zapłaty:";
                translateRow.PaymentDate = "Termin zapłaty:";
                translateRow.Bank = "Bank:";
                translateRow.AccountNo = "Numer konta:";
                translateRow.ToPay = "Do zapłaty:";
                translateRow.ByWords = "Słownie:";
                translateRow.Remarks = "Uwagi:";

                translateRow.ExternalReference = "Kod zewn.";
                translateRow.ExternalName = "Nazwa zewn.";
                translateRow.Index = "Index";
                translateRow.Kind = "Rodzaj";
                translateRow.Width = "Szerokość";
                translateRow.Length = "Długość";
                translateRow.Height = "Wysokość";
                translateRow.ItemNetWeight = "Waga pozycji netto";
                translateRow.GrossWeight = "Waga brutto";
                translateRow.TaraWeight = "Waga tara";
                translateRow.NetWeight = "Waga netto";
                translateRow.LotInfo = "Szczeg. partii";
                translateRow.LotNo = "Numer partii";
                translateRow.Feature = "Cecha";

                translateRow.CarNumber = "Numer rej. pojazdu:";
                translateRow.TrailerNumber = "Numer rej. przyczepy:";

                // In means target and Out means source, matching the ItemIn and ItemOut tables
                // filled in CreateAuditReport.
                translateRow.LogisticUnitsIn = "Jednostki logistyczne (docelowe):";
                translateRow.SummaryItemsIn = "Materiały zbiorczo (docelowe):";
                translateRow.LogisticUnitsOut = "Jednostki logistyczne (źródłowe):";
                translateRow.SummaryItemsOut = "Materiały zbiorczo (źródłowe):";

                translateRow.WorkTime = "Czas pracy:";
                translateRow.Workers = "Pracownicy:";
                translateRow.UserComment = "Uwagi";
                translateRow.MaterialReference = "Materiał (kod)";
                translateRow.MaterialName = "Materiał (nazwa)";
                translateRow.SumOut = "Sumy (źródłowe):";
                translateRow.SumIn = "Sumy (docelowe):";
            }
            else if (language == Language.ENGLISH)
            {
                translateRow.DateIssue = "Date of issue:";
                translateRow.DateService = "Date of service/sale:";
                translateRow.TaxId = "TAX:";
                translateRow.Phone = "Phone:";
                translateRow.No = "No";
                translateRow.Reference = "Ref";

                if (showExternalName)
                {
                    translateRow.Name = "Name / Ext. Name";
                }
                else
                {
                    translateRow.Name = "Name";
                }

                translateRow.Quantity = "Qty";
                translateRow.Unit = "Unit";
                translateRow.NettoBefDisc = "Unit net price (bef. disc.)";
                translateRow.Discount = "Discount";
                translateRow.PriceNetto = "Net price";
                translateRow.Tax = "VAT";
                translateRow.ValueNetto = "Net value";
                translateRow.TotalNettoDisc = "Net total discount:";
                translateRow.TotalNetto = "Net total:";
                translateRow.TotalBrutto = "Total gros price:";
                translateRow.TotalBruttoAfetDisc = "Total gros price after disc.:";
                translateRow.ValueNettoTab = "Net value";
                translateRow.ValueBruttoTab = "Gros value";
                translateRow.ValueVatTab = "VAT value";
                translateRow.PaymentWay = "Payment method:";
                translateRow.PaymentDate = "Due date:";
                translateRow.Bank = "Bank name:";
                translateRow.AccountNo = "Account no:";
                translateRow.ToPay = "Outstanding:";
                translateRow.ByWords = "By words:";
                translateRow.Remarks = "Remarks:";

                translateRow.ExternalReference = "Ext. ref.";
                translateRow.ExternalName = "Ext name";
                translateRow.Index = "Index";
                translateRow.Kind = "Kind";
                translateRow.Width = "Width";
                translateRow.Length = "Length";
                translateRow.Height = "Height";
                translateRow.ItemNetWeight = "Item net weight";
                translateRow.GrossWeight = "Gross weight";
                translateRow.TaraWeight = "Tara weight";
                translateRow.NetWeight = "Net weight";
                translateRow.LotInfo = "Lot info";
                translateRow.LotNo = "Lot no";
                translateRow.Feature = "Feature";

                translateRow.CarNumber = "Car ID:";
                translateRow.TrailerNumber = "Trailer ID:";

                translateRow.LogisticUnitsIn = "Logistic units (target):";
                translateRow.SummaryItemsIn = "Material summary (target):";
                translateRow.LogisticUnitsOut = "Logistic units (source):";
                translateRow.SummaryItemsOut = "Material summary (souce):";

                translateRow.WorkTime = "Work time:";
                translateRow.Workers = "Workers:";
                translateRow.UserComment = "Comment";
                translateRow.MaterialReference = "Material (reference)";
                translateRow.MaterialName = "Material (name)";
                translateRow.SumOut = "Summary (source):";
                translateRow.SumIn = "Summary (target):";
            }

            // Exactly one Translate row is added per dataset, so each report gets a single set of
            // labels.
            dataSet.Translate.AddTranslateRow(translateRow);
        }
    }
}
