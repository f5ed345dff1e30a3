/*
 * Represents an invoice header row together with its lines. It has scalar header columns such as
 * totals, dates, status flags and route data, plus a collection of T_INVOICE_ROW that links back
 * through T_INVOICE_ROW.T_INVOICE. Headers and lines are both exposed as sets on eSFAEntities,
 * which takes the relation from its database-first model. Several amounts come in pairs: a base
 * column next to one with an _FC suffix.
 */
using System;
using System.Collections.Generic;

namespace eSFA_FELEntidades
{
    public class T_INVOICE
    {
        /// <summary>
        /// The constructor starts T_INVOICE_ROW as an empty HashSet, so code can add lines to a new
        /// invoice before saving without first checking for null.
        /// </summary>
        public T_INVOICE()
        {
            this.T_INVOICE_ROW = new HashSet<T_INVOICE_ROW>();
        }
    
        /// <summary>
        /// DOC_ENTRY is a non-nullable decimal, the same type as T_INVOICE_ROW.DOC_ENTRY, but it
        /// differs from the int DOC_ENTRY on T_FEL.
        /// </summary>
        public decimal DOC_ENTRY { get; set; }
        public string SYSTEM_COMPANY_ID { get; set; }
        public Nullable<decimal> DOC_NUM { get; set; }
        public string DOC_TYPE { get; set; }
        public string CANCELED { get; set; }
        public string HAND_WRITTEN { get; set; }
        public string PRINTED { get; set; }
        public Nullable<decimal> OBJECT_TYPE { get; set; }
        public Nullable<System.DateTime> DOC_DATE { get; set; }
        public Nullable<System.DateTime> DOC_DUE_DATE { get; set; }
        public string CARD_CODE { get; set; }
        public string CARD_NAME { get; set; }
        public string ADDRESS { get; set; }
        public Nullable<decimal> VAT_SUM { get; set; }
        public Nullable<decimal> VAT_SUM_FC { get; set; }
        public Nullable<decimal> DISC_PERCENT { get; set; }
        public Nullable<decimal> DISC_SUM { get; set; }
        public Nullable<decimal> DISC_SUM_FC { get; set; }
        public string DOC_CURR { get; set; }
        public Nullable<decimal> DOC_RATE { get; set; }
        public Nullable<decimal> DOC_TOTAL { get; set; }
        public Nullable<decimal> DOC_TOTAL_FC { get; set; }
        public Nullable<decimal> PAID_TO_DATE { get; set; }
        public Nullable<decimal> PAID_FC { get; set; }
        public string REF1 { get; set; }
        public string REF2 { get; set; }
        public string COMMENTS { get; set; }
        public Nullable<decimal> DOC_TIME { get; set; }
        public string SLP_CODE { get; set; }
        public string CONFIRMED { get; set; }
        public Nullable<System.DateTime> CREATE_DATE { get; set; }
        public string SERIES { get; set; }
        public string SERIE_TYPE { get; set; }
        public Nullable<System.DateTime> TAX_DATE { get; set; }
        public string ADDRESS2 { get; set; }
        public Nullable<decimal> PAID_SUM { get; set; }
        public Nullable<decimal> PAID_SUM_FC { get; set; }
        public Nullable<System.DateTime> UPDATE_DATE { get; set; }
        public Nullable<System.DateTime> CLOSING_DATE { get; set; }
        public Nullable<System.DateTime> VAT_DATE { get; set; }
        public Nullable<System.DateTime> CANCEL_DATE { get; set; }
        public string DOC_STATUS { get; set; }
        public string SYNC { get; set; }
        public string ESFA_STATUS { get; set; }
        public string ERROR_CODE { get; set; }
        public string ERROR_DESCRIPTION { get; set; }
        public string VM_REFERENCE { get; set; }
        public string ROUTE_ID { get; set; }
        public Nullable<decimal> DOC_ENTRY_HH { get; set; }
        /// <summary>
        /// times_printed is one of the few non-nullable numeric columns on this header, so it is 0
        /// on a freshly constructed instance. On t_credit_note the same column is nullable.
        /// </summary>
        public decimal times_printed { get; set; }
        public string NIT { get; set; }
        public string PAYMENT_METHOD_ID { get; set; }
        public string consigment { get; set; }
        public string contact_type { get; set; }
        public string TARGET_ENTRY { get; set; }
        public string BASE_ENTRY { get; set; }
        public string UPDATE_SLP_CODE { get; set; }
        public string SEND_TO_ROUTE { get; set; }
        public string INVOICE_NAME { get; set; }
        public string reason_id { get; set; }
        public string reason_description { get; set; }
        public Nullable<decimal> target_doc_num { get; set; }
        public string target_series { get; set; }
    
        /// <summary>
        /// Being virtual lets Entity Framework substitute a proxy that loads the lines on first
        /// access when lazy loading is on. With lazy loading off, the collection holds only what
        /// the constructor, an Include or an explicit load put there.
        /// </summary>
        public virtual ICollection<T_INVOICE_ROW> T_INVOICE_ROW { get; set; }
    }
}
