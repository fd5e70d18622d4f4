/*
 * Builds a place-occupancy analysis and saves it as an AnalysisDocument, returning the new
 * document's Id. Handle first loads every logistic-unit history record, removed ones included,
 * inside one unit of work, and optionally loads the requested owner suppliers. For each owner, or
 * once with no owner, and for each PackageType value, GetPlaceOccupancyForOwnerPackage turns that
 * in-memory list into per-day counts. The results are serialized to JSON and saved in a second
 * unit of work. Progress goes to the request's ProgressChannel without a null check, at 0, 30, up
 * to 95 and 100, followed by OnCompleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Analysis;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.PlaceOccupancy;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Logic.Commands.Analysis.PlaceOccupancies
{
    public class CreatePlaceOccupancyAnalysisCommandHandler : IRequestHandler<CreatePlaceOccupancyAnalysisCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitHistoryRepository _logisticUnitHistoryRepository;
        private readonly SupplierRepository _supplierRepository;

        public CreatePlaceOccupancyAnalysisCommandHandler(UnitOfWorkFactory factory, LogisticUnitHistoryRepository logisticUnitHistoryRepository, SupplierRepository supplierRepository)
        {
            _factory = factory;
            _logisticUnitHistoryRepository = logisticUnitHistoryRepository;
            _supplierRepository = supplierRepository;
        }

        public async Task<long> Handle(CreatePlaceOccupancyAnalysisCommand request, CancellationToken cancellationToken)
        {
            var startTime = DateTime.Now;
            var result = new List<LogisticUnitsInTimeDto>();
            IList<Supplier> owners = null;
            List<LogisticUnitHistory> unitHistories;
            using (_factory.Create())
            {
                request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification("Rozpoczynam pobieranie jednostek...", 0));
                // This in-memory list is filtered again for every owner, package and day, so it is
                // loaded only once.
                unitHistories = ( await _logisticUnitHistoryRepository.FindAllAsync(new LogisticUnitFilterDto() { FetchAll = true, IncludeRemoved = true})).ToList();
                request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification($"Pobrano {unitHistories.Count} historycznych jednostek logistycznych.", 30));

                // A null or empty owner list leaves owners null, which selects the no-owner branch
                // below.
                if (request.Parameters.OwnerIdList != null && request.Parameters.OwnerIdList.Count > 0)
                {
                    owners = await _supplierRepository.FindAllAsync(new SupplierFilterDto() { IncludeAllId = false, IdList = request.Parameters.OwnerIdList }, cancellationToken);
                }

                var packagesCount = Enum.GetValues(typeof(PackageType)).Length;
                var currentPackage = 1;
                // This branch also runs when owner ids were given but the repository returned no
                // suppliers for them.
                if (owners == null || owners.Count == 0)
                {
                    foreach (var package in (PackageType[])Enum.GetValues(typeof(PackageType)))
                    {
                        result.Add(await GetPlaceOccupancyForOwnerPackage(null, package, unitHistories, request.Parameters));
                        // Integer percentages step from 30 toward 95. With 4 package types, the
                        // reports are 30+1*65/4=46, then 62, 78 and 95.
                        request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification($"Przeanalizowano {package.ToDescription()}.", 30 + (currentPackage++) * 65 / packagesCount));
                    }
                }
                else
                {
                    var ownersCount = owners.Count;
                    var currentOwner = 0;
                    foreach (var parametersOwner in owners)
                    {
                        currentOwner++;
                        foreach (var package in (PackageType[])Enum.GetValues(typeof(PackageType)))
                        {
                            result.Add(await GetPlaceOccupancyForOwnerPackage(parametersOwner, package, unitHistories, request.Parameters));
                            // The percentage depends only on the owner index, so every package of
                            // one owner reports the same value. With 2 owners, the reports are 62
                            // and then 95.
                            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification($"Przeanalizowano {parametersOwner.Reference} {package.ToDescription()}.", 30 + (currentOwner * 65 / ownersCount)));
                        }
                    }
                }
            }

            AnalysisDocument document;
            // The document is saved in its own unit of work, and nothing is persisted unless
            // Complete is reached.
            using (var unitOfWork = _factory.Create(false, true))
            {
                // Number is a fresh GUID string. Both the request parameters and the result list
                // are stored as JSON text.
                document = new AnalysisDocument
                {
                    Number = Guid.NewGuid().ToString(),
                    FriendlyName = request.FriendlyName,
                    Parameters = JsonConvert.SerializeObject(request.Parameters),
                    CreateDate = DateTime.Now,
                    Type = AnalysisDocumentTypeEnum.PlaceOccupancies,
                    Report = JsonConvert.SerializeObject(result)
                };
                await unitOfWork.Session.SaveAsync(document, cancellationToken);

                unitOfWork.Complete();
            }

            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification($"Zakończono zapis analizy. Czas wykonania: {DateTime.Now - startTime}", 100));
            request.ProgressChannel.OnCompleted();
            // The Id is read after SaveAsync, which assigns it to the saved entity.
            return document.Id;
        }

        /// <summary>
        /// Runs synchronously and only wraps the finished result in a completed Task.
        /// </summary>
        private Task<LogisticUnitsInTimeDto> GetPlaceOccupancyForOwnerPackage(Supplier owner, PackageType package, List<LogisticUnitHistory> unitHistories, PlaceOccupancyAnalysisParametersDto parameters)
        {
            // dateTo is 23:59:59 on DateTo and the loop starts at midnight on DateFrom, so the
            // loop yields one entry per calendar day, both ends included. For example, DateFrom on
            // the 1st and DateTo on the 3rd gives days 1, 2 and 3.
            var dateTo = new DateTime(parameters.DateTo.Year, parameters.DateTo.Month, parameters.DateTo.Day, 23, 59, 59);
            var currentDate = new DateTime(parameters.DateFrom.Year, parameters.DateFrom.Month, parameters.DateFrom.Day);
            var currentResult = new LogisticUnitsInTimeDto
            {
                OwnerReference = owner?.Reference,
                Name = package.ToDescription(),
                Values = new Dictionary<string, int>()
            };

            while (currentDate < dateTo)
            {
                var currentLus = new Dictionary<string, decimal>();
                // For each day, records strictly before 23:59:59 are grouped by unit, and the
                // latest record in each group is taken as that unit's state at the end of the day.
                foreach (var luGroup in unitHistories.Where(x => x.Time < new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, 23, 59, 59)).GroupBy(x => x.LogisticUnitId))
                {
                    var unit = luGroup.OrderByDescending(x => x.Time).First();
                    // A unit whose latest record falls on an earlier day is skipped if it is
                    // removed, has no material, has LogisticUnit-type material or has zero
                    // quantity. A record from the current day counts regardless of these checks.
                    if (unit.Time.Date != currentDate.Date && (unit.Removed || unit.Material == null || unit.Material.Type == MaterialType.LogisticUnit || unit.Quantity == 0)) continue;

                    // With an owner set, units without an owner or with a different owner id are
                    // excluded.
                    if (owner != null && unit.Owner?.Id != owner.Id) continue;

                    if (parameters.LogisticUnitMode)
                    {
                        // Units with no package are counted only under PackageType.Unknown.
                        if (unit.Package == null && package != PackageType.Unknown ||
                            unit.Package != null && unit.Package.PackageType != package)
                            continue;

                        if (!currentLus.Keys.Contains(unit.LogisticUnitId.ToString()))
                        {
                            // Each unit adds its feature's UnitCountMultiplier, or 1 when there is
                            // none.
                            currentLus.Add(unit.LogisticUnitId.ToString(), unit.Feature?.UnitCountMultiplier != null ? decimal.One * unit.Feature.UnitCountMultiplier.Value : decimal.One);
                        }
                    }
                    else
                    {
                        // Units without a place are skipped. Places without properties count only
                        // under PackageType.Unknown.
                        if (unit.Place == null || (unit.Place.Properties == null && package != PackageType.Unknown) || (unit.Place.Properties != null && unit.Place.Properties.PackageType != package)) continue;

                        // The key joins the place reference and the nested place, so several units
                        // in the same slot count as one occupied place.
                        var hash = unit.Place.Reference + unit.NestedPlace.ToString();
                        if (!currentLus.Keys.Contains(hash))
                        {
                            currentLus.Add(hash, decimal.One);
                        }
                    }
                }

                // The day's total is truncated to int. It is keyed by the round-trip "O" string of
                // that day's midnight, which is unique per loop step, so Add never meets a
                // duplicate.
                currentResult.Values.Add(currentDate.ToString("O"), (int)currentLus.Values.Sum());
                currentDate = currentDate.AddDays(1);
            }

            return Task.FromResult(currentResult);
        }
    }
}
