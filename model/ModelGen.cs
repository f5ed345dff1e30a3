// Writes the database-first model of each context (.csdl, .ssdl, .msl) into the folder given as argument.
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using eSFA_FELEntidades;

// The configuration has to be set before any model is built, so that the provider name passed to
// Build below resolves to its services.
DbConfiguration.SetConfiguration(new SqliteStore.SqliteConfiguration());
Directory.CreateDirectory(args[0]);
foreach (var context in new[] { typeof(eSFAEntities), typeof(eSFADocsEntities) })
{
    var builder = new DbModelBuilder();
    // Table names stay as the class names, and keys are not marked as generated by the store,
    // since callers assign DOC_ENTRY and LINE_NUM themselves.
    builder.Conventions.Remove<PluralizingTableNameConvention>();
    builder.Conventions.Remove<StoreGeneratedIdentityKeyConvention>();
    foreach (var set in context.GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)))
        builder.RegisterEntityType(set.PropertyType.GetGenericArguments()[0]);
    // DOC_ENTRY, matched in any case, is the key of every entity; where LINE_NUM exists too, the
    // key becomes the pair (DOC_ENTRY, LINE_NUM) in that order.
    builder.Properties().Where(p => p.Name.Equals("DOC_ENTRY", StringComparison.OrdinalIgnoreCase)).Configure(p => p.IsKey().HasColumnOrder(0));
    builder.Properties().Where(p => p.Name.Equals("LINE_NUM", StringComparison.OrdinalIgnoreCase)).Configure(p => p.IsKey().HasColumnOrder(1));

    var edmx = new XDocument();
    using (var writer = edmx.CreateWriter())
        EdmxWriter.WriteEdmx(builder.Build(new DbProviderInfo("System.Data.SQLite.EF6", "ISO8601")), writer);
    edmx.Descendants().Attributes().Where(a => a.Name.NamespaceName == "http://schemas.microsoft.com/ado/2013/11/edm/customannotation").Remove();

    var runtime = edmx.Root.Elements().Single(e => e.Name.LocalName == "Runtime");
    // Each Runtime section holds a single schema element, which is saved alone as the context name
    // plus .csdl, .ssdl or .msl in the output folder.
    foreach (var (part, extension) in new[] { ("ConceptualModels", "csdl"), ("StorageModels", "ssdl"), ("Mappings", "msl") })
        new XDocument(runtime.Elements().Single(e => e.Name.LocalName == part).Elements().Single())
            .Save(Path.Combine(args[0], $"{context.Name}.{extension}"));
}
