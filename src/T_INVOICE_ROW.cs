/*
 * Holds one invoice line: item, quantity, price, discount, tax and product-classification columns,
 * the BASE_ and TARGET_ columns, and a navigation back to its T_INVOICE header. eSFAEntities
 * exposes these rows both as their own set and through T_INVOICE.T_INVOICE_ROW.
 */
using System;

namespace eSFA_FELEntidades
{
    public class T_INVOICE_ROW
    {
        /// <summary>
        /// LINE_NUM and DOC_ENTRY are the only non-nullable numbers on the line, so every other
        /// numeric column needs a default before arithmetic. For example, a null QUANTITY times a
        /// PRICE of 5 yields null under C# lifted operators.
        /// </summary>
        public decimal LINE_NUM { get; set; }
        public string SYSTEM_COMPANY_ID { get; set; }
        public decimal DOC_ENTRY { get; set; }
        public Nullable<decimal> TARGET_TYPE { get; set; }
        public Nullable<decimal> TARGET_ENTRY { get; set; }
        public string BASE_REF { get; set; }
        public Nullable<decimal> BASE_TYPE { get; set; }
        public Nullable<decimal> BASE_ENTRY { get; set; }
        public Nullable<decimal> BASE_LINE { get; set; }
        public string LINE_STATUS { get; set; }
        public string ITEM_CODE { get; set; }
        public string DESCRIPTION { get; set; }
        public Nullable<decimal> QUANTITY { get; set; }
        public Nullable<System.DateTime> SHIP_DATE { get; set; }
        public Nullable<decimal> OPEN_QTY { get; set; }
        public Nullable<decimal> PRICE { get; set; }
        public string CURRENCY { get; set; }
        public Nullable<decimal> RATE { get; set; }
        public Nullable<decimal> DISC_PRCNT { get; set; }
        public Nullable<decimal> LINE_TOTAL { get; set; }
        public Nullable<decimal> TOTAL_FRGN { get; set; }
        public Nullable<decimal> OPEN_SUM { get; set; }
        public Nullable<decimal> OPEN_SUM_FC { get; set; }
        public string WHS_CODE { get; set; }
        public string SLP_CODE { get; set; }
        public Nullable<decimal> COMMISSION { get; set; }
        public string TAX_STATUS { get; set; }
        public Nullable<decimal> VAT_PRCNT { get; set; }
        public string TAX_TYPE { get; set; }
        public string TAX_CODE { get; set; }
        public Nullable<decimal> VAT_SUM { get; set; }
        public Nullable<decimal> VAT_SUM_FRGN { get; set; }
        public Nullable<decimal> BASE_QTY { get; set; }
        public Nullable<decimal> BASE_OPEN_QTY { get; set; }
        public string FAMILY_ID { get; set; }
        public string FAMILY_DSC { get; set; }
        public string BRAND_ID { get; set; }
        public string BRAND_DSC { get; set; }
        public string FLAVOR_ID { get; set; }
        public string FLAVOR_DSC { get; set; }
        public string PROMOTIONAL { get; set; }
        public string SELLING_UM { get; set; }
        public string ACCT_CODE { get; set; }
        public string STOCK_UM { get; set; }
        public Nullable<decimal> SELLING_QTY { get; set; }
        public string exclusive { get; set; }
        public Nullable<decimal> BO_QUANTITY { get; set; }
        public Nullable<decimal> CONVERSION_FACTOR { get; set; }
    
        /// <summary>
        /// Virtual navigation to the owning header. With lazy loading on, reading it can issue a
        /// query; with lazy loading off, it stays null unless the header was already loaded or
        /// included.
        /// </summary>
        public virtual T_INVOICE T_INVOICE { get; set; }
    }
}
