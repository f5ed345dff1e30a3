using System;
using System.IO;
using System.Linq;
using eSFA_FELEntidades;
using Xunit;

public class EntitiesTests
{
    public EntitiesTests()
    {
        File.Delete("eSFA.db");
        File.Delete("eSFADocs.db");
        using (var db = new eSFAEntities()) db.Database.CreateIfNotExists();
        using (var docs = new eSFADocsEntities()) docs.Database.CreateIfNotExists();
    }

    [Fact]
    public void InvoiceIsReadBackWithItsRows()
    {
        using (var db = new eSFAEntities())
        {
            var invoice = new T_INVOICE { DOC_ENTRY = 1, CARD_NAME = "Tienda El Sol", DOC_DATE = new DateTime(2026, 3, 1), DOC_TOTAL = 47.5m };
            invoice.T_INVOICE_ROW.Add(new T_INVOICE_ROW { DOC_ENTRY = 1, LINE_NUM = 0, ITEM_CODE = "A1", QUANTITY = 2, PRICE = 12.5m });
            invoice.T_INVOICE_ROW.Add(new T_INVOICE_ROW { DOC_ENTRY = 1, LINE_NUM = 1, ITEM_CODE = "B2", QUANTITY = 3, PRICE = 7.5m });
            db.T_INVOICE.Add(invoice);
            db.SaveChanges();
        }

        using (var db = new eSFAEntities())
        {
            var invoice = db.T_INVOICE.Single(i => i.DOC_ENTRY == 1);
            Assert.Equal("Tienda El Sol", invoice.CARD_NAME);
            Assert.Equal(new DateTime(2026, 3, 1), invoice.DOC_DATE);
            Assert.Equal(47.5m, invoice.DOC_TOTAL);
            var rows = invoice.T_INVOICE_ROW.OrderBy(r => r.LINE_NUM).ToList();
            Assert.Equal(new[] { "A1", "B2" }, rows.Select(r => r.ITEM_CODE));
            Assert.All(rows, r => Assert.Same(invoice, r.T_INVOICE));
            Assert.Equal(47.5m, rows.Sum(r => r.QUANTITY * r.PRICE));
        }
    }
}
