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
	/// Tabela de Promoções referente a um determinado pedido de venda de um cliente de determinada filial 
	/// </summary>
	[Table("LOJA_PEDIDO_VENDA_PROMOCAO", Schema = "dbo")]
	public class LOJA_PEDIDO_VENDA_PROMOCAO
	{
		/// <summary>
		/// Chave primária e estrangeira para a tabela de promoções. Natureza: Informado. Origem: Padrão. Em FLEX - Parametrizações Nível Loja Campanhas. Em Gestão de Preços Nível Produto.
		/// </summary>
		[Key]
		[Column(@"CODIGO_FILIAL_ORIGEM", TypeName = @"char", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(6)]
		public String CODIGO_FILIAL_ORIGEM { get; set; }

		/// <summary>
		/// Chave primária e estrangeira para a tabela pedido de vendas. Natureza: Informado. Origem: Padrão.
		/// </summary>
		[Key]
		[Column(@"PEDIDO", TypeName = @"int", Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(10)]
		public Int32 PEDIDO { get; set; }

		/// <summary>
		/// Chave primária e estrangeira para a tabela produtos do pedido de venda. Natureza: Informado. Origem: Padrão.
		/// </summary>
		[Key]
		[Column(@"ITEM", TypeName = @"char", Order = 2)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(4)]
		public String ITEM { get; set; }

		/// <summary>
		/// Chave primária para a tabela de promoções. Natureza: Informado. Origem: Interna - Gerado Automaticamente. Em FLEX - Parametrizações Nível Loja Campanhas. Em Gestão de Preços Nível Produto.
		/// </summary>
		[Key]
		[Column(@"ID_PROMOCAO", TypeName = @"int", Order = 3)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(10)]
		public Int32 ID_PROMOCAO { get; set; }

		/// <summary>
		/// Descrição da promoção. Natureza: Informado. Origem: Informada pelo Usuário. Em FLEX - Parametrizações Nível Loja Campanhas.
		/// </summary>
		[Column(@"DESC_PROMOCAO", TypeName = @"varchar", Order = 4)]
		[MaxLength(250)]
		public String DESC_PROMOCAO { get; set; }

		/// <summary>
		/// Descrição da campanha. Natureza: Informado. Origem: Interna - Informada pelo Usuário. Em FLEX - Parametrizações Nível Loja Campanhas.
		/// </summary>
		[Column(@"CAMPANHA", TypeName = @"varchar", Order = 5)]
		[MaxLength(100)]
		public String CAMPANHA { get; set; }

		/// <summary>
		/// Preço do produto do pedido de venda. Natureza: Informado. Origem: Padrão.
		/// </summary>
		[Column(@"PRECO_UNITARIO", TypeName = @"numeric", Order = 6)]
		[Precision(9), Scale(2)]
		public System.Nullable<Decimal> PRECO_UNITARIO { get; set; }

		/// <summary>
		/// Valor de desconto da promoção. Natureza: Calculado. Origem: Calculada Automaticamente. Em FLEX - Parametrizações Nível Loja Campanhas. Em Gestão de Preços Nível Produto.
		/// </summary>
		[Column(@"VALOR_DESCONTO", TypeName = @"numeric", Order = 7)]
		[Precision(9), Scale(2)]
		public System.Nullable<Decimal> VALOR_DESCONTO { get; set; }

		/// <summary>
		/// Chave primária para a tabela de beneficios de promoções. Natureza: Informado. Origem: Interna - Gerado Automaticamente. Em FLEX - Parametrizações Nível Loja Campanhas. Em Gestão de Preços Nível Produto.
		/// </summary>
		[Column(@"ID_BENEFICIO", TypeName = @"smallint", Order = 8)]
		[Required]
		[Precision(5)]
		public Int16 ID_BENEFICIO { get; set; }

		/// <summary>
		/// Versão do motor da promoção. Natureza: Informado. Origem: Padrão.
		/// </summary>
		[Column(@"VERSAO_MAPA", TypeName = @"smallint", Order = 9)]
		[Required]
		[Precision(5)]
		public Int16 VERSAO_MAPA { get; set; }

		/// <summary>
		/// Quantidade de produtos do pedido de venda promoção. Natureza: Informado. Origem: Padrão.
		/// </summary>
		[Column(@"QTDE", TypeName = @"smallint", Order = 10)]
		[Precision(5)]
		public System.Nullable<Int16> QTDE { get; set; }

		/// <summary>
		/// Valor do percentual de desconto sobre o preço unitario Base de cálculo. Natureza: Calculado. Origem: Calculada Automaticamente.
		/// </summary>
		[Column(@"BASE_CALCULO", TypeName = @"numeric", Order = 11)]
		[Precision(9), Scale(2)]
		public System.Nullable<Decimal> BASE_CALCULO { get; set; }

		/// <summary>
		/// Tipo do motor. Valores possíveis: 1_CPA, 2_SMARTPRICE, 3_SMARTCASH. Natureza: Calculado. Origem: Calculada Automaticamente.
		/// </summary>
		[Column(@"TIPO_MOTOR", TypeName = @"int", Order = 12)]
		[Precision(10)]
		public Int32 TIPO_MOTOR { get; set; }

		/// <summary>
		/// Número De Autorização Da Transação No Sistema Da Cielo ou do TEF. Natureza: Informado. Origem: Padrão. Em FIN Pagamentos Nível Parcelas.
		/// </summary>
		[Column(@"NSU_TRANSACAO", TypeName = @"varchar", Order = 13)]
		[MaxLength(25)]
		public String NSU_TRANSACAO { get; set; }
	}

	/// <summary>
	/// Tabela de Promoções referente a um determinado pedido de venda de um cliente de determinada filial 
	/// </summary>
	public class LOJA_PEDIDO_VENDA_PROMOCAOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Beltaro.POSConector.BM.LOJA_PEDIDO_VENDA_PROMOCAO>
	{
		/// <summary>
		/// The key has four parts in Column Order: CODIGO_FILIAL_ORIGEM, PEDIDO, ITEM, ID_PROMOCAO.
		/// One order item can therefore carry several promotions, one row for each ID_PROMOCAO.
		/// </summary>
		public LOJA_PEDIDO_VENDA_PROMOCAOConfiguration()
		{
			// numeric(9,2) limits the unit price to 9,999,999.99, and IsOptional lets the column
			// hold null, which matches the Nullable<Decimal> property.
			this.Property(p => p.PRECO_UNITARIO).HasPrecision(9,2).IsOptional();
			// Same numeric(9,2) range as PRECO_UNITARIO. A discount of 3.75 is stored exactly,
			// while a third decimal place is lost.
			this.Property(p => p.VALOR_DESCONTO).HasPrecision(9,2).IsOptional();
			// The calculation base uses the same numeric(9,2) size, so values with more than two
			// decimals must be rounded before saving.
			this.Property(p => p.BASE_CALCULO).HasPrecision(9,2).IsOptional();
			this.Property(p => p.TIPO_MOTOR).IsRequired();
			// Marks NSU_TRANSACAO as allowing null; the only other limit on it is MaxLength 25.
			this.Property(p => p.NSU_TRANSACAO).IsOptional();
		}
	}
}
