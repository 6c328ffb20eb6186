namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class addedpaymentvaluetovoucherconfigandpromotionitemprizes : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(addedpaymentvaluetovoucherconfigandpromotionitemprizes));
        
        string IMigrationMetadata.Id
        {
            get { return "202109021039275_added payment value to voucher config and promotion item prizes"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
