/*
 * Creates shipping packages and tracks which package each user has open for a shipping document,
 * through rows of UserActiveShippingPackage. GetOpenPackage reads that row and SetPackageOpen
 * replaces it. AddShippingPackage saves a new package, can open it through SetPackageOpen, and
 * raises the planned quantity of the package material on the document. Each method opens its own
 * unit of work from the factory.
 */
using System;
using NHibernate.Linq;
using System.Collections.Generic;
using System.Linq;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Logic.Helpers.Users;

namespace ZalmeMex.Logic.Helpers.Materials
{
    public class PackageHelper : IHelper
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;

        public PackageHelper(UnitOfWorkFactory factory, UserHelper userHelper)
        {
            _factory = factory;
            _userHelper = userHelper;
        }

        public async Task<ShippingPackage> GetOpenPackage(User user, ShippingDocument shippingDocument)
        {
            using (var worker = _factory.Create(true, false))
            {
                // Returns null when the user has no open package for this document; the ?.
                // operator avoids dereferencing the missing row.
                return (await worker.Session.Query<UserActiveShippingPackage>()
                    .FirstOrDefaultAsync(
                        x => x.UserItem == user && x.ShippingPackage.ShippingDocument == shippingDocument))
                    ?.ShippingPackage;
            }
        }

        public async Task SetPackageOpen(User user, ShippingPackage shippingPackage)
        {
            using (var worker = _factory.Create(false, true))
            {
                // Deletes every earlier open-package row of this user for the same document before
                // inserting the new one, so this method leaves exactly one row for that user and
                // document.
                var history = worker.Session.Query<UserActiveShippingPackage>()
                    .Where(x => x.UserItem == user &&
                                x.ShippingPackage.ShippingDocument ==
                                shippingPackage.ShippingDocument);
                foreach (var h in history)
                {
                    await worker.Session.DeleteAsync(h);
                }

                var toInsert = new UserActiveShippingPackage()
                {
                    UserItem = user, ShippingPackage = shippingPackage
                };
                await worker.Session.SaveAsync(toInsert);
            }
        }

        public async Task<long> AddShippingPackage(long userId, ShippingDocument document, Material package,
            string packageReference,bool open)
        {
            
                // Planned quantity for a newly created position: one package adds one unit.
                int count = 1;

            var user = await _userHelper.GetUserAsync(userId);
            var settings = await _userHelper.GetSettingsAsync(userId);

            using (var worker = _factory.Create(false, true))
            {
                // Warehouse comes from the user's settings and is null when the user has no
                // settings.
                var shippingPackage = new ShippingPackage
                {
                    Material = package,
                    ShippingDocument = document,
                    Reference = packageReference,
                    Owner = user,
                    Warehouse = settings?.Warehouse,
                    CreateDate = DateTime.Now
                };
                await  worker.Session.SaveAsync(shippingPackage);

                if (open)
                {
                    // SetPackageOpen runs in its own unit of work, separate from the one that
                    // saved the package above.
                    await SetPackageOpen(user, shippingPackage);
                }

                // Materials flagged PackageDoNotAddToShippingDocument are saved as packages only
                // and leave the document's positions unchanged.
                if (!package.PackageDoNotAddToShippingDocument)
                {
                    var shippingPosition =
                        worker.Session.Query<ShippingDocumentPosition>().FirstOrDefault(x =>
                            x.Material == package && x.ShippingDocument == document);

                    if (shippingPosition != null)
                    {
                        // An existing position for this material on the document gets one more
                        // planned unit; a null planned quantity counts as 0, so it becomes 1.
                        shippingPosition.PlannedQuantity =
                            shippingPosition.PlannedQuantity.GetValueOrDefault() +1;
                        await worker.Session.UpdateAsync(shippingPosition);
                    }
                    else
                    {
                        // Otherwise a new Started position is created with planned quantity 1,
                        // taking its unit and tax rate from the package material.
                        shippingPosition = new ShippingDocumentPosition
                        {
                            Material = package,
                            PlannedQuantity = count,
                            ShippingDocument = document,
                            Status = ZalmeMex.Common.Enums.Shipping.ShippingDocumentPositionStatus.Started,
                            MeasurementUnit = package.MeasurementUnit,
                            TaxRate = package.TaxRate
                        };
                        await worker.Session.SaveAsync(shippingPosition);
                    }
                }

                // Returns the identifier of the package saved above.
                return shippingPackage.Id;
            }
        }
    }
}
