// Stand-in for the provider manifest of the EF6 provider for PostgreSQL, which no registry serves here:
// the store types of NpgsqlProviderManifest.xml, mapped to and from EDM types.
namespace EntityFramework6.Npgsql {
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Linq;
    using System.Xml;

    public class NpgsqlProviderManifest : DbXmlEnabledProviderManifest {

        public NpgsqlProviderManifest() : 
                base(XmlReader.Create(typeof(NpgsqlProviderManifest).Assembly.GetManifestResourceStream("NpgsqlProviderManifest.xml"))) {
        }

        /// <summary>
        /// The EDM type that a store type holds.
        /// </summary>
        public override TypeUsage GetEdmType(TypeUsage storeType) {
            return TypeUsage.CreateDefaultTypeUsage(this.StoreTypeNameToEdmPrimitiveType[storeType.EdmType.Name]);
        }

        /// <summary>
        /// The store type that holds an EDM type.
        /// </summary>
        public override TypeUsage GetStoreType(TypeUsage edmType) {
            PrimitiveTypeKind kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            return TypeUsage.CreateDefaultTypeUsage(this.GetStoreTypes().First(t => t.PrimitiveTypeKind == kind));
        }

        /// <summary>
        /// Every information type throws NotSupportedException here, unlike the EF6 Npgsql
        /// provider, which returns its store schema definition and mapping.
        /// </summary>
        protected override XmlReader GetDbInformation(string informationType) {
            throw new System.NotSupportedException(informationType);
        }
    }
}
