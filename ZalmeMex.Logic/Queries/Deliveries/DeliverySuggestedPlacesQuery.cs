/*
 * Suggests storage places for delivering one material. The strategy selects the method. Master
 * returns the material's own suggested place. DefaultPalletLocation and EmptyPallet prefer places
 * that already hold logistic units of the material, then fill the list with any other places.
 * PickingOrder searches outward from the picking order of the material's picking places. Every
 * branch can narrow the search to one warehouse, and every branch stops once SuggestionLimit
 * places have been collected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Queries.Deliveries
{
	public class DeliverySuggestedPlacesQuery : UserRequest<ICollection<PlaceDto>>
	{
		public long MaterialId { get; set; }
		public long? WarehouseId { get; set; }
		public DeliveryPlaceSuggestStrategy DeliveryPlaceSuggestStrategy { get; set; }
		/// <summary>
		/// Defaults to one suggestion. A limit of zero or less still returns the first place found,
		/// because each check runs after an add.
		/// </summary>
		public int SuggestionLimit { get; set; } = 1;
	}

	public class DeliverySuggestedPlacesQueryHandler : IRequestHandler<DeliverySuggestedPlacesQuery, ICollection<PlaceDto>>
	{
		private readonly MaterialRepository _materialRepository;
		private readonly WarehouseRepository _warehouseRepository;
		private readonly LogisticUnitRepository _logisticUnitRepository;
		private readonly UnitOfWorkFactory _factory;

		public DeliverySuggestedPlacesQueryHandler(MaterialRepository materialRepository,
		                                           WarehouseRepository warehouseRepository,
		                                           LogisticUnitRepository logisticUnitRepository,
		                                           UnitOfWorkFactory factory)
		{
			_materialRepository = materialRepository;
			_warehouseRepository = warehouseRepository;
			_logisticUnitRepository = logisticUnitRepository;
			_factory = factory;
		}

		public async Task<ICollection<PlaceDto>> Handle(DeliverySuggestedPlacesQuery request, CancellationToken cancellationToken)
		{
			// The unit of work lives until the method returns, so the session queries in every
			// branch and in PalletWithOrder share it.
			using var worker = _factory.Create(true);

			var material = await _materialRepository.FindByIdAsync(request.MaterialId, cancellationToken);
			var warehouse = request.WarehouseId.HasValue
				                ? await _warehouseRepository.LoadAsync(request.WarehouseId.Value, cancellationToken)
				                : null;

			// If the suggested place is removed or lies in a different warehouse, the Master
			// strategy falls through and ends with the empty list at the bottom.
			if (request.DeliveryPlaceSuggestStrategy == DeliveryPlaceSuggestStrategy.Master &&
			    material.SuggestedPlace != null)
			{
				if (warehouse != null)
				{
					if (material.SuggestedPlace.Sector.Warehouse == warehouse && !material.SuggestedPlace.Removed)
					{
						return new List<PlaceDto> { PlaceMapper.MapToDto(material.SuggestedPlace, new PlaceFilterDto()) };
					}
				}
				else if (!material.SuggestedPlace.Removed)
				{
					return new List<PlaceDto> { PlaceMapper.MapToDto(material.SuggestedPlace, new PlaceFilterDto()) };
				}
			}

			// Both strategies run the same steps: first the places that already hold the material,
			// then the other places.
			if (request.DeliveryPlaceSuggestStrategy == DeliveryPlaceSuggestStrategy.DefaultPalletLocation ||
			    request.DeliveryPlaceSuggestStrategy == DeliveryPlaceSuggestStrategy.EmptyPallet)
			{
				var result = new List<PlaceDto>();
				var filter = new LogisticUnitFilterDto
				{
					FetchAll = false,
					FetchWarehouse = true,
					FetchSector = true,
					FetchPlace = true,
					IncludeAllMaterials = false,
					Materials = new List<long> { material.Id },
					PageSize = int.MaxValue
				};

				if (warehouse != null)
				{
					filter.IncludeAllWarehouses = false;
					filter.Warehouses = new List<long> { warehouse.Id };
				}

				// Logistic units of this material are grouped by place, so each place is added
				// once. Removed places are skipped.
				foreach (var item in (await _logisticUnitRepository.FindAllAsync(filter))
				                                         .GroupBy(x => x.Place)
				                                         .Where(x => !x.Key.Removed))
				{
					result.Add(PlaceMapper.MapToDto(item.Key, new PlaceFilterDto()));
					if (result.Count >= request.SuggestionLimit) return result;
				}

				// This fallback query does not exclude places that the loop above already added.
				var places = worker.Session.Query<ZalmeMex.DataModel.Topology.Place>()
				                   .Where(x => !x.Removed);
				
				if (warehouse != null)
					places = places.Where(x => x.Sector.Warehouse == warehouse);
				
				// The query takes up to SuggestionLimit rows, but the loop returns as soon as the
				// running total reaches the limit.
				foreach (var place in places.Take(request.SuggestionLimit))
				{
					result.Add(PlaceMapper.MapToDto(place, new PlaceFilterDto()));
					if (result.Count >= request.SuggestionLimit) return result;
				}

				return result;
			}

			if (request.DeliveryPlaceSuggestStrategy == DeliveryPlaceSuggestStrategy.PickingOrder)
			{
				var result = new List<PlaceDto>();

				// Only the material's properties that are marked as picking places are used. Each
				// one supplies a picking order to search around.
				var materialPlacesProperties = worker.Session.Query<ZalmeMex.DataModel.Topology.PlaceMaterialProperty>()
				                                     .Where(x => x.Material == material && x.PlaceProperties.IsPickingPlace)
				                                     .ToList();

				// The distance is declared outside the loop, so it carries over between
				// properties. After the first property widens the search to 1000, each later
				// property checks only its exact order.
				var distance = 1;

				foreach (var materialPlacesProperty in materialPlacesProperties)
				{
					foreach (var place in await PalletWithOrder(worker, materialPlacesProperty.PlaceProperties.PickingOrder, warehouse))
					{
						result.Add(PlaceMapper.MapToDto(place, new PlaceFilterDto { FetchAll = false }));
						if (result.Count >= request.SuggestionLimit) return result;
					}

					// The search alternates below and above the picking order. For order 10 it
					// checks 9, 11, 8, 12 and so on, until the distance passes 1000 or the limit
					// is reached.
					while (distance <= 1000)
					{
						foreach (var place in await PalletWithOrder(worker, materialPlacesProperty.PlaceProperties.PickingOrder - distance, warehouse))
						{
							result.Add(PlaceMapper.MapToDto(place, new PlaceFilterDto { FetchAll = false }));
							if (result.Count >= request.SuggestionLimit) return result;
						}

						foreach (var place in await PalletWithOrder(worker, materialPlacesProperty.PlaceProperties.PickingOrder + distance, warehouse))
						{
							result.Add(PlaceMapper.MapToDto(place, new PlaceFilterDto { FetchAll = false }));
							if (result.Count >= request.SuggestionLimit) return result;
						}

						distance++;
					}
				}

				return result;
			}

			return new List<PlaceDto>();
		}

		/// <summary>
		/// Finds the places in a given picking order that are not picking places themselves,
		/// limited to the warehouse when one is given. It returns the pending ToListAsync task, and
		/// the caller awaits it.
		/// </summary>
		private Task<List<ZalmeMex.DataModel.Topology.Place>> PalletWithOrder(UnitOfWorkItem worker, int pickingOrder, ZalmeMex.DataModel.Topology.Warehouse warehouse)
		{
			var places = worker.Session.Query<ZalmeMex.DataModel.Topology.Place>()
			                   .Where(x => x.Properties.PickingOrder == pickingOrder &&
			                               !x.Properties.IsPickingPlace);
			if (warehouse != null)
				places = places.Where(x => x.Sector.Warehouse == warehouse);

			return places.ToListAsync();
		}
	}
}
