using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
	/// <summary>
	/// Cadastro de Motivos de Desconto para questões Fiscais. 
	/// </summary>
	[Table("LOJA_MOTIVOS_DESCONTO", Schema = "dbo")]
	public class LOJA_MOTIVOS_DESCONTO
	{
		/// <summary>
		/// Codigo demonstra qual o tipo de desconto ,ex: 9= Desconto Condicional Comercial, 98= outros, 99= outros. Natureza: Informado. Origem: External - Migration. Em FLEX - Cadastro Parametrizações Fiscais Desonerado mas não isento.
		/// </summary>
		[Key]
		[Column(@"CODIGO_DESCONTO", TypeName = @"char", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(2)]
		public String CODIGO_DESCONTO { get; set; }

		/// <summary>
		/// Demonstra o Nome do Desconto. Natureza: Informado. Origem: External - Migration. Em FLEX - Cadastro Parametrizações Fiscais Desonerado mas não isento.
		/// </summary>
		[Column(@"DESC_MOTIVO_DESCONTO", TypeName = @"varchar", Order = 1)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(25)]
		public String DESC_MOTIVO_DESCONTO { get; set; }

		/// <summary>
		/// Identifica que um item não esta mais no cadastro. Natureza: Informado. Origem: External - Migration.
		/// </summary>
		[Column(@"INATIVO", TypeName = @"bit", Order = 2)]
		[Precision(1)]
		public System.Nullable<System.Boolean> INATIVO { get; set; }

		/// <summary>
		/// Sequencia identificador do motivo do desconto. Natureza: Informado. Origem: External - Migration. Em FLEX - Cadastro Parametrizações Fiscais Desonerado mas não isento.
		/// </summary>
		[Column(@"ID_MOTIVO_DESCONTO", TypeName = @"smallint", Order = 3)]
		[Required]
		[Precision(5)]
		public Int16 ID_MOTIVO_DESCONTO { get; set; }
	}

	/// <summary>
	/// Cadastro de Motivos de Desconto para questões Fiscais. 
	/// </summary>
	public class LOJA_MOTIVOS_DESCONTOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Beltaro.POSConector.BM.LOJA_MOTIVOS_DESCONTO>
	{
		/// <summary>
		/// The key is the char(2) CODIGO_DESCONTO alone, so a one-character code such as 9 is
		/// stored padded with a trailing space. ID_MOTIVO_DESCONTO is required but is not part of
		/// the key.
		/// </summary>
		public LOJA_MOTIVOS_DESCONTOConfiguration()
		{
		}
	}
}
