/*
 * Represents a credit-note header row with lowercase column names. It repeats most T_INVOICE
 * header columns and adds doc_entry_bo, id_viaje, item_group, base_doc_num and base_series. It has
 * no navigation to t_credit_note_row, so lines come from that separate set on eSFAEntities rather
 * than through a property.
 */
using System;

namespace eSFA_FELEntidades
{
    public class t_credit_note
    {
        /// <summary>
        /// doc_entry and doc_num are non-nullable decimals here, whereas T_INVOICE.DOC_NUM is
        /// nullable, so copying an invoice number into doc_num needs a concrete value.
        /// </summary>
        public decimal doc_entry { get; set; }
        public string system_company_id { get; set; }
        public decimal doc_num { get; set; }
        public string doc_type { get; set; }
        public string canceled { get; set; }
        public string hand_written { get; set; }
        public string printed { get; set; }
        public Nullable<decimal> object_type { get; set; }
        public Nullable<System.DateTime> doc_date { get; set; }
        public Nullable<System.DateTime> doc_due_date { get; set; }
        public string card_code { get; set; }
        public string card_name { get; set; }
        public string address { get; set; }
        public Nullable<decimal> vat_sum { get; set; }
        public Nullable<decimal> vat_sum_fc { get; set; }
        public Nullable<decimal> disc_percent { get; set; }
        public Nullable<decimal> disc_sum { get; set; }
        public Nullable<decimal> disc_sum_fc { get; set; }
        public string doc_curr { get; set; }
        public Nullable<decimal> doc_rate { get; set; }
        public Nullable<decimal> doc_total { get; set; }
        public Nullable<decimal> doc_total_fc { get; set; }
        public Nullable<decimal> paid_to_date { get; set; }
        public Nullable<decimal> paid_fc { get; set; }
        public string ref1 { get; set; }
        public string ref2 { get; set; }
        public string comments { get; set; }
        public Nullable<decimal> doc_time { get; set; }
        public string slp_code { get; set; }
        public string confirmed { get; set; }
        public Nullable<System.DateTime> create_date { get; set; }
        public string series { get; set; }
        public string serie_type { get; set; }
        public Nullable<System.DateTime> tax_date { get; set; }
        public string address2 { get; set; }
        public Nullable<decimal> paid_sum { get; set; }
        public Nullable<decimal> paid_sum_fc { get; set; }
        public Nullable<System.DateTime> update_date { get; set; }
        public Nullable<System.DateTime> closing_date { get; set; }
        public Nullable<System.DateTime> vat_date { get; set; }
        public Nullable<System.DateTime> cancel_date { get; set; }
        public string doc_status { get; set; }
        public string sync { get; set; }
        /// <summary>
        /// times_printed is nullable here but non-nullable on T_INVOICE.
        /// </summary>
        public Nullable<decimal> times_printed { get; set; }
        public Nullable<decimal> doc_entry_bo { get; set; }
        public Nullable<decimal> id_viaje { get; set; }
        public decimal item_group { get; set; }
        public string nit { get; set; }
        /// <summary>
        /// doc_entry_hh is a nullable int, while T_INVOICE.DOC_ENTRY_HH is a nullable decimal.
        /// Moving a value between them needs an explicit cast, which truncates fractions and throws
        /// OverflowException for values outside the int range.
        /// </summary>
        public Nullable<int> doc_entry_hh { get; set; }
        public string error_code { get; set; }
        public string error_description { get; set; }
        public string vm_reference { get; set; }
        public string route_id { get; set; }
        public string esfa_status { get; set; }
        /// <summary>
        /// base_doc_num is a non-nullable decimal on the header, unlike the nullable base_doc_num
        /// on t_credit_note_row, so a null in this column cannot be materialized.
        /// </summary>
        public decimal base_doc_num { get; set; }
        public string base_series { get; set; }
    }
}
