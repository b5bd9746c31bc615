/*
 * Builds a queryable price list per barcode by joining the barcode view from
 * POS_CODIGO_BARRA.GetQuery with PRODUTOS_PRECOS on the product code. The joined rows are
 * projected into POS_PRECO_CODIGO_BARRA. The caller's predicate is then converted against the
 * projected type and applied as a dynamic Where; GetQuery does the same with an empty predicate.
 * Descriptive fields and INATIVO come from the barcode side, while the price table code, discount
 * limit and both prices come from the price side.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Core.Objects;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM {
    [Table("POS_PRECO_CODIGO_BARRA", Schema = "dbo")]
    public partial class POS_PRECO_CODIGO_BARRA {

        public void RefreshComposedKeys() {
        }

        public static IQueryable<POS_PRECO_CODIGO_BARRA> GetQuery(System.Data.Entity.DbContext ctx) {
            return GetQueryByParam(ctx, "");
        }

        /// <summary>
        /// One row per barcode (POS_CODIGO_BARRA) and price table of its product
        /// (PRODUTOS_PRECOS): PRECO_ORIGINAL is the table's price, PRECO its net price when set,
        /// filtered by the predicate (see DynamicQueryable).
        /// </summary>
        public static IQueryable<POS_PRECO_CODIGO_BARRA> GetQueryByParam(System.Data.Entity.DbContext ctx, string predicate, params ObjectParameter[] parameters) {
            // An inner join: a barcode whose COD_ARTIGO has no PRODUTOS_PRECOS row is left out
            // entirely. One whose product has prices in three tables appears three times, with
            // only CODIGO_TAB_PRECO, LIMITE_DESCONTO and the prices differing. The cast to
            // ConectorPOS throws InvalidCastException for any other context type.
            IQueryable<POS_PRECO_CODIGO_BARRA> query =
                from b in POS_CODIGO_BARRA.GetQuery(ctx)
                join p in ((ConectorPOS)ctx).PRODUTOS_PRECOS on b.COD_ARTIGO equals p.PRODUTO
                select new POS_PRECO_CODIGO_BARRA {
                    // PRECO falls back to PRECO1 when PRECO_LIQUIDO1 is null. With PRECO1 100.00
                    // and PRECO_LIQUIDO1 89.90, the row gets PRECO_ORIGINAL 100.00 and PRECO
                    // 89.90; with PRECO_LIQUIDO1 null, both are 100.00. INATIVO is taken from the
                    // barcode, not the price row.
                    CODIGO_BARRA = b.CODIGO_BARRA, ID_SKU = b.ID_SKU, COD_SKU = b.COD_SKU, DESC_SKU = b.DESC_SKU, ID_ARTIGO = b.ID_ARTIGO, COD_ARTIGO = b.COD_ARTIGO,
                    DESC_ARTIGO = b.DESC_ARTIGO, ID_ARTIGO_VARIANTE_VALOR_01 = b.ID_ARTIGO_VARIANTE_VALOR_01, DESC_ARTIGO_VARIANTE_VALOR_01 = b.DESC_ARTIGO_VARIANTE_VALOR_01,
                    DESC_VARIANTE_RESUMIDO_01 = b.DESC_VARIANTE_RESUMIDO_01, ID_ARTIGO_VARIANTE_VALOR_02 = b.ID_ARTIGO_VARIANTE_VALOR_02,
                    DESC_ARTIGO_VARIANTE_VALOR_02 = b.DESC_ARTIGO_VARIANTE_VALOR_02, DESC_VARIANTE_RESUMIDO_02 = b.DESC_VARIANTE_RESUMIDO_02,
                    ID_ARTIGO_VARIANTE_VALOR_03 = b.ID_ARTIGO_VARIANTE_VALOR_03, DESC_ARTIGO_VARIANTE_VALOR_03 = b.DESC_ARTIGO_VARIANTE_VALOR_03,
                    DESC_VARIANTE_RESUMIDO_03 = b.DESC_VARIANTE_RESUMIDO_03, ID_ARTIGO_VARIANTE_VALOR_04 = b.ID_ARTIGO_VARIANTE_VALOR_04,
                    DESC_ARTIGO_VARIANTE_VALOR_04 = b.DESC_ARTIGO_VARIANTE_VALOR_04, DESC_VARIANTE_RESUMIDO_04 = b.DESC_VARIANTE_RESUMIDO_04,
                    ID_ARTIGO_VARIANTE_VALOR_05 = b.ID_ARTIGO_VARIANTE_VALOR_05, DESC_ARTIGO_VARIANTE_VALOR_05 = b.DESC_ARTIGO_VARIANTE_VALOR_05,
                    DESC_VARIANTE_RESUMIDO_05 = b.DESC_VARIANTE_RESUMIDO_05, CODIGO_TAB_PRECO = p.CODIGO_TAB_PRECO, LIMITE_DESCONTO = p.LIMITE_DESCONTO,
                    PRECO_ORIGINAL = p.PRECO1, PRECO = p.PRECO_LIQUIDO1 ?? p.PRECO1, INATIVO = b.INATIVO
                };
            // Filled by ToDynamicLinqExpression and handed to Where as positional values, so the
            // conversion has to happen before ToArray.
            var values = new System.Collections.Generic.List<object>();
            // Converted against the projected type, so the predicate can filter on joined fields
            // such as CODIGO_TAB_PRECO or PRECO as well as on barcode fields.
            predicate = predicate.ToDynamicLinqExpression(typeof(POS_PRECO_CODIGO_BARRA), parameters, values);
            // There is no Distinct here, unlike the stock view, so every join match is kept.
            return query.Where(predicate, values.ToArray());
        }
    
        /// <summary>
        /// Marked Key and not database-generated. The value is the barcode text from the barcode
        /// view, up to 25 characters, which may be empty but not null.
        /// </summary>
        [Column("POS_CODIGO_BARRA.CODIGO_BARRA", Order = 0), Key, DatabaseGenerated(DatabaseGeneratedOption.None), Required(AllowEmptyStrings=true), MaxLength(25)]
        public string CODIGO_BARRA { get; set; }
    
        [Column("POS_CODIGO_BARRA.ID_SKU", Order = 1), Precision(10)]
        public Nullable<int> ID_SKU { get; set; }
    
        [Column("POS_CODIGO_BARRA.COD_SKU", Order = 2), Required(AllowEmptyStrings=true), MaxLength(25)]
        public string COD_SKU { get; set; }
    
        [Column("POS_CODIGO_BARRA.DESC_SKU", Order = 3), MaxLength(120)]
        public string DESC_SKU { get; set; }
    
        [Column("POS_CODIGO_BARRA.ID_ARTIGO", Order = 4)]
        public Nullable<int> ID_ARTIGO { get; set; }
    
        [Column("POS_CODIGO_BARRA.COD_ARTIGO", Order = 5), Required(AllowEmptyStrings=true), MaxLength(15)]
        public string COD_ARTIGO { get; set; }
    
        [Column("POS_CODIGO_BARRA.DESC_ARTIGO", Order = 6), Required(AllowEmptyStrings=true), MaxLength(60)]
        public string DESC_ARTIGO { get; set; }
    
        [Column("POS_CODIGO_BARRA.ID_ARTIGO_VARIANTE_VALOR_01", Order = 7)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_01 { get; set; }
    
        /// <summary>
        /// This view allows 40 characters for the first variant description, while the stock view
        /// allows 60.
        /// </summary>
        [Column("POS_CODIGO_BARRA.DESC_ARTIGO_VARIANTE_VALOR_01", Order = 8), Required(AllowEmptyStrings=true), MaxLength(40)]
        public string DESC_ARTIGO_VARIANTE_VALOR_01 { get; set; }
    
        [Column("POS_CODIGO_BARRA.DESC_VARIANTE_RESUMIDO_01", Order = 9), MaxLength(60)]
        public string DESC_VARIANTE_RESUMIDO_01 { get; set; }
    
        [Column("POS_CODIGO_BARRA.ID_ARTIGO_VARIANTE_VALOR_02", Order = 10)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_02 { get; set; }
    
        [Column("POS_CODIGO_BARRA.DESC_ARTIGO_VARIANTE_VALOR_02", Order = 11), MaxLength(80)]
        public string DESC_ARTIGO_VARIANTE_VALOR_02 { get; set; }
    
        [Column("POS_CODIGO_BARRA.DESC_VARIANTE_RESUMIDO_02", Order = 12), Required(AllowEmptyStrings=true), MaxLength(60)]
        public string DESC_VARIANTE_RESUMIDO_02 { get; set; }
    
        [Column("POS_CODIGO_BARRA.ID_ARTIGO_VARIANTE_VALOR_03", Order = 13)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_03 { get; set; }
    
        [Column("POS_CODIGO_BARRA.DESC_ARTIGO_VARIANTE_VALOR_03", Order = 14), MaxLength(60)]
        public string DESC_ARTIGO_VARIANTE_VALOR_03 { get; set; }
    
        [Column("POS_CODIGO_BARRA.DESC_VARIANTE_RESUMIDO_03", Order = 15), MaxLength(60)]
        public string DESC_VARIANTE_RESUMIDO_03 { get; set; }
    
        [Column("POS_CODIGO_BARRA.ID_ARTIGO_VARIANTE_VALOR_04", Order = 16)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_04 { get; set; }
    
        [Column("POS_CODIGO_BARRA.DESC_ARTIGO_VARIANTE_VALOR_04", Order = 17), MaxLength(60)]
        public string DESC_ARTIGO_VARIANTE_VALOR_04 { get; set; }
    
        [Column("POS_CODIGO_BARRA.DESC_VARIANTE_RESUMIDO_04", Order = 18), MaxLength(60)]
        public string DESC_VARIANTE_RESUMIDO_04 { get; set; }
    
        [Column("POS_CODIGO_BARRA.ID_ARTIGO_VARIANTE_VALOR_05", Order = 19)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_05 { get; set; }
    
        [Column("POS_CODIGO_BARRA.DESC_ARTIGO_VARIANTE_VALOR_05", Order = 20), MaxLength(60)]
        public string DESC_ARTIGO_VARIANTE_VALOR_05 { get; set; }
    
        [Column("POS_CODIGO_BARRA.DESC_VARIANTE_RESUMIDO_05", Order = 21), MaxLength(60)]
        public string DESC_VARIANTE_RESUMIDO_05 { get; set; }
    
        [Column("PRODUTOS_PRECOS.CODIGO_TAB_PRECO", Order = 22), BeltaroPublicationField(LookUpInfo= "string#CODIGO_TAB_PRECO#true##2:0###1#true#::PRODUTOS_PRECOS##false#false##PRODUTOS_PRECOS#Beltaro.POSConector.BM#IQueryable#"), Required(AllowEmptyStrings=true), MaxLength(2)]
        public string CODIGO_TAB_PRECO { get; set; }
    
        /// <summary>
        /// Precision 8 with scale 5 leaves 3 digits before the decimal point, so values range up to
        /// 999.99999, e.g. 100.00000.
        /// </summary>
        [Column("PRODUTOS_PRECOS.LIMITE_DESCONTO", Order = 23), BeltaroPublicationField(LookUpInfo= "System.Nullable<decimal>#LIMITE_DESCONTO#false##8:5###7#true#::PRODUTOS_PRECOS##false#false##PRODUTOS_PRECOS#Beltaro.POSConector.BM#IQueryable#"), Precision(8), Scale(5)]
        public Nullable<decimal> LIMITE_DESCONTO { get; set; }
    
        /// <summary>
        /// Named without a table prefix because it is derived in the projection from PRECO1.
        /// Precision 14 and scale 2 allow values up to 999999999999.99.
        /// </summary>
        [Column("PRECO_ORIGINAL", Order = 24), Precision(14), Scale(2)]
        public Nullable<decimal> PRECO_ORIGINAL { get; set; }
    
        /// <summary>
        /// Also derived, from PRECO_LIQUIDO1 or else PRECO1, so it is null only when both source
        /// prices are null.
        /// </summary>
        [Column("PRECO", Order = 25), Precision(14), Scale(2)]
        public Nullable<decimal> PRECO { get; set; }
    
        [Column("POS_CODIGO_BARRA.INATIVO", Order = 26), Required, Precision(1)]
        public bool INATIVO { get; set; }
    }
}
