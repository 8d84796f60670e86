/*
 * Runs the yard model against real SQLite files by registering contexts as usual and then calling
 * AddSqlServerStandIn, which swaps their options so the SQL Server connection string's Data Source
 * becomes a file path. The first test writes a graph of related entities, join rows and a polygon,
 * then reads it back from a fresh scope. The second test checks that separately registered
 * contexts each keep their own file. It also checks that a context left without the swap stays on
 * the SQL Server provider.
 */
using Aldavo.Yards.Data.Contexts;
using Aldavo.Yards.Data.Entities;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using NetTopologySuite.Geometries;
using Xunit;

namespace Aldavo.Yards.Data.Tests;

/// <summary>
/// The yard database on the SQLite stand-in, each test on database files of its own.
/// </summary>
public sealed class SqlServerStandInTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for every test, so each test gets its own temporary folder and
    /// its own database files.
    /// </summary>
    private readonly string folder = Directory.CreateTempSubdirectory("yards-").FullName;

    public void Dispose()
    {
        // Pooled SQLite connections can keep the database files open, which would make the
        // recursive delete below fail.
        SqliteConnection.ClearAllPools();
        Directory.Delete(folder, true);
    }

    /// <summary>
    /// The string is in SQL Server syntax on purpose: AddSqlServerStandIn parses it with
    /// SqlConnectionStringBuilder and serves its Data Source, here a full file path, as the SQLite
    /// database.
    /// </summary>
    private string DataSource(string name) => $"Data Source={Path.Combine(folder, name)}";

    [Fact]
    public void YardContextSavesAndReadsBackRelationsJoinTablesAndGeometries()
    {
        var services = StartupTests.ServicesWith(("Yards", DataSource("yards.db")));
        // Order matters: AddSqlServerStandIn replaces the last DbContextOptions<YardContext>
        // registration, so it has to come after AddYardDbContext has added one.
        services.AddYardDbContext("Yards.Tests", "Yards").AddSqlServerStandIn<YardContext>();
        using var provider = services.BuildServiceProvider();
        // The ring closes on its first coordinate, giving a triangle. The SRID of 4326 is asserted
        // again after the round trip.
        var boundaries = new Polygon(new LinearRing(
            [new(9.1, 45.4), new(9.3, 45.4), new(9.3, 45.6), new(9.1, 45.4)])) { SRID = 4326 };

        // Writing in one scope and reading in another gives the reads a new context, so the
        // results come from the database file and not from the change tracker.
        using (var scope = provider.CreateScope())
        {
            var context = scope.ServiceProvider.GetRequiredService<YardContext>();
            // Creates the schema from the model on the SQLite file, including the join tables.
            context.Database.EnsureCreated();
            var order = new Order { Name = "North", Code = "N1", EnableSignalGeoCoding = false };
            // Both yards share one order, and the user is linked to both, so each yard should read
            // back exactly one user through the UserYard join table.
            var yards = new[] { new Yard { Order = order }, new Yard { Order = order } };
            var user = new User
            {
                Code = "U1", Email = "u1@yard.test", CompleteName = "Ada Rossi", Cf = "RSSDA", MDataSource = "test",
                Company = new Company
                {
                    Code = "C1", CompanyName = "", RegisteredOffice = "", OperatingOffice = "", Phone = "",
                    MainContact = "", MainContactPhone = "", MainContactPhoneAlt = "", MainContactMail = "",
                    SideContact = "", SideContactPhone = "", SideContactPhoneAlt = "", SideContactMail = "",
                    Name = "", MDataSource = "test",
                },
                Yards = yards,
            };
            // Adding the activity also brings the reachable user, company, yards and order into
            // tracking. The ActivityUser join entity carries its own SortOrder, which is checked
            // later.
            context.Add(new Activity { Yard = yards[0], ActivityUsers = { new ActivityUser { User = user, SortOrder = 1 } } });
            context.Add(new Comuni
            {
                Code = "F205", Name = "Milano", Region = "Lombardia", Prov = "MI", CodiceCatastale = "F205",
                CalendarDocumentName = "", Boundaries = boundaries, Yards = { yards[1] },
            });
            // A single SaveChanges inserts the whole graph, with EF ordering the inserts so keys
            // exist before the rows that reference them.
            context.SaveChanges();
        }

        using (var scope = provider.CreateScope())
        {
            var context = scope.ServiceProvider.GetRequiredService<YardContext>();
            // Single holds because only one order was saved. The ThenInclude loads the
            // yard-to-user join in both directions.
            var order = context.Orders.Include(o => o.Yards).ThenInclude(y => y.Users).Single();
            Assert.Equal(2, order.Yards.Count);
            Assert.All(order.Yards, y => Assert.Equal("Ada Rossi", Assert.Single(y.Users).CompleteName));
            var activityUser = context.ActivityUsers.Include(a => a.Activity).Include(a => a.User).Single();
            // The activity was attached to yards[0], the first of the two yards saved.
            Assert.Equal(order.Yards.First().Id, activityUser.Activity.YardId);
            Assert.Equal(("Ada Rossi", 1), (activityUser.User.CompleteName, activityUser.SortOrder));
            var comune = context.Comunis.Include(c => c.Yards).Single();
            // The polygon must come back from SQLite with the same coordinates and SRID as it was
            // written.
            Assert.Equal(boundaries, comune.Boundaries);
            Assert.Equal(4326, comune.Boundaries.SRID);
            Assert.Equal(order.Yards.Last().Id, Assert.Single(comune.Yards).Id);
        }
    }

    [Fact]
    public void ServerContextsKeepTheirOwnDatabasesBesideTheYardContext()
    {
        var services = StartupTests.ServicesWith(("Yards", DataSource("yards.db")));
        services.AddYardDbContext("Yards.Tests", "Yards");
        // UseSqlServer does not connect at registration, so AddSqlServerStandIn can replace the
        // provider before any connection is opened.
        services.AddDbContext<Web02Context>(o => o.UseSqlServer(DataSource("web02.db"), x => x.UseNetTopologySuite()))
            .AddSqlServerStandIn<Web02Context>();
        services.AddDbContext<DbServ02Context>(o => o.UseSqlServer(DataSource("dbserv02.db"), x => x.UseNetTopologySuite()))
            .AddSqlServerStandIn<DbServ02Context>();
        using var provider = services.BuildServiceProvider();
        using var scope = provider.CreateScope();
        var web02 = scope.ServiceProvider.GetRequiredService<Web02Context>();
        var dbServ02 = scope.ServiceProvider.GetRequiredService<DbServ02Context>();

        // Both server contexts fit in a YardContext-typed array, so the same model and the same
        // steps are run against two separate files.
        foreach (var (context, code) in new (YardContext, string)[] { (web02, "W"), (dbServ02, "D") })
        {
            context.Database.EnsureCreated();
            context.Add(new Order { Name = code, Code = code, EnableSignalGeoCoding = true });
            context.SaveChanges();
        }

        // AsNoTracking forces a query. Each file holding only its own order ("W" or "D") shows the
        // two contexts did not share a database.
        Assert.Equal("W", web02.Orders.AsNoTracking().Single().Code);
        Assert.Equal("D", dbServ02.Orders.AsNoTracking().Single().Code);
        // The context's connection string is the rebuilt SQLite one, ending with the full path of
        // its file.
        Assert.EndsWith("web02.db", web02.Database.GetConnectionString());
        var yardContext = scope.ServiceProvider.GetRequiredService<YardContext>();
        // YardContext got no AddSqlServerStandIn call in this test, so it is still on SQL Server.
        // It is only inspected here and never opens a connection.
        Assert.Equal("Microsoft.EntityFrameworkCore.SqlServer", yardContext.Database.ProviderName);
        Assert.Contains("yards.db", yardContext.Database.GetConnectionString());
    }
}
