/*
 * Loads users and their mobile settings through a cache, falling back first to the database and
 * then to default settings. GetSettingsAsync calls GetUserAsync first, so a settings lookup also
 * fills the user entry, and both cache keys are built from the user id. After each cache read, the
 * entity is merged into the current unit of work's session if one exists, so callers get an
 * instance that session tracks. RemoveSettingFromCache clears both keys together; until it runs or
 * the cache drops them, database changes stay hidden behind the cached copies.
 */
using System;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Caches;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.Logic.Queries.Users.Settings;

namespace ZalmeMex.Logic.Helpers.Users
{
    public class UserHelper : IHelper
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IWmsCache _cache;
        private readonly IMediator _mediator;

        public UserHelper(UnitOfWorkFactory factory,
            IWmsCache cache,
            IMediator mediator)
        {
            _factory = factory;
            _cache = cache;
            _mediator = mediator;
        }

        /// <summary>
        /// Removes both of a user's entries. For example, id 42 clears "User42" and
        /// "MobileSetting42".
        /// </summary>
        public void RemoveSettingFromCache(long userId)
        {
            _cache.Remove("User" + userId);
            _cache.Remove("MobileSetting" + userId);
        }

        public async Task<DataModel.Users.MobileSetting> GetSettingsAsync(long userId)
        {
            DataModel.Users.MobileSetting mobileSettings = await _cache.GetOrCreateAsync("MobileSetting" + userId, async () =>
            {
                var user = await GetUserAsync(userId);

                // The lookup runs in its own unit of work, which is disposed before the cached
                // value is merged and returned.
                using (UnitOfWorkItem worker = _factory.Create(true))
                {
                    DataModel.Users.MobileSetting mobileSettingsModel;
                    DataModel.Topology.Warehouse settingWarehouseAlias = new DataModel.Topology.Warehouse();
                    DataModel.Users.User settingUserAlias = new DataModel.Users.User();

                    // A user with a role reads the settings row stored for that role rather than
                    // its own, so every user sharing a role gets the same settings.
                    if (user.Role != null)
                    {
                        mobileSettingsModel = await worker.Session.QueryOver<DataModel.Users.MobileSetting>()
                            .Inner
                            .JoinAlias(doc => doc.UserItem, () => settingUserAlias)
                            .Left
                            .JoinAlias(doc => doc.Warehouse, () => settingWarehouseAlias)
                            .Where(x => x.UserItem == user.Role)
                            .SingleOrDefaultAsync();
                    }
                    else
                    {
                        mobileSettingsModel = await worker.Session.QueryOver<DataModel.Users.MobileSetting>()
                            .Inner
                            .JoinAlias(doc => doc.UserItem, () => settingUserAlias)
                            .Left
                            .JoinAlias(doc => doc.Warehouse, () => settingWarehouseAlias)
                            .Where(x => x.UserItem == user)
                            .SingleOrDefaultAsync();
                    }

                    // When no row is stored, default settings from DefaultMobileSettingsQuery are
                    // mapped into a new, unsaved MobileSetting. That object is what the cache
                    // factory returns.
                    if (mobileSettingsModel == null)
                    {
                        var defaultSettings = await _mediator.Send(new DefaultMobileSettingsQuery());
                        mobileSettingsModel = new DataModel.Users.MobileSetting();
                        MobileSettingMapper.MapToDomain(defaultSettings, mobileSettingsModel);
                    }

                    return mobileSettingsModel;
                }
            });

            // The cached object was loaded in a unit of work that is already disposed, so it is
            // merged into the caller's current session before use.
            mobileSettings = await MergeIntoSession<DataModel.Users.MobileSetting>(mobileSettings);
            
            return mobileSettings;
        }

        public async Task<DataModel.Users.User> GetUserAsync(long userId)
        {
            DataModel.Users.User user = await _cache.GetOrCreateAsync("User" + userId, async () =>
            {
                using (UnitOfWorkItem worker = _factory.Create(true))
                {
                    DataModel.Users.User roleAlias = new DataModel.Users.User();

                    // Role is left-joined so that users without a role are still found. An unknown
                    // id yields null.
                    return await worker.Session.QueryOver<DataModel.Users.User>()
                        .Left.JoinAlias(doc => doc.Role, () => roleAlias)
                        .Where(x => x.Id == userId)
                        .SingleOrDefaultAsync();
                }
            });

            user = await MergeIntoSession<DataModel.Users.User>(user);

            return user;
        }

        /// <summary>
        /// Merges only when a current session exists and does not already contain the object.
        /// MergeAsync returns the session's own instance, which replaces the argument. With no
        /// current session, the object comes back as it came from the cache.
        /// </summary>
        private async Task<T> MergeIntoSession<T>(object mobileSettings)
        {
            if (_factory.Get()?.Session != null && !_factory.Get().Session.Contains(mobileSettings))
            {
                mobileSettings = (T)await _factory.Get().Session.MergeAsync((T)mobileSettings);
            }

            return (T)mobileSettings;
        }
    }
}
