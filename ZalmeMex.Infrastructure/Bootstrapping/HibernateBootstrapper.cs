/*
 * Builds an NHibernate session factory through Fluent NHibernate, targeting PostgreSQL or SQL
 * Server according to a provider string fixed at construction. BuildSessionFactory registers the
 * mapped classes with three conventions and sets the database. It then uses an ExposeConfiguration
 * callback to rewrite SQL Server column settings for PostgreSQL, optionally drop and recreate the
 * schema, and attach a console SQL logger. In-memory query and second-level caching are added when
 * enabled.
 */
using FluentNHibernate.Cfg;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using NHibernate.Caches.CoreMemoryCache;
using NHibernate.Cfg;
using NHibernate.Engine;
using NHibernate.Mapping;
using NHibernate.SqlCommand;
using NHibernate.Tool.hbm2ddl;
using NHibernate.Type;
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.Logic.Mappings.Common;

namespace ZalmeMex.Infrastructure.Bootstrapping
{
    public class HibernateBootstrapper
    {
        private readonly bool _useCache;
        private readonly bool _logSql;
        private readonly string _connString;
        private readonly bool _postgreSql;
        private FluentConfiguration _fluentConfiguration;

        /// <summary>
        /// provider is the Database:Provider setting; "PostgreSQL" selects PostgreSQL, anything
        /// else (or none) SQL Server.
        /// </summary>
        public HibernateBootstrapper(string connString, bool useCache, bool logSql, string provider = null)
        {
            _connString = connString;
            _useCache = useCache;
            _logSql = logSql;
            // A null or any other provider leaves this false, which selects SQL Server; the match
            // ignores case, so "postgresql" also selects PostgreSQL.
            _postgreSql = string.Equals(provider, "PostgreSQL", StringComparison.OrdinalIgnoreCase);
        }

        public ISessionFactory BuildSessionFactory(bool exportSchema)
        {
            // Each call starts from a fresh configuration and overwrites the field, so nothing
            // carries over from an earlier build.
            _fluentConfiguration = Fluently.Configure();

            _fluentConfiguration.Mappings(m =>
                m.FluentMappings
                    .Conventions.Add(new EnumConvention(), new PrimaryKeyIdentityConvention(), new CacheInsertUpdateConvention())
                    .AddFromAssemblyOf<AddressMap>());

            if (_postgreSql)
            {
                // No default schema: the tables go to the database's search path (public), where
                // the hand-written SQL finds them unqualified.
                _fluentConfiguration.Database(
                    PostgreSQLConfiguration.PostgreSQL83
                        .ConnectionString(_connString)
                        .IsolationLevel(IsolationLevel.ReadCommitted)
                    );
            }
            else
            {
                _fluentConfiguration.Database(
                    MsSqlConfiguration.MsSql2012
                        .DefaultSchema("dbo")
                        .ConnectionString(_connString)
                        .IsolationLevel(IsolationLevel.ReadCommitted)
                    );
            }

            _fluentConfiguration.ExposeConfiguration(x => 
            {
                if (_postgreSql)
                {
                    // This runs before the schema export so the generated DDL already uses the
                    // PostgreSQL types and defaults; doing it afterwards would export SQL Server
                    // column types.
                    AdaptMappingsToPostgreSql(x);
                }

                if (exportSchema)
                {
                    var schemaExport = new SchemaExport(x);
                    // Both calls print the DDL to the console and run it against the database.
                    // Dropping first removes the existing mapped tables, so their data is lost.
                    schemaExport.Drop(true, true);
                    schemaExport.Create(true, true);
                }

                if (_logSql)
                {
                    // Every prepared statement is then echoed to the console.
                    x.SetInterceptor(new SqlStatementInterceptor());
                }
            });

            if (_useCache)
            {
                // The cache is held in process memory, so it is not shared between processes.
                _fluentConfiguration.Cache(c => c.UseQueryCache()
                                                 .UseSecondLevelCache()
                                                 .ProviderClass<CoreMemoryCacheProvider>());
            }

            return _fluentConfiguration.BuildSessionFactory();
        }

        /// <summary>
        /// The mappings are written for SQL Server; this rewrites the three column settings that
        /// PostgreSQL rejects: bool defaults 0/1, nvarchar(max) and the DateTimeOffset type.
        /// </summary>
        private static void AdaptMappingsToPostgreSql(Configuration configuration)
        {
            foreach (var property in configuration.ClassMappings.SelectMany(c => c.PropertyIterator))
            {
                foreach (var column in property.ColumnIterator.OfType<NHibernate.Mapping.Column>())
                {
                    // Only the literal defaults "0" and "1" on boolean properties are converted,
                    // e.g. "1" becomes "true"; any other default is left as written.
                    if (property.Type is BooleanType && (column.DefaultValue == "0" || column.DefaultValue == "1"))
                    {
                        column.DefaultValue = column.DefaultValue == "1" ? "true" : "false";
                    }
                    if (property.Type is DateTimeOffsetType)
                    {
                        // Also swaps the property's NHibernate type to TimestampTzType so reads go
                        // through its Get override. The cast requires the property's value to be a
                        // SimpleValue.
                        column.SqlType = "timestamptz";
                        ((SimpleValue)property.Value).TypeName = typeof(TimestampTzType).AssemblyQualifiedName;
                    }
                    // This check is independent of the property type, so every nvarchar(max)
                    // column becomes text.
                    if (column.SqlType == "nvarchar(max)")
                    {
                        column.SqlType = "text";
                    }
                }
            }
        }

        /// <summary>
        /// Npgsql hands a timestamptz back as a local DateTime.
        /// </summary>
        public class TimestampTzType : DateTimeOffsetType
        {
            public override object Get(DbDataReader rs, int index, ISessionImplementor session)
            {
                // The offset comes from the DateTimeOffset(DateTime) constructor: a Utc-kind value
                // gets offset zero, while a Local or Unspecified one gets the machine's local
                // offset. Only reading is overridden; writing keeps the base type's behaviour.
                return new DateTimeOffset(rs.GetDateTime(index));
            }
        }

        public class SqlStatementInterceptor : EmptyInterceptor
        {
            public override SqlString OnPrepareStatement(SqlString sql)
            {
                // Writes to standard output, then returns the base result, which passes the
                // statement on unchanged.
                Console.WriteLine(sql.ToString());
                return base.OnPrepareStatement(sql);
            }
        }
    }
}
