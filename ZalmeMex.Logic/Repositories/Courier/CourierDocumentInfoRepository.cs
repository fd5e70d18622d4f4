/*
 * Repository for CourierDocumentInfo entities: its only member is a constructor that hands the
 * unit-of-work factory to the generic Hibernate repository.
 */
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Courier
{
    public class CourierDocumentInfoRepository : HibernateRepository<CourierDocumentInfo>
    {
        public CourierDocumentInfoRepository(UnitOfWorkFactory factory) : base(factory)
        {

        }
    }
}
