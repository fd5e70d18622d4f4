/*
 * Builds printable packing lists for shipping and delivery documents by filling a
 * PackingListDataSet and binding it to a PackingListReportAdvanced. CreateReport checks the shape
 * of the incoming tuple and the print language. It then passes the site, the document, the print
 * parameters, the packing list items and the event history to one of two builders. Each builder
 * adds a left party row, a right party row (the delivery builder only when showRight is true), one
 * general row with header data and totals, one item row per packing list item, one summary row per
 * material reference, and one row of translated captions. The helpers keep no state and only write
 * into the data set they are given. SetParameters then copies the print flags onto the report's
 * named parameters.
 */
namespace ZalmeMex.Reporting.PackingList
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ZalmeMex.Common.Enums;
    using ZalmeMex.Reporting.Delivery;
    using ZalmeMex.Reporting.Helpers;
    using ZalmeMex.ServiceInterfaces.Common;
    using ZalmeMex.ServiceInterfaces.DeliveryService;
    using ZalmeMex.ServiceInterfaces.EventService;
    using ZalmeMex.ServiceInterfaces.RecipientService;
    using ZalmeMex.ServiceInterfaces.ShipmentService;
    using ZalmeMex.ServiceInterfaces.SupplierService;
    using ZalmeMex.ServiceInterfaces.TopologyService;

    /// <summary>
    /// Picks the report variant from the runtime type of the data source. Null input, an
    /// unrecognised tuple, or a language other than Polish or English gives a bare
    /// PackingListReport with no data set bound.
    /// </summary>
    public class PackingListReportProvider : ReportProvider
    {
        #region Public Methods
        /// <summary>
        /// Every branch returns an array holding exactly one report. Only the second to sixth tuple
        /// items are passed on. Tuple generics are invariant, so the pattern match fails for a
        /// tuple declared with List instead of ICollection, or with any other element type; such
        /// input reaches the final return.
        /// </summary>
        public override DevExpress.XtraReports.UI.XtraReport[] CreateReport(object dataSource)
        {
            // Without data the empty layout is returned, so callers still get something to render.
            if (dataSource == null)
            {
                return new[] { new PackingListReport() };
            }

            //Dokumenty wysyłki
            if (dataSource is Tuple<DocumentReportType, SiteDto, ShippingDocumentDto, PrintParametersDto, ICollection<PackingListItemDto>, ICollection<EventOccurrenceDto>> result)
            {
                // These strings become the left and right party titles: on a shipping document the
                // left is our site issuing the goods and the right is the recipient. Item4 must be
                // non-null because its Language is read here.
                if (result.Item4.Language == Language.Polish)
                {
                    return new DevExpress.XtraReports.UI.XtraReport[] { CreatePackingReportShipping("Packing List", "Wydający", "Odbiorca", result.Item2, result.Item3, result.Item4, result.Item5, result.Item6) };
                }

                if (result.Item4.Language == Language.English)
                {
                    return new DevExpress.XtraReports.UI.XtraReport[] { CreatePackingReportShipping("Packing List", "Supplier", "Recipient", result.Item2, result.Item3, result.Item4, result.Item5, result.Item6) };
                }

                // Reached for a language other than Polish or English; no data is bound.
                return new[] { new PackingListReport() };
            }

            //Dokumenty dostawy
            if (dataSource is Tuple<DocumentReportType, SiteDto, DeliveryDocumentDto, PrintParametersDto, ICollection<PackingListItemDto>, ICollection<EventOccurrenceDto>> result2)
            {
                // On delivery documents the roles swap: the left title names our site as the
                // receiving party and the right names the supplier. Both flags are true here, so
                // the builder adds the supplier block and takes ServiceData from ClosureDate.
                if (result2.Item4.Language == Language.Polish)
                {
                    return new DevExpress.XtraReports.UI.XtraReport[] { CreatePackingReportDelivery("Packing List", "Przyjmujący", "Dostawca", result2.Item2, result2.Item3, result2.Item4, result2.Item5, result2.Item6, true, true) };
                }

                if (result2.Item4.Language == Language.English)
                {
                    return new DevExpress.XtraReports.UI.XtraReport[] { CreatePackingReportDelivery("Packing List", "Recipient", "Supplier", result2.Item2, result2.Item3, result2.Item4, result2.Item5, result2.Item6, true, true) };
                }

                return new[] { new PackingListReport() };
            }

            return new[] { new PackingListReport() };
        }
        #endregion

        #region Private Static Methods
        /// <summary>
        /// Returns the time between the earliest and latest events as hours:minutes, where hours
        /// can exceed 24 and seconds are dropped. For example, a first event at 08:15 and a last
        /// event at 10:05 the next day give 1 day 1 h 50 min, printed as 25:50. Null or empty
        /// history gives 0:00, and so does a single event.
        /// </summary>
        private static string GetWorkTime(ICollection<EventOccurrenceDto> mobileHistory)
        {
            if (mobileHistory == null || mobileHistory.Count == 0)
            {
                return "0:00";
            }

            // Sorting both ways picks the earliest and latest timestamps whatever the collection's
            // order, so the span below is never negative.
            var first = mobileHistory.OrderBy(x => x.DateTime).First();
            var last = mobileHistory.OrderByDescending(x => x.DateTime).First();
            TimeSpan timeSpan = last.DateTime - first.DateTime;

            // Days times 24 plus Hours gives the total whole hours. The {1:00} format pads minutes
            // to two digits, so 5 minutes prints as 05.
            return string.Format("{0}:{1:00}", timeSpan.Days * 24 + timeSpan.Hours, timeSpan.Minutes);
        }

        /// <summary>
        /// Adds package-level values once per package number, read from the first item of each
        /// group, onto whatever the caller's variables already hold; both callers start them at
        /// zero. A null weight adds nothing to its total. For example, items in packages 1, 1 and 2
        /// with gross weights 50, 50 and 30 give 80, not 130.
        /// </summary>
        private static void SumPerPackage(IEnumerable<PackingListItemDto> packingListItems, ref decimal sumQuantity,
            ref decimal sumPackageWeightNet, ref decimal sumPackageWeightTara, ref decimal sumPackageWeightGross)
        {
            var packingListItemsByNumber = packingListItems.GroupBy(x => x.PackageNumber);
            foreach (var packingListItemsGroup in packingListItemsByNumber)
            {
                // PackageQuantity is taken from the package, so a package listed against several
                // materials is counted once.
                sumQuantity += packingListItemsGroup.First().PackageQuantity;

                if (packingListItemsGroup.First().PackageWeightNet.HasValue)
                {
                    sumPackageWeightNet += packingListItemsGroup.First().PackageWeightNet.Value;
                }

                if (packingListItemsGroup.First().PackageWeightTara.HasValue)
                {
                    sumPackageWeightTara += packingListItemsGroup.First().PackageWeightTara.Value;
                }

                if (packingListItemsGroup.First().PackageWeightGross.HasValue)
                {
                    sumPackageWeightGross += packingListItemsGroup.First().PackageWeightGross.Value;
                }
            }
        }

        /// <summary>
        /// Lists each distinct UserLogin once, in order of first appearance, with every login
        /// followed by a space. For example, logins a, b, a give "a b ". Null or empty history
        /// gives an empty string.
        /// </summary>
        private static string GetWorkers(ICollection<EventOccurrenceDto> mobileHistory)
        {
            string result = string.Empty;
            if (mobileHistory == null || mobileHistory.Count == 0)
            {
                return result;
            }

            foreach (var login in mobileHistory.Select(x => x.UserLogin).Distinct())
            {
                result = result + login + " ";
            }

            return result;
        }

        /// <summary>
        /// Fills the data set for a delivery document. shipping chooses which document date becomes
        /// ServiceData, and showRight decides whether the supplier block is added; when it is false
        /// the Right table stays empty. The left signature is SignatureOther and the right is
        /// SignatureOur, the reverse of the shipping builder, to match the swapped party roles. The
        /// items are enumerated three times (item rows, package totals, material summary), so the
        /// sequence must yield the same items each time; CreateReport passes an ICollection.
        /// </summary>
        private static DevExpress.XtraReports.UI.XtraReport CreatePackingReportDelivery(string documentTitle, string leftTitle, string rightTitle, SiteDto site, DeliveryDocumentDto deliveryDocument, PrintParametersDto parameters, IEnumerable<PackingListItemDto> packingListItems, ICollection<EventOccurrenceDto> mobileHistory, bool shipping, bool showRight)
        {
            PackingListDataSet packingListDataSet = new PackingListDataSet();

            // AddLeftFromSite calls ToUpper on site.NameLine1 and reads site.Address, so neither
            // may be null.
            AddLeftFromSite(packingListDataSet, site, leftTitle);

            if (showRight)
            {
                // AddRightFromSupplier dereferences the supplier, its Address and its
                // CompanyDetail, so all three must be non-null here.
                AddRightFromSupplier(packingListDataSet, deliveryDocument.Supplier, rightTitle);
            }

            // The row stays detached while its fields are filled, and joins the General table only
            // after the totals are known.
            PackingListDataSet.GeneralRow generalRow = packingListDataSet.General.NewGeneralRow();
            // Captions for the two signature boxes. Only Polish and English reach this method,
            // because CreateReport filters the language first.
            if (parameters.Language == Language.Polish)
            {
                generalRow.LeftSignTitle = "Osoba uprawniona do wydania towaru";
                generalRow.RightSignTitle = "Osoba uprawniona do otrzymania towaru";
            }
            else if (parameters.Language == Language.English)
            {
                generalRow.LeftSignTitle = "Person authorised to ship goods";
                generalRow.RightSignTitle = "Person authorised to receive goods";
            }

            generalRow.DocumentDate = parameters.IssueDate;
            generalRow.SignatureLeft = parameters.SignatureOther;
            generalRow.SignatureRight = parameters.SignatureOur;
            generalRow.Title = documentTitle;
            // Both helpers accept null or empty history and return their zero values.
            generalRow.WorkTime = GetWorkTime(mobileHistory);
            generalRow.Workers = GetWorkers(mobileHistory);
            generalRow.CarNumber = deliveryDocument.CarNumber;
            generalRow.TrailerNumber = deliveryDocument.TrailerNumber;

            if (parameters.Language == Language.Polish)
            {
                generalRow.Subtitle = string.Empty;
            }
            else if (parameters.Language == Language.English)
            {
                generalRow.Subtitle = string.Empty;
            }

            generalRow.Comment = deliveryDocument.UserComment;
            generalRow.Number = deliveryDocument.Number;
            // With shipping true the closing date is used, otherwise the planned date. If the
            // chosen date is null, ServiceData is not assigned, and the other date is never used
            // as a fallback.
            if (shipping && deliveryDocument.ClosureDate != null)
            {
                generalRow.ServiceData = deliveryDocument.ClosureDate.Value;
            }
            else if (!shipping && deliveryDocument.PlannedDate != null)
            {
                generalRow.ServiceData = deliveryDocument.PlannedDate.Value;
            }

            generalRow.Picture = site.Logo;
            // In the delivery report these totals are added up per package number, from the first
            // item in each group, so a package that holds several materials is counted once. The
            // shipping report groups by package number in the same way.
            decimal sumPackageWeightNet = 0, sumPackageWeightTara = 0, sumPackageWeightGross = 0, sumQuantity = 0;
            // Keyed by the unit caption in the report language, so units with the same caption
            // merge into one total. Unlike the package totals, these quantities are summed per
            // item.
            Dictionary<string, decimal> sumQuantityInUnit = new Dictionary<string, decimal>();

            foreach (var packingListItemDto in packingListItems)
            {
                PackingListDataSet.ItemRow itemRow = packingListDataSet.Item.NewItemRow();

                itemRow.PackageNumber = packingListItemDto.PackageNumber;
                itemRow.PackageType = packingListItemDto.PackageType;
                // Nullable package dimensions and weights are copied only when present. A missing
                // value leaves that column untouched on the new row.
                if (packingListItemDto.PackageWidth.HasValue)
                {
                    itemRow.PackageWidth = packingListItemDto.PackageWidth.Value;
                }

                if (packingListItemDto.PackageHeight.HasValue)
                {
                    itemRow.PackageHeight = packingListItemDto.PackageHeight.Value;
                }

                if (packingListItemDto.PackageLength.HasValue)
                {
                    itemRow.PackageLength = packingListItemDto.PackageLength.Value;
                }

                if (packingListItemDto.PackageWeightNet.HasValue)
                {
                    itemRow.PackageWeightNet = packingListItemDto.PackageWeightNet.Value;
                }

                if (packingListItemDto.PackageWeightTara.HasValue)
                {
                    itemRow.PackageWeightTara = packingListItemDto.PackageWeightTara.Value;
                }

                if (packingListItemDto.PackageWeightGross.HasValue)
                {
                    itemRow.PackageWeightGross = packingListItemDto.PackageWeightGross.Value;
                }

                itemRow.PackageQuantity = packingListItemDto.PackageQuantity;

                itemRow.MaterialName = packingListItemDto.MaterialName;
                itemRow.MaterialReference = packingListItemDto.MaterialReference;
                itemRow.MaterialExternalReference = packingListItemDto.MaterialExternalReference;
                itemRow.MaterialExternalName = packingListItemDto.MaterialExternalName;
                itemRow.MaterialIndex = packingListItemDto.MaterialIndex;
                itemRow.Quantity = packingListItemDto.Quantity;
                itemRow.MaterialWeightNet = packingListItemDto.MaterialWeightNet;
                itemRow.LotNumber = packingListItemDto.LotNumber;
                itemRow.LotDescription = packingListItemDto.LotDescription;
                itemRow.Feature = packingListItemDto.Feature;
                itemRow.UserComment = packingListItemDto.UserComment;
                itemRow.LogisticUnitReference = packingListItemDto.LogisticUnitReference;

                if (parameters.Language == Language.Polish)
                {
                    // The empty-string fallback keeps the key non-null, because Dictionary rejects
                    // null keys. Items with no caption are totalled under the empty key. Unit
                    // itself must be non-null.
                    itemRow.Unit = packingListItemDto.Unit.Description ?? string.Empty;
                }
                else if (parameters.Language == Language.English)
                {
                    itemRow.Unit = packingListItemDto.Unit.DescriptionEng ?? string.Empty;
                }

                if (!sumQuantityInUnit.ContainsKey(itemRow.Unit))
                {
                    sumQuantityInUnit.Add(itemRow.Unit, decimal.Zero);
                }

                // Each item's own Quantity is added. For example, items of 10 kg, 5 kg and 3 pcs
                // leave kg at 15 and pcs at 3.
                sumQuantityInUnit[itemRow.Unit] += packingListItemDto.Quantity;

                packingListDataSet.Item.AddItemRow(itemRow);
            }

            // The package totals come from this grouping, while the item rows above keep every
            // item's own package values for display.
            SumPerPackage(packingListItems, ref sumQuantity, ref sumPackageWeightNet, ref sumPackageWeightTara, ref sumPackageWeightGross);

            // Makes one summary row per MaterialReference. The descriptive fields and unit come
            // from the first item in the group, and Quantity and MaterialWeightNet are summed over
            // all of its items. For example, two items with the same reference and quantities 4
            // and 6 give one row with 10.
            var packingListItemsByMaterial = packingListItems.GroupBy(x => x.MaterialReference);
            foreach (var packingListItemsGroup in packingListItemsByMaterial)
            {
                PackingListDataSet.SummaryItemRow summaryItemRow = packingListDataSet.SummaryItem.NewSummaryItemRow();

                summaryItemRow.MaterialName = packingListItemsGroup.First().MaterialName;
                summaryItemRow.MaterialReference = packingListItemsGroup.First().MaterialReference;
                summaryItemRow.MaterialExternalReference = packingListItemsGroup.First().MaterialExternalReference;
                summaryItemRow.MaterialExternalName = packingListItemsGroup.First().MaterialExternalName;
                summaryItemRow.MaterialIndex = packingListItemsGroup.First().MaterialIndex;
                summaryItemRow.Quantity = packingListItemsGroup.Sum(x => x.Quantity);
                summaryItemRow.MaterialWeightNet = packingListItemsGroup.Sum(x => x.MaterialWeightNet);

                if (parameters.Language == Language.Polish)
                {
                    summaryItemRow.Unit = packingListItemsGroup.First().Unit.Description;
                }
                else if (parameters.Language == Language.English)
                {
                    summaryItemRow.Unit = packingListItemsGroup.First().Unit.DescriptionEng;
                }

                packingListDataSet.SummaryItem.AddSummaryItemRow(summaryItemRow);
            }

            generalRow.SumPackageWeightNet = sumPackageWeightNet;
            generalRow.SumPackageWeightTara = sumPackageWeightTara;
            generalRow.SumPackageWeightGross = sumPackageWeightGross;
            generalRow.SumQuantity = sumQuantity;
            string unitsPackingString = string.Empty;

            // Writes one line per unit, "caption: total", or just the total when the caption is
            // empty. The "#.00" format always prints two decimals, so 12.5 becomes 12.50 with the
            // current culture's separator. Trim then removes the final newline.
            foreach (var unitSum in sumQuantityInUnit)
            {
                if (string.IsNullOrEmpty(unitSum.Key))
                {
                    unitsPackingString = unitsPackingString + unitSum.Value.ToString("#.00") + Environment.NewLine;
                }
                else
                {
                    unitsPackingString = unitsPackingString + unitSum.Key + ": " + unitSum.Value.ToString("#.00") + Environment.NewLine;
                }
            }

            generalRow.SumQuantityInUnit = unitsPackingString.Trim();
            generalRow.DocumentDate = parameters.IssueDate;
            generalRow.SignatureLeft = parameters.SignatureOther;
            generalRow.SignatureRight = parameters.SignatureOur;

            // The general row is added only here, once the totals and unit summary are set, so the
            // table holds a single complete row.
            packingListDataSet.General.AddGeneralRow(generalRow);

            // The report holds a reference to this same data set, so the translate row added after
            // binding is still part of its data.
            PackingListReportAdvanced advanced = new PackingListReportAdvanced
            {
                DataSource = packingListDataSet
            };

            AddTranslateRow(packingListDataSet, parameters.Language);

            // The comment section shows only when the document carries a non-empty comment.
            advanced.Parameters["ShowComment"].Value = !string.IsNullOrEmpty(deliveryDocument.UserComment);

            // The print flags are applied last, after the data set is complete.
            SetParameters(parameters, advanced);

            return advanced;
        }

        /// <summary>
        /// Fills the data set for a shipping document: our site on the left and the document's
        /// Recipient on the right, with SignatureOur on the left and SignatureOther on the right.
        /// It follows the same steps as the delivery builder. The differences are that ServiceData
        /// comes only from ClosureDate and the program info section is switched off. The items are
        /// enumerated three times here as well, so they must be a re-enumerable collection.
        /// </summary>
        private static DevExpress.XtraReports.UI.XtraReport CreatePackingReportShipping(string documentTitle, string leftTitle, string rightTitle, SiteDto site, ShippingDocumentDto shippingDocument, PrintParametersDto parameters, IEnumerable<PackingListItemDto> packingListItems, ICollection<EventOccurrenceDto> mobileHistory)
        {
            PackingListDataSet packingListDataSet = new PackingListDataSet();

            AddLeftFromSite(packingListDataSet, site, leftTitle);
            // AddRightFromRecipient dereferences the recipient, its Address and its CompanyDetail,
            // so all three must be non-null.
            AddRightFromRecipient(packingListDataSet, shippingDocument.Recipient, rightTitle);

            PackingListDataSet.GeneralRow generalRow = packingListDataSet.General.NewGeneralRow();
            if (parameters.Language == Language.Polish)
            {
                generalRow.LeftSignTitle = "Podpis osoby uprawnionej do wydania towaru";
                generalRow.RightSignTitle = "Podpis osoby uprawnionej do otrzymania towaru";
            }
            else if (parameters.Language == Language.English)
            {
                generalRow.LeftSignTitle = "Signature of the person authorised to ship goods";
                generalRow.RightSignTitle = "Signature of the person authorised to receive goods";
            }

            generalRow.DocumentDate = parameters.IssueDate;
            generalRow.SignatureLeft = parameters.SignatureOur;
            generalRow.SignatureRight = parameters.SignatureOther;
            generalRow.Title = documentTitle;
            generalRow.WorkTime = GetWorkTime(mobileHistory);
            generalRow.Workers = GetWorkers(mobileHistory);
            generalRow.CarNumber = shippingDocument.CarNumber;
            generalRow.TrailerNumber = shippingDocument.TrailerNumber;

            if (parameters.Language == Language.Polish)
            {
                generalRow.Subtitle = string.Empty;
            }
            else if (parameters.Language == Language.English)
            {
                generalRow.Subtitle = string.Empty;
            }

            generalRow.Comment = shippingDocument.UserComment;
            generalRow.Number = shippingDocument.Number;
            // If ClosureDate is null, ServiceData stays unassigned; PlannedDate is not used here.
            if (shippingDocument.ClosureDate != null)
            {
                generalRow.ServiceData = shippingDocument.ClosureDate.Value;
            }

            generalRow.Picture = site.Logo;
            // Totals per unit caption, filled item by item in the loop below, exactly as in the
            // delivery builder.
            Dictionary<string, decimal> sumQuantityInUnit = new Dictionary<string, decimal>();

            foreach (var packingListItemDto in packingListItems)
            {
                PackingListDataSet.ItemRow itemRow = packingListDataSet.Item.NewItemRow();

                itemRow.PackageNumber = packingListItemDto.PackageNumber;
                itemRow.PackageType = packingListItemDto.PackageType;
                if (packingListItemDto.PackageWidth.HasValue)
                {
                    itemRow.PackageWidth = packingListItemDto.PackageWidth.Value;
                }

                if (packingListItemDto.PackageHeight.HasValue)
                {
                    itemRow.PackageHeight = packingListItemDto.PackageHeight.Value;
                }

                if (packingListItemDto.PackageLength.HasValue)
                {
                    itemRow.PackageLength = packingListItemDto.PackageLength.Value;
                }

                if (packingListItemDto.PackageWeightNet.HasValue)
                {
                    itemRow.PackageWeightNet = packingListItemDto.PackageWeightNet.Value;
                }

                if (packingListItemDto.PackageWeightTara.HasValue)
                {
                    itemRow.PackageWeightTara = packingListItemDto.PackageWeightTara.Value;
                }

                if (packingListItemDto.PackageWeightGross.HasValue)
                {
                    itemRow.PackageWeightGross = packingListItemDto.PackageWeightGross.Value;
                }

                itemRow.PackageQuantity = packingListItemDto.PackageQuantity;

                itemRow.MaterialName = packingListItemDto.MaterialName;
                itemRow.MaterialReference = packingListItemDto.MaterialReference;
                itemRow.MaterialExternalReference = packingListItemDto.MaterialExternalReference;
                itemRow.MaterialExternalName = packingListItemDto.MaterialExternalName;
                itemRow.MaterialIndex = packingListItemDto.MaterialIndex;
                itemRow.Quantity = packingListItemDto.Quantity;
                itemRow.MaterialWeightNet = packingListItemDto.MaterialWeightNet;
                itemRow.LotNumber = packingListItemDto.LotNumber;
                itemRow.LotDescription = packingListItemDto.LotDescription;
                itemRow.Feature = packingListItemDto.Feature;
                itemRow.UserComment = packingListItemDto.UserComment;
                itemRow.LogisticUnitReference = packingListItemDto.LogisticUnitReference;

                if (parameters.Language == Language.Polish)
                {
                    // The same empty-string fallback as in the delivery builder keeps the
                    // dictionary key non-null.
                    itemRow.Unit = packingListItemDto.Unit.Description ?? string.Empty;
                }
                else if (parameters.Language == Language.English)
                {
                    itemRow.Unit = packingListItemDto.Unit.DescriptionEng ?? string.Empty;
                }

                if (!sumQuantityInUnit.ContainsKey(itemRow.Unit))
                {
                    sumQuantityInUnit.Add(itemRow.Unit, decimal.Zero);
                }

                sumQuantityInUnit[itemRow.Unit] += packingListItemDto.Quantity;
                packingListDataSet.Item.AddItemRow(itemRow);
            }

            // Package totals start at zero and are accumulated once per package number by
            // SumPerPackage.
            decimal sumPackageWeightNet = 0, sumPackageWeightTara = 0, sumPackageWeightGross = 0, sumQuantity = 0;
            SumPerPackage(packingListItems, ref sumQuantity, ref sumPackageWeightNet, ref sumPackageWeightTara, ref sumPackageWeightGross);

            // Makes one summary row per MaterialReference, with first-item details and summed
            // quantity and net weight.
            var packingListItemsByMaterial = packingListItems.GroupBy(x => x.MaterialReference);
            foreach (var packingListItemsGroup in packingListItemsByMaterial)
            {
                PackingListDataSet.SummaryItemRow summaryItemRow = packingListDataSet.SummaryItem.NewSummaryItemRow();

                summaryItemRow.MaterialName = packingListItemsGroup.First().MaterialName;
                summaryItemRow.MaterialReference = packingListItemsGroup.First().MaterialReference;
                summaryItemRow.MaterialExternalReference = packingListItemsGroup.First().MaterialExternalReference;
                summaryItemRow.MaterialExternalName = packingListItemsGroup.First().MaterialExternalName;
                summaryItemRow.MaterialIndex = packingListItemsGroup.First().MaterialIndex;
                summaryItemRow.Quantity = packingListItemsGroup.Sum(x => x.Quantity);
                summaryItemRow.MaterialWeightNet = packingListItemsGroup.Sum(x => x.MaterialWeightNet);

                if (parameters.Language == Language.Polish)
                {
                    summaryItemRow.Unit = packingListItemsGroup.First().Unit.Description;
                }
                else if (parameters.Language == Language.English)
                {
                    summaryItemRow.Unit = packingListItemsGroup.First().Unit.DescriptionEng;
                }

                packingListDataSet.SummaryItem.AddSummaryItemRow(summaryItemRow);
            }

            generalRow.SumPackageWeightNet = sumPackageWeightNet;
            generalRow.SumPackageWeightTara = sumPackageWeightTara;
            generalRow.SumPackageWeightGross = sumPackageWeightGross;
            generalRow.SumQuantity = sumQuantity;
            string unitsPackingString = string.Empty;
            // Same per-unit text as the delivery builder: "caption: total", or the bare total for
            // an empty caption, two decimals each.
            foreach (var unitSum in sumQuantityInUnit)
            {
                if (string.IsNullOrEmpty(unitSum.Key))
                {
                    unitsPackingString = unitsPackingString + unitSum.Value.ToString("#.00") + Environment.NewLine;
                }
                else
                {
                    unitsPackingString = unitsPackingString + unitSum.Key + ": " + unitSum.Value.ToString("#.00") + Environment.NewLine;
                }
            }

            generalRow.SumQuantityInUnit = unitsPackingString.Trim();
            generalRow.DocumentDate = parameters.IssueDate;
            generalRow.SignatureLeft = parameters.SignatureOur;
            generalRow.SignatureRight = parameters.SignatureOther;

            packingListDataSet.General.AddGeneralRow(generalRow);

            PackingListReportAdvanced advanced = new PackingListReportAdvanced
            {
                DataSource = packingListDataSet
            };

            AddTranslateRow(packingListDataSet, parameters.Language);
            advanced.Parameters["ShowComment"].Value = !string.IsNullOrEmpty(shippingDocument.UserComment);
            // Only the shipping report hides program info; the delivery report keeps the
            // parameter's default value.
            advanced.Parameters["ShowProgramInfo"].Value = false;

            SetParameters(parameters, advanced);

            return advanced;
        }

        /// <summary>
        /// Copies each print flag to the report parameter of the same name. The names must match
        /// parameters defined on PackingListReportAdvanced, because they are looked up by string.
        /// </summary>
        private static void SetParameters(PrintParametersDto parameters, PackingListReportAdvanced report)
        {
            report.Parameters["ShowReference"].Value = parameters.ShowReference;
            report.Parameters["ShowName"].Value = parameters.ShowName;
            report.Parameters["ShowWorkTime"].Value = parameters.ShowWorkTime;
            report.Parameters["ShowWeightSummary"].Value = parameters.ShowWeightSummary;
            report.Parameters["ShowQuantitySummary"].Value = parameters.ShowQuantitySummary;
            report.Parameters["ShowCarNumber"].Value = parameters.ShowCarNumber;
            report.Parameters["ShowHeader"].Value = parameters.ShowHeader;
            report.Parameters["ShowPackageDimensions"].Value = parameters.ShowPackageDimensions;
            report.Parameters["ShowLotDetails"].Value = parameters.ShowLotDetails;
            report.Parameters["ShowLogisticUnit"].Value = parameters.ShowLogisticUnit;
            report.Parameters["ShowWeightPositionNet"].Value = parameters.ShowWeightPositionNet;
            report.Parameters["ShowUnit"].Value = parameters.ShowUnit;
            report.Parameters["ShowQuantity"].Value = parameters.ShowQuantity;
            report.Parameters["ShowExternalReference"].Value = parameters.ShowExternalReference;
            report.Parameters["ShowIndex"].Value = parameters.ShowIndex;
            report.Parameters["ShowExternalName"].Value = parameters.ShowExternalName;
            report.Parameters["ShowPackage"].Value = parameters.ShowPackage;
            report.Parameters["ShowLot"].Value = parameters.ShowLot;
            report.Parameters["ShowWeightNet"].Value = parameters.ShowWeightNet;
            report.Parameters["ShowWeightTara"].Value = parameters.ShowWeightTara;
            report.Parameters["ShowWeightGros"].Value = parameters.ShowWeightGros;
            report.Parameters["ShowPositionComment"].Value = parameters.ShowPositionComment;
        }

        /// <summary>
        /// Adds one row of captions in the report language, including captions for pricing and
        /// payment fields that a packing list may not show. For any other language the row is still
        /// added, but with no captions set.
        /// </summary>
        private static void AddTranslateRow(PackingListDataSet dataSet, Language language)
        {
            PackingListDataSet.TranslateRow translateRow = dataSet.Translate.NewTranslateRow();
            if (language == Language.Polish)
            {
                translateRow.DateIssue = "Data wystawienia:";
                translateRow.DateService = "Data dostawy/wykonania usługi:";
                translateRow.TaxId = "NIP:";
                translateRow.Phone = "Telefon:";
                translateRow.No = "Lp";
                translateRow.Reference = "Kod";
                translateRow.Name = "Nazwa";
                translateRow.Quantity = "Ilość";
                translateRow.Unit = "J.m.";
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
                translateRow.Kind = "Nośnik";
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
                translateRow.LogisticUnits = "Jednostki logistyczne:";
                translateRow.SummaryItems = "Jednostki zbiorczo:";
                translateRow.WorkTime = "Czas pracy:";
                translateRow.Workers = "Pracownicy:";
                translateRow.UserComment = "Uwagi";
                translateRow.LogisticUnit = "Jednostka";
            }
            else if (language == Language.English)
            {
                translateRow.DateIssue = "Date of issue:";
                translateRow.DateService = "Date of service/sale:";
                translateRow.TaxId = "TAX:";
                translateRow.Phone = "Phone:";
                translateRow.No = "No";
                translateRow.Reference = "Ref";
                translateRow.Name = "Name";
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
                translateRow.LogisticUnits = "Logistic units:";
                translateRow.SummaryItems = "Summary:";
                translateRow.WorkTime = "Work time:";
                translateRow.Workers = "Workers:";
                translateRow.UserComment = "Comment";
                translateRow.LogisticUnit = "Unit";
            }

            dataSet.Translate.AddTranslateRow(translateRow);
        }

        /// <summary>
        /// Fills our site's block. Reference is the first name line in upper case, and Name1 joins
        /// both name lines with a space, leaving a trailing space when the second line is empty.
        /// Phone, fax and VAT are read directly from the site.
        /// </summary>
        private static void AddLeftFromSite(PackingListDataSet dataSet, SiteDto site, string title)
        {
            PackingListDataSet.LeftRow leftRow = dataSet.Left.NewLeftRow();
            leftRow.Reference = site.NameLine1.ToUpper();
            leftRow.Title = title;
            leftRow.Name1 = site.NameLine1 + " " + site.NameLine2;
            leftRow.Street = site.Address.Street;
            leftRow.PostalCode = site.Address.PostalCode;
            leftRow.City = site.Address.City;
            leftRow.Phone = site.Phone;
            leftRow.Fax = site.Fax;
            leftRow.VAT = site.Nip;

            dataSet.Left.AddLeftRow(leftRow);
        }

        /// <summary>
        /// Fills the counterparty block for shipping. Phone, fax and VAT come from CompanyDetail
        /// rather than from top-level fields.
        /// </summary>
        private static void AddRightFromRecipient(PackingListDataSet dataSet, RecipientDto recipient, string title)
        {
            PackingListDataSet.RightRow rightRow = dataSet.Right.NewRightRow();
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
        /// Same layout as the recipient version, filled from the supplier. Both methods write to
        /// the Right table, and each builder calls at most one of them, so the table holds no more
        /// than one row.
        /// </summary>
        private static void AddRightFromSupplier(PackingListDataSet dataSet, SupplierDto supplier, string title)
        {
            PackingListDataSet.RightRow rightRow = dataSet.Right.NewRightRow();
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
        #endregion
    }
}
