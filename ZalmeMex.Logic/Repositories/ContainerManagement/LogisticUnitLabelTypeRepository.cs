/*
 * Looks up logistic unit label types by their Reference value, either returning null or throwing
 * when none matches, and lists all label types.
 */
using System.Collections.Generic;
using NHibernate.Criterion;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Repositories.ContainerManagement
{
    public class LogisticUnitLabelTypeRepository : HibernateRepository<LogisticUnitLabelType>
    {
        /// <summary>
        /// Throws WmsException, with the missing reference as message argument, instead of
        /// returning null.
        /// </summary>
        public LogisticUnitLabelType FindByReferenceOrFail(string reference)
        {
            var type = FindByReference(reference);

            if (type == null)
            {
                throw new WmsException(ErrorMessages.LogisticUnitLabelTypeWithReference0DoesNotExist, reference);
            }

            return type;
        }

        /// <summary>
        /// Returns the first type with an exactly equal Reference; a null result is treated as no
        /// match by FindByReferenceOrFail.
        /// </summary>
        public LogisticUnitLabelType FindByReference(string reference)
        {
            return FindFirst(DetachedCriteria.For<LogisticUnitLabelType>()
                .Add(Restrictions.Eq("Reference", reference)));
        }

        public ICollection<LogisticUnitLabelType> FindAll()
        {
            return base.FindAll(null);

        }

        public LogisticUnitLabelTypeRepository(UnitOfWorkFactory factory) : base(factory) { }
    }
}
