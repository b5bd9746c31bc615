using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using System.Data.Entity.Core.Objects;

namespace Beltaro.POSConector.BM
{
    /// <summary>Object Repesentation of Table POS_DETALHE_PRODUTO</summary>
    [Table(@"POS_DETALHE_PRODUTO", Schema = "dbo")]
    public partial class POS_DETALHE_PRODUTO
    {
        /// <summary>Save owned entities POS_DETALHE_PRODUTO when is saved by POS_DETALHE_PRODUTO</summary>
        public void RefreshComposedKeys()
        {
        }

        /// <summary>Constructor of POS_DETALHE_PRODUTO, return a queryable of POS_DETALHE_PRODUTO.</summary>
        public static IQueryable<POS_DETALHE_PRODUTO> GetQuery(DbContext ctx)
        {
            // The empty predicate is passed on so that the dynamic Where applies no filter and
            // every row of the composed query is returned; callers wanting a subset should call
            // GetQueryByParam directly. GetQueryByParam is declared in another part of this
            // partial class, so any change to its signature must keep this two-argument call
            // valid. This entity has no table of its own to query: its columns are read from
            // LOJA_PEDIDO_PRODUTO, PRODUTOS_BARRA, PRODUTOS and PRODUTO_CORES, as the Column names
            // show. CODIGO_FILIAL_ORIGEM and PEDIDO form the key, so two rows with the same branch
            // and order are treated as one entity by the context even when their product or
            // barcode columns differ. The Required fields allow empty strings, so an empty value
            // passes validation while null does not, and MaxLength limits such as 6 for the branch
            // code and 12 for the product codes are enforced only when EF validation runs.
            return GetQueryByParam(ctx, "");
        }

        /// <summary>
        /// Products of the store's orders (LOJA_PEDIDO_PRODUTO) with the barcode's grid, the
        /// product's description and the colour's description, filtered by the predicate (see
        /// DynamicQueryable).
        /// </summary>
        public static IQueryable<POS_DETALHE_PRODUTO> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            var db = (ConectorPOS)ctx;
            IQueryable<POS_DETALHE_PRODUTO> query =
                from i in db.LOJA_PEDIDO_PRODUTO
                join b in db.PRODUTOS_BARRA on i.CODIGO_BARRA equals b.CODIGO_BARRA
                join p in db.PRODUTOS on b.PRODUTO equals p.PRODUTO
                join c in db.PRODUTO_CORES on new { b.PRODUTO, b.COR_PRODUTO } equals new { c.PRODUTO, c.COR_PRODUTO }
                select new POS_DETALHE_PRODUTO
                {
                    CODIGO_FILIAL_ORIGEM = i.CODIGO_FILIAL_ORIGEM, PEDIDO = i.PEDIDO, DESC_VARIANTE_RESUMIDO_02 = b.GRADE, DESC_ARTIGO = p.DESC_PRODUTO,
                    DESC_ARTIGO_VARIANTE_VALOR_01 = c.DESC_COR_PRODUTO, COD_ARTIGO = b.PRODUTO, COD_SKU = p.PRODUTO, CODIGO_BARRA = i.CODIGO_BARRA
                };
            var values = new System.Collections.Generic.List<object>();
            predicate = predicate.ToDynamicLinqExpression(typeof(POS_DETALHE_PRODUTO), parameters, values);
            return query.Where(predicate, values.ToArray());
        }

        /// <summary>Property CODIGO_FILIAL_ORIGEM</summary>
        /// <remarks>Mapping between LOJA_PEDIDO_PRODUTO.CODIGO_FILIAL_ORIGEM[string,6] and POS_DETALHE_PRODUTO.CODIGO_FILIAL_ORIGEM [string,6]</remarks>
        [Key]
        [Column("LOJA_PEDIDO_PRODUTO.CODIGO_FILIAL_ORIGEM", TypeName = "char", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(6)]
        public string CODIGO_FILIAL_ORIGEM { get; set; }

        /// <summary>Property PEDIDO</summary>
        /// <remarks>Mapping between LOJA_PEDIDO_PRODUTO.PEDIDO[int,10] and POS_DETALHE_PRODUTO.PEDIDO [int,10]</remarks>
        [Key]
        [Column("LOJA_PEDIDO_PRODUTO.PEDIDO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
        public int PEDIDO { get; set; }

        /// <summary>Property DESC_VARIANTE_RESUMIDO_02</summary>
        /// <remarks>Mapping between PRODUTOS_BARRA.GRADE[string,8] and POS_DETALHE_PRODUTO.DESC_VARIANTE_RESUMIDO_02 [string,8]</remarks>
        [BeltaroPublicationField(LookUpInfo = "string#GRADE#false##8:0###4#true#::PRODUTOS_BARRA##false#false##PRODUTOS_BARRA#Beltaro.POSConector.BM#IQueryable#")]
        [Column("PRODUTOS_BARRA.GRADE", TypeName = "varchar", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(8)]
        public string DESC_VARIANTE_RESUMIDO_02 { get; set; }

        /// <summary>Property DESC_ARTIGO</summary>
        /// <remarks>Mapping between PRODUTOS.DESC_PRODUTO[string,40] and POS_DETALHE_PRODUTO.DESC_ARTIGO [string,40]</remarks>
        [BeltaroPublicationField(LookUpInfo = "string#DESC_PRODUTO#false##40:0###7#true#::PRODUTOS##false#false##PRODUTOS#Beltaro.POSConector.BM#IQueryable#")]
        [Column("PRODUTOS.DESC_PRODUTO", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(40)]
        public string DESC_ARTIGO { get; set; }

        /// <summary>Property DESC_ARTIGO_VARIANTE_VALOR_01</summary>
        /// <remarks>Mapping between PRODUTO_CORES.DESC_COR_PRODUTO[string,40] and POS_DETALHE_PRODUTO.DESC_ARTIGO_VARIANTE_VALOR_01 [string,40]</remarks>
        [BeltaroPublicationField(LookUpInfo = "string#DESC_COR_PRODUTO#false##40:0###2#true#::PRODUTO_CORES##false#false##PRODUTO_CORES#Beltaro.POSConector.BM#IQueryable#")]
        [Column("PRODUTO_CORES.DESC_COR_PRODUTO", TypeName = "varchar", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(40)]
        public string DESC_ARTIGO_VARIANTE_VALOR_01 { get; set; }

        /// <summary>Property DESC_VARIANTE_RESUMIDO_01</summary>
        /// <remarks>Mapping between PRODUTOS_BARRA.DESC_VARIANTE_RESUMIDO_02[string,60] and POS_DETALHE_PRODUTO.DESC_VARIANTE_RESUMIDO_01 [string,60]</remarks>
        [Column("DESC_VARIANTE_RESUMIDO_01", TypeName = "varchar", Order = 5)]
        [MaxLength(60)]
        public string DESC_VARIANTE_RESUMIDO_01 { get; set; }

        /// <summary>Property ID_ARTIGO_VARIANTE_VALOR_02</summary>
        /// <remarks>Mapping between PRODUTOS_BARRA.ID_ARTIGO_VARIANTE_VALOR_02[int,10] and POS_DETALHE_PRODUTO.ID_ARTIGO_VARIANTE_VALOR_02 [int,10]</remarks>
        [Column("ID_ARTIGO_VARIANTE_VALOR_02", TypeName = "int", Order = 6)]
        public int? ID_ARTIGO_VARIANTE_VALOR_02 { get; set; }

        /// <summary>Property DESC_ARTIGO_VARIANTE_VALOR_02</summary>
        /// <remarks>Mapping between PRODUTOS_BARRA.DESC_ARTIGO_VARIANTE_VALOR_02[string,80] and POS_DETALHE_PRODUTO.DESC_ARTIGO_VARIANTE_VALOR_02 [string,80]</remarks>
        [Column("DESC_ARTIGO_VARIANTE_VALOR_02", TypeName = "varchar", Order = 7)]
        [MaxLength(80)]
        public string DESC_ARTIGO_VARIANTE_VALOR_02 { get; set; }

        /// <summary>Property ID_ARTIGO_VARIANTE_VALOR_01</summary>
        /// <remarks>Mapping between PRODUTOS_BARRA.ID_ARTIGO_VARIANTE_VALOR_01[int,10] and POS_DETALHE_PRODUTO.ID_ARTIGO_VARIANTE_VALOR_01 [int,10]</remarks>
        [Column("ID_ARTIGO_VARIANTE_VALOR_01", TypeName = "int", Order = 8)]
        public int? ID_ARTIGO_VARIANTE_VALOR_01 { get; set; }

        /// <summary>Property DESC_SKU</summary>
        /// <remarks>Mapping between PRODUTOS_BARRA.DESC_SKU[string,120] and POS_DETALHE_PRODUTO.DESC_SKU [string,120]</remarks>
        [Column("DESC_SKU", TypeName = "varchar", Order = 9)]
        [MaxLength(120)]
        public string DESC_SKU { get; set; }

        /// <summary>Property COD_ARTIGO</summary>
        /// <remarks>Mapping between PRODUTOS_BARRA.PRODUTO[string,12] and POS_DETALHE_PRODUTO.COD_ARTIGO [string,12]</remarks>
        [BeltaroPublicationField(LookUpInfo = "string#PRODUTO#false##12:0###1#true#::PRODUTOS_BARRA##false#false##PRODUTOS_BARRA#Beltaro.POSConector.BM#IQueryable#")]
        [Column("PRODUTOS_BARRA.PRODUTO", TypeName = "char", Order = 10)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(12)]
        public string COD_ARTIGO { get; set; }

        /// <summary>Property COD_SKU</summary>
        /// <remarks>Mapping between PRODUTOS.PRODUTO[string,12] and POS_DETALHE_PRODUTO.COD_SKU [string,12]</remarks>
        [BeltaroPublicationField(LookUpInfo = "string#PRODUTO#true##12:0###0#true#::PRODUTOS##false#false##PRODUTOS#Beltaro.POSConector.BM#IQueryable#")]
        [Column("PRODUTOS.PRODUTO", TypeName = "char", Order = 11)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(12)]
        public string COD_SKU { get; set; }

        /// <summary>Property CODIGO_BARRA</summary>
        /// <remarks>Mapping between LOJA_PEDIDO_PRODUTO.CODIGO_BARRA[string,25] and POS_DETALHE_PRODUTO.CODIGO_BARRA [string,25]</remarks>
        [Column("LOJA_PEDIDO_PRODUTO.CODIGO_BARRA", TypeName = "varchar", Order = 12)]
        [MaxLength(25)]
        public string CODIGO_BARRA { get; set; }

    }

    /// <summary>TypeConfiguration of POS_DETALHE_PRODUTO</summary>
    /// <remarks>It keeps integrety between database and entity.</remarks>
    public class POS_DETALHE_PRODUTOConfiguration : EntityTypeConfiguration<POS_DETALHE_PRODUTO>
    {
    }
}
