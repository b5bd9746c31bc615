using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.SqlTypes;
using System.Linq.Expressions;

namespace Beltaro.POSConector.BM
{
    /// <summary>
    /// Maps to CAT_VW_ARTIGO, a flattened product row with up to ten attribute slots
    /// (ID_ATRIBUTO_01 to _10, each with a full and a short description) and fiscal data. The key
    /// is marked Identity, so Entity Framework never sends ID_CAT_VW_ARTIGO on insert and reads it
    /// back from the database. The string properties marked Required(AllowEmptyStrings = true) fail
    /// validation when null but accept "". An attribute slot with no ID therefore still needs its
    /// two descriptions set to at least "". NUMERO_DECIMAIS and the ID_ATRIBUTO_nn columns are
    /// nullable and may be absent. LX_INDICADOR_FISCAL_MERCADORIA and ID_MERCADOLOGICO are
    /// non-nullable value types, so a missing value is saved as 0.
    /// </summary>
    [Table("CAT_VW_ARTIGO")]
    public class CAT_VW_ARTIGO
    {
		// Chave primária de ID_CAT_VW_ARTIGO int int Identificador do produto
		[Key]
		[Column("ID_CAT_VW_ARTIGO", Order = 0)]
		[Required]
		[Display(Name = "Id Cat Vw Artigo")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int ID_CAT_VW_ARTIGO { get; set; }

		// ID_ARTIGO int  Identificador do artigo
		[Column("ID_ARTIGO", Order = 1)]
		[Required]
		public int ID_ARTIGO { get; set; }

		// COD_ARTIGO nvarchar  Código do artigo
		[Column("COD_ARTIGO", Order = 2)]
		[Required(AllowEmptyStrings = true)]
		public string COD_ARTIGO { get; set; }

		// DESC_ARTIGO nvarchar  Descrição do artigo
		[Column("DESC_ARTIGO", Order = 3)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_ARTIGO { get; set; }

		// SIMBOLO_UNIDADE nvarchar(MAX)  Símbolo da unidade de medida do artigo
		[Column("SIMBOLO_UNIDADE", Order = 4)]
		[Required(AllowEmptyStrings = true)]
		public string SIMBOLO_UNIDADE { get; set; }

		// CTRL_ESTOQUE bit bool Indicador de controle de estoque. 0 Inativo. 1 - Ativo
		[Column("CTRL_ESTOQUE", Order = 5)]
		[Required]
		public bool CTRL_ESTOQUE { get; set; }

		// NUMERO_DECIMAIS tinyint  Número de Decimais atribuído ao produto
		[Column("NUMERO_DECIMAIS", Order = 6)]
		public byte? NUMERO_DECIMAIS { get; set; }

		// REF_MARCA_FABRICANTE nvarchar(MAX) string Marca do fabricante
		[Column("REF_MARCA_FABRICANTE", Order = 7)]
		public string REF_MARCA_FABRICANTE { get; set; }

		// ID_ATRIBUTO_01 int  Identificador do atributo
		[Column("ID_ATRIBUTO_01", Order = 8)]
		public int? ID_ATRIBUTO_01 { get; set; }

		// DESC_ATRIBUTO_01 nvarchar  Descrição do atributo
		[Column("DESC_ATRIBUTO_01", Order = 9)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_ATRIBUTO_01 { get; set; }

		// DESC_ATRIBUTO_RESUMIDO_01 nvarchar(MAX)  Descrição resumida do atributo
		[Column("DESC_ATRIBUTO_RESUMIDO_01", Order = 10)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_ATRIBUTO_RESUMIDO_01 { get; set; }

		// ID_ATRIBUTO_02 int  Identificador do atributo
		[Column("ID_ATRIBUTO_02", Order = 11)]
		public int? ID_ATRIBUTO_02 { get; set; }

		// DESC_ATRIBUTO_02 nvarchar  Descrição do atributo
		[Column("DESC_ATRIBUTO_02", Order = 12)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_ATRIBUTO_02 { get; set; }

		// DESC_ATRIBUTO_RESUMIDO_02 nvarchar(MAX)  Descrição resumida do atributo
		[Column("DESC_ATRIBUTO_RESUMIDO_02", Order = 13)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_ATRIBUTO_RESUMIDO_02 { get; set; }

		// ID_ATRIBUTO_03 int  Identificador do atributo
		[Column("ID_ATRIBUTO_03", Order = 14)]
		public int? ID_ATRIBUTO_03 { get; set; }

		// DESC_ATRIBUTO_03 nvarchar  Descrição do atributo
		[Column("DESC_ATRIBUTO_03", Order = 15)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_ATRIBUTO_03 { get; set; }

		// DESC_ATRIBUTO_RESUMIDO_03 nvarchar(MAX)  Descrição resumida do atributo
		[Column("DESC_ATRIBUTO_RESUMIDO_03", Order = 16)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_ATRIBUTO_RESUMIDO_03 { get; set; }

		// ID_ATRIBUTO_04 int  Identificador do atributo
		[Column("ID_ATRIBUTO_04", Order = 17)]
		public int? ID_ATRIBUTO_04 { get; set; }

		// DESC_ATRIBUTO_04 nvarchar  Descrição do atributo
		[Column("DESC_ATRIBUTO_04", Order = 18)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_ATRIBUTO_04 { get; set; }

		// DESC_ATRIBUTO_RESUMIDO_04 nvarchar(MAX)  Descrição resumida do atributo
		[Column("DESC_ATRIBUTO_RESUMIDO_04", Order = 19)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_ATRIBUTO_RESUMIDO_04 { get; set; }

		// ID_ATRIBUTO_05 int  Identificador do atributo
		[Column("ID_ATRIBUTO_05", Order = 20)]
		public int? ID_ATRIBUTO_05 { get; set; }

		// DESC_ATRIBUTO_05 nvarchar  Descrição do atributo
		[Column("DESC_ATRIBUTO_05", Order = 21)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_ATRIBUTO_05 { get; set; }

		// DESC_ATRIBUTO_RESUMIDO_05 nvarchar(MAX)  Descrição resumida do atributo
		[Column("DESC_ATRIBUTO_RESUMIDO_05", Order = 22)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_ATRIBUTO_RESUMIDO_05 { get; set; }

		// ID_ATRIBUTO_06 int  Identificador do atributo
		[Column("ID_ATRIBUTO_06", Order = 23)]
		public int? ID_ATRIBUTO_06 { get; set; }

		// DESC_ATRIBUTO_06 nvarchar  Descrição do atributo
		[Column("DESC_ATRIBUTO_06", Order = 24)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_ATRIBUTO_06 { get; set; }

		// DESC_ATRIBUTO_RESUMIDO_06 nvarchar(MAX)  Descrição resumida do atributo
		[Column("DESC_ATRIBUTO_RESUMIDO_06", Order = 25)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_ATRIBUTO_RESUMIDO_06 { get; set; }

		// ID_ATRIBUTO_07 int  Identificador do atributo
		[Column("ID_ATRIBUTO_07", Order = 26)]
		public int? ID_ATRIBUTO_07 { get; set; }

		// DESC_ATRIBUTO_07 nvarchar  Descrição do atributo
		[Column("DESC_ATRIBUTO_07", Order = 27)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_ATRIBUTO_07 { get; set; }

		// DESC_ATRIBUTO_RESUMIDO_07 nvarchar(MAX)  Descrição resumida do atributo
		[Column("DESC_ATRIBUTO_RESUMIDO_07", Order = 28)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_ATRIBUTO_RESUMIDO_07 { get; set; }

		// ID_ATRIBUTO_08 int  Identificador do atributo
		[Column("ID_ATRIBUTO_08", Order = 29)]
		public int? ID_ATRIBUTO_08 { get; set; }

		// DESC_ATRIBUTO_08 nvarchar  Descrição do atributo
		[Column("DESC_ATRIBUTO_08", Order = 30)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_ATRIBUTO_08 { get; set; }

		// DESC_ATRIBUTO_RESUMIDO_08 nvarchar(MAX)  Descrição resumida do atributo
		[Column("DESC_ATRIBUTO_RESUMIDO_08", Order = 31)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_ATRIBUTO_RESUMIDO_08 { get; set; }

		// ID_ATRIBUTO_09 int  Identificador do atributo
		[Column("ID_ATRIBUTO_09", Order = 32)]
		public int? ID_ATRIBUTO_09 { get; set; }

		// DESC_ATRIBUTO_09 nvarchar  Descrição do atributo
		[Column("DESC_ATRIBUTO_09", Order = 33)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_ATRIBUTO_09 { get; set; }

		// DESC_ATRIBUTO_RESUMIDO_09 nvarchar(MAX)  Descrição resumida do atributo
		[Column("DESC_ATRIBUTO_RESUMIDO_09", Order = 34)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_ATRIBUTO_RESUMIDO_09 { get; set; }

		// ID_ATRIBUTO_10 int  Identificador do atributo
		[Column("ID_ATRIBUTO_10", Order = 35)]
		public int? ID_ATRIBUTO_10 { get; set; }

		// DESC_ATRIBUTO_10 nvarchar  Descrição do atributo
		[Column("DESC_ATRIBUTO_10", Order = 36)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_ATRIBUTO_10 { get; set; }

		// DESC_ATRIBUTO_RESUMIDO_10 nvarchar(MAX)  Descrição resumida do atributo
		[Column("DESC_ATRIBUTO_RESUMIDO_10", Order = 37)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_ATRIBUTO_RESUMIDO_10 { get; set; }

		// LX_INDICADOR_FISCAL_MERCADORIA tinyint byte Indica o tipo de tributação de acordo com o parâmetro LX_TRIBUTACAO_PIS_COFINS 0 - Alíquota entrada 1 - Alíquota saída. 
		[Column("LX_INDICADOR_FISCAL_MERCADORIA", Order = 38)]
		[Required]
		public byte LX_INDICADOR_FISCAL_MERCADORIA { get; set; }

		// URL nvarchar string Link de referência do produto
		[Column("URL", Order = 39)]
		public string URL { get; set; }

		// ID_MERCADOLOGICO int int A mercadologia é uma forma de classificar os produtos, geralmente em 3 níveis. Ex: Departamento (nível 1), Categoria (nível2), Subcategoria (nível3). Este campo se refere ao id mercadologico do produto.
		[Column("ID_MERCADOLOGICO", Order = 40)]
		[Required]
		public int ID_MERCADOLOGICO { get; set; }

    }

	/// <summary>
	/// Empty on purpose in effect: the entity has no decimal columns, so every mapping comes from
	/// the attributes and Entity Framework conventions. Add fluent settings here if a decimal or a
	/// precision-sensitive column is added, because attributes alone do not change the EF 6 default
	/// of (18,2).
	/// </summary>
	public class CAT_VW_ARTIGOConfiguration: EntityTypeConfiguration<CAT_VW_ARTIGO> {
		public CAT_VW_ARTIGOConfiguration() {
		}
	}
}
