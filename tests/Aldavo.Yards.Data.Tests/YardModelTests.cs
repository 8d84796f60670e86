/*
 * Inspects the YardContext model built from the entity classes, using the SQL Server provider
 * without connecting to a server. One test checks that every entity class is mapped and keyed as
 * its [Key] attributes say. The other checks that the geometry properties map to geography and
 * that the generated create script holds the spatial index and join tables.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using NetTopologySuite.Geometries;
using Xunit;

namespace Aldavo.Yards.Data.Tests;

public class YardModelTests
{
    /// <summary>
    /// IsPublic is false for nested types, so only top-level public classes in the entities
    /// namespace are counted.
    /// </summary>
    private static readonly Type[] EntityClasses = typeof(YardContext).Assembly.GetTypes()
        .Where(t => t.Namespace == "Aldavo.Yards.Data.Entities" && t.IsClass && t.IsPublic)
        .ToArray();

    /// <summary>
    /// Each call builds a new container. Only the model and script generation are used, so the
    /// server named in the string is never contacted.
    /// </summary>
    private static T WithYardContext<T>(Func<YardContext, T> use)
    {
        var services = StartupTests.ServicesWith(("Yards", "Data Source=yard-server;Initial Catalog=Yards"));
        services.AddYardDbContext("Yards.App", "Yards");
        using var provider = services.BuildServiceProvider();
        using var scope = provider.CreateScope();
        return use(scope.ServiceProvider.GetRequiredService<YardContext>());
    }

    [Fact]
    public void ModelHoldsEveryEntityClassKeyedByItsKeyAttributesInOrder()
    {
        var model = WithYardContext(context => context.Model);

        // A fixed count makes adding or removing an entity class fail here until the number is
        // updated.
        Assert.Equal(116, EntityClasses.Length);
        foreach (var type in EntityClasses)
        {
            var entityType = model.FindEntityType(type);
            Assert.True(entityType is not null, $"{type.Name} is not in the model");
            // Sorting by metadata token puts composite key properties in the order they are
            // defined in the class.
            var keyAttributes = type.GetProperties()
                .Where(p => p.GetCustomAttribute<KeyAttribute>() is not null)
                .OrderBy(p => p.MetadataToken)
                .Select(p => p.Name);
            // A class with no [Key] property must be keyless in the model, since a missing primary
            // key is compared as an empty list.
            Assert.Equal(keyAttributes, entityType.FindPrimaryKey()?.Properties.Select(p => p.Name) ?? []);
        }
    }

    [Fact]
    public void CreateScriptHasGeographyColumnsSpatialIndexAndJoinTables()
    {
        // GenerateCreateScript renders SQL Server DDL from the model alone, with no connection.
        var (model, script) = WithYardContext(context => (context.Model, context.Database.GenerateCreateScript()));

        var geometries = model.GetEntityTypes().SelectMany(e => e.GetProperties())
            .Where(p => typeof(Geometry).IsAssignableFrom(p.ClrType)).ToList();
        // All 13 geometry-typed properties must map to the geography column type.
        Assert.Equal(13, geometries.Count);
        Assert.All(geometries, p => Assert.Equal("geography", p.GetColumnType()));
        Assert.Contains("[Boundaries] geography NOT NULL", script);
        Assert.Contains("CREATE SPATIAL INDEX [IX_Boundaries] ON [Comuni] ([Boundaries]);", script);
        // Line endings are normalized first. The join tables are checked by their leading key
        // columns, and AccountComuni's second key is the varchar(50) ComuneCode.
        Assert.Contains("CREATE TABLE [UserYard] (\n    [UserId] int NOT NULL,\n    [YardId] int NOT NULL,", script.ReplaceLineEndings("\n"));
        Assert.Contains("CREATE TABLE [AccountComuni] (\n    [AccountId] int NOT NULL,\n    [ComuneCode] varchar(50) NOT NULL,", script.ReplaceLineEndings("\n"));
        Assert.Contains("CREATE TABLE [Equipment]", script);
    }
}
