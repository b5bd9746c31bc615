/*
 * Maps one row of LX_PRD.PRD_SKU_PRODUTO to an Entity Framework 6 entity. Data annotations fix
 * each column's name, order, store type, required flag and length. Each SKU belongs to one
 * PRD_ARTIGO through ID_ARTIGO and may belong to one PRD_ARTIGO_VARIANTE through ID_PRD_VARIANTE,
 * and both links are exposed as virtual navigation properties. The precision and scale of the
 * decimal columns are set again in PRD_SKU_PRODUTOConfiguration through the fluent API.
 */
namespace Beltaro.Framework.ControleSistema.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
	using Beltaro.Tools;

    [Table("PRD_SKU_PRODUTO", Schema = "LX_PRD")]
    public class PRD_SKU_PRODUTO : IBeltaro
    {
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required]
		public int ID_BELTARO { get; set; }
		
		/// <summary>
		/// The database fills ID_SKU on insert, so EF leaves it out of the INSERT and copies the
		/// generated value back into the entity after SaveChanges; any value set beforehand is not
		/// written.
		/// </summary>
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Column("ID_SKU", Order = 1, TypeName = "int")]
		[Required]
		[Precision(10)]
		public int ID_SKU { get; set; }
		
		/// <summary>
		/// AllowEmptyStrings makes validation accept an empty code but reject null, and a code
		/// longer than 25 characters fails validation.
		/// </summary>
		[Column("COD_SKU", Order = 2, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(25)]
		public string COD_SKU { get; set; }
		
		[Column("DESC_SKU", Order = 3, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(120)]
		public string DESC_SKU { get; set; }
		
		[Column("REF_MARCA_FABRICANTE", Order = 4, TypeName = "char")]
		[MaxLength(25)]
		public string REF_MARCA_FABRICANTE { get; set; }
		
		/// <summary>
		/// ForeignKey names the PRD_ARTIGO navigation below, and because the int is non-nullable EF
		/// treats the article relationship as required.
		/// </summary>
		[Column("ID_ARTIGO", Order = 5, TypeName = "int")]
		[ForeignKey("PRD_ARTIGO")]
		[Required]
		[Precision(10)]
		public int ID_ARTIGO { get; set; }
		
		/// <summary>
		/// Being nullable, this makes the variant relationship optional, and null means the SKU has
		/// no PRD_ARTIGO_VARIANTE.
		/// </summary>
		[Column("ID_PRD_VARIANTE", Order = 6, TypeName = "int")]
		[ForeignKey("PRD_ARTIGO_VARIANTE")]
		[Precision(10)]
		public Nullable<int> ID_PRD_VARIANTE { get; set; }
		
		/// <summary>
		/// numeric(9,3) holds six integer digits and three decimals, so 123456.789 fits but 1234567
		/// does not.
		/// </summary>
		[Column("MULTIPLO_UNIDADE", Order = 7, TypeName = "numeric")]
		[Precision(9)]
		[Scale(3)]
		public Nullable<decimal> MULTIPLO_UNIDADE { get; set; }
		
		[Column("LX_EMBALAGEM", Order = 8, TypeName = "tinyint")]
		[Required]
		[Precision(3)]
		public byte LX_EMBALAGEM { get; set; }
		
		[Column("ORDEM_VISUALIZACAO", Order = 9, TypeName = "smallint")]
		[Precision(5)]
		public Nullable<short> ORDEM_VISUALIZACAO { get; set; }
		
		[Column("DESMEMBRA_ITEM_VENDA", Order = 10, TypeName = "bit")]
		[Required]
		[Precision(1)]
		public bool DESMEMBRA_ITEM_VENDA { get; set; }
		
		[Column("DESMEMBRA_ITEM_FISCAL", Order = 11, TypeName = "bit")]
		[Required]
		[Precision(1)]
		public bool DESMEMBRA_ITEM_FISCAL { get; set; }
		
		[Column("DESMEMBRA_ITEM_ESTOQUE", Order = 12, TypeName = "bit")]
		[Required]
		[Precision(1)]
		public bool DESMEMBRA_ITEM_ESTOQUE { get; set; }
		
		[Column("INDICA_SKU_VENDA", Order = 13, TypeName = "bit")]
		[Required]
		[Precision(1)]
		public bool INDICA_SKU_VENDA { get; set; }
		
		[Column("INDICA_SKU_COMPRA", Order = 14, TypeName = "bit")]
		[Required]
		[Precision(1)]
		public bool INDICA_SKU_COMPRA { get; set; }
		
		[Column("INDICA_NUMERO_SERIE", Order = 15, TypeName = "bit")]
		[Required]
		[Precision(1)]
		public bool INDICA_NUMERO_SERIE { get; set; }
		
		/// <summary>
		/// numeric(7,3) allows four integer digits, so the largest weight is 9999.999; the same
		/// holds for PESO_LIQUIDO.
		/// </summary>
		[Column("PESO_BRUTO", Order = 16, TypeName = "numeric")]
		[Precision(7)]
		[Scale(3)]
		public Nullable<decimal> PESO_BRUTO { get; set; }
		
		[Column("PESO_LIQUIDO", Order = 17, TypeName = "numeric")]
		[Precision(7)]
		[Scale(3)]
		public Nullable<decimal> PESO_LIQUIDO { get; set; }
		
		/// <summary>
		/// There is no length or Required attribute, so the text may be of any length or null.
		/// </summary>
		[Column("OBS_SKU", Order = 18, TypeName = "varchar(max)")]
		public string OBS_SKU { get; set; }
		
		[Column("INATIVO", Order = 19, TypeName = "bit")]
		[Required]
		[Precision(1)]
		public bool INATIVO { get; set; }
		
		/// <summary>
		/// The property name differs from its column ID_COD_ORIGEM_MERCADORIA, so LINQ queries use
		/// the property name while the SQL uses the column name.
		/// </summary>
		[Column("ID_COD_ORIGEM_MERCADORIA", Order = 20, TypeName = "tinyint")]
		[Precision(10)]
		public Nullable<byte> ID_ORIGEM_MERCADORIA { get; set; }
		
		[Column("ID_AGRUPADOR_REGRA_PRD", Order = 21, TypeName = "int")]
		[Display(Name = "Id Lcf Agrupador Regra")]
		public Nullable<int> ID_AGRUPADOR_REGRA_PRD { get; set; }
		
		[Column("ID_FINALIDADE", Order = 22, TypeName = "smallint")]
		[Display(Name = "Id Lcf Finalidade")]
		public Nullable<short> ID_FINALIDADE { get; set; }
		
		[Column("ID_CLASSIF_FISCAL", Order = 23, TypeName = "smallint")]
		[Precision(5)]
		public Nullable<short> ID_CLASSIF_FISCAL { get; set; }
		
		[Column("ID_CEST", Order = 24, TypeName = "int")]
		[Display(Name = "Id Lcf Cod Especificador St")]
		public Nullable<int> ID_CEST { get; set; }
		
		/// <summary>
		/// numeric(15,5) gives ten integer digits and five decimals, and the two purchase
		/// quantities below use the same limits.
		/// </summary>
		[Column("QTDE_MIN_COMPRA", Order = 25, TypeName = "numeric")]
		[Precision(15)]
		[Scale(5)]
		public Nullable<decimal> QTDE_MIN_COMPRA { get; set; }
		
		[Column("QTDE_MULTIPLO_COMPRA", Order = 26, TypeName = "numeric")]
		[Precision(15)]
		[Scale(5)]
		public Nullable<decimal> QTDE_MULTIPLO_COMPRA { get; set; }
		
		[Column("QTDE_LOTE_ECONOMICO_COMPRA", Order = 27, TypeName = "numeric")]
		[Precision(15)]
		[Scale(5)]
		public Nullable<decimal> QTDE_LOTE_ECONOMICO_COMPRA { get; set; }

		/// <summary>
		/// Being virtual lets EF6 create a proxy that loads the variant on first access when lazy
		/// loading and proxy creation are on; otherwise it stays null unless loaded with Include.
		/// </summary>
		public virtual PRD_ARTIGO_VARIANTE PRD_ARTIGO_VARIANTE { get; set; }

		public virtual PRD_ARTIGO PRD_ARTIGO { get; set; }
    }
}
