/*
 * Builds one text line for each material and feature combination among the logistic units that are
 * not removed, optionally limited to one owner. The units are fetched in a single page with owner
 * and feature included. They are grouped first by material and then by feature. Each group becomes
 * a StanMagazynowy record, and its ToString output is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.EdiCsv.Model;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    public class ExportLogisticUnitsToEdiCsvCommandHandler : IRequestHandler<ExportLogisticUnitsToEdiCsvCommand, IList<string>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly SupplierRepository _supplierRepository;

        public ExportLogisticUnitsToEdiCsvCommandHandler(
            UnitOfWorkFactory factory,
            LogisticUnitRepository logisticUnitRepository,
            SupplierRepository supplierRepository)
        {
            _factory = factory;
            _logisticUnitRepository = logisticUnitRepository;
            _supplierRepository = supplierRepository;
        }

        public async Task<IList<string>> Handle(ExportLogisticUnitsToEdiCsvCommand request,
            CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                LogisticUnitFilterDto filter = new LogisticUnitFilterDto
                {
                    IncludeRemoved = false,
                    PageSize = int.MaxValue,
                    FetchOwner = true,
                    FetchFeature = true,
                };


                // Only a non-empty owner reference narrows the filter. The owner is looked up by
                // reference, and the filter then lists just that supplier's id.
                if (!string.IsNullOrEmpty(request.OwnerReference))
                {
                    var supplier =  await _supplierRepository.FindByReferenceAsync(request.OwnerReference, true, cancellationToken);

                    filter.IncludeAllOwners = false;

                    filter.Owners = new List<long> {supplier.Id};
                }

                IList<LogisticUnit> logisticUnits =
                    await _logisticUnitRepository.FindAllAsync(filter);

                var edis = new List<StanMagazynowy>();

                // Running counter for Index, which starts at 1 and increases across all groups.
                // Two materials with two features each give indexes 1 to 4.
                int i = 1;

                foreach (var materialGroup in logisticUnits.GroupBy(x => x.Material))
                {
                    foreach (var featureGroup in materialGroup.GroupBy(x => x.Feature))
                    {
                        // Ilosc is the group's quantity sum formatted with 0.##, so 12.5 gives
                        // 12.5, 3 gives 3 and 1.236 gives 1.24, with the decimal separator of the
                        // current culture. DataGenerowania is the current local date as yyyyMMdd.
                        // A group of units without a feature gets a null KodMagazynu.
                        StanMagazynowy edi = new StanMagazynowy
                        {
                            Identyfikator = "SMLN",
                            Index = (i++).ToString(),
                            DataGenerowania = DateTime.Now.ToString("yyyyMMdd"),
                            KodTowaru = materialGroup.Key.Reference,
                            Ilosc = featureGroup.Sum(x => x.Quantity).GetValueOrDefault().ToString("0.##"),
                            KodMagazynu = featureGroup.Key?.Reference,
                            JednostkaMiary = materialGroup.Key.MeasurementUnit.Name
                        };

                        edis.Add(edi);
                    }
                }

                // Lines come out in group order, one for each material and feature pair.
                return edis.Select(x => x.ToString()).ToArray();
            }
        }
    }
}
