/*
 * Lists logistic units either as they are now or as they stood at an archival time, depending on
 * the filter. For the current view, it narrows the filter to the user's visible materials when
 * needed, then counts and fetches one page through the repository. For the historical view, it
 * loads history rows and keeps only the newest row per unit. It drops units that were removed,
 * have no place or material, or hold no quantity, and returns everything as a single page. Both
 * paths change request.Filter in place before querying.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.LogisticUnits
{
    public class LogisticUnitsQueryHandler : IRequestHandler<LogisticUnitsQuery, ListDto<LogisticUnitDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserRepository _userRepository;
        private readonly LogisticUnitHistoryRepository _logisticUnitHistoryRepository;
        private readonly UserEffectiveVisibleMaterialRepository _userEffectiveVisibleMaterialRepository;
        private readonly LogisticUnitRepository _logisticUnitRepository;

        public LogisticUnitsQueryHandler(
            UnitOfWorkFactory factory,
            UserRepository userRepository,
            LogisticUnitHistoryRepository logisticUnitHistoryRepository,
            UserEffectiveVisibleMaterialRepository userEffectiveVisibleMaterialRepository,
            LogisticUnitRepository logisticUnitRepository
        )
        {
            _factory = factory;
            _userRepository = userRepository;
            _logisticUnitHistoryRepository = logisticUnitHistoryRepository;
            _userEffectiveVisibleMaterialRepository = userEffectiveVisibleMaterialRepository;
            _logisticUnitRepository = logisticUnitRepository;
        }

        public Task<ListDto<LogisticUnitDto>> Handle(LogisticUnitsQuery request, CancellationToken cancellationToken)
        {
            // CurrentTime false selects the historical view, and any other value selects the live
            // view.
            if (!request.Filter.CurrentTime)
            {
                return FindHistoryLogisticUnits(request);
            }
            return FindCurrentLogisticUnits(request);
        }

        /// <summary>
        /// Count and FindAllAsync both read the same filter, including any material restriction
        /// added here. The count and the page items therefore agree.
        /// </summary>
        private async Task<ListDto<LogisticUnitDto>> FindCurrentLogisticUnits(LogisticUnitsQuery request)
        {
            using (_factory.Create())
            {
                var user = await _userRepository.GetAsync(request.User.Id);
                var result = new ListDto<LogisticUnitDto>();
                // Users without full material visibility get a filter limited to their visible
                // material ids. The visible materials are fetched with PageSize Int32.MaxValue, so
                // the list is not cut to one page.
                if (!user.AllMaterialsVisible)
                {
                    var limitedMaterials = await _userEffectiveVisibleMaterialRepository.FindAllAsync(
                        user,
                        new MaterialFilterDto { PageSize = Int32.MaxValue },
                        false);
                    request.Filter.IncludeAllMaterials = false;
                    request.Filter.Materials = limitedMaterials.Select(x => x.Material.Id).ToList();
                }

                result.Count = await _logisticUnitRepository.CountAllAsync(request.Filter);
                // Integer ceiling division. For example, 25 units with PageSize 10 gives (25 + 9)
                // / 10 = 3 pages.
                result.Pages = ((int)result.Count + request.Filter.PageSize - 1) / request.Filter.PageSize;
                result.Page = request.Filter.Page;

                var items = await _logisticUnitRepository.FindAllAsync(request.Filter);
                result.Items = items.Select(x => LogisticUnitMapper.MapToDto(x, request.Filter)).ToList();

                return result;
            }
        }
        
        /// <summary>
        /// The historical result is not paged: every matching unit is returned, with Page and Pages
        /// both fixed to 1.
        /// </summary>
        private async Task<ListDto<LogisticUnitDto>> FindHistoryLogisticUnits(LogisticUnitsQuery request)
        {
            using (_factory.Create(true))
            {
                // Without ArchivalTime there is no point in time to report on, so a WmsException
                // is thrown before any data is read.
                if (request.Filter.ArchivalTime is null)
                {
                    throw new WmsException("Brak zdefiniowanego czasu raportu.");
                }

                var user = await _userRepository.GetAsync(request.User.Id);
                var listItems = new List<LogisticUnitDto>();

                // Removed rows must be loaded too. Otherwise a unit's removal row would be
                // missing, and an older row would wrongly make the unit look present.
                request.Filter.IncludeRemoved = true;

                if (!user.AllMaterialsVisible)
                {
                    var material = await _userEffectiveVisibleMaterialRepository.FindAllAsync(
                        user,
                        new MaterialFilterDto { PageSize = Int32.MaxValue },
                        false);

                    var materials = material.Select(x => x.Material);
                    var lunits = await _logisticUnitHistoryRepository.FindAllAsync(request.Filter);

                    // Rows are grouped per logistic unit, and the row with the highest Id is taken
                    // as that unit's state. For example, if unit 7 has row 10 (place set, quantity
                    // 5) and row 12 (removed), row 12 wins and the unit is left out.
                    var unitsByItemId = lunits.GroupBy(x => x.LogisticUnitId);

                    foreach (var units in unitsByItemId)
                    {
                        var lastUnit = units.OrderByDescending(x => x.Id).First();
                        // This is the same check as in the branch below, plus a requirement that
                        // the unit's material is among the user's visible materials.
                        if (!lastUnit.Removed && lastUnit.Place != null && lastUnit.Material != null && lastUnit.Quantity > 0 &&
                            materials.Contains(lastUnit.Material))
                        {
                            listItems.Add(LogisticUnitHistoryMapper.MapToUnitDto(lastUnit));
                        }
                    }
                }
                else
                {
                    var lunits = await _logisticUnitHistoryRepository.FindAllAsync(request.Filter);

                    var unitsByItemId = lunits.GroupBy(x => x.LogisticUnitId);

                    foreach (var units in unitsByItemId)
                    {
                        var lastUnit = units.OrderByDescending(x => x.Id).First();
                        if (!lastUnit.Removed && lastUnit.Place != null && lastUnit.Material != null && lastUnit.Quantity > 0)
                        {
                            listItems.Add(LogisticUnitHistoryMapper.MapToUnitDto(lastUnit));
                        }
                    }
                }

                // Count equals the number of returned items, because nothing is skipped here.
                var listDto = new ListDto<LogisticUnitDto>
                {
                    Count = listItems.Count,
                    Page = 1,
                    Pages = 1,
                    Items = listItems
                };
                
                return listDto;
            }
        }
    }
}
