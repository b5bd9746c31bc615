/*
 * Maps the dbo.TESTE_PRECO_CONFERENCIA table to an Entity Framework 6 entity that holds a barcode,
 * a price table code, product and variant codes, and several sets of prices, discounts and
 * promotion dates. Data annotations fix each property's column name, column order, key membership,
 * required-ness and maximum length. The companion configuration class sets decimal precision
 * through the fluent API. Reads go through GetQueryByParam, which rewrites a text predicate and
 * ObjectParameter values into a dynamic LINQ filter over the context's TESTE_PRECO_CONFERENCIA
 * set; GetQuery makes the same call with an empty predicate.
 */
using System;
using System.Linq;

namespace Beltaro.POSConector.BM
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TESTE_PRECO_CONFERENCIA", Schema = "dbo")]
    public partial class TESTE_PRECO_CONFERENCIA
    {
        /// <summary>
        /// Intentionally empty. The key is the CODIGO_BARRA and COD_TABELA_PRECO columns as read,
        /// so there is no composed key to recompute.
        /// </summary>
        public void RefreshComposedKeys() { }

        /// <summary>
        /// Delegates to GetQueryByParam with an empty predicate and a zero-length parameter array.
        /// It therefore shares that method's cast of ctx to ConectorPOS and its rewriting step, and
        /// what an empty predicate selects is decided inside DynamicQueryable, not here.
        /// </summary>
        public static IQueryable<TESTE_PRECO_CONFERENCIA> GetQuery(System.Data.Entity.DbContext ctx)
        {
            // A zero-length array is passed rather than null, so on this path
            // ToDynamicLinqExpression never receives a null parameters argument.
            return GetQueryByParam(ctx, "", new System.Data.Entity.Core.Objects.ObjectParameter[0]);
        }

        /// <summary>
        /// The table's rows, filtered by the predicate (see DynamicQueryable).
        /// </summary>
        public static IQueryable<TESTE_PRECO_CONFERENCIA> GetQueryByParam(System.Data.Entity.DbContext ctx, string predicate, params System.Data.Entity.Core.Objects.ObjectParameter[] parameters)
        {
            // The list starts empty and is handed to ToDynamicLinqExpression. Whatever it holds
            // after that call becomes the positional argument array for Where, so the two calls
            // must keep this order and share this one list.
            var values = new System.Collections.Generic.List<object>();
            // predicate is overwritten with the rewritten text, and only that text reaches Where;
            // the caller's original string is not used after this line. The entity type and the
            // caller's ObjectParameters are passed in alongside it.
            predicate = Beltaro.LinqExtensions.Dynamic.DynamicQueryable.ToDynamicLinqExpression(predicate, typeof(TESTE_PRECO_CONFERENCIA), parameters, values);
            // The direct cast means ctx must be a ConectorPOS: any other DbContext type throws
            // InvalidCastException here. A null ctx passes the cast but then fails with
            // NullReferenceException on the property access. values.ToArray() takes the list's
            // contents as they stand after the rewrite.
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(((ConectorPOS)ctx).TESTE_PRECO_CONFERENCIA, predicate, values.ToArray());
        }

        /// <summary>
        /// CODIGO_BARRA is the first part of the key, together with COD_TABELA_PRECO. A tracking
        /// context therefore treats rows with the same barcode and price table as one entity.
        /// DatabaseGeneratedOption.None means the caller must supply the value.
        /// AllowEmptyStrings lets "" pass validation, but null fails.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_BARRA.CODIGO_BARRA", Order = 0)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.MaxLength(25)]
        public string CODIGO_BARRA { get; set; }

        /// <summary>
        /// COD_SKU is the only string property without Required, so it may be null, and it is not
        /// part of the key. Its Order of 1 sits between the two key columns, but EF6 orders
        /// composite key parts by relative Order, so the key stays (CODIGO_BARRA,
        /// COD_TABELA_PRECO).
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("COD_SKU", Order = 1)]
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        public string COD_SKU { get; set; }

        /// <summary>
        /// Second part of the composite key: its Order of 2 ranks after CODIGO_BARRA's 0, which is
        /// the order EF expects key values in, for example in DbSet.Find(barcode, table). With
        /// MaxLength(2), a code such as "123" fails EF validation; "" passes and null fails.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "string#CODIGO_TAB_PRECO#true##2:0###1#true#::PRODUTOS_PRECOS##false#false##PRODUTOS_PRECOS#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_PRECOS.CODIGO_TAB_PRECO", Order = 2)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.MaxLength(2)]
        public string COD_TABELA_PRECO { get; set; }

        /// <summary>
        /// The property and column names differ: code uses ARTIGO, while the mapped column is
        /// PRODUTOS_BARRA.PRODUTO. Values are limited to 12 characters, and "" passes while null
        /// fails.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_BARRA.PRODUTO", Order = 3)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.MaxLength(12)]
        public string ARTIGO { get; set; }

        /// <summary>
        /// COD_VARIANTE_1 is mapped to column PRODUTOS_BARRA.COR_PRODUTO, so a search for the
        /// column name finds no property of that name. It allows at most 10 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_BARRA.COR_PRODUTO", Order = 4)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        public string COD_VARIANTE_1 { get; set; }

        /// <summary>
        /// TAMANHO is a non-nullable int, so Required adds nothing beyond the CLR type: an unset
        /// value is 0, and 0 passes validation. The configuration class sets nothing for this
        /// property.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_BARRA.TAMANHO", Order = 5)]
        [System.ComponentModel.DataAnnotations.Required()]
        [Beltaro.Tools.Precision(10)]
        public int TAMANHO { get; set; }

        /// <summary>
        /// GRADE allows at most 8 characters. "" passes and null fails, the same rule as the other
        /// required strings.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_BARRA.GRADE", Order = 6)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        public string GRADE { get; set; }

        /// <summary>
        /// VARIA_PRECO_COR and VARIA_PRECO_TAM are non-nullable bools, so an unset value is false
        /// rather than missing, and Required cannot reject it.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "bool#VARIA_PRECO_COR#false##1:0###20#true#::PRODUTOS##false#false##PRODUTOS#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS.VARIA_PRECO_COR", Order = 7)]
        [System.ComponentModel.DataAnnotations.Required()]
        [Beltaro.Tools.Precision(1)]
        public bool VARIA_PRECO_COR { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "bool#VARIA_PRECO_TAM#false##1:0###21#true#::PRODUTOS##false#false##PRODUTOS#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS.VARIA_PRECO_TAM", Order = 8)]
        [System.ComponentModel.DataAnnotations.Required()]
        [Beltaro.Tools.Precision(1)]
        public bool VARIA_PRECO_TAM { get; set; }

        /// <summary>
        /// PRECO and PRECO_ORIGINAL are nullable decimals whose column names carry no dotted
        /// prefix. Their EF precision comes from HasPrecision(14, 2) in the configuration class.
        /// The Precision and Scale attributes here repeat those numbers, so both places must change
        /// together.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("PRECO", Order = 9)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> PRECO { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("PRECO_ORIGINAL", Order = 10)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> PRECO_ORIGINAL { get; set; }

        /// <summary>
        /// PONTEIRO_PRECO_TAM holds up to 48 characters. "" is allowed and null fails validation.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "string#PONTEIRO_PRECO_TAM#false##48:0###22#true#::PRODUTOS##false#false##PRODUTOS#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS.PONTEIRO_PRECO_TAM", Order = 11)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.MaxLength(48)]
        public string PONTEIRO_PRECO_TAM { get; set; }

        /// <summary>
        /// PRECO1 through PRECO4 map to the PRODUTOS_PRECOS.PRECO1..4 columns. The PRECO_COR1..4
        /// properties further down map to columns with the same suffixes under PRODUTOS_PRECO_COR,
        /// so only the property names tell the two sets apart in code.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#PRECO1#false##14:2###3#true#::PRODUTOS_PRECOS##false#false##PRODUTOS_PRECOS#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_PRECOS.PRECO1", Order = 12)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> PRECO1 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#PRECO2#false##14:2###4#true#::PRODUTOS_PRECOS##false#false##PRODUTOS_PRECOS#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_PRECOS.PRECO2", Order = 13)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> PRECO2 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#PRECO3#false##14:2###5#true#::PRODUTOS_PRECOS##false#false##PRODUTOS_PRECOS#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_PRECOS.PRECO3", Order = 14)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> PRECO3 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#PRECO4#false##14:2###6#true#::PRODUTOS_PRECOS##false#false##PRODUTOS_PRECOS#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_PRECOS.PRECO4", Order = 15)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> PRECO4 { get; set; }

        /// <summary>
        /// Precision 8 with scale 5 leaves 3 digits before the point. The largest value that fits
        /// is therefore 999.99999, and a value of 1000 does not fit. PROMOCAO_DESCONTO below uses
        /// the same 8,5 shape.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#LIMITE_DESCONTO#false##8:5###7#true#::PRODUTOS_PRECOS##false#false##PRODUTOS_PRECOS#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_PRECOS.LIMITE_DESCONTO", Order = 16)]
        [Beltaro.Tools.Precision(8)]
        [Beltaro.Tools.Scale(5)]
        public Nullable<decimal> LIMITE_DESCONTO { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#PROMOCAO_DESCONTO#false##8:5###8#true#::PRODUTOS_PRECOS##false#false##PRODUTOS_PRECOS#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_PRECOS.PROMOCAO_DESCONTO", Order = 17)]
        [Beltaro.Tools.Precision(8)]
        [Beltaro.Tools.Scale(5)]
        public Nullable<decimal> PROMOCAO_DESCONTO { get; set; }

        /// <summary>
        /// INICIO_PROMOCAO and FIM_PROMOCAO are nullable DateTime values, and the configuration
        /// class sets nothing for them. Nothing in this class checks that the start comes before
        /// the end.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<DateTime>#INICIO_PROMOCAO#false##23:3###10#true#::PRODUTOS_PRECOS##false#false##PRODUTOS_PRECOS#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_PRECOS.INICIO_PROMOCAO", Order = 18)]
        [Beltaro.Tools.Precision(23)]
        [Beltaro.Tools.Scale(3)]
        public Nullable<System.DateTime> INICIO_PROMOCAO { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<DateTime>#FIM_PROMOCAO#false##23:3###11#true#::PRODUTOS_PRECOS##false#false##PRODUTOS_PRECOS#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_PRECOS.FIM_PROMOCAO", Order = 19)]
        [Beltaro.Tools.Precision(23)]
        [Beltaro.Tools.Scale(3)]
        public Nullable<System.DateTime> FIM_PROMOCAO { get; set; }

        /// <summary>
        /// PRECO_COR1 reads column PRODUTOS_PRECO_COR.PRECO1. That column is separate from
        /// PRODUTOS_PRECOS.PRECO1, which backs PRECO1, despite the shared suffix. PRECO_COR2 to
        /// PRECO_COR4 follow the same pattern.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#PRECO1#false##14:2###4#true#::PRODUTOS_PRECO_COR##false#false##PRODUTOS_PRECO_COR#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_PRECO_COR.PRECO1", Order = 20)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> PRECO_COR1 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#PRECO2#false##14:2###5#true#::PRODUTOS_PRECO_COR##false#false##PRODUTOS_PRECO_COR#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_PRECO_COR.PRECO2", Order = 21)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> PRECO_COR2 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#PRECO3#false##14:2###6#true#::PRODUTOS_PRECO_COR##false#false##PRODUTOS_PRECO_COR#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_PRECO_COR.PRECO3", Order = 22)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> PRECO_COR3 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#PRECO4#false##14:2###7#true#::PRODUTOS_PRECO_COR##false#false##PRODUTOS_PRECO_COR#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_PRECO_COR.PRECO4", Order = 23)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> PRECO_COR4 { get; set; }

        /// <summary>
        /// PROMOCAO_DESCONTO_COR has the same 8,5 precision as PROMOCAO_DESCONTO but reads the
        /// PRODUTOS_PRECO_COR column. This class has no PRODUTOS_PRECO_COR counterpart of
        /// LIMITE_DESCONTO.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#PROMOCAO_DESCONTO#false##8:5###9#true#::PRODUTOS_PRECO_COR##false#false##PRODUTOS_PRECO_COR#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_PRECO_COR.PROMOCAO_DESCONTO", Order = 24)]
        [Beltaro.Tools.Precision(8)]
        [Beltaro.Tools.Scale(5)]
        public Nullable<decimal> PROMOCAO_DESCONTO_COR { get; set; }

        /// <summary>
        /// PRECO_LIQUIDO1 through PRECO_LIQUIDO4 are read from PRODUTOS_PRECOS as stored. Nothing
        /// in this class derives them from PRECO1..4 or from the discount fields.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#PRECO_LIQUIDO1#false##14:2###14#true#::PRODUTOS_PRECOS##false#false##PRODUTOS_PRECOS#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_PRECOS.PRECO_LIQUIDO1", Order = 25)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> PRECO_LIQUIDO1 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#PRECO_LIQUIDO2#false##14:2###15#true#::PRODUTOS_PRECOS##false#false##PRODUTOS_PRECOS#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_PRECOS.PRECO_LIQUIDO2", Order = 26)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> PRECO_LIQUIDO2 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#PRECO_LIQUIDO3#false##14:2###16#true#::PRODUTOS_PRECOS##false#false##PRODUTOS_PRECOS#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_PRECOS.PRECO_LIQUIDO3", Order = 27)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> PRECO_LIQUIDO3 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#PRECO_LIQUIDO4#false##14:2###17#true#::PRODUTOS_PRECOS##false#false##PRODUTOS_PRECOS#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_PRECOS.PRECO_LIQUIDO4", Order = 28)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> PRECO_LIQUIDO4 { get; set; }

        /// <summary>
        /// PRECO_LIQUIDO_COR1 through PRECO_LIQUIDO_COR4 end the mapping at Order 32. Column orders
        /// run from 0 to 32 without gaps or repeats.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#PRECO_LIQUIDO1#false##14:2###12#true#::PRODUTOS_PRECO_COR##false#false##PRODUTOS_PRECO_COR#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_PRECO_COR.PRECO_LIQUIDO1", Order = 29)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> PRECO_LIQUIDO_COR1 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#PRECO_LIQUIDO2#false##14:2###13#true#::PRODUTOS_PRECO_COR##false#false##PRODUTOS_PRECO_COR#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_PRECO_COR.PRECO_LIQUIDO2", Order = 30)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> PRECO_LIQUIDO_COR2 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#PRECO_LIQUIDO3#false##14:2###14#true#::PRODUTOS_PRECO_COR##false#false##PRODUTOS_PRECO_COR#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_PRECO_COR.PRECO_LIQUIDO3", Order = 31)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> PRECO_LIQUIDO_COR3 { get; set; }

        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#PRECO_LIQUIDO4#false##14:2###15#true#::PRODUTOS_PRECO_COR##false#false##PRODUTOS_PRECO_COR#Beltaro.POSConector.BM#IQueryable#")]
        [System.ComponentModel.DataAnnotations.Schema.Column("PRODUTOS_PRECO_COR.PRECO_LIQUIDO4", Order = 32)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public Nullable<decimal> PRECO_LIQUIDO_COR4 { get; set; }
    }

    /// <summary>
    /// Fluent EF6 configuration for the entity. EF6 applies it only when an instance is added to a
    /// DbModelBuilder's Configurations collection.
    /// </summary>
    public class TESTE_PRECO_CONFERENCIAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TESTE_PRECO_CONFERENCIA>
    {
        /// <summary>
        /// Covers every decimal property of the entity, 21 in all, each with the same precision
        /// pair as its attributes and marked optional. Without these calls EF6 would map each of
        /// them to its default decimal(18,2).
        /// </summary>
        public TESTE_PRECO_CONFERENCIAConfiguration()
        {
            // Precision 14 with scale 2 leaves 12 digits before the point, so the largest value
            // that fits is 999999999999.99. IsOptional matches the Nullable<decimal> property, so
            // null is a valid value.
            Property(p => p.PRECO).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO_ORIGINAL).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO1).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO2).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO3).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO4).HasPrecision(14, 2).IsOptional();
            // LIMITE_DESCONTO and PROMOCAO_DESCONTO take the narrower 8,5 shape, whose largest
            // value is 999.99999, instead of the 14,2 used for prices.
            Property(p => p.LIMITE_DESCONTO).HasPrecision(8, 5).IsOptional();
            Property(p => p.PROMOCAO_DESCONTO).HasPrecision(8, 5).IsOptional();
            // The PRODUTOS_PRECO_COR price properties get the same 14,2 precision as PRECO1..4.
            // Changing one set without the other would give matching prices different column
            // shapes.
            Property(p => p.PRECO_COR1).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO_COR2).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO_COR3).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO_COR4).HasPrecision(14, 2).IsOptional();
            Property(p => p.PROMOCAO_DESCONTO_COR).HasPrecision(8, 5).IsOptional();
            // The net prices use 14,2 like the list prices, so a net value never needs more digits
            // than the price columns allow.
            Property(p => p.PRECO_LIQUIDO1).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO_LIQUIDO2).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO_LIQUIDO3).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO_LIQUIDO4).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO_LIQUIDO_COR1).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO_LIQUIDO_COR2).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO_LIQUIDO_COR3).HasPrecision(14, 2).IsOptional();
            // Last entry. A new decimal property added to the entity needs its own line here, or
            // it falls back to EF6's default precision.
            Property(p => p.PRECO_LIQUIDO_COR4).HasPrecision(14, 2).IsOptional();
        }
    }
}
