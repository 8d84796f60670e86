// Stand-in for SQL Server, which does not run on these machines: the context's registered options
// are rebuilt with SQLite in place of the SQL Server provider, serving the SQL Server connection
// string's Data Source as a database file, and SQLite's own SQL generator in place of the library's
// SQL Server one. Every other extension (the spatial one among them) is kept. Compiled into the
// tests and the example, not into the library.
using Microsoft.Data.SqlClient;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.Extensions.DependencyInjection;

namespace Aldavo.Yards.Data
{
    public static class SqlServerStandIn
    {
        /// <summary>
        /// Call after the context has been registered; returns the same collection.
        /// </summary>
        public static IServiceCollection AddSqlServerStandIn<TContext>(this IServiceCollection services)
            where TContext : DbContext
        {
            var registered = services.Last(d => d.ServiceType == typeof(DbContextOptions<TContext>));
            services.Remove(registered);
            services.Add(new ServiceDescriptor(typeof(DbContextOptions<TContext>), provider =>
            {
                var options = (DbContextOptions)registered.ImplementationFactory!(provider);
                var sqlServer = RelationalOptionsExtension.Extract(options);
                var builder = new DbContextOptionsBuilder<TContext>();
                foreach (var extension in options.Extensions.Where(e => e != sqlServer))
                {
                    ((IDbContextOptionsBuilderInfrastructure)builder).AddOrUpdateExtension(extension);
                }
                var dataSource = new SqlConnectionStringBuilder(sqlServer.ConnectionString).DataSource;
                return builder.UseSqlite(new SqliteConnectionStringBuilder { DataSource = dataSource }.ToString())
                    .ReplaceService<IMigrationsSqlGenerator, SqliteMigrationsSqlGenerator>().Options;
            }, registered.Lifetime));
            return services;
        }
    }
}
