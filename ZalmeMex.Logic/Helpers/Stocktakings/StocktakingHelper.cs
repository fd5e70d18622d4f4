/*
 * Records continuous stock-taking counts and builds archive copies of stock-taking documents and
 * positions. CreateOrUpdateContinuousStockTakingItem looks for an uncounted entry. If one exists,
 * it marks it Checked and then recomputes its position's totals and the processed counters on the
 * position and document. If none exists, it saves a new Checked entry with no position set. Each
 * database step opens its own unit of work from the shared factory, so an entity loaded in one
 * unit is updated in another. The static archival builders only fill new archive objects and do
 * not save them.
 */
namespace ZalmeMex.Logic.Helpers.Stocktakings
{
    using ZalmeMex.DataModel.ContainerManagement;
    using ZalmeMex.DataModel.Materials;
    using ZalmeMex.DataModel.StockTaking;
    using ZalmeMex.DataModel.StockTaking.Archive;
    using ZalmeMex.DataModel.Topology;
    using ZalmeMex.DataModel.Users;
    using ZalmeMex.Infrastructure.DataAccess.Hibernate;
    using ZalmeMex.Common.Enums.StockTaking;
    using ZalmeMex.Common.Helpers;
    using System;
    using System.Linq;
    using ZalmeMex.ServiceInterfaces.StockTakingService;

    /// <summary>
    /// Its only state is the unit-of-work factory, so separate calls share nothing beyond the units
    /// of work they open.
    /// </summary>
    public class StocktakingHelper : IHelper
    {
        /// <summary>
        /// Every instance method opens a fresh unit of work from this factory and disposes it
        /// before returning.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;

        public StocktakingHelper(UnitOfWorkFactory factory)
        {
            this._factory = factory;
        }

        /// <summary>
        /// quantityBefore and quantity are stored as QuantityBefore and QuantityAfter, and
        /// documentNumber as ShippingDocumentNumber. When no open entry matches, the place and
        /// material arguments are only used for the lookup. The new entry takes its material and
        /// place from the logistic unit instead.
        /// </summary>
        public void CreateOrUpdateContinuousStockTakingItem(User user, Place place, Material material, LogisticUnit logisticUnit, decimal quantityBefore, decimal quantity, string documentNumber, bool byUnit)
        {
            // When byUnit is true the lookup matches the logistic unit only. Otherwise it matches
            // the material and place pair. Either way only an uncounted ToDo entry on an open (ToDo)
            // document qualifies.
            var itemOptional = GetOpenedItem(logisticUnit, place, material, byUnit);

            // Null means no open entry matched, so the count is recorded as a new standalone entry
            // instead.
            if(itemOptional == null)
            {
                this.CreateContinuousStockTakingItem(user, logisticUnit, quantityBefore, quantity, documentNumber);
            } 
            else
            {
                this.PerformContinuousStockTakingOnItem(itemOptional, user, quantityBefore, quantity, documentNumber);
                // This runs after the item has been updated and flushed, so the position sums
                // below read its new quantities.
                this.UpdateContinuousStockTakingItemParents(itemOptional);
            }
        }

        /// <summary>
        /// Returns the first matching entry or null. Only the arguments used by the chosen branch
        /// are dereferenced: with byUnit true, place and material are never touched, and with
        /// byUnit false, logisticUnit is never touched.
        /// </summary>
        public ContinuousStockTaking GetOpenedItem(LogisticUnit logisticUnit, Place place, Material material, bool byUnit)
        {
            using (var uow = this._factory.Create(true))
            {
                ContinuousStockTaking itemOptional;

                if (byUnit)
                {
                    // The query has no ordering, so if several open entries match, which one comes
                    // back is not fixed by this code.
                    itemOptional = uow.Session.Query<ContinuousStockTaking>().FirstOrDefault(x =>
                                                                                    x.LogisticUnitReference == logisticUnit.Reference &&
                                                                                    x.OperationDate == null &&
                                                                                    x.Status == StockTakingElementStatus.ToDo &&
                                                                                    x.ContinuousStockTakingPosition.ContinuousStockTakingDocument.Status == StockTakingElementStatus.ToDo);
                }
                else
                {
                    itemOptional = uow.Session.Query<ContinuousStockTaking>().FirstOrDefault(x =>
                                                                                    x.MaterialReference == material.Reference &&
                                                                                    x.PlaceReference == place.Reference &&
                                                                                    x.OperationDate == null &&
                                                                                    x.Status == StockTakingElementStatus.ToDo &&
                                                                                    x.ContinuousStockTakingPosition.ContinuousStockTakingDocument.Status == StockTakingElementStatus.ToDo);
                }

                return itemOptional;
            }
        }

        private void PerformContinuousStockTakingOnItem(ContinuousStockTaking continuousStockTaking, User user, decimal quantityBefore, decimal quantity, string documentNumber)
        {
            using (var uow = this._factory.Create(inTransaction: true))
            {
                continuousStockTaking.UserLogin = user.Login;
                continuousStockTaking.QuantityBefore = quantityBefore;
                continuousStockTaking.QuantityAfter = quantity;
                continuousStockTaking.Status = StockTakingElementStatus.Checked;
                continuousStockTaking.OperationDate = DateTime.Now;
                continuousStockTaking.ShippingDocumentNumber = documentNumber;

                // The entity was loaded in GetOpenedItem's already disposed unit of work, so
                // Update associates it with this session. Flush then writes the changes before
                // Complete.
                uow.Session.Update(continuousStockTaking);
                uow.Session.Flush();

                uow.Complete();
            }
        }

        /// <summary>
        /// The new entry is already Checked with an OperationDate, and it has no position, so
        /// GetOpenedItem will never return it. It also never reaches
        /// UpdateContinuousStockTakingItemParents. The logistic unit's Material and Place must both
        /// be non-null here.
        /// </summary>
        private ContinuousStockTaking CreateContinuousStockTakingItem(User user, LogisticUnit logisticUnit, decimal quantityBefore, decimal quantity, string documentNumber) 
        {
            using (var uow = this._factory.Create(false, true))
            {
                var newPosition = new ContinuousStockTaking
                {
                    LogisticUnitReference = logisticUnit.Reference,
                    MaterialName = logisticUnit.Material.Name,
                    MaterialReference = logisticUnit.Material.Reference,
                    OperationDate = DateTime.Now,
                    QuantityBefore = quantityBefore,
                    QuantityAfter = quantity,
                    ShippingDocumentNumber = documentNumber,
                    UserLogin = user.Login,
                    MaterialExternalReference = logisticUnit.Material.ExternalReference,
                    PlaceReference = logisticUnit.Place.Reference,
                    Status = StockTakingElementStatus.Checked
                };

                uow.Session.Save(newPosition);

                uow.Complete();

                return newPosition;
            }
        }

        private void UpdateContinuousStockTakingItemParents(ContinuousStockTaking item)
        {
            using (var uow = this._factory.Create(false, true))
            {
                // Entries marked Rechecked are left out of the totals. The query stays lazy, so
                // each Sum below sends its own query. Example: entries of 10→8 and 5→5 plus a
                // rechecked 3→0 give the position QuantityBefore 15 and QuantityAfter 13.
                var itemPositions = uow.Session.Query<ContinuousStockTaking>().Where(x => x.ContinuousStockTakingPosition == item.ContinuousStockTakingPosition && !x.Rechecked);

                item.ContinuousStockTakingPosition.QuantityBefore = itemPositions.Sum(x => x.QuantityBefore);
                item.ContinuousStockTakingPosition.QuantityAfter = itemPositions.Sum(x => x.QuantityAfter);

                // Both counters rise by one per call, whether or not the item is Rechecked. A
                // document counter therefore reflects the number of entries counted under it, not
                // the number of distinct positions.
                item.ContinuousStockTakingPosition.ProcessedItems++;
                uow.Session.Update(item.ContinuousStockTakingPosition);

                item.ContinuousStockTakingPosition.ContinuousStockTakingDocument.ProcessedItems++;
                uow.Session.Update(item.ContinuousStockTakingPosition.ContinuousStockTakingDocument);

                uow.Complete();
            }
        }
        
        /// <summary>
        /// The status enum is stored as its description text rather than its value. The external
        /// warehouse may be null, in which case its reference is stored as null.
        /// </summary>
        public static ArchivalStockTakingDocument CreateArchivalDocument(StockTakingDocument document)
        {
            return new ArchivalStockTakingDocument
            {
                BookingEndDate = document.BookingEndDate,
                BookingStartDate = document.BookingStartDate,
                ClosingDate = document.ClosingDate,
                Name = document.Name,
                OpeningDate = document.OpeningDate,
                Status = document.Status.ToDescription(),
                ExternalWarehouseReference = document.ExternalWarehouse?.Reference,
                Comment = document.Comment,
                DocumentNumber = document.DocumentNumber,
                Owner = document.Owner
            };
        }

        /// <summary>
        /// A continuous document has no booking range, so both booking dates become the current
        /// time. Its Number is used as the archive Name, and no warehouse reference or owner is
        /// copied.
        /// </summary>
        public static ArchivalStockTakingDocument CreateArchivalDocument(ContinuousStockTakingDocument document)
        {
            return new ArchivalStockTakingDocument
            {
                BookingEndDate = DateTime.Now,
                BookingStartDate = DateTime.Now,
                ClosingDate = document.ClosingDate,
                Name = document.Number,
                OpeningDate = document.OpeningDate,
                Status = document.Status.ToDescription(),
                Comment = document.Comment,
                DocumentNumber = document.DocumentNumber
            };
        }

        /// <summary>
        /// Material and place references before and after may be null and are then stored as null.
        /// The logistic unit itself is dereferenced directly, so it must be set.
        /// </summary>
        public static ArchivalStockTakingDocumentPosition CreateArchivalDocumentPosition(StockTakingDocumentPosition position, ArchivalStockTakingDocument archivalDocument)
        {
            return new ArchivalStockTakingDocumentPosition
            {
                ArchivalStockTakingDocument = archivalDocument,
                BookingDate = position.BookingDate,
                LogisticUnitReferece = position.LogisticUnit.Reference,
                MaterialBeforeReference = position.MaterialBefore?.Reference,
                MaterialBeforeName = position.MaterialBefore?.Name,
                MaterialAfterReference = position.MaterialAfter?.Reference,
                MaterialAfterName = position.MaterialAfter?.Name,
                PlaceBeforeReference = position.PlaceBefore?.Reference,
                PlaceAfterReference = position.PlaceAfter?.Reference,
                QuantityAfter = position.QuantityAfter,
                QuantityBefore = position.QuantityBefore,
                PriceBefore = position.PriceBefore,
                PriceAfter = position.PriceAfter,
                Status = position.Status.ToDescription(),
                StockTakingDate = position.StockTakingDate,
                StockTakingUserName = position.StockTakingUserName,
                Unit = position.LogisticUnit.Material?.MeasurementUnit.Name,
                NestedPlaceBefore = position.NestedPlaceBefore,
                NestedPlaceAfter = position.NestedPlaceAfter,
                MaterialAfterExternalReference = position.MaterialAfter?.ExternalReference,
                MaterialBeforeExternalReference = position.MaterialBefore?.ExternalReference,
                WidthBefore = position.WidthBefore,
                WidthAfter = position.WidthAfter,
                LengthBefore = position.LengthBefore,
                LengthAfter = position.LengthAfter,
                HeightBefore = position.HeightBefore,
                HeightAfter = position.HeightAfter
            };
        }

        /// <summary>
        /// A position from the DTO is archived as missing at check. Before and after both take
        /// CurrentQuantity and the same material, so the archive shows no quantity or material
        /// change. No logistic unit, place, price or dimensions are copied.
        /// </summary>
        public static ArchivalStockTakingDocumentPosition CreateArchivalDocumentPosition(ContinuousStockTakingPositionDto position, ArchivalStockTakingDocument archivalDocument)
        {
            return new ArchivalStockTakingDocumentPosition
            {
                ArchivalStockTakingDocument = archivalDocument,
                BookingDate = DateTime.Now,
                MaterialBeforeReference = position.MaterialReference,
                MaterialBeforeName = position.MaterialName,
                MaterialAfterReference = position.MaterialReference,
                MaterialAfterName = position.MaterialName,
                QuantityAfter = position.CurrentQuantity,
                QuantityBefore = position.CurrentQuantity,
                Status = StockTakingElementStatus.MissingAtCheck.ToDescription(),
                StockTakingDate = DateTime.Now,
                MaterialAfterExternalReference = position.MaterialExternalReference,
                MaterialBeforeExternalReference = position.MaterialExternalReference
            };
        }
    }
}
