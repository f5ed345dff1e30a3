/*
 * Walks the two entity contexts from end to end. It recreates both databases, then writes an
 * invoice with two rows, a FEL record and a credit note with one row. Fresh contexts then read
 * these back and print them, and fill in the FEL certification fields. Each step opens its own
 * context, so nothing is served from an earlier context's tracked objects. Last, it stores and
 * lists one printed invoice document through the second context.
 */
using System;
using System.IO;
using System.Linq;
using eSFA_FELEntidades;

// On the real database server these already exist; here the stand-in makes them.
File.Delete("eSFA.db");
// Deleting both files first makes every run start empty, so the fixed keys 1001 and 5001 below
// never collide with rows from an earlier run.
File.Delete("eSFADocs.db");
using (var db = new eSFAEntities()) db.Database.CreateIfNotExists();
using (var docs = new eSFADocsEntities()) docs.Database.CreateIfNotExists();

using (var db = new eSFAEntities())
{
    var invoice = new T_INVOICE { DOC_ENTRY = 1001, CARD_NAME = "Tienda El Sol", DOC_DATE = new DateTime(2026, 3, 1), DOC_TOTAL = 47.50m };
    // Rows added to the invoice's collection are inserted together with the invoice when it is
    // added and saved.
    invoice.T_INVOICE_ROW.Add(new T_INVOICE_ROW { DOC_ENTRY = 1001, LINE_NUM = 0, ITEM_CODE = "AGUA-600", QUANTITY = 2, PRICE = 12.50m });
    invoice.T_INVOICE_ROW.Add(new T_INVOICE_ROW { DOC_ENTRY = 1001, LINE_NUM = 1, ITEM_CODE = "JUGO-355", QUANTITY = 3, PRICE = 7.50m });
    db.T_INVOICE.Add(invoice);
    db.T_FEL.Add(new T_FEL { DOC_ENTRY = 1001, NIT = "1234567-8", GRAN_TOTAL = 47.50m });
    db.t_credit_note.Add(new t_credit_note { doc_entry = 5001, doc_num = 1, card_name = "Tienda El Sol", doc_total = 7.50m, base_doc_num = 1001 });
    db.t_credit_note_row.Add(new t_credit_note_row { doc_entry = 5001, line_num = 0, item_code = "JUGO-355", quantity = 1, price = 7.50m });
    db.SaveChanges();
}

using (var db = new eSFAEntities())
{
    var invoice = db.T_INVOICE.Single(i => i.DOC_ENTRY == 1001);
    Console.WriteLine($"Invoice {invoice.DOC_ENTRY}: {invoice.CARD_NAME}, {invoice.DOC_DATE:yyyy-MM-dd}, total {invoice.DOC_TOTAL}");
    foreach (var row in invoice.T_INVOICE_ROW.OrderBy(r => r.LINE_NUM))
        Console.WriteLine($"  row {row.LINE_NUM}: {row.ITEM_CODE} x {row.QUANTITY} at {row.PRICE}");
    // The rows multiply out to 2 × 12.50 + 3 × 7.50 = 47.50, the same as DOC_TOTAL.
    Console.WriteLine($"  rows sum {invoice.T_INVOICE_ROW.Sum(r => r.QUANTITY * r.PRICE)}");

    var fel = db.T_FEL.Single(f => f.DOC_ENTRY == 1001);
    // The record was loaded by this context, so setting its properties is enough; SaveChanges
    // writes them as an update of the existing row.
    fel.FEL_ESTADO = "CERTIFICADO";
    fel.FEL_SERIE = "A1B2C3D4";
    fel.FEL_PREIMPRESO = "123456789";
    fel.FEL_AUT = "A1B2C3D4-075B-CD15-9F2E-000000000001";
    fel.FEL_FECHA_CERTIFICACION = new DateTime(2026, 3, 1, 10, 30, 0);
    db.SaveChanges();
}

using (var db = new eSFAEntities())
{
    var fel = db.T_FEL.Single(f => f.DOC_ENTRY == 1001);
    Console.WriteLine($"FEL {fel.DOC_ENTRY}: NIT {fel.NIT}, total {fel.GRAN_TOTAL}, {fel.FEL_ESTADO} serie {fel.FEL_SERIE} numero {fel.FEL_PREIMPRESO} autorizacion {fel.FEL_AUT} on {fel.FEL_FECHA_CERTIFICACION:yyyy-MM-dd HH:mm}");

    var note = db.t_credit_note.Single(n => n.doc_entry == 5001);
    Console.WriteLine($"Credit note {note.doc_entry} on invoice {note.base_doc_num}: {note.card_name}, total {note.doc_total}");
    // Credit note rows are matched to their note by doc_entry with a query, not reached through a
    // collection on the note.
    foreach (var row in db.t_credit_note_row.Where(r => r.doc_entry == note.doc_entry).OrderBy(r => r.line_num))
        Console.WriteLine($"  row {row.line_num}: {row.item_code} x {row.quantity} at {row.price}");
}

using (var docs = new eSFADocsEntities())
{
    docs.T_INVOICE_DOC.Add(new T_INVOICE_DOC { DOC_ENTRY = 1001, CARD_NAME = "Tienda El Sol", DOC_TOTAL = 47.50m, PRINTED_DOC = "FACTURA 1001 - Tienda El Sol - Q47.50" });
    docs.SaveChanges();
}

using (var docs = new eSFADocsEntities())
    foreach (var doc in docs.T_INVOICE_DOC.OrderBy(d => d.DOC_ENTRY))
        Console.WriteLine($"Invoice document {doc.DOC_ENTRY}: {doc.PRINTED_DOC}");
