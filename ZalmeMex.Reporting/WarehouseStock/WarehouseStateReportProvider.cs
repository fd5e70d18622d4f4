/*
 * Turns a tuple of report type, site and logistic units into a single stock report. The units are
 * copied into a new WarehouseStockReportDataSet in one of four shapes: one row per unit, rows
 * summed per place and material, rows summed per material, or per material with min, max and
 * reservation figures. Report parameters are set to match the chosen type, and the dataset becomes
 * the report's data source. Each handled type also adds one site name row and one title row, and
 * the result is a one-element array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalmeMex.Reporting.Helpers;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Reporting.WarehouseStock
{
    public class WarehouseStateReportProvider : ReportProvider
    {
        public override DevExpress.XtraReports.UI.XtraReport[] CreateReport(object dataSource)
        {
            Tuple<WarehouseStockReportType, SiteDto, ICollection<LogisticUnitDto>> args;
            args = dataSource as Tuple<WarehouseStockReportType, SiteDto, ICollection<LogisticUnitDto>>;

            ICollection<LogisticUnitDto> logisticUnitDtos = args.Item3;
            // Only a null unit collection is rejected here; an empty one gives a report with no
            // stock rows.
            if (logisticUnitDtos == null)
            {
                throw new InvalidOperationException(
                    string.Format(
                        ReportingMessages.ProvidedObjectIsNotOfType,
                        typeof(ICollection<LogisticUnitDto>).Name));
            }

            WarehouseStockReportDataSet dataset = new WarehouseStockReportDataSet();
            WarehouseStockReport report = new WarehouseStockReport();

            // The site name is its two name lines joined by one space.
            dataset.Site.AddSiteRow(args.Item2.NameLine1 + " " + args.Item2.NameLine2);

            switch (args.Item1)
            {
                // One row per logistic unit, keeping its own place, lot time, net unit price and
                // value, with null quantity, price or value written as zero; ShowMinMax and
                // ShowReservation keep the report's own values in this and the next two types.
                case WarehouseStockReportType.Full:
                    report.Parameters["ShowPlace"].Value = true;
                    report.Parameters["ShowValue"].Value = true;
                    foreach (LogisticUnitDto z in logisticUnitDtos)
                    {
                        dataset.WarehouseStockData.AddWarehouseStockDataRow(z.Material.Reference,
                            z.Material.Name,
                            z.Quantity.GetValueOrDefault(),
                            z.PlaceReference,
                            z.Lot.Time,
                            z.NetUnitPrice.GetValueOrDefault(),
                            z.Value.GetValueOrDefault(),
                            z.Material.Unit.Description,
                            0, 0, 0);
                    }

                    dataset.General.AddGeneralRow("Stany magazynowe");
                    break;
                case WarehouseStockReportType.Medium:
                    report.Parameters["ShowPlace"].Value = true;
                    report.Parameters["ShowValue"].Value = false;
                    // Units are grouped by place, then by material within each place, giving one
                    // row per place and material pair. Quantities are summed with null counted as
                    // zero, so units of material M at place P holding 3 and null give one row of
                    // 3. Name and unit come from the group's first unit, the lot time becomes the
                    // current time and the money fields are zero.
                    foreach (var placeGroup in logisticUnitDtos
                        .GroupBy(ws => ws.PlaceReference)
                        .ToDictionary(k => k.Key, k => k.ToList()))
                    {
                        foreach (var pg in placeGroup.Value
                            .GroupBy(pg => pg.Material.Reference)
                            .ToDictionary(k => k.Key, k => k.ToList()))
                        {
                            dataset.WarehouseStockData.AddWarehouseStockDataRow(pg.Key,
                                pg.Value.First().Material.Name, pg.Value.Sum(mg => mg.Quantity.GetValueOrDefault()),
                                placeGroup.Key, DateTime.Now,
                                0, 0, pg.Value.First().Material.Unit.Description, decimal.Zero, decimal.Zero,
                                decimal.Zero);
                        }
                    }

                    dataset.General.AddGeneralRow("Stany magazynowe");
                    break;
                case WarehouseStockReportType.Small:
                    report.Parameters["ShowPlace"].Value = false;
                    report.Parameters["ShowValue"].Value = false;
                    // Places are ignored and units are grouped only by material across the whole
                    // site, so material M with 2 at one place and 5 at another gives a single row
                    // of 7 with an empty place.
                    foreach (var materialGroup in logisticUnitDtos
                        .GroupBy(ws => ws.Material.Reference)
                        .ToDictionary(k => k.Key, k => k.ToList()))
                    {
                        dataset.WarehouseStockData.AddWarehouseStockDataRow(materialGroup.Key,
                            materialGroup.Value.First().Material.Name,
                            materialGroup.Value.Sum(mg => mg.Quantity.GetValueOrDefault()), String.Empty,
                            DateTime.Now,
                            0, 0, materialGroup.Value.First().Material.Unit.Description, decimal.Zero, decimal.Zero,
                            decimal.Zero);
                    }

                    dataset.General.AddGeneralRow("Stany magazynowe");
                    break;
                case WarehouseStockReportType.MinMaxQuantity:
                    report.Parameters["ShowPlace"].Value = false;
                    report.Parameters["ShowValue"].Value = false;
                    report.Parameters["ShowMinMax"].Value = true;
                    report.Parameters["ShowReservation"].Value = true;
                    foreach (var materialGroup in logisticUnitDtos
                        .GroupBy(ws => ws.Material.Reference)
                        .ToDictionary(k => k.Key, k => k.ToList()))
                    {
                        // Rows are per material as in Small, but built as a typed row so that min
                        // and max can be left null.
                        var newRow = dataset.WarehouseStockData.NewWarehouseStockDataRow();
                        newRow.MaterialReference = materialGroup.Key;
                        var logisticUnitDto = materialGroup.Value.First();
                        newRow.MaterialName = logisticUnitDto.Material.Name;
                        newRow.Quantity = materialGroup.Value.Sum(mg => mg.Quantity.GetValueOrDefault());
                        // Reservation, min and max are read once from the first unit's material
                        // and not summed; a null reservation becomes zero.
                        newRow.Reservation = materialGroup.Value.First().Material.Reservation.GetValueOrDefault();
                        newRow.Unit = logisticUnitDto.Material.Unit.Description;
                        if (logisticUnitDto.Material.MinQuantity.HasValue)
                        {
                            newRow.MinQuantity = logisticUnitDto.Material.MinQuantity.Value;
                        }
                        else
                        {
                            // A missing minimum is stored as a null column rather than zero, so it
                            // stays distinct from a real minimum of zero.
                            newRow.SetMinQuantityNull();
                        }

                        if (logisticUnitDto.Material.MaxQuantity.HasValue)
                        {
                            newRow.MaxQuantity = logisticUnitDto.Material.MaxQuantity.Value;
                        }
                        else
                        {
                            newRow.SetMaxQuantityNull();
                        }

                        dataset.WarehouseStockData.AddWarehouseStockDataRow(newRow);
                    }

                    // This type gets its own title, different from the stock title used by the
                    // other three.
                    dataset.General.AddGeneralRow("Stany minimalne");
                    break;
                default:
                    // Any other report type value ends here without building a report.
                    throw new ArgumentOutOfRangeException();
            }

            // The dataset is attached only after all rows are added.
            report.DataSource = dataset;
            return new DevExpress.XtraReports.UI.XtraReport[] {report};
        }
    }
}
