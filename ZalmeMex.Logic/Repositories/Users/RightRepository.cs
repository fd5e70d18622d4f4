/*
 * Reads access rights through NHibernate criteria. It can list every right, load the root of the
 * rights tree together with its parent and children, or find a single right by its RightEnum
 * value. Lookups by value come in two forms: FindByDetailedRight throws when nothing matches,
 * while FindByEnum hands back the raw first-match result. The user repository is handed in at
 * construction.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using ZalmeMex.Common;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Repositories.Users
{
    public class RightRepository : HibernateRepository<Right>
    {
        #region Fields and Properties

        private readonly UserRepository _userRepository;

        #endregion Fields and Properties

        #region Constructors

        public RightRepository(UnitOfWorkFactory factory, UserRepository userRepository) : base(factory)
        {
            _userRepository = userRepository;
        }

        #endregion Constructors

        #region Methods

        public IEnumerable<Right> FindAll()
        {
            return FindAll(DetachedCriteria.For<Right>());
        }

        public async Task<IEnumerable<Right>> FindAllAsync()
        {
            return await FindAllAsync(DetachedCriteria.For<Right>());
        }

        /// <summary>
        /// Parent and Children are fetched eagerly so the root comes back with its links loaded in
        /// the same query.
        /// </summary>
        public Right FindRootOfRightsTree()
        {
            return FindFirst(
                DetachedCriteria.For<Right>()
                    .SetFetchMode("Parent", FetchMode.Eager)
                    .SetFetchMode("Children", FetchMode.Eager)
                    .Add(Restrictions.Eq("DetailedRight", RightEnum.Root)));
        }

        /// <summary>
        /// This is the async twin of FindRootOfRightsTree, written with the Fetch/SelectMode API
        /// instead of SetFetchMode. The two are kept separately, so a change to eager loading in
        /// one must be repeated in the other.
        /// </summary>
        public async Task<Right> FindRootOfRightsTreeAsync()
        {
            return await FindFirstAsync(
                DetachedCriteria.For<Right>()
                    .Fetch(SelectMode.Fetch, "Parent")
                    .Fetch(SelectMode.ChildFetch, "Children")
                    .Add(Restrictions.Eq("DetailedRight", RightEnum.Root)), new CancellationToken()); 
        }

        /// <summary>
        /// Unlike FindByEnum, this lookup treats a missing right as an error, so callers never
        /// receive an empty result from it.
        /// </summary>
        public Right FindByDetailedRight(RightEnum detailedRight)
        {
            var result = FindFirst(DetachedCriteria.For<Right>()
                .Add(Restrictions.Eq("DetailedRight", detailedRight))
                .CreateAlias("Parent", "p", JoinType.None)
                .CreateAlias("Children", "c", JoinType.None)
            );

            // The message carries the right's description from ToDescription, so the absent right
            // can be told apart in the error.
            if (result == null)
                throw new WmsException(ErrorMessages.RightDoesNotExist, detailedRight.ToDescription());
            
            return result;
        }

        /// <summary>
        /// This uses the same DetailedRight restriction without aliases or a missing-row check;
        /// whatever FindFirst yields is returned as is.
        /// </summary>
        public Right FindByEnum(RightEnum right)
        {
            return FindFirst(DetachedCriteria.For<Right>()
                .Add(Restrictions.Eq("DetailedRight", right))
            );
        }

        #endregion Methods
    }
}
