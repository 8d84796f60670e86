/*
 * Registers YardContext with the service collection and builds its SQL Server options each time
 * they are resolved. The named connection string is read from configuration, given the app name
 * and multiple active result sets, and passed to the caller's callbacks. It is then used with
 * spatial support and a spatial-index migrations generator.
 */
using System;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Aldavo.Yards.Data
{
    public static class Startup
    {
        public static IServiceCollection AddYardDbContext
        (
            this IServiceCollection serviceCollection,
            string appName,
            string connectionStringName,
            Action<DbContextOptionsBuilder>? configureDbContext = null,
            Action<SqlServerDbContextOptionsBuilder>? configureSqlServerOptions = null,
            Action<SqlConnectionStringBuilder>? configureConnectionString = null,
            ServiceLifetime contextLifetime = ServiceLifetime.Scoped,
            ServiceLifetime optionsLifetime = ServiceLifetime.Scoped
        )
        {
            // Register the YardContext
            serviceCollection.AddDbContext<YardContext>((services, options) =>
            {
                // Read the ConnectionString
                var connectionString = services.GetRequiredService<IConfiguration>().GetConnectionString(connectionStringName);
                // This runs when the options are resolved rather than at registration, so a
                // missing or empty connection string fails only when the context's options are
                // built.
                if (string.IsNullOrEmpty(connectionString))
                {
                    throw new Exception($"Invalid ConnectionString named '{connectionStringName}' : could not be found");
                }
                
                var builder = new SqlConnectionStringBuilder(connectionString)
                {
                    ApplicationName = appName,
                    MultipleActiveResultSets = true,
                };
                
                // Invoked after the defaults are set, so the callback can override the application
                // name or the MARS setting.
                configureConnectionString?.Invoke(builder);
                
                // Configure the database
                // ReSharper disable once ActualNullValueReturnedByExpression
                options.UseSqlServer(builder.ConnectionString, x =>
                {
                    x.UseNetTopologySuite();
                    configureSqlServerOptions?.Invoke(x);
                });
                // An index on a geography column is created as a spatial index
                options.ReplaceService<IMigrationsSqlGenerator, SpatialIndexMigrationsSqlGenerator>();

                // Invoked last, so the caller can override any option set above, including the
                // replaced migrations generator.
                configureDbContext?.Invoke(options);
            }, contextLifetime, optionsLifetime);
            
            // Returned so further registrations can be chained.
            return serviceCollection;
        }
    }
}
