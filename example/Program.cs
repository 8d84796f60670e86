/*
 * Builds configuration from appsettings.json, with command-line arguments on top, and registers
 * the yard context and three server contexts in a service collection. It then uses two scopes
 * against the yard context. The first scope creates the schema if needed and saves a small graph:
 * an order, two yards, a user, a company, an activity and a municipality with a boundary. The
 * second scope reads that order back through eager loading and prints it. The generated order key
 * is the only value passed from the first scope to the second. Each server context is then
 * resolved, and the data source of its connection is printed.
 */
using Aldavo.Yards.Data;
using Aldavo.Yards.Data.Configurations;
using Aldavo.Yards.Data.Contexts;
using Aldavo.Yards.Data.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using NetTopologySuite.Geometries;

// The yard database and the three server contexts, registered as a host registers them and put
// on the SQL Server stand-in (stubs/SqlServerStandIn.cs), since SQL Server does not run here.
var configuration = new ConfigurationBuilder()
    .AddJsonFile(Path.Combine(AppContext.BaseDirectory, "appsettings.json"))
    .AddCommandLine(args)
    .Build();
// Get returns null when the YardConnectors section is absent, and default options are used in that
// case. Keys given on the command line override the same keys in the file because that source is
// added last.
var connectors = configuration.GetSection("YardConnectors").Get<YardConnectorsOptions>() ?? new YardConnectorsOptions();

var services = new ServiceCollection().AddSingleton<IConfiguration>(configuration);
services.AddYardDbContext("Aldavo.Yards.Example", "Yards").AddSqlServerStandIn<YardContext>();
// Each server context takes its own connection string from the bound options; a null string is
// accepted by the local function's parameter type.
AddServerContext<Web02Context>(connectors.ConnectionsStrings.Web02);
AddServerContext<DbServ02Context>(connectors.ConnectionsStrings.DbServ02);
AddServerContext<DbServ03Context>(connectors.ConnectionsStrings.DbServ03);
using var provider = services.BuildServiceProvider();

// Holds the key written by the first scope so the second scope can query by it.
int orderId;
// A separate scope gives the reading code a fresh context with an empty change tracker. The query
// below therefore has to load every navigation from the database instead of reusing instances
// already tracked here.
using (var scope = provider.CreateScope())
{
    var context = scope.ServiceProvider.GetRequiredService<YardContext>();
    // EnsureCreated builds the schema from the model only when the database does not exist, and
    // returns without change otherwise; no migrations are applied.
    context.Database.EnsureCreated();
    var order = new Order { Name = "North district", Code = "NORTH", EnableSignalGeoCoding = true };
    // Both yards share one Order instance, so a single order row is inserted and both yards
    // receive its key.
    var yards = new[] { new Yard { Order = order }, new Yard { Order = order } };
    var company = new Company
    {
        Code = "ALD", Name = "Aldavo", CompanyName = "Aldavo", RegisteredOffice = "Milano", OperatingOffice = "Milano",
        Phone = "", MainContact = "", MainContactPhone = "", MainContactPhoneAlt = "", MainContactMail = "",
        SideContact = "", SideContactPhone = "", SideContactPhoneAlt = "", SideContactMail = "", MDataSource = "example",
    };
    // The user's Yards collection links it to both yards, and its Company links it to the company,
    // so those join rows and the company are saved with it.
    var user = new User
    {
        Code = "U001", Cf = "RSSMRA80A01F205X", Email = "mario.rossi@example.org", FirstName = "Mario", LastName = "Rossi",
        CompleteName = "Mario Rossi", Company = company, MDataSource = "example", LastUpdate = DateTime.Now, Yards = yards,
    };
    // Only the activity is added directly. Add also tracks everything reachable from it as new:
    // the first yard and its order through Yard, and the user, the company and the second yard
    // through the activity user.
    context.Add(new Activity { Name = "Bin emptying", Yard = yards[0], ActivityUsers = { new ActivityUser { User = user, SortOrder = 1 } } });
    // Find checks the tracker, then the database, by key. On a later run against an existing
    // database, the stored row is reused instead of being inserted twice. The boundary is a closed
    // ring of five points with X as longitude and Y as latitude. It runs counterclockwise, which
    // SQL Server geography reads as the box itself, and it carries SRID 4326 as a geography value
    // needs.
    var comune = context.Comunis.Find("F205") ?? context.Add(new Comuni
    {
        Code = "F205", Name = "Milano", Region = "Lombardia", Prov = "MI", CodiceCatastale = "F205", Population = 1371498,
        CalendarDocumentName = "", Boundaries = new Polygon(new LinearRing(
            [new(9.04, 45.39), new(9.28, 45.39), new(9.28, 45.54), new(9.04, 45.54), new(9.04, 45.39)])) { SRID = 4326 },
    }).Entity;
    // Only the second yard is linked to the municipality, from the Comuni side of the
    // many-to-many, so just one yard prints a boundary.
    comune.Yards.Add(yards[1]);
    context.SaveChanges();
    // Read after SaveChanges, which has written the stored key back into the entity.
    orderId = order.Id;
}

using (var scope = provider.CreateScope())
{
    var context = scope.ServiceProvider.GetRequiredService<YardContext>();
    // Each Include(o => o.Yards) starts a new path from the order, so users, activities with their
    // users, and municipalities all load. Single throws unless exactly one order matches.
    var order = context.Orders
        .Include(o => o.Yards).ThenInclude(y => y.Users)
        .Include(o => o.Yards).ThenInclude(y => y.Activities).ThenInclude(a => a.ActivityUsers).ThenInclude(u => u.User)
        .Include(o => o.Yards).ThenInclude(y => y.ComuniCodes)
        .Single(o => o.Id == orderId);
    Console.WriteLine($"Order {order.Id} {order.Code} \"{order.Name}\" with {order.Yards.Count} yards");
    foreach (var yard in order.Yards)
    {
        Console.WriteLine($"  Yard {yard.Id}: users {string.Join(", ", yard.Users.Select(u => u.CompleteName))}");
        foreach (var activity in yard.Activities)
        {
            Console.WriteLine($"    Activity {activity.Id} \"{activity.Name}\" by {string.Join(", ", activity.ActivityUsers.Select(u => u.User.CompleteName))}");
        }
        foreach (var comune in yard.ComuniCodes)
        {
            // AsText gives the boundary as well-known text; the SRID printed is the one stored
            // with the value.
            Console.WriteLine($"    Comune {comune.Code} {comune.Name}: {comune.Boundaries.AsText()} (SRID {comune.Boundaries.SRID})");
        }
    }

    foreach (var server in Enum.GetValues<YardServerName>())
    {
        // Any enum value other than Web02 and DbServ02 falls to the default arm and gets
        // DbServ03Context.
        YardContext serverContext = server switch
        {
            YardServerName.Web02 => scope.ServiceProvider.GetRequiredService<Web02Context>(),
            YardServerName.DbServ02 => scope.ServiceProvider.GetRequiredService<DbServ02Context>(),
            _ => scope.ServiceProvider.GetRequiredService<DbServ03Context>(),
        };
        // Reading DataSource runs no query, so each line shows which connection string that
        // context received.
        Console.WriteLine($"{server}: {serverContext.Database.GetDbConnection().DataSource}");
    }
}

// A server context is registered as any context is, with the library's SQL generator.
void AddServerContext<TContext>(string? connectionString) where TContext : YardContext
    => services.AddDbContext<TContext>(o => o.UseSqlServer(connectionString, x => x.UseNetTopologySuite())
            .ReplaceService<IMigrationsSqlGenerator, SpatialIndexMigrationsSqlGenerator>())
        .AddSqlServerStandIn<TContext>();
