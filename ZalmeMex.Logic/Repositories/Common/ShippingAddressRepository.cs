/*
 * Binds the generic HibernateRepository to ShippingAddress, passing the UnitOfWorkFactory to the
 * base, and adds no queries of its own.
 */
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Common
{
    public class ShippingAddressRepository : HibernateRepository<ShippingAddress>
    {
        public ShippingAddressRepository(UnitOfWorkFactory factory) : base(factory) { }

        #region QUERYING

        #endregion
    }
}
