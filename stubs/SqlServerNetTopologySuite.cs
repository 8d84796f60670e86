// Stand-in for the package Microsoft.EntityFrameworkCore.SqlServer.NetTopologySuite, which is not
// served here. It holds the one member that the library calls, UseNetTopologySuite, and does its
// work: every NetTopologySuite Geometry property is mapped to a geography column whose values are
// carried as well-known binary (with the SRID), so the model builds and the values round-trip.
// It adds no spatial query translation.
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.Extensions.DependencyInjection;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO;

namespace Microsoft.EntityFrameworkCore
{
    public static class SqlServerNetTopologySuiteDbContextOptionsBuilderExtensions
    {
        /// <summary>
        /// Maps NetTopologySuite geometries to geography columns on the context being configured.
        /// </summary>
        public static SqlServerDbContextOptionsBuilder UseNetTopologySuite(this SqlServerDbContextOptionsBuilder optionsBuilder)
        {
            var builder = ((IRelationalDbContextOptionsBuilderInfrastructure)optionsBuilder).OptionsBuilder;
            ((IDbContextOptionsBuilderInfrastructure)builder).AddOrUpdateExtension(new GeographyOptionsExtension());
            return optionsBuilder;
        }
    }

    internal sealed class GeographyOptionsExtension : IDbContextOptionsExtension
    {
        public GeographyOptionsExtension() => Info = new ExtensionInfo(this);

        public DbContextOptionsExtensionInfo Info { get; }

        public void ApplyServices(IServiceCollection services)
            => new EntityFrameworkRelationalServicesBuilder(services)
                .TryAdd<IRelationalTypeMappingSourcePlugin, GeographyTypeMappingSourcePlugin>();

        /// <summary>
        /// This stub checks nothing, whereas the library's extension throws when an internal
        /// service provider is set without the SQL Server NetTopologySuite services added to it.
        /// </summary>
        public void Validate(IDbContextOptions options) { }

        private sealed class ExtensionInfo(IDbContextOptionsExtension extension) : DbContextOptionsExtensionInfo(extension)
        {
            public override bool IsDatabaseProvider => false;

            public override string LogFragment => "using NetTopologySuite ";

            public override int GetServiceProviderHashCode() => 0;

            public override bool ShouldUseSameServiceProvider(DbContextOptionsExtensionInfo other) => other is ExtensionInfo;

            public override void PopulateDebugInfo(IDictionary<string, string> debugInfo)
                => debugInfo["NetTopologySuite"] = "1";
        }
    }

    internal sealed class GeographyTypeMappingSourcePlugin : IRelationalTypeMappingSourcePlugin
    {
        /// <summary>
        /// The requested store type is ignored, so a property configured as a geometry column still
        /// gets a geography mapping; the library's plugin honours a geometry or geography store
        /// type and only defaults to geography.
        /// </summary>
        public RelationalTypeMapping? FindMapping(in RelationalTypeMappingInfo mappingInfo)
            => mappingInfo.ClrType is { } clrType && typeof(Geometry).IsAssignableFrom(clrType)
                ? new GeographyTypeMapping(clrType)
                : null;
    }

    internal sealed class GeographyTypeMapping : RelationalTypeMapping
    {
        public GeographyTypeMapping(Type clrType)
            : this(new RelationalTypeMappingParameters(
                new CoreTypeMappingParameters(
                    clrType,
                    (ValueConverter)Activator.CreateInstance(typeof(WkbConverter<>).MakeGenericType(clrType))!),
                "geography",
                dbType: System.Data.DbType.Binary))
        {
        }

        private GeographyTypeMapping(RelationalTypeMappingParameters parameters)
            : base(parameters)
        {
        }

        protected override RelationalTypeMapping Clone(RelationalTypeMappingParameters parameters)
            => new GeographyTypeMapping(parameters);
    }

    internal sealed class WkbConverter<TGeometry>() : ValueConverter<TGeometry, byte[]>(
        geometry => Write(geometry),
        bytes => (TGeometry)new WKBReader().Read(bytes))
        where TGeometry : Geometry
    {
        private static byte[] Write(Geometry geometry) => new WKBWriter(ByteOrder.LittleEndian, true).Write(geometry);
    }
}
