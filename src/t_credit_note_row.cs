/*
 * Holds one credit-note line with the same line-level columns as T_INVOICE_ROW, but in lowercase.
 * It adds base_doc_num and base_series, lacks exclusive, BO_QUANTITY and CONVERSION_FACTOR, and
 * has no navigation to its header.
 */
using System;

namespace eSFA_FELEntidades
{
    public class t_credit_note_row
    {
        public string system_company_id { get; set; }
        /// <summary>
        /// doc_entry and line_num are the only non-nullable numbers on the line, so every other
        /// numeric column may come back null.
        /// </summary>
        public decimal doc_entry { get; set; }
        public decimal line_num { get; set; }
        public Nullable<decimal> target_type { get; set; }
        public Nullable<decimal> target_entry { get; set; }
        public string base_ref { get; set; }
        public Nullable<decimal> base_type { get; set; }
        public Nullable<decimal> base_entry { get; set; }
        public Nullable<decimal> base_line { get; set; }
        public string line_status { get; set; }
        public string item_code { get; set; }
        public string description { get; set; }
        public Nullable<decimal> quantity { get; set; }
        public Nullable<System.DateTime> ship_date { get; set; }
        public Nullable<decimal> open_qty { get; set; }
        public Nullable<decimal> price { get; set; }
        public string currency { get; set; }
        public Nullable<decimal> rate { get; set; }
        public Nullable<decimal> disc_prcnt { get; set; }
        public Nullable<decimal> line_total { get; set; }
        public Nullable<decimal> total_frgn { get; set; }
        public Nullable<decimal> open_sum { get; set; }
        public Nullable<decimal> open_sum_fc { get; set; }
        public string whs_code { get; set; }
        public string slp_code { get; set; }
        public Nullable<decimal> commission { get; set; }
        public string tax_status { get; set; }
        public Nullable<decimal> vat_prcnt { get; set; }
        public string tax_type { get; set; }
        public string tax_code { get; set; }
        public Nullable<decimal> vat_sum { get; set; }
        public Nullable<decimal> vat_sum_frgn { get; set; }
        public Nullable<decimal> base_qty { get; set; }
        public Nullable<decimal> base_open_qty { get; set; }
        public string family_id { get; set; }
        public string family_dsc { get; set; }
        public string brand_id { get; set; }
        public string brand_dsc { get; set; }
        public string flavor_id { get; set; }
        public string flavor_dsc { get; set; }
        public string promotional { get; set; }
        public string selling_um { get; set; }
        public string acct_code { get; set; }
        public string stock_um { get; set; }
        public Nullable<decimal> selling_qty { get; set; }
        /// <summary>
        /// base_doc_num is nullable on the line but non-nullable on t_credit_note, so filling a
        /// header from a line needs a value supplied when the line's is null, for example 0 via
        /// GetValueOrDefault().
        /// </summary>
        public Nullable<decimal> base_doc_num { get; set; }
        public string base_series { get; set; }
    }
}
