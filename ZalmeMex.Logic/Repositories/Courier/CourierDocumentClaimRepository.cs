/*
 * Repository for CourierDocumentClaim entities: its only member is a constructor that hands the
 * unit-of-work factory to the generic Hibernate repository.
 */
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Courier
{
    public class CourierDocumentClaimRepository : HibernateRepository<CourierDocumentClaim>
    {
        public CourierDocumentClaimRepository(UnitOfWorkFactory factory) : base(factory)
        {

        }
    }
}
