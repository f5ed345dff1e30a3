/*
 * xUnit tests that save entities through one context and check them through fresh ones. The
 * constructor deletes and recreates both database files. xUnit builds a new instance for each
 * test, so every test begins with empty tables. Because the files are shared, a test relies on
 * nothing else touching them while it runs.
 */
using System;
using System.Data.Entity.Infrastructure;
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
            // Each row's back-reference is the very invoice object loaded by this context, so the
            // relationship is fixed up in both directions.
            Assert.All(rows, r => Assert.Same(invoice, r.T_INVOICE));
            // 2 × 12.5 + 3 × 7.5 = 47.5, which checks that quantities and prices round-trip as
            // well as the row count.
            Assert.Equal(47.5m, rows.Sum(r => r.QUANTITY * r.PRICE));
        }
    }

    [Fact]
    public void FelRecordIsCertifiedInAnotherContext()
    {
        using (var db = new eSFAEntities())
        {
            db.T_FEL.Add(new T_FEL { DOC_ENTRY = 1, NIT = "1234567-8", GRAN_TOTAL = 47.5m });
            db.SaveChanges();
        }
        // Certifying in a second context checks that changes to a loaded entity are saved as an
        // update; the third context then reads them back from the database.
        using (var db = new eSFAEntities())
        {
            var fel = db.T_FEL.Single(f => f.DOC_ENTRY == 1);
            fel.FEL_ESTADO = "CERTIFICADO";
            fel.FEL_AUT = "A1B2C3D4-0001";
            fel.FEL_FECHA_CERTIFICACION = new DateTime(2026, 3, 1, 10, 30, 0);
            db.SaveChanges();
        }

        using (var db = new eSFAEntities())
        {
            var fel = db.T_FEL.Single(f => f.DOC_ENTRY == 1);
            Assert.Equal("1234567-8", fel.NIT);
            Assert.Equal(47.5m, fel.GRAN_TOTAL);
            Assert.Equal("CERTIFICADO", fel.FEL_ESTADO);
            Assert.Equal("A1B2C3D4-0001", fel.FEL_AUT);
            Assert.Equal(new DateTime(2026, 3, 1, 10, 30, 0), fel.FEL_FECHA_CERTIFICACION);
        }
    }

    [Fact]
    public void CreditNoteIsReadBackWithItsRowsByDocEntry()
    {
        using (var db = new eSFAEntities())
        {
            db.t_credit_note.Add(new t_credit_note { doc_entry = 5, doc_num = 1, card_name = "Tienda El Sol", base_doc_num = 1 });
            db.t_credit_note_row.Add(new t_credit_note_row { doc_entry = 5, line_num = 0, item_code = "A1", quantity = 1, price = 12.5m });
            // This row with doc_entry 6 belongs to no note, and the doc_entry filter below must
            // leave it out.
            db.t_credit_note_row.Add(new t_credit_note_row { doc_entry = 6, line_num = 0, item_code = "B2" });
            db.SaveChanges();
        }

        using (var db = new eSFAEntities())
        {
            var note = db.t_credit_note.Single(n => n.doc_entry == 5);
            Assert.Equal("Tienda El Sol", note.card_name);
            Assert.Equal(1m, note.base_doc_num);
            var row = Assert.Single(db.t_credit_note_row.Where(r => r.doc_entry == note.doc_entry));
            Assert.Equal("A1", row.item_code);
            Assert.Equal(12.5m, row.price);
        }
    }

    [Fact]
    public void InvoiceDocumentsAreSavedAndListed()
    {
        using (var docs = new eSFADocsEntities())
        {
            docs.T_INVOICE_DOC.Add(new T_INVOICE_DOC { DOC_ENTRY = 1, CARD_NAME = "Tienda El Sol", PRINTED_DOC = "FACTURA 1" });
            docs.SaveChanges();
        }

        using (var docs = new eSFADocsEntities())
        {
            // Assert.Single over the whole table checks that exactly one document was stored.
            var doc = Assert.Single(docs.T_INVOICE_DOC.ToList());
            Assert.Equal(1m, doc.DOC_ENTRY);
            Assert.Equal("FACTURA 1", doc.PRINTED_DOC);
        }
    }

    [Fact]
    public void RowKeyIsDocEntryWithLineNum()
    {
        using (var db = new eSFAEntities())
        {
            // Invoice 1 gets row (1, 0), and invoice 2 is saved without rows, which gives the
            // later row (2, 0) an invoice.
            var first = new T_INVOICE { DOC_ENTRY = 1 };
            first.T_INVOICE_ROW.Add(new T_INVOICE_ROW { DOC_ENTRY = 1, LINE_NUM = 0, ITEM_CODE = "A1" });
            db.T_INVOICE.Add(first);
            db.T_INVOICE.Add(new T_INVOICE { DOC_ENTRY = 2 });
            db.SaveChanges();
        }

        using (var db = new eSFAEntities())
        {
            db.T_INVOICE_ROW.Add(new T_INVOICE_ROW { DOC_ENTRY = 1, LINE_NUM = 0, ITEM_CODE = "B2" });
            // The new context does not track the existing row (1, 0), so the duplicate is rejected
            // by the database when saving, not when Add is called.
            Assert.Throws<DbUpdateException>(() => db.SaveChanges());
        }
        using (var db = new eSFAEntities())
        {
            // LINE_NUM 0 repeats here under a different DOC_ENTRY, which the composite key allows.
            db.T_INVOICE_ROW.Add(new T_INVOICE_ROW { DOC_ENTRY = 2, LINE_NUM = 0, ITEM_CODE = "B2" });
            db.SaveChanges();
        }

        using (var db = new eSFAEntities())
            Assert.Equal(new[] { "A1", "B2" }, db.T_INVOICE_ROW.OrderBy(r => r.DOC_ENTRY).Select(r => r.ITEM_CODE));
    }
}
