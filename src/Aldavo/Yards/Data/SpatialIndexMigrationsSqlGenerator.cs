/*
 * Overrides index creation in the SQL Server migrations SQL generator. Each CreateIndexOperation
 * is checked against the relational model. An index whose first column is stored as geography is
 * written as CREATE SPATIAL INDEX, and any other index goes to the base generator.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Update;

namespace Aldavo.Yards.Data
{
    /// <summary>
    /// SQL Server builds no plain index on a geography column (Comuni.Boundaries): an index on one
    /// is created as a spatial index, every other index as SQL Server creates it.
    /// </summary>
    public class SpatialIndexMigrationsSqlGenerator : SqlServerMigrationsSqlGenerator
    {
        public SpatialIndexMigrationsSqlGenerator(MigrationsSqlGeneratorDependencies dependencies, ICommandBatchPreparer commandBatchPreparer)
            : base(dependencies, commandBatchPreparer) { }

        protected override void Generate(CreateIndexOperation operation, IModel? model, MigrationCommandListBuilder builder, bool terminate = true)
        {
            // Only the first column is checked. With no model, or a table or column the model
            // lacks, column is null and the base path runs.
            var column = model?.GetRelationalModel().FindTable(operation.Table, operation.Schema)?.FindColumn(operation.Columns[0]);
            if (column?.StoreType != "geography")
            {
                base.Generate(operation, model, builder, terminate);
                return;
            }

            // For example, an index named IX on column Boundaries of table Comuni with no schema
            // gives CREATE SPATIAL INDEX [IX] ON [Comuni] ([Boundaries]).
            builder
                .Append("CREATE SPATIAL INDEX ")
                .Append(Dependencies.SqlGenerationHelper.DelimitIdentifier(operation.Name))
                .Append(" ON ")
                .Append(Dependencies.SqlGenerationHelper.DelimitIdentifier(operation.Table, operation.Schema))
                .Append(" (")
                .Append(ColumnList(operation.Columns))
                .Append(")");
            // With terminate false, the caller ends the statement, so neither the terminator nor
            // EndStatement is written here.
            if (terminate)
            {
                builder.AppendLine(Dependencies.SqlGenerationHelper.StatementTerminator);
                EndStatement(builder);
            }
        }
    }
}
