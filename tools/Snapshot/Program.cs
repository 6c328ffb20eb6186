using System;
using System.IO;
using System.IO.Compression;
using System.Xml;
using System.Xml.Linq;
using System.Data.Entity.Infrastructure;

/// <summary>
/// Writes the model snapshot that every migration's Target reads (src/MigrationTarget.resx): the
/// EDMX of the current model as built for SQL Server 2008, gzipped and base64-encoded, as EF
/// stores it in __MigrationHistory. Run it again after any model change.
/// </summary>
class Program
{
    static void Main(string[] args)
    {
        var info = new DbContextInfo(typeof(DataAccess.Context.DbContext), new DbProviderInfo("System.Data.SqlClient", "2008"));
        var edmx = new MemoryStream();
        using (var writer = XmlWriter.Create(edmx, new XmlWriterSettings { Indent = true }))
            EdmxWriter.WriteEdmx(info.CreateInstance(), writer);
        var zipped = new MemoryStream();
        using (var gzip = new GZipStream(zipped, CompressionMode.Compress))
            gzip.Write(edmx.ToArray(), 0, (int)edmx.Length);
        var path = args.Length > 0 ? args[0] : "src/MigrationTarget.resx";
        new XDocument(new XElement("root",
            new XElement("data", new XAttribute("name", "Target"),
                new XElement("value", Convert.ToBase64String(zipped.ToArray()))))).Save(path);
        if (args.Length > 1) File.WriteAllBytes(args[1], edmx.ToArray());
        Console.WriteLine("Wrote " + path);
    }
}
