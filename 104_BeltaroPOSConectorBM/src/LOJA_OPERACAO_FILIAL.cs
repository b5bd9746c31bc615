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
	/// Tabela que define as operações de venda disponíveis comercialmente para as filiais. 
	/// </summary>
	[Table("LOJA_OPERACAO_FILIAL", Schema = "dbo")]
	public class LOJA_OPERACAO_FILIAL
	{
		/// <summary>
		/// Código da operacao da venda. Natureza: Informado. Origem: Informada pelo Usuário. Em FLEX Parametrizações - Nível Loja Operações de Vendas.
		/// </summary>
		[Key]
		[Column(@"OPERACAO_VENDA", TypeName = @"char", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(3)]
		public String OPERACAO_VENDA { get; set; }

		/// <summary>
		/// Chave primária para a tabela FILIAIS. Identifica a loja. Natureza: Informado. Origem: Padrão.
		/// </summary>
		[Key]
		[Column(@"CODIGO_FILIAL", TypeName = @"char", Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(6)]
		public String CODIGO_FILIAL { get; set; }

		/// <summary>
		/// Data de transferência para o purgeView - TRANSFERENCIA SALDOS. Natureza: Calculado. Origem: Calculada Automaticamente.
		/// </summary>
		[Column(@"DATA_PARA_TRANSFERENCIA", TypeName = @"datetime", Order = 2)]
		[Precision(23), Scale(3)]
		public System.Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }

		/// <summary>
		/// Identifica que um item não esta mais no cadastro. Natureza: Informado. Origem: Padrão.
		/// </summary>
		[Column(@"INATIVO", TypeName = @"bit", Order = 3)]
		[Required]
		[Precision(1)]
		public Boolean INATIVO { get; set; }

		/// <summary>
		/// Esta coluna é utilizada para identificar o status do registro de acordo com a necessidade do sistema. Ela tem como chave = MRP9199 na tabela BELTARO_CONTROLE_TABELAS.
		/// </summary>
		[Column(@"LX_STATUS_REGISTRO", TypeName = @"int", Order = 4)]
		[Precision(10)]
		public System.Nullable<Int32> LX_STATUS_REGISTRO { get; set; }
	}

	/// <summary>
	/// Tabela que define as operações de venda disponíveis comercialmente para as filiais. 
	/// </summary>
	public class LOJA_OPERACAO_FILIALConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Beltaro.POSConector.BM.LOJA_OPERACAO_FILIAL>
	{
		/// <summary>
		/// The attributes alone define the composite key OPERACAO_VENDA then CODIGO_FILIAL, so each
		/// operation appears once per branch. Both char columns are padded with trailing spaces to
		/// 3 and 6 characters.
		/// </summary>
		public LOJA_OPERACAO_FILIALConfiguration()
		{
		}
	}
}
