/*
 * Loads the document-type assignments of one user through an NHibernate QueryOver. The query
 * inner-joins each UserDocumentType to its UserItem and filters on that user's Id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using NHibernate;
using NHibernate.SqlCommand;

namespace ZalmeMex.Logic.Repositories.Documents
{
    public class UserDocumentTypeRepository : HibernateRepository<UserDocumentType>
    {
        #region private properties

        /// <summary>
        /// model and userAlias are only named inside QueryOver lambdas as alias targets and are
        /// never assigned values.
        /// </summary>
        private UserDocumentType model;

        private User userAlias;

        #endregion

        #region constructor

        public UserDocumentTypeRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        #endregion

        #region Query

        private IQueryOver<UserDocumentType, UserDocumentType> GetQuery()
        {
            // The inner join drops rows whose UserItem is missing.
            return Session.QueryOver(() => model)
                              .JoinAlias(x => x.UserItem, () => userAlias, JoinType.InnerJoin);
        }

        #endregion


        public Task<IList<UserDocumentType>> FindByUserAsync(User user)
        {
            return GetQuery().Where(() => userAlias.Id == user.Id).ListAsync();
        }
    }
}
