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
	/// Esta tabela tem as informações necessárias para o funcionamento do SAT ICMS (Sistema Autenticador Transmissor - ICMS) 
	/// </summary>
	[Table("LOJA_CF_SAT_PARAMETROS", Schema = "dbo")]
	public class LOJA_CF_SAT_PARAMETROS
	{
		/// <summary>
		/// Chave primária para a tabela FILIAIS. Identifica a loja. Natureza: Informado. Origem: Padrão.
		/// </summary>
		[Key]
		[Column(@"CODIGO_FILIAL", TypeName = @"char", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(6)]
		public String CODIGO_FILIAL { get; set; }

		/// <summary>
		/// Identificador da estação de trabalho. Ex: 001,002,... Natureza: Informado. Origem: Informada pelo Usuário.
		/// </summary>
		[Key]
		[Column(@"TERMINAL", TypeName = @"char", Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(3)]
		public String TERMINAL { get; set; }

		/// <summary>
		/// numeric(9) with scale 0 holds whole numbers up to 999,999,999.
		/// </summary>
		[Column(@"ID_EQUIPAMENTO", TypeName = @"numeric", Order = 2)]
		[Required]
		[Precision(9)]
		public Decimal ID_EQUIPAMENTO { get; set; }

		/// <summary>
		/// Código de Ativação do SAT ICMS. Natureza: Informado. Origem: Informada pelo Usuário.
		/// </summary>
		[Column(@"COD_ATIVACAO", TypeName = @"varchar", Order = 3)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(32)]
		public String COD_ATIVACAO { get; set; }

		/// <summary>
		/// IP do Servidor SAT ICMS. Natureza: Informado. Origem: Informada pelo Usuário.
		/// </summary>
		[Column(@"IP_SERVER", TypeName = @"varchar", Order = 4)]
		[MaxLength(100)]
		public String IP_SERVER { get; set; }

		/// <summary>
		/// IP do Servidor SAT ICMS. Natureza: Informado. Origem: Informada pelo Usuário.
		/// </summary>
		[Column(@"IP_SERVER_CONT", TypeName = @"varchar", Order = 5)]
		[MaxLength(100)]
		public String IP_SERVER_CONT { get; set; }

		/// <summary>
		/// An optional char(4) column, so a shorter value comes back padded with trailing spaces.
		/// </summary>
		[Column(@"VERSAO_LAYOUT", TypeName = @"char", Order = 6)]
		[MaxLength(4)]
		public String VERSAO_LAYOUT { get; set; }
	}

	/// <summary>
	/// Esta tabela tem as informações necessárias para o funcionamento do SAT ICMS (Sistema Autenticador Transmissor - ICMS) 
	/// </summary>
	public class LOJA_CF_SAT_PARAMETROSConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Beltaro.POSConector.BM.LOJA_CF_SAT_PARAMETROS>
	{
		/// <summary>
		/// The composite key is CODIGO_FILIAL then TERMINAL. EF 6 takes this order from Column
		/// Order, which it requires when more than one property carries [Key].
		/// </summary>
		public LOJA_CF_SAT_PARAMETROSConfiguration()
		{
			// Scale 0 keeps any fractional part out of the column. With precision 9 the range is
			// up to 999,999,999; without this call EF would use decimal(18,2).
			this.Property(p => p.ID_EQUIPAMENTO).HasPrecision(9, 0);
		}
	}
}
