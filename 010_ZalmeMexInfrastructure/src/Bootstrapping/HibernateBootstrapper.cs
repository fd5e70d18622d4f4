using FluentNHibernate.Cfg;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using NHibernate.Caches.CoreMemoryCache;
using NHibernate.Cfg;
using NHibernate.SqlCommand;
using NHibernate.Tool.hbm2ddl;
using System;
using System.Data;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.Logic.Mappings.Common;

namespace ZalmeMex.Infrastructure.Bootstrapping
{
    /// <summary>
    /// Builds one NHibernate session factory per call; each call starts a fresh fluent
    /// configuration, so settings never carry over between calls.
    /// </summary>
    public class HibernateBootstrapper
    {
        private readonly bool _useCache;
        private readonly bool _logSql;
        private readonly string _connString;
        private FluentConfiguration _fluentConfiguration;

        public HibernateBootstrapper(string connString, bool useCache, bool logSql)
        {
            _connString = connString;
            _useCache = useCache;
            _logSql = logSql;
        }

        public ISessionFactory BuildSessionFactory(bool exportSchema)
        {
            _fluentConfiguration = Fluently.Configure();

            _fluentConfiguration.Mappings(m =>
                m.FluentMappings
                    .Conventions.Add(new EnumConvention(), new PrimaryKeyIdentityConvention(), new CacheInsertUpdateConvention())
                    .AddFromAssemblyOf<AddressMap>());

            _fluentConfiguration.Database(
                MsSqlConfiguration.MsSql2012
                    .DefaultSchema("dbo")
                    .ConnectionString(_connString)
                    .IsolationLevel(IsolationLevel.ReadCommitted)
                );

            // Runs against the final NHibernate configuration before the factory is built, so the
            // schema export sees every mapping and convention.
            _fluentConfiguration.ExposeConfiguration(x => 
            {
                // Destructive: drops every mapped table, then recreates it, losing all data; the
                // true flags print the DDL to the console and execute it on the database.
                if (exportSchema)
                {
                    var schemaExport = new SchemaExport(x);
                    schemaExport.Drop(true, true);
                    schemaExport.Create(true, true);
                }

                // The interceptor writes every prepared SQL statement to the console, including
                // statements from the schema export.
                if (_logSql)
                {
                    x.SetInterceptor(new SqlStatementInterceptor());
                }
            });

            // Query caching only takes effect for queries that opt in; entity caching follows the
            // cache conventions.
            if (_useCache)
            {
                _fluentConfiguration.Cache(c => c.UseQueryCache()
                                                 .UseSecondLevelCache()
                                                 .ProviderClass<CoreMemoryCacheProvider>());
            }

            return _fluentConfiguration.BuildSessionFactory();
        }

        public class SqlStatementInterceptor : EmptyInterceptor
        {
            public override SqlString OnPrepareStatement(SqlString sql)
            {
                Console.WriteLine(sql.ToString());
                return base.OnPrepareStatement(sql);
            }
        }
    }
}
