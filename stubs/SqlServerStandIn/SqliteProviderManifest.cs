// Stand-in for SQL Server, for running this library where no SQL Server can be had.
// Replaces: SQL Server's provider manifest (SqlProviderManifest): the store types a model maps to.
// What it does: System.Data.SQLite.EF6's own manifest ("ISO8601": its types, functions and type
// mapping), loaded from that assembly's ProviderManifest.xml with one change: the store type "real"
// (a float / Single property) is a Single, as SQL Server's "real" is, and not a Double. EF's
// migrations compare the store types of the model snapshot made for SQL Server with those of the
// current model; with "real" a Double there, every float column would count as changed and EF would
// throw AutomaticMigrationsDisabledException.
// What it does not do: add any store type or function.
using System.Collections.Generic;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.SQLite.EF6;
using System.IO;
using System.Linq;
using System.Xml;

namespace SqlServerStandIn
{
    internal sealed class SqliteProviderManifest : DbXmlEnabledProviderManifest
    {
        private const string ManifestResource = "System.Data.SQLite.SQLiteProviderServices.ProviderManifest.xml";

        private readonly Dictionary<string, PrimitiveType> _storeTypes;

        public SqliteProviderManifest(DbProviderManifest inner)
            : base(ManifestXml())
        {
            Inner = inner;
            _storeTypes = GetStoreTypes().ToDictionary(t => t.Name);
        }

        // System.Data.SQLite.EF6's manifest: used for the SQL it writes, and for the type mapping below.
        public DbProviderManifest Inner { get; }

        private static XmlReader ManifestXml()
        {
            using (var stream = typeof(SQLiteProviderFactory).Assembly.GetManifestResourceStream(ManifestResource))
            using (var reader = new StreamReader(stream))
            {
                var xml = reader.ReadToEnd().Replace(
                    "<Type Name=\"real\" PrimitiveTypeKind=\"Double\">",
                    "<Type Name=\"real\" PrimitiveTypeKind=\"Single\">");
                return XmlReader.Create(new StringReader(xml));
            }
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            if (storeType.EdmType.Name == "real")
            {
                return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(PrimitiveTypeKind.Single));
            }
            return Inner.GetEdmType(storeType);
        }

        // The store type System.Data.SQLite chooses, as one of this manifest's types with the same facets.
        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var chosen = Inner.GetStoreType(edmType);
            var type = _storeTypes[chosen.EdmType.Name];
            switch (type.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    return Bounded(chosen, out var stringLength)
                        ? TypeUsage.CreateStringTypeUsage(type, Flag(chosen, UnicodeFacetName), Flag(chosen, FixedLengthFacetName), stringLength)
                        : TypeUsage.CreateStringTypeUsage(type, Flag(chosen, UnicodeFacetName), Flag(chosen, FixedLengthFacetName));
                case PrimitiveTypeKind.Binary:
                    return Bounded(chosen, out var binaryLength)
                        ? TypeUsage.CreateBinaryTypeUsage(type, Flag(chosen, FixedLengthFacetName), binaryLength)
                        : TypeUsage.CreateBinaryTypeUsage(type, Flag(chosen, FixedLengthFacetName));
                case PrimitiveTypeKind.Decimal:
                    return chosen.Facets.TryGetValue(PrecisionFacetName, false, out var precision) && precision.Value is byte p
                           && chosen.Facets.TryGetValue(ScaleFacetName, false, out var scale) && scale.Value is byte s
                        ? TypeUsage.CreateDecimalTypeUsage(type, p, s)
                        : TypeUsage.CreateDecimalTypeUsage(type);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(type);
            }
        }

        private static bool Flag(TypeUsage usage, string facet) =>
            usage.Facets.TryGetValue(facet, false, out var f) && f.Value is bool b && b;

        private static bool Bounded(TypeUsage usage, out int length)
        {
            length = 0;
            if (usage.Facets.TryGetValue(MaxLengthFacetName, false, out var f) && !f.IsUnbounded && f.Value is int value)
            {
                length = value;
                return true;
            }
            return false;
        }

        protected override XmlReader GetDbInformation(string informationType) => Inner.GetInformation(informationType);

        public override bool SupportsEscapingLikeArgument(out char escapeCharacter) => Inner.SupportsEscapingLikeArgument(out escapeCharacter);

        public override string EscapeLikeArgument(string argument) => Inner.EscapeLikeArgument(argument);

        public override bool SupportsInExpression() => Inner.SupportsInExpression();

        public override bool SupportsIntersectAndUnionAllFlattening() => Inner.SupportsIntersectAndUnionAllFlattening();
    }
}
