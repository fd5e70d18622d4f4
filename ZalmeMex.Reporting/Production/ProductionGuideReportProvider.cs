/*
 * Builds the production guide report from a five-part tuple: the issuing site, the document
 * header, the planned product, its raw materials from the recipes and its machines. Each part is
 * written into a typed data set, which then becomes the report's data source. The recipe and
 * machine quantities are scaled by the position's planned quantity. A null data source yields an
 * empty report so the designer can open it.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Reporting.Helpers;

namespace ZalmeMex.Reporting.Production
{

    public class ProductionGuideReportProvider : ReportProvider
    {
        public override XtraReport[] CreateReport(object dataSource)
        {
            //when admin open designer with no report, provider is looking for datasource - check if it's null
            if (dataSource == null)
            {
                // The report has no data source, so only its layout is available for editing.
                return new XtraReport[] {new GuideReport()};
            }
            // The source must be a Tuple of exactly these five types in this order; anything else
            // makes the cast yield null and deconstruction fails.
            var (document, site, docPos, recipes, machines) =
                dataSource as Tuple<ProductionDocumentDto, SiteDto, ProductionDocumentPositionDto, ICollection<MaterialRecipeDto>, ICollection<MaterialMachineDto>>;

            var dataSet = new ProductionGuideDataSet();


            AddLeftFromSite(dataSet, site, "Wystawiający");

            ProductionGuideDataSet.GeneralRow headerGeneral = dataSet.General.NewGeneralRow();
            headerGeneral.Title = "Karta technologiczna";
            headerGeneral.Subtitle = document.Number;
            headerGeneral.Comment = document.UserComment;
            headerGeneral.LeftSignTitle = "Osoby uprawniona do wystawienia dokumentu";
            headerGeneral.RightSignTitle = "Osoby uprawniona do odebrania dokumentu";
            // The printed date is the moment the report is generated, not a date taken from the
            // document.
            headerGeneral.DocumentDate = DateTime.Now;
            headerGeneral.Number = document.Number;
            headerGeneral.Picture = site.Logo;


            dataSet.General.AddGeneralRow(headerGeneral);

            ProductionGuideDataSet.ProductRow product = dataSet.Product.NewProductRow();
            product.Name = docPos.Material.Name;
            product.Reference = docPos.Material.Reference;
            product.Comment = docPos.UserComment;

            // When there is no planned date, the column keeps its default value.
            if (docPos.PlannedDate.HasValue)
            {
                product.PlannedDate = docPos.PlannedDate.Value;
            }

            // A missing planned quantity counts as 0, which also zeroes every scaled quantity
            // below.
            product.Quantity = docPos.PlannedQuantity.GetValueOrDefault();
            dataSet.Product.AddProductRow(product);

            // Row numbers start at 1 and follow the order of the collection.
            int i = 1;
            foreach (var rec in recipes)
            {
                ProductionGuideDataSet.ItemRow item = dataSet.Item.NewItemRow();
                item.Id = i++;
                item.Reference = rec.RawMaterial.Reference;
                item.Name = rec.RawMaterial.Name;
                // The recipe quantity is per unit of product, so 2.5 per unit with 4 planned gives
                // 10.
                item.Quantity = rec.Quantity * docPos.PlannedQuantity.GetValueOrDefault();
                item.MeasureUnit = rec.RawMaterial.Unit.Description;
                dataSet.Item.AddItemRow(item);
            }

            // Machine rows get their own numbering, starting again at 1.
            i = 1;
            foreach (var rec in machines)
            {
                ProductionGuideDataSet.MachineRow machine = dataSet.Machine.NewMachineRow();
                machine.Id = i++;
                machine.Reference = rec.Machine.Reference;
                machine.Name = rec.Machine.Name;
                machine.Quantity = rec.Quantity * docPos.PlannedQuantity.GetValueOrDefault();
                machine.Comment = rec.UserComment;
                dataSet.Machine.AddMachineRow(machine);
            }

            var guideReport = new GuideReport()
            {
                DataSource = dataSet
            };
            // Only the document's comment decides this flag; the position's comment has no effect.
            if (!string.IsNullOrEmpty(document.UserComment))
            {
                guideReport.Parameters["ShowComment"].Value = true;
            }
            else
            {
                guideReport.Parameters["ShowComment"].Value = false;
            }

            return new XtraReport[] {guideReport};
        }

        private static void AddLeftFromSite(ProductionGuideDataSet dataSet, SiteDto site, string title)
        {
            ProductionGuideDataSet.LeftRow left = dataSet.Left.NewLeftRow();
            left.Title = title;
            // The two name lines are always joined with a space, so an empty second line leaves a
            // trailing space.
            left.Name1 = site.NameLine1 + " " + site.NameLine2;
            left.Street = site.Address.Street;
            // The house number is added only when present, so "Main" with "5" gives "Main 5".
            if (!string.IsNullOrEmpty(site.Address.HomeNumber))
            {
                left.Street += " " + site.Address.HomeNumber;
            }

            left.PostalCode = site.Address.PostalCode;
            left.City = site.Address.City;
            left.Phone = site.Phone;
            left.Fax = site.Fax;
            left.VAT = site.Nip;

            dataSet.Left.AddLeftRow(left);
        }
    }
}
