/*
 * Builds, for the Initial migration, ordered groups of Entity Framework column models, one group
 * per column-set type, each method taking the ColumnBuilder and passing one built column per
 * constructor argument of a generic set whose type arguments are all ColumnModel. Arguments are
 * positional, so each value's slot decides its meaning: for Int the first is nullability and the
 * second identity, for String the first is nullability and the second the maximum length. Every
 * method here starts with a NOT NULL identity int. The methods keep no state of their own, so they
 * can be called in any order.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Initial : DbMigration
    {
        private sealed partial class TableColumns
        {
            /// <summary>
            /// Fills the four slots of NamedTypeColumnSet, a shape that PointsTypeColumns also
            /// fills, so changing that type's arity or slot order affects both methods.
            /// </summary>
            internal NamedTypeColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> TierColumns(
                System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // The String calls pass nine positional arguments: nullable, maxLength,
                // fixedLength, isMaxLength, unicode, defaultValue, defaultValueSql, name and
                // storeType, with annotations left at its default. So 50 and 100 are maximum
                // lengths, and the null name means the column model carries no name of its own.
                return new NamedTypeColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(
                    // False makes the column NOT NULL. Passing null would leave it nullable, because
                    // Entity Framework adds NOT NULL only when this is explicitly false.
                    // Identity means the database assigns the values, so inserts must not supply this
                    // column.
                    c.Int(false, true, null, null, null, null, null),
                    // Identity is off and there is no default, so every insert must supply the value.
                    c.Guid(false, false, null, null, null, null, null),
                    c.String(false, 50, null, null, null, null, null, null, null),
                    // The null first argument leaves this column nullable.
                    c.String(null, 100, null, null, null, null, null, null, null));
            }

            /// <summary>
            /// Nine columns: identity int, two optional strings capped at 255, a required int, two
            /// more optional 255 strings, a required DateTime, an optional string with no length
            /// cap and a required string capped at 128.
            /// </summary>
            internal AuditEntryColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> AuditEntryColumns(
                System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // DateTime's positional order is nullable, precision, defaultValue,
                // defaultValueSql, name, storeType, so only nullability is set and precision is
                // left to the provider. No column has a default, so an insert that omits the
                // required int, the DateTime or the 128-character string is rejected by the
                // database.
                return new AuditEntryColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(
                    c.Int(false, true, null, null, null, null, null),
                    c.String(null, 255, null, null, null, null, null, null, null),
                    c.String(null, 255, null, null, null, null, null, null, null),
                    c.Int(false, false, null, null, null, null, null),
                    c.String(null, 255, null, null, null, null, null, null, null),
                    c.String(null, 255, null, null, null, null, null, null, null),
                    c.DateTime(false, null, null, null, null, null, null),
                    c.String(null, null, null, null, null, null, null, null, null),
                    c.String(false, 128, null, null, null, null, null, null, null));
            }

            /// <summary>
            /// Six columns: identity int, required int, two optional strings capped at 255, then
            /// two optional strings with no length given.
            /// </summary>
            internal AuditEntryPropertyColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> AuditEntryPropertyColumns(
                System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // Int's second argument is identity and only the first column sets it, so the
                // second int gets no generated value and must come with each insert.
                return new AuditEntryPropertyColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(
                    c.Int(false, true, null, null, null, null, null),
                    c.Int(false, false, null, null, null, null, null),
                    c.String(null, 255, null, null, null, null, null, null, null),
                    c.String(null, 255, null, null, null, null, null, null, null),
                    // Both unbounded strings allow NULL.
                    c.String(null, null, null, null, null, null, null, null, null),
                    c.String(null, null, null, null, null, null, null, null, null));
            }

            /// <summary>
            /// Four NOT NULL int columns, the first an identity.
            /// </summary>
            internal DiceAPrizeConfigColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> DiceAPrizeConfigColumns(
                System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // All four Int calls pass false for nullability and none passes a default value,
                // so an insert that omits any of the three plain ints fails.
                return new DiceAPrizeConfigColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(false, true, null, null, null, null, null), c.Int(false, false, null, null, null, null, null), c.Int(false, false, null, null, null, null, null), c.Int(false, false, null, null, null, null, null));
            }

            /// <summary>
            /// An insert may leave out the fourth int, which then stores NULL because no default
            /// value is given.
            /// </summary>
            internal DiceAPrizePrizeColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> DiceAPrizePrizeColumns(
                System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // Same as DiceAPrizeConfigColumns except the last int, which is nullable because its first argument is
                // null.
                return new DiceAPrizePrizeColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(false, true, null, null, null, null, null), c.Int(false, false, null, null, null, null, null), c.Int(false, false, null, null, null, null, null), c.Int(null, false, null, null, null, null, null));
            }

            /// <summary>
            /// Five columns: identity int, required Guid, then three required ints.
            /// </summary>
            internal VoucherTicketColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> VoucherTicketColumns(
                System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // The Guid passes false as its second argument, identity, so no database-generated
                // value is requested and the caller must provide it; the first Int passes true
                // there, so the database numbers those rows.
                return new VoucherTicketColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(false, true, null, null, null, null, null), c.Guid(false, false, null, null, null, null, null), c.Int(false, false, null, null, null, null, null), c.Int(false, false, null, null, null, null, null), c.Int(false, false, null, null, null, null, null));
            }

            /// <summary>
            /// Five columns: identity int, two required ints, a required boolean and an optional
            /// int.
            /// </summary>
            internal ElectronicDrawConfigColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> ElectronicDrawConfigColumns(
                System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // Boolean has no identity parameter, so its order is nullable, defaultValue,
                // defaultValueSql, name, storeType. False first makes the flag required with no
                // default, so inserts must set it, while the last Int passes null first and so
                // allows NULL.
                return new ElectronicDrawConfigColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(false, true, null, null, null, null, null), c.Int(false, false, null, null, null, null, null), c.Int(false, false, null, null, null, null, null), c.Boolean(false, null, null, null, null, null), c.Int(null, false, null, null, null, null, null));
            }

            /// <summary>
            /// Three columns: identity int, required int, and a required string with no maximum
            /// length.
            /// </summary>
            internal ElectronicDrawGroupColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> ElectronicDrawGroupColumns(
                System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // The String call passes false then null, so NOT NULL is set but no length cap is
                // given, unlike the 150 passed in AreaColumns.
                return new ElectronicDrawGroupColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(false, true, null, null, null, null, null), c.Int(false, false, null, null, null, null, null), c.String(false, null, null, null, null, null, null, null, null));
            }

            /// <summary>
            /// Three NOT NULL int columns, the first an identity; the two later ints must be
            /// supplied on insert.
            /// </summary>
            internal ElectronicDrawPrizeColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> ElectronicDrawPrizeColumns(
                System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // Apart from the identity flag the three Int calls are identical, so swapping the
                // last two changes which constructor slot each lands in without any type error to
                // show it.
                return new ElectronicDrawPrizeColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(false, true, null, null, null, null, null), c.Int(false, false, null, null, null, null, null), c.Int(false, false, null, null, null, null, null));
            }

            /// <summary>
            /// Four columns: identity int, required int and two required booleans.
            /// </summary>
            internal FreeCriteriaHeaderColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> FreeCriteriaHeaderColumns(
                System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // Both Boolean calls pass false for nullability and null for the default value, so
                // each insert must set both flags explicitly.
                return new FreeCriteriaHeaderColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(false, true, null, null, null, null, null), c.Int(false, false, null, null, null, null, null), c.Boolean(false, null, null, null, null, null), c.Boolean(false, null, null, null, null, null));
            }

            /// <summary>
            /// Five int columns: identity, required, two optional, then required again.
            /// </summary>
            internal PointsCriteriaDetailColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> PointsCriteriaDetailColumns(
                System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // The first arguments of the Int calls run false, false, null, null, false, so
                // slots three and four accept NULL while slot five does not; swapping slots four
                // and five would change which value may be missing.
                return new PointsCriteriaDetailColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(false, true, null, null, null, null, null), c.Int(false, false, null, null, null, null, null), c.Int(null, false, null, null, null, null, null), c.Int(null, false, null, null, null, null, null), c.Int(false, false, null, null, null, null, null));
            }

            /// <summary>
            /// Three columns: identity int, required Guid and a required string capped at 150.
            /// </summary>
            internal AreaColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> AreaColumns(
                System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // The 150 is String's second argument, maxLength, so a 151-character value exceeds
                // the declared column length.
                return new AreaColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(false, true, null, null, null, null, null), c.Guid(false, false, null, null, null, null, null), c.String(false, 150, null, null, null, null, null, null, null));
            }

            /// <summary>
            /// Four columns: identity int, required Guid, required int, and a required string with
            /// no length cap.
            /// </summary>
            internal PlaylistColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> PlaylistColumns(
                System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // Every value here is required and only the first is generated, so an insert must
                // supply the Guid, the int and the string.
                return new PlaylistColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(false, true, null, null, null, null, null), c.Guid(false, false, null, null, null, null, null), c.Int(false, false, null, null, null, null, null), c.String(false, null, null, null, null, null, null, null, null));
            }

            /// <summary>
            /// Builds a second NamedTypeColumnSet; sharing the type with TierColumns fixes the same
            /// slot order of identity int, Guid and two strings.
            /// </summary>
            internal NamedTypeColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> PointsTypeColumns(
                System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // This returns the same type as TierColumns, but here both strings are NOT NULL with at
                // most 100 characters. In TierColumns the first string is limited to 50 and the second may
                // be null.
                return new NamedTypeColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(false, true, null, null, null, null, null), c.Guid(false, false, null, null, null, null, null), c.String(false, 100, null, null, null, null, null, null, null), c.String(false, 100, null, null, null, null, null, null, null));
            }

            /// <summary>
            /// Six columns: identity int, four strings with no length cap, and a required int.
            /// </summary>
            internal RegisteredPrinterColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> RegisteredPrinterColumns(
                System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // The strings' nullability arguments run false, null, false, false, so only the
                // third column overall may be NULL, and none of the four sets a maximum length.
                return new RegisteredPrinterColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(false, true, null, null, null, null, null), c.String(false, null, null, null, null, null, null, null, null), c.String(null, null, null, null, null, null, null, null, null), c.String(false, null, null, null, null, null, null, null, null), c.String(false, null, null, null, null, null, null, null, null), c.Int(false, false, null, null, null, null, null));
            }
        }
    }
}
