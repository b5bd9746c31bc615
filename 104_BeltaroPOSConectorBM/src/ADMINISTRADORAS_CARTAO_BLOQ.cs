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
	/// Tabelas de Administradoras de Cartões 
	/// </summary>
	[Table("ADMINISTRADORAS_CARTAO_BLOQ", Schema = "dbo")]
	public class ADMINISTRADORAS_CARTAO_BLOQ
	{
		/// <summary>
		/// Código da administradora. Natureza: Informado. Origem: Externa - Definida pelo Usuário. Em SAT ICMS Administradoras Externas.
		/// </summary>
		[Key]
		[Column(@"CODIGO_ADMINISTRADORA", TypeName = @"char", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(2)]
		public String CODIGO_ADMINISTRADORA { get; set; }

		/// <summary>
		/// Chave primária para a tabela FILIAIS. Identifica a loja. Natureza: Informado. Origem: Padrão.
		/// </summary>
		[Key]
		[Column(@"COD_FILIAL", TypeName = @"char", Order = 1)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(6)]
		public String COD_FILIAL { get; set; }
	}

	/// <summary>
	/// Tabelas de Administradoras de Cartões 
	/// </summary>
	public class ADMINISTRADORAS_CARTAO_BLOQConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Beltaro.POSConector.BM.ADMINISTRADORAS_CARTAO_BLOQ>
	{
		/// <summary>
		/// CODIGO_ADMINISTRADORA and COD_FILIAL together carry [Key], so one context tracks one row
		/// per administrator code and branch, even when the table holds several branches for that code. The
		/// char(2) and char(6) columns are padded with trailing spaces by SQL Server.
		/// </summary>
		public ADMINISTRADORAS_CARTAO_BLOQConfiguration()
		{
		}
	}
}
