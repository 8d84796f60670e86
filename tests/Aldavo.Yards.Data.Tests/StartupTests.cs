/*
 * Checks how AddYardDbContext registers YardContext. It reads the named connection string from the
 * IConfiguration in the container and adds the application name and multiple active result sets.
 * It runs the caller's three hooks in a fixed order and reports a missing string only when the
 * context is resolved.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Aldavo.Yards.Data.Tests;

public class StartupTests
{
    /// <summary>
    /// A service collection holding an IConfiguration with the given connection strings, as a host
    /// hands it to the library.
    /// </summary>
    internal static ServiceCollection ServicesWith(params (string Name, string? Value)[] connectionStrings)
    {
        var services = new ServiceCollection();
        // Keys of the form "ConnectionStrings:Name" are where GetConnectionString(name) looks. A
        // null value still creates the key, just with no value.
        services.AddSingleton<IConfiguration>(new ConfigurationBuilder()
            .AddInMemoryCollection(connectionStrings.Select(c =>
                new KeyValuePair<string, string?>($"ConnectionStrings:{c.Name}", c.Value)))
            .Build());
        return services;
    }

    /// <summary>
    /// The provider and scope are disposed on return. The returned builder keeps only parsed
    /// values, so it stays usable afterwards.
    /// </summary>
    private static SqlConnectionStringBuilder ResolvedConnection(IServiceCollection services)
    {
        using var provider = services.BuildServiceProvider();
        using var scope = provider.CreateScope();
        var context = scope.ServiceProvider.GetRequiredService<YardContext>();
        Assert.Equal("Microsoft.EntityFrameworkCore.SqlServer", context.Database.ProviderName);
        return new SqlConnectionStringBuilder(context.Database.GetConnectionString());
    }

    [Fact]
    public void ResolvedContextIsOnSqlServerWithTheNamedConnectionString()
    {
        // The input has no application name or MARS setting, so both asserted values must come
        // from AddYardDbContext, while Connect Timeout=7 passes through unchanged.
        var services = ServicesWith(("Yards", "Data Source=yard-server;Initial Catalog=Yards;Connect Timeout=7"));
        services.AddYardDbContext("Yards.App", "Yards");

        var connection = ResolvedConnection(services);

        Assert.Equal("yard-server", connection.DataSource);
        Assert.Equal("Yards", connection.InitialCatalog);
        Assert.Equal(7, connection.ConnectTimeout);
        Assert.Equal("Yards.App", connection.ApplicationName);
        Assert.True(connection.MultipleActiveResultSets);
    }

    [Fact]
    public void HooksRunInTheOrderStartupStates()
    {
        var calls = new List<string>();
        string? seenByLastHook = null;
        var services = ServicesWith(("Yards", "Data Source=yard-server"));
        services.AddYardDbContext("Yards.App", "Yards",
            configureDbContext: options =>
            {
                calls.Add("dbContext");
                // By the time the last hook runs, the options already hold the final connection
                // string, including the overridden application name.
                seenByLastHook = RelationalOptionsExtension.Extract(options.Options).ConnectionString;
            },
            configureSqlServerOptions: _ => calls.Add("sqlServer"),
            configureConnectionString: builder =>
            {
                calls.Add("connectionString");
                builder.ApplicationName = "Overridden";
            });

        var connection = ResolvedConnection(services);

        // The connection string hook runs first, then the SQL Server options hook, then the
        // DbContext options hook.
        Assert.Equal(new[] { "connectionString", "sqlServer", "dbContext" }, calls);
        // The hook runs after the library sets ApplicationName to "Yards.App", so the caller's
        // value wins.
        Assert.Equal("Overridden", connection.ApplicationName);
        Assert.Equal(connection.ConnectionString, seenByLastHook);
    }

    [Theory]
    [InlineData(null)]
    [InlineData("")]
    public void MissingConnectionStringThrowsOnResolveNotOnRegister(string? value)
    {
        // null leaves the key out entirely, while "" adds it with an empty value. Both must
        // produce the same error.
        var services = value is null ? ServicesWith() : ServicesWith(("Yards", value));
        services.AddYardDbContext("Yards.App", "Yards");
        using var provider = services.BuildServiceProvider();
        using var scope = provider.CreateScope();

        // Assert.Throws matches the exact type, so the library must throw System.Exception itself
        // and not a subclass.
        var error = Assert.Throws<Exception>(() => scope.ServiceProvider.GetRequiredService<YardContext>());

        Assert.Equal("Invalid ConnectionString named 'Yards' : could not be found", error.Message);
    }
}
