// Stand-in for the provider services of the EF6 provider for PostgreSQL, which no registry serves here:
// turns EF's command trees into NpgsqlCommands through NpgsqlSqlGenerator.
namespace EntityFramework6.Npgsql {
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.Core.Metadata.Edm;
    using global::Npgsql;

    public class NpgsqlServices : DbProviderServices {
        private const string ManifestToken = "PostgreSQL";

        /// <summary>
        /// The instance that EF6 takes from the type named in the entityFramework section.
        /// </summary>
        public static readonly NpgsqlServices Instance = new NpgsqlServices();

        /// <summary>
        /// Returns a fixed token without opening the connection, and GetDbProviderManifest ignores
        /// the token, unlike the EF6 Npgsql provider, which reads the server version.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection) {
            return ManifestToken;
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) {
            return new NpgsqlProviderManifest();
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree) {
            NpgsqlCommand command = new NpgsqlCommand();
            NpgsqlSqlGenerator generator = new NpgsqlSqlGenerator(command, providerManifest);
            command.CommandText = generator.Generate(commandTree);
            foreach (var parameter in commandTree.Parameters) {
                command.Parameters.Add(new NpgsqlParameter(parameter.Key, DbTypeOf(parameter.Value)));
            }
            return this.CreateCommandDefinition(command);
        }

        /// <summary>
        /// The DbType of an EDM primitive type: the two enumerations share the names that the model uses,
        /// but for DateTime, which Npgsql sends as timestamp only under DbType.DateTime2.
        /// </summary>
        internal static DbType DbTypeOf(TypeUsage type) {
            PrimitiveTypeKind kind = ((PrimitiveType)type.EdmType).PrimitiveTypeKind;
            return kind == PrimitiveTypeKind.DateTime ? DbType.DateTime2 : Enum.Parse<DbType>(kind.ToString());
        }
    }
}
