/*
 * A narrower invoice-header shape with fifteen columns, including PRINTED_DOC, which T_INVOICE
 * lacks. It has no navigation to lines and is exposed through eSFADocsEntities and its own
 * connection entry.
 */
using System;

namespace eSFA_FELEntidades
{
    public class T_INVOICE_DOC
    {
        public decimal DOC_ENTRY { get; set; }
        public string SYSTEM_COMPANY_ID { get; set; }
        public Nullable<decimal> DOC_NUM { get; set; }
        public string CANCELED { get; set; }
        public string PRINTED { get; set; }
        public Nullable<System.DateTime> DOC_DATE { get; set; }
        public string CARD_CODE { get; set; }
        public string CARD_NAME { get; set; }
        public Nullable<decimal> DOC_TOTAL { get; set; }
        public Nullable<decimal> PAID_TO_DATE { get; set; }
        public string SLP_CODE { get; set; }
        public Nullable<System.DateTime> CREATE_DATE { get; set; }
        public string SERIES { get; set; }
        public string ROUTE_ID { get; set; }
        public string PRINTED_DOC { get; set; }
    }
}
