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
	/// Tabela que vincula dados das UF e Codigo IBGE - Projeto Beltaro Cupom fiscal 
	/// </summary>
	[Table("LCF_LX_UF", Schema = "dbo")]
	public class LCF_LX_UF
	{
		/// <summary>
		/// Chave primária para a tabela de UF. Natureza: Informado. Origem: Interna - Gerado Automaticamente. Em FIN Tabela de UF.
		/// </summary>
		[Key]
		[Column(@"ID_UF", TypeName = @"int", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(10)]
		public Int32 ID_UF { get; set; }

		/// <summary>
		/// UF. Natureza: Informado. Origem: Padrão. Em FIN Tabela de UF.
		/// </summary>
		[Column(@"UF", TypeName = @"char", Order = 1)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(2)]
		public String UF { get; set; }

		/// <summary>
		/// Descrição da UF. Natureza: Informado. Origem: Interna - Informada pelo Usuário. Em FIN Tabela de UF.
		/// </summary>
		[Column(@"DESC_UF", TypeName = @"varchar", Order = 2)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(90)]
		public String DESC_UF { get; set; }

		/// <summary>
		/// Valor limite da UF. Natureza: Informado. Origem: Interna - Informada pelo Usuário. Em FIN Tabela de UF.
		/// </summary>
		[Column(@"LIMITE_NFCE_UF", TypeName = @"numeric", Order = 3)]
		[Required]
		[Precision(9), Scale(2)]
		public Decimal LIMITE_NFCE_UF { get; set; }

		/// <summary>
		/// Valor máximo limite da UF. Natureza: Calculado. Origem: Calculada Automaticamente - Em FLEX Parametrizações Nível Filial.
		/// </summary>
		[Column(@"LIMITE_MAXIMO_NFCE_UF", TypeName = @"int", Order = 4)]
		[Precision(10)]
		public System.Nullable<Int32> LIMITE_MAXIMO_NFCE_UF { get; set; }

	}

	/// <summary>
	/// Tabela que vincula dados das UF e Codigo IBGE - Projeto Beltaro Cupom fiscal 
	/// </summary>
	public class LCF_LX_UFConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Beltaro.POSConector.BM.LCF_LX_UF>
	{
		/// <summary>
		/// The table name and keys come from the attributes. This constructor only sets the one
		/// decimal column whose size EF 6 cannot take from attributes.
		/// </summary>
		public LCF_LX_UFConfiguration()
		{
			// EF 6 has no built-in attribute for decimal precision, so this call gives the mapping
			// numeric(9,2); without it the property maps as decimal(18,2). The largest value that
			// fits is 9,999,999.99.
			this.Property(p => p.LIMITE_NFCE_UF).HasPrecision(9,2);
		}
	}
}
