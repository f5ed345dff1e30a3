/*
 * A flat data holder for one row of the T_FEL set on eSFAEntities, with no behaviour of its own.
 * It groups header document data, issuer and receiver contact fields, tax totals, the
 * FEL_-prefixed columns and twenty free-text ADENDA slots. Entity Framework creates and tracks
 * instances from the model mapping that the context loads, so property names and types must keep
 * matching that mapping.
 */
using System;

namespace eSFA_FELEntidades
{
    public class T_FEL
    {
        /// <summary>
        /// DOC_ENTRY is an int here, but the decimal DOC_ENTRY on T_INVOICE and T_INVOICE_DOC is
        /// not, so code that matches rows across these sets has to convert between the two types.
        /// </summary>
        public int DOC_ENTRY { get; set; }
        public string ROUTE_ID { get; set; }
        public string TELEFONOS { get; set; }
        public string NOMBRE_VENDEDOR { get; set; }
        public string NIT_EMISOR { get; set; }
        public string NOMBRE_EMISOR { get; set; }
        public string COMERCIAL_EMISOR { get; set; }
        public string DIRECCION_EMISOR { get; set; }
        public string SERIES { get; set; }
        /// <summary>
        /// DOC_NUM is a non-nullable decimal, so a database null in this column cannot be
        /// materialized into it. T_INVOICE.DOC_NUM, by contrast, allows null.
        /// </summary>
        public decimal DOC_NUM { get; set; }
        public string CARD_NAME { get; set; }
        public string ADDRESS { get; set; }
        public string NIT { get; set; }
        public string CODIGO_POSTAL_CLIENTE { get; set; }
        public Nullable<System.DateTime> CREATE_DATE { get; set; }
        public string CORREO_EMISOR { get; set; }
        public string CODIGO_POSTAL { get; set; }
        public string MUNICIPIO { get; set; }
        public string DEPARTAMENTO { get; set; }
        public string PAIS { get; set; }
        public string MUNICIPIO_CLIENTE { get; set; }
        public string DEPARTAMENTO_CLIENTE { get; set; }
        public string PAIS_CLIENTE { get; set; }
        public string CORREO_RECEPTOR { get; set; }
        public string CODIGO_ESCENARIO1 { get; set; }
        public string TIPO_FRASE1 { get; set; }
        public string CODIGO_ESCENARIO2 { get; set; }
        public string TIPO_FRASE2 { get; set; }
        public string NOMBRE_IMPUESTO { get; set; }
        /// <summary>
        /// TOTAL_IMPUESTO and GRAN_TOTAL are nullable, so readers must handle a missing value. For
        /// example, GetValueOrDefault() gives 0 for a null.
        /// </summary>
        public Nullable<decimal> TOTAL_IMPUESTO { get; set; }
        public Nullable<decimal> GRAN_TOTAL { get; set; }
        public string FEL_ESTADO { get; set; }
        public string FEL_SERIE { get; set; }
        public string FEL_PREIMPRESO { get; set; }
        public string FEL_ACCESO { get; set; }
        public string FEL_AUT { get; set; }
        public string FEL_REF { get; set; }
        public string FEL_ERROR { get; set; }
        public string FEL_NIT_CERTIFICADOR { get; set; }
        public string FEL_NOMBRE_CERTIFICADOR { get; set; }
        public Nullable<System.DateTime> FEL_FECHA_CERTIFICACION { get; set; }
        public string FEL_CODIGO_MONEDA { get; set; }
        public string FEL_TIPO { get; set; }
        public string FEL_AFILIACION { get; set; }
        public string FEL_CODIGO_EST { get; set; }
        /// <summary>
        /// ADENDA1 through ADENDA20 are twenty separate string properties rather than a collection,
        /// so adding a slot means adding both a property and a matching mapped column.
        /// </summary>
        public string ADENDA1 { get; set; }
        public string ADENDA2 { get; set; }
        public string ADENDA3 { get; set; }
        public string ADENDA4 { get; set; }
        public string ADENDA5 { get; set; }
        public string ADENDA6 { get; set; }
        public string ADENDA7 { get; set; }
        public string ADENDA8 { get; set; }
        public string ADENDA9 { get; set; }
        public string ADENDA10 { get; set; }
        public string ADENDA11 { get; set; }
        public string ADENDA12 { get; set; }
        public string ADENDA13 { get; set; }
        public string ADENDA14 { get; set; }
        public string ADENDA15 { get; set; }
        public string ADENDA16 { get; set; }
        public string ADENDA17 { get; set; }
        public string ADENDA18 { get; set; }
        public string ADENDA19 { get; set; }
        public string ADENDA20 { get; set; }
    }
}
