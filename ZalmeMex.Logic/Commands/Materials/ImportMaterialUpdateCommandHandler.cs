/*
 * Applies one imported row of changes to an existing material, writing only the fields whose
 * matching Changed flag is set and keeping every other stored value. Handle opens one unit of work
 * and finds the material by its reference from before the import. It then walks the fields in a
 * fixed order, resolving related records (unit, group, supplier, warehouse, owner, place) through
 * repositories or the session. Available lengths are replaced through mediator commands, and the
 * trade info record is created when missing. At the end the trade info and the material are
 * updated, an edit event is registered and the unit of work is completed.
 */
using Autofac;
using MediatR;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Attributes;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.MaterialAvailableSizes;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Queries.MaterialAvailableSizes;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Materials
{
    /// <summary>
    /// Handle does all its reads and writes between creating a unit of work from _factory and
    /// calling Complete on it, including the mediator calls that replace available lengths.
    /// </summary>
    internal class ImportMaterialUpdateCommandHandler : IRequestHandler<ImportMaterialUpdateCommand, Unit>
    {
        #region Dependencies

        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRepository _materialRepository;
        private readonly MeasurementUnitRepository _measurementUnitRepository;
        private readonly IMediator _mediator;
        private readonly ExternalWarehouseRepository _externalWarehouseRepository;
        private readonly SupplierRepository _supplierRepository;
        /// <summary>
        /// Records a material edit once the material has been updated; it is awaited before the
        /// unit of work is completed.
        /// </summary>
        private readonly EventRecorderOld _eventRecorderOld;
        private readonly PlaceRepository _placeRepository;

        public ImportMaterialUpdateCommandHandler(UnitOfWorkFactory factory, MaterialRepository materialRepository, MeasurementUnitRepository measurementUnitRepository, IMediator mediator, 
            ExternalWarehouseRepository externalWarehouseRepository, SupplierRepository supplierRepository, EventRecorderOld eventRecorderOld, PlaceRepository placeRepository)
        {
            _factory = factory;
            _materialRepository = materialRepository;
            _measurementUnitRepository = measurementUnitRepository;
            _mediator = mediator;
            _externalWarehouseRepository = externalWarehouseRepository;
            _supplierRepository = supplierRepository;
            _eventRecorderOld = eventRecorderOld;
            _placeRepository = placeRepository;
        }

        #endregion

        /// <summary>
        /// Returns Unit.Value once the material is saved; any exception thrown earlier leaves
        /// Complete uncalled, because Complete is the last step before the return.
        /// </summary>
        public async Task<Unit> Handle(ImportMaterialUpdateCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The lookup uses ReferenceBefore, not Reference, so a row that renames a material
                // still finds it under the old value; the new reference is only written below when
                // ReferenceChanged is set.
                var material = await _materialRepository.FindByReferenceOrFailAsync(request.Dto.ReferenceBefore, cancellationToken);

                // Each Changed flag guards its own field: a flag left false keeps the stored value
                // even if the DTO carries a different one, so a partial row updates just the
                // columns it marks.
                if (request.Dto.ReferenceChanged)
                {
                    material.Reference = request.Dto.Reference;
                }

                if (request.Dto.ExternalReferenceChanged)
                {
                    material.ExternalReference = request.Dto.ExternalReference;
                }

                if (request.Dto.NameChanged)
                {
                    material.Name = request.Dto.Name;
                }

                if (request.Dto.ExternalNameChanged)
                {
                    material.ExternalName = request.Dto.ExternalName;
                }

                if (request.Dto.IndexChanged)
                {
                    material.Index = request.Dto.Index;
                }

                if (request.Dto.NetUnitPriceChanged)
                {
                    material.NetUnitPrice = request.Dto.NetUnitPrice;
                }

                if (request.Dto.UnitChanged)
                {
                    // The unit is resolved by its name, and whatever the repository returns is
                    // assigned as is.
                    material.MeasurementUnit = _measurementUnitRepository.FindByName(request.Dto.Unit);
                }

                if (request.Dto.WeightChanged)
                {
                    material.Weight = request.Dto.Weight;
                    
                }

                if (request.Dto.LengthChanged)
                {
                    material.Length = request.Dto.Length;
                }

                if (request.Dto.WidthChanged)
                {
                    material.Width = request.Dto.Width;
                }

                if (request.Dto.HeightChanged)
                {
                    material.Height = request.Dto.Height;
                }

                if (request.Dto.EanChanged)
                {
                    material.Ean = request.Dto.Ean;
                }

                // When AvailableLenghts is flagged but null or empty, the whole block is skipped,
                // so the stored lengths are kept rather than cleared.
                if (request.Dto.AvailableLenghtsChanged)
                {
                    if (!string.IsNullOrEmpty(request.Dto.AvailableLenghts))
                    {
                        var importedLengths = new List<MaterialAvailableSizeDto>();

                        // The text is semicolon separated; a single value without a semicolon
                        // takes the else branch and gives the same one-entry result Split would.
                        // For "1.5;2" two Length entries, 1.5 and 2, are built. decimal.Parse uses
                        // the current culture and throws FormatException on an empty segment, such
                        // as one after a trailing semicolon; parsing happens before any stored
                        // length is deleted.
                        if (request.Dto.AvailableLenghts.Contains(";"))
                        {
                            var lengths = request.Dto.AvailableLenghts.Split(';');
                            foreach (var length in lengths)
                            {
                                importedLengths.Add(new MaterialAvailableSizeDto()
                                {
                                    Material = MaterialMapper.MapToDto(material, new MaterialFilterDto() { FetchAll = false }),
                                    Length = decimal.Parse(length),
                                    MaterialSizeType = MaterialSizeType.Length
                                });
                            }
                        }
                        else
                        {
                            importedLengths.Add(new MaterialAvailableSizeDto()
                            {
                                Material = MaterialMapper.MapToDto(material, new MaterialFilterDto() { FetchAll = false }),
                                Length = decimal.Parse(request.Dto.AvailableLenghts),
                                MaterialSizeType = MaterialSizeType.Length
                            });
                        }

                        // Only this material's sizes of type Length are fetched, so its sizes of
                        // other types are left alone by the replacement below.
                        var materialAvailableSizes = await _mediator.Send(new MaterialAvailableSizesQuery(new MaterialAvailableSizeFilterDto()
                        {
                            IncludeAllMaterials = false,
                            Materials = new List<long>() { material.Id },
                            IncludeAllTypes = false,
                            Types = new List<MaterialSizeType>() { MaterialSizeType.Length }
                        }), cancellationToken);
                        // All stored lengths are deleted before the imported ones are created, so
                        // the stored lengths end up as exactly the imported list instead of
                        // growing with each import.
                        foreach (var materialAvailableSize in materialAvailableSizes)
                        {
                            await _mediator.Send(new DeleteMaterialAvailableSizeCommand(materialAvailableSize.Id), cancellationToken);
                        }

                        foreach (var importedMaterialAvailableSize in importedLengths)
                        {
                            await _mediator.Send(new CreateMaterialAvailableSizeCommand(importedMaterialAvailableSize), cancellationToken);
                        }
                    }
                }

                if (request.Dto.LengthIsWidthChanged)
                {
                    material.LengthIsWidth = request.Dto.LengthIsWidth;
                }

                if (request.Dto.GroupChanged)
                {
                    // Empty group text clears the material's group instead of looking one up.
                    if (string.IsNullOrEmpty(request.Dto.Group))
                    {
                        material.MaterialGroup = null;
                    }
                    else
                    {
                        // Groups are matched by Reference; a missing one is created with both
                        // Reference and Name set to the imported text and saved in the session
                        // before it is assigned. Importing group "A1" when none exists creates a
                        // group with Reference "A1" and Name "A1".
                        var group = worker.Session.Query<MaterialGroup>().FirstOrDefault(x => x.Reference == request.Dto.Group);
                        if (group == null)
                        {
                            group = new MaterialGroup
                            {
                                Reference = request.Dto.Group,
                                Name = request.Dto.Group
                            };

                            await worker.Session.SaveAsync(group, cancellationToken);
                        }

                        material.MaterialGroup = group;
                    }
                }

                if (request.Dto.SupplierChanged)
                {
                    // First throws InvalidOperationException when no supplier has the given
                    // reference; unlike groups, no supplier is created.
                    material.Supplier = worker.Session.Query<Supplier>().First(x => x.Reference == request.Dto.Supplier);
                }

                if (request.Dto.AbcClassChanged)
                {
                    // Enum.Parse ignores case and throws ArgumentException for an undefined name;
                    // numeric text is also accepted, so "2" becomes the value 2 even if no member
                    // has that value.
                    material.AbcClass = (AbcClass)Enum.Parse(typeof(AbcClass), request.Dto.AbcClass, true);
                }

                if (request.Dto.XyzClassChanged)
                {
                    // Parsed the same way as the ABC class above.
                    material.XyzClass = (XyzClass)Enum.Parse(typeof(XyzClass), request.Dto.XyzClass, true);
                }

                // The trade info record is created and saved whenever it is missing, even if no
                // trade field changed, because the names and descriptions below write into it and
                // it is updated unconditionally at the end.
                if (material.MaterialTradeInfo == null)
                {
                    material.MaterialTradeInfo = new MaterialTradeInfo();
                    await worker.Session.SaveAsync(material.MaterialTradeInfo, cancellationToken);
                }

                if (request.Dto.NameEnChanged)
                {
                    material.MaterialTradeInfo.NameEn = request.Dto.NameEn;
                }

                if (request.Dto.NameDeChanged)
                {
                    material.MaterialTradeInfo.NameDe = request.Dto.NameDe;
                }

                if (request.Dto.NameFrChanged)
                {
                    material.MaterialTradeInfo.NameFr = request.Dto.NameFr;
                }

                if (request.Dto.NameItChanged)
                {
                    material.MaterialTradeInfo.NameIt = request.Dto.NameIt;
                }

                if (request.Dto.NameCzChanged)
                {
                    material.MaterialTradeInfo.NameCz = request.Dto.NameCz;
                }

                if (request.Dto.NameSkChanged)
                {
                    material.MaterialTradeInfo.NameSk = request.Dto.NameSk;
                }

                if (request.Dto.DescriptionShortChanged)
                {
                    material.MaterialTradeInfo.DescriptionShort = request.Dto.DescriptionShort;
                }

                if (request.Dto.DescriptionLongChanged)
                {
                    material.MaterialTradeInfo.DescriptionLong = request.Dto.DescriptionLong;
                }

                if (request.Dto.IsEcommerceShopPositionChanged)
                {
                    material.MaterialTradeInfo.IsEcommerceShopPosition = request.Dto.IsEcommerceShopPosition;
                }

                if (request.Dto.IsEcommerceAuctionPositionChanged)
                {
                    material.MaterialTradeInfo.IsEcommerceAuctionPosition = request.Dto.IsEcommerceAuctionPosition;
                }

                if (request.Dto.RemovedChanged)
                {
                    material.Removed = request.Dto.Removed;
                }

                if (request.Dto.InactiveChanged)
                {
                    material.Inactive = request.Dto.Inactive;
                }

                if (request.Dto.MinQuantityChanged)
                {
                    material.MinQuantity = request.Dto.MinQuantity;
                }

                if (request.Dto.MaxQuantityChanged)
                {
                    material.MaxQuantity = request.Dto.MaxQuantity;
                }

                if (request.Dto.ExternalWarehouseReferenceChanged)
                {
                    material.ExternalWarehouse = await _externalWarehouseRepository.FindByReferenceAsync(request.Dto.ExternalWarehouseReference, cancellationToken);
                }

                if (request.Dto.CommentChanged)
                {
                    material.Comment = request.Dto.Comment;
                }

                if (request.Dto.OwnerChanged)
                {
                    material.Owner = await _supplierRepository.FindByReferenceAsync(request.Dto.Owner, false, cancellationToken);
                }

                if (request.Dto.GtuChanged)
                {
                    // The value is read from GtuClass under the GtuChanged flag and parsed
                    // case-insensitively, as for the ABC class.
                    material.Gtu = (Gtu)Enum.Parse(typeof(Gtu), request.Dto.GtuClass, true);
                }

                if (request.Dto.SuggestedPlaceChanged)
                {
                    // A reference with no matching place throws WmsException with the place code
                    // formatted into the message, stopping the import before the material is
                    // saved.
                    material.SuggestedPlace = await _placeRepository.FindByReferenceAsync(request.Dto.SuggestedPlace, cancellationToken) ?? throw new WmsException(string.Format(ErrorMessages.PlaceWithCode0DoesNotExists, request.Dto.SuggestedPlace));
                }

                // The update time is stamped on every import with local time from DateTime.Now,
                // even when no flag was set.
                material.DateLastUpdate = DateTime.Now;
                // The trade info is updated on its own, before the material, so both records are
                // written whether or not their fields changed.
                await worker.Session.UpdateAsync(material.MaterialTradeInfo, cancellationToken);
                await _materialRepository.UpdateAsync(material, cancellationToken);

                // The edit event is registered after both updates and before Complete.
                await _eventRecorderOld.RegisterMaterialEdit(material);

                // Reached only after every step above succeeded.
                worker.Complete();

                return Unit.Value;
            }
        }
    }
}
