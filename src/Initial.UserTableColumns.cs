/*
 * Continues the nested column factory of the Initial migration, here with named arguments instead
 * of positional ones: an argument left out takes the ColumnBuilder default, so c.String() is a
 * nullable string with no length cap and c.Int() a nullable int. Each method again returns one
 * generic column set whose type arguments are all ColumnModel, with one constructor argument per
 * column in a fixed order. This part adds sealed and IMigrationMetadata to Initial, and both apply
 * to the whole partial class. UserColumns, UserLoginColumns and UserRoleColumns begin with a
 * required 128-character string, and every other method here begins with an identity int.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class Initial : DbMigration, IMigrationMetadata
    {
        private sealed partial class TableColumns
        {
            /// <summary>
            /// Nine columns: identity int, then three pairs of a required Guid and a required int,
            /// then two optional strings with no length cap.
            /// </summary>
            internal ElectronicDrawWinnerColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> ElectronicDrawWinnerColumns(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // Only nullable and identity are named, so every other parameter keeps its
                // default; the result equals the positional c.Int(false, true, null, null, null,
                // null, null) used elsewhere in this class.
                return new ElectronicDrawWinnerColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(
                    c.Int(nullable: false, identity: true),
                    c.Guid(nullable: false),
                    c.Int(nullable: false),
                    c.Guid(nullable: false),
                    c.Int(nullable: false),
                    c.Guid(nullable: false),
                    c.Int(nullable: false),
                    c.String(),
                    c.String());
            }
            
            /// <summary>
            /// Passes eighteen column models to the PayFastTxColumnSet constructor by position, so moving one line
            /// shifts every later column into a different slot. The decimal keeps at most 16 digits
            /// before the point and 2 after, so the largest value is 9999999999999999.99. The last
            /// column is required and capped at 128 characters, the same cap as the first column of
            /// UserColumns.
            /// </summary>
            internal PayFastTxColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> PayFastTxColumns(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // Ten slots are required: 1, 2, 3, 4, 6, 7, 8, 9, 10 and 18. The other eight, slot
                // 5, the DateTimes in 11 and 12 and the strings in 13 to 17, accept NULL, so an
                // insert must supply the nine required values other than the identity in slot 1,
                // which the database fills.
                return new PayFastTxColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(
                    c.Int(nullable: false, identity: true),
                    c.Guid(nullable: false),
                    c.Int(nullable: false),
                    c.String(nullable: false),
                    c.String(),
                    c.Decimal(nullable: false, precision: 18, scale: 2),
                    c.String(nullable: false),
                    c.Int(nullable: false),
                    c.Int(nullable: false),
                    c.DateTime(nullable: false),
                    c.DateTime(),
                    c.DateTime(),
                    c.String(),
                    c.String(),
                    c.String(),
                    c.String(),
                    c.String(),
                    c.String(nullable: false, maxLength: 128));
            }
            
            /// <summary>
            /// Seven columns: identity int, a required and an optional string with no length cap,
            /// three required ints, and a required string with no length cap.
            /// </summary>
            internal PackageColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> PackageColumns(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // The last string is required yet has no maxLength, like the second column; an
                // insert must supply both along with all three ints, since none has a default.
                return new PackageColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(
                    c.Int(nullable: false, identity: true),
                    c.String(nullable: false),
                    c.String(),
                    c.Int(nullable: false),
                    c.Int(nullable: false),
                    c.Int(nullable: false),
                    c.String(nullable: false));
            }
            
            /// <summary>
            /// Twelve columns: a required string capped at 128, an optional 256 string, a required
            /// boolean, three optional unbounded strings, two required booleans, an optional
            /// DateTime, a required boolean, a required int and a required 256 string. No column
            /// here is an identity.
            /// </summary>
            internal UserColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> UserColumns(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // Four booleans and one int are required with no default, so each insert must give
                // them values; the DateTime in slot 9 is the only column that is neither a string
                // nor required.
                return new UserColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(
                    c.String(nullable: false, maxLength: 128),
                    c.String(maxLength: 256),
                    c.Boolean(nullable: false),
                    c.String(),
                    c.String(),
                    c.String(),
                    c.Boolean(nullable: false),
                    c.Boolean(nullable: false),
                    c.DateTime(),
                    c.Boolean(nullable: false),
                    c.Int(nullable: false),
                    c.String(nullable: false, maxLength: 256));
            }
            
            /// <summary>
            /// Five columns: identity int, three optional unbounded strings and an optional string
            /// capped at 128.
            /// </summary>
            internal UserClaimColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> UserClaimColumns(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // The last slot's maxLength of 128 matches the cap on the first column of
                // UserColumns, while nullable is left at its default, so a row built from this set
                // may leave it NULL.
                return new UserClaimColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(
                    c.Int(nullable: false, identity: true),
                    c.String(),
                    c.String(),
                    c.String(),
                    c.String(maxLength: 128));
            }
            
            /// <summary>
            /// Four string columns all capped at 128, with no identity; the first three are
            /// required and the last may be NULL.
            /// </summary>
            internal UserLoginColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> UserLoginColumns(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // None of these columns is an identity and none has a default, so every insert
                // must supply the first three strings.
                return new UserLoginColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(
                    c.String(nullable: false, maxLength: 128),
                    c.String(nullable: false, maxLength: 128),
                    c.String(nullable: false, maxLength: 128),
                    c.String(maxLength: 128));
            }
            
            /// <summary>
            /// Three strings capped at 128: two required and the last optional.
            /// </summary>
            internal UserRoleColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> UserRoleColumns(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // The 128 cap equals that of the first column of UserColumns and of every slot in
                // UserLoginColumns.
                return new UserRoleColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(
                    c.String(nullable: false, maxLength: 128),
                    c.String(nullable: false, maxLength: 128),
                    c.String(maxLength: 128));
            }
            
            /// <summary>
            /// Five columns: identity int, required Guid, a required and an optional string each
            /// capped at 50, and an optional int.
            /// </summary>
            internal KioskColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> KioskColumns(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // c.Int() with no arguments leaves nullable at its default, so the last column
                // allows NULL; passing nullable: false would make it required on every insert.
                return new KioskColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(
                    c.Int(nullable: false, identity: true),
                    c.Guid(nullable: false),
                    c.String(nullable: false, maxLength: 50),
                    c.String(maxLength: 50),
                    c.Int());
            }
            
            /// <summary>
            /// Four columns: identity int, required Guid and two required ints.
            /// </summary>
            internal ElectronicDrawTicketHeaderColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> ElectronicDrawTicketHeaderColumns(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // Only the first Int sets identity: true; the Guid names just nullable, so its
                // identity argument stays false and its value must come with each insert.
                return new ElectronicDrawTicketHeaderColumnSet<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(
                    c.Int(nullable: false, identity: true),
                    c.Guid(nullable: false),
                    c.Int(nullable: false),
                    c.Int(nullable: false));
            }
        }
    }
}
