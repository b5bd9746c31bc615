// ReSharper disable InconsistentNaming

using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Beltaro.Tools;


namespace SolsaDex.BM
{	
	/// <summary>DESCRIÇÃO:	Os registros LJV_PEDIDO_ENTREGA contém os locais de entrega
	/// <para>Tabela: LJV_PEDIDO_ENTREGA</para></summary>
	[Table(@"LJV_PEDIDO_ENTREGA", Schema = "dbo")]
	public class LJV_PEDIDO_ENTREGA
	{
		/// <summary>DESCRIÇÃO:	Chave da entrega. Seguindo as regras da chave primária, esse campo é definido na loja antes de gravar o registro.
		/// <para>CAMPO: ID_PEDIDO_ENTREGA</para><para>Tabela: LJV_PEDIDO_ENTREGA</para></summary>
		[Key, Column("ID_PEDIDO_ENTREGA", Order = 0), Required(AllowEmptyStrings = true), MaxLength(40)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public string ID_PEDIDO_ENTREGA { get; set; }
		
		/// <summary>DESCRIÇÃO:	Chave estrangeira para o pedido (LJV_PEDIDO)<para> - Tabela Origem: LJV_PEDIDO[ID_PEDIDO]</para>
		/// <para>CAMPO: ID_PEDIDO</para><para>Tabela: LJV_PEDIDO_ENTREGA</para></summary>
		[Column("ID_PEDIDO", Order = 1), Required(AllowEmptyStrings = true), ForeignKey("LJV_PEDIDO")]
		[MaxLength(40)]
		public string ID_PEDIDO { get; set; }
		
		/// <summary>DESCRIÇÃO:	ID do Endereço CRM do cliente, indicado como endereço de entrega dos itens.<para> - Tabela Origem: CRM_PFJ_ENDERECO[ID_CRM_PFJ_ENDERECO]</para>
		/// <para>CAMPO: ID_ENDERECO_ENTREGA</para><para>Tabela: LJV_PEDIDO_ENTREGA</para></summary>
		[Column("ID_ENDERECO_ENTREGA", Order = 2), Precision(10)]
		public int? ID_ENDERECO_ENTREGA { get; set; }
		
		/// <summary>DESCRIÇÃO:	ID do Endereço CRM do cliente, indicado como endereço de cobrança.<para> - Tabela Origem: CRM_PFJ_ENDERECO[ID_CRM_PFJ_ENDERECO]</para>
		/// <para>CAMPO: ID_ENDERECO_COBRANCA</para><para>Tabela: LJV_PEDIDO_ENTREGA</para></summary>
		[Column("ID_ENDERECO_COBRANCA", Order = 3), Precision(10)]
		public int? ID_ENDERECO_COBRANCA { get; set; }
		
        /// <summary>DESCRIÇÃO:	Período para a entrega no cliente conforme definido na N90 ou indicado no pedido (Caso existente)
		/// <para>CAMPO: PERIODO_ENTREGA</para><para>Tabela: LJV_PEDIDO_ENTREGA</para></summary>
		[Column("PERIODO_ENTREGA", Order = 4), Required(AllowEmptyStrings = true), MaxLength(60)]
		public string PERIODO_ENTREGA { get; set; }

        /// <summary>DESCRIÇÃO:	Valor total do frete de entrega<para> - Observação: Salvo em negociação de preço na entrega. Alterado pelo CAC com o valor definido pelo ECF (caso exista).</para>
		/// <para>CAMPO: VALOR_FRETE</para><para>Tabela: LJV_PEDIDO_ENTREGA</para></summary>
		[Column("VALOR_FRETE", Order = 5), Precision(14), Scale(2)]
		public decimal? VALOR_FRETE { get; set; }

		/// <summary>DESCRIÇÃO:	Valor do desconto no frete<para> - Observação: Preenchido no GPV. Alterado pelo CAC com o valor definido pelo ECF (caso exista).</para>
		/// <para>CAMPO: DESCONTO_FRETE</para><para>Tabela: LJV_PEDIDO_ENTREGA</para></summary>
		[Column("DESCONTO_FRETE", Order = 6), Precision(14), Scale(2)]
		public decimal? DESCONTO_FRETE { get; set; }

		/// <summary>DESCRIÇÃO:	Valor total do seguro de entrega<para> - Observação: Salvo em negociação de preço na entrega. Alterado pelo CAC com o valor definido pelo ECF (caso exista).</para>
		/// <para>CAMPO: VALOR_SEGURO</para><para>Tabela: LJV_PEDIDO_ENTREGA</para></summary>
		[Column("VALOR_SEGURO", Order = 7), Precision(14), Scale(2)]
		public decimal? VALOR_SEGURO { get; set; }

		/// <summary>DESCRIÇÃO:	Peso do Pedido
		/// <para>CAMPO: PESO</para><para>Tabela: LJV_PEDIDO_ENTREGA</para></summary>
		[Column("PESO", Order = 8), Precision(14), Scale(3)]
		public decimal? PESO { get; set; }
		
		/// <summary>DESCRIÇÃO:	Utilizado no módulo presente
		/// <para>CAMPO: MENSAGEM_CARTAO</para><para>Tabela: LJV_PEDIDO_ENTREGA</para></summary>
		[Column("MENSAGEM_CARTAO", Order = 9), MaxLength(250)]
		public string MENSAGEM_CARTAO { get; set; }
		
        /// <summary>DESCRIÇÃO:	Área livre para o atendente deixar uma indicação do local de entrega. (Caso existente)
		/// <para>CAMPO: OBS_ENTREGA</para><para>Tabela: LJV_PEDIDO_ENTREGA</para></summary>
		[Column("OBS_ENTREGA", Order = 10), MaxLength(250)]
		public string OBS_ENTREGA { get; set; }
		
		/// <summary>DESCRIÇÃO:	Utilizado no lojista
		/// <para>CAMPO: ID_LOCATION</para><para>Tabela: LJV_PEDIDO_ENTREGA</para></summary>
		[Column("ID_LOCATION", Order = 11), MaxLength(50)]
		public string ID_LOCATION { get; set; }

        /// <summary>DESCRIÇÃO:	Informação de entrega do pacote de acordo com o volume informado pelo atendente. (Caso existente)
		/// <para>CAMPO: VOLUME</para><para>Tabela: LJV_PEDIDO_ENTREGA</para></summary>
		[Column("VOLUME", Order = 12), Precision(10)]
		public int? VOLUME { get; set; }

	    /// <summary>DESCRIÇÃO:	Id do Fulfillment no caso de entrega centralizada. (Caso existente)
		/// <para>CAMPO: ID_FULFILLMENT</para><para>Tabela: LJV_PEDIDO_ENTREGA</para></summary>
		[Column("ID_FULFILLMENT", Order = 13), MaxLength(20)]
		public string ID_FULFILLMENT { get; set; }

        /// <summary>DESCRIÇÃO:	Concentra os tipos de entrega: ENT; RES; DESEMB; FATUR; BAL; CORREIOS
		/// <para>CAMPO: LX_TIPO_ENTREGA</para><para>Tabela: LJV_PEDIDO_ENTREGA</para></summary>
		[Column("LX_TIPO_ENTREGA", Order = 14), Precision(10)]
		public int? LX_TIPO_ENTREGA { get; set; }

		/// <summary>DESCRIÇÃO:	Campo com a descrição das especificaçõespara envio + Observação
		/// <para>CAMPO: OPCAO_ENTREGA</para><para>Tabela: LJV_PEDIDO_ENTREGA</para></summary>
		[Column("OPCAO_ENTREGA", Order = 15), MaxLength(4000)]
		public string OPCAO_ENTREGA { get; set; }
		
		/// <summary>DESCRIÇÃO:	Integração com IQ - Sequencia de entrega
		/// <para>CAMPO: ID_SEQ_ENTREGA</para><para>Tabela: LJV_PEDIDO_ENTREGA</para></summary>
		[Column("ID_SEQ_ENTREGA", Order = 16), Precision(10)]
		public int? ID_SEQ_ENTREGA { get; set; }

		/// <summary>DESCRIÇÃO:	Recebe o Background do validators com o ID do Pedido BSDL.
		/// <para>CAMPO: COD_PEDIDO_EXTERNO</para><para>Tabela: LJV_PEDIDO_ENTREGA</para></summary>
		[Column("COD_PEDIDO_EXTERNO", Order = 17), MaxLength(20)]
		public string COD_PEDIDO_EXTERNO { get; set; }

		/// <summary>DESCRIÇÃO:	Marketplace/Omni Channel: Dados de consulta do marketplace
		/// <para>CAMPO: DADOS_CONSULTA</para><para>Tabela: LJV_PEDIDO_ENTREGA</para></summary>
		[Column("DADOS_CONSULTA", Order = 18), MaxLength(4000)]
		public string DADOS_CONSULTA { get; set; }

		/// <summary>DESCRIÇÃO:	Marketplace/Omni Channel: Dados de consulta do marketplace
		/// <para>CAMPO: DADOS_RESERVA</para><para>Tabela: LJV_PEDIDO_ENTREGA</para></summary>
		[Column("DADOS_RESERVA", Order = 19), MaxLength(4000)]
		public string DADOS_RESERVA { get; set; }


		// Relacionamentos
		public virtual LJV_PEDIDO LJV_PEDIDO { get; set; } // Chave estrangeira para LJV_PEDIDO (ID_PEDIDO)
		/// <summary>
		/// The key ID_PEDIDO_ENTREGA is a caller-supplied string of up to 40 characters, and an
		/// empty string passes validation as a key. Each delivery belongs to exactly one order
		/// through the required ID_PEDIDO, and it can own payment-split rows linked back by their
		/// LJV_PEDIDO_ENTREGA navigation.
		/// </summary>
		[InverseProperty("LJV_PEDIDO_ENTREGA")]
        public virtual ICollection<LJV_PEDIDO_PGTO_RATEIO> LJV_PEDIDO_PGTO_RATEIO_LISTA { get; set; } // LJV_PEDIDO_PGTO_RATEIO.FK_LJV_PEDIDO_PGTO_RATEIO_LJV_PEDIDO_ENTREGA
	}
	
	// Classes auxiliares
	public class LJV_PEDIDO_ENTREGAConfiguration : EntityTypeConfiguration<LJV_PEDIDO_ENTREGA>
	{
		/// <summary>
		/// As with the order, EF6 would map these decimals as (18,2) without these calls. Each call
		/// also sets IsOptional so that it matches the nullable decimal? property.
		/// </summary>
		public LJV_PEDIDO_ENTREGAConfiguration()
		{
			// Freight, freight discount and insurance share the money format decimal(14,2). A
			// value like 12.345 is stored as 12.35 by SQL Server rounding, so calculations made
			// before saving should already use two decimals.
			Property(p => p.VALOR_FRETE).HasPrecision(14, 2).IsOptional();
			Property(p => p.DESCONTO_FRETE).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_SEGURO).HasPrecision(14, 2).IsOptional();
			// Weight keeps three decimal places, for example 1.250. The whole range of
			// decimal(14,3) tops out at 99999999999.999.
			Property(p => p.PESO).HasPrecision(14, 3).IsOptional();
		}
	}
}
