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
	/// Cadastro de Operações de Venda para Clientes. Em Gestão de Preços Nível Cliente. 
	/// </summary>
	[Table("LOJA_OPERACAO_CLIENTE", Schema = "dbo")]
	public class LOJA_OPERACAO_CLIENTE
	{
		/// <summary>
		/// Código da operação da venda. Natureza: Informado. Origem: Informada pelo Usuário.
		/// </summary>
		[Key]
		[Column(@"OPERACAO_VENDA", TypeName = @"char", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(3)]
		public String OPERACAO_VENDA { get; set; }

		/// <summary>
		/// identificador do tipo de preço ex: 1 - IAS, 2 - Preco Funcionario, 3 - Preco Clientes, 4 - PLE, 6 - Preco Mínimo. Natureza: Informado. Origem: Informada pelo Usuário. Em Gestão de Preços Nível Cliente.
		/// </summary>
		[Key]
		[Column(@"TIPO_VAREJO", TypeName = @"varchar", Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(25)]
		public String TIPO_VAREJO { get; set; }

		/// <summary>
		/// Desconto que o disponibilispa para a operação de venda. Natureza: Informado. Origem: Informada pelo Usuário. Em FLEX Parametrizações - Nível Loja Operações de Vendas.
		/// </summary>
		[Column(@"DESCONTO_VENDA", TypeName = @"numeric", Order = 2)]
		[Required]
		[Precision(5), Scale(2)]
		public Decimal DESCONTO_VENDA { get; set; }

		/// <summary>
		/// Data de transferência para o purgeView. Natureza: Calculado. Origem: Calculada Automaticamente.
		/// </summary>
		[Column(@"DATA_PARA_TRANSFERENCIA", TypeName = @"datetime", Order = 3)]
		[Precision(23), Scale(3)]
		public System.Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }

		/// <summary>
		/// Identifica que um item não esta mais no cadastro. Natureza: Informado. Origem: Padrão. Em Gestão de Preços Nível Cliente.
		/// </summary>
		[Column(@"INATIVO", TypeName = @"bit", Order = 4)]
		[Required]
		[Precision(1)]
		public Boolean INATIVO { get; set; }

		/// <summary>
		/// Esta coluna é utilizada para identificar o status do registro de acordo com a necessidade do sistema. Ela tem como chave = MRP9199 na tabela BELTARO_CONTROLE_TABELAS.
		/// </summary>
		[Column(@"LX_STATUS_REGISTRO", TypeName = @"int", Order = 5)]
		[Precision(10)]
		public System.Nullable<Int32> LX_STATUS_REGISTRO { get; set; }
	}

	/// <summary>
	/// Cadastro de Operações de Venda para Clientes. Em Gestão de Preços Nível Cliente. 
	/// </summary>
	public class LOJA_OPERACAO_CLIENTEConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Beltaro.POSConector.BM.LOJA_OPERACAO_CLIENTE>
	{
		/// <summary>
		/// The key is OPERACAO_VENDA then TIPO_VAREJO, in that order, as set by Column Order. The
		/// same operation may therefore appear once for each TIPO_VAREJO value.
		/// </summary>
		public LOJA_OPERACAO_CLIENTEConfiguration()
		{
			// This call sets the column to numeric(5,2), so DESCONTO_VENDA ranges up to 999.99,
			// for example 12.50. Without it, EF 6 would map the property as decimal(18,2).
			this.Property(p => p.DESCONTO_VENDA).HasPrecision(5,2);
		}
	}
}
