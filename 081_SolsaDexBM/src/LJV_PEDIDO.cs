// ReSharper disable InconsistentNaming

using System;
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
	/// <summary>DESCRIÇÃO:	Os registros LJV_PEDIDO contém os dados dos pedidos (de venda ou uso interno)
	/// <para>Tabela: LJV_PEDIDO</para></summary>
	[Table(@"LJV_PEDIDO", Schema = "dbo")]
	public class LJV_PEDIDO : IGpecon
	{
		/// <summary>DESCRIÇÃO:	Com o evento o pedido será atribuído a uma estação e ao usuário de posse do atendimento. Essa chave é gerada na loja e subirá a web pronta para uso junto com o registro. Por convenção Beltaro: uso obrigatório do LetoDbObject::PkReservation()
		/// <para>CAMPO: ID_PEDIDO</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Key, Column("ID_PEDIDO", Order = 0), Required(AllowEmptyStrings = true), MaxLength(40)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public string ID_PEDIDO { get; set; }
		
		/// <summary>DESCRIÇÃO:	Loja em que o pedido foi criado<para> - Tabela Origem: LOJA_CLIENTE[ID_LOJA]</para>
		/// <para>CAMPO: ID_LOJA</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("ID_LOJA", Order = 1), Required]
		[Precision(10)]
		public int ID_LOJA { get; set; }
		
		/// <summary>DESCRIÇÃO:	Filial da Loja configurada no ID_LOJA.<para> - Tabela Origem: LJA_FILIAL[ID_FILIAL_PFJ]</para>
		/// <para>CAMPO: ID_FILIAL_PFJ</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("ID_FILIAL_PFJ", Order = 2), Precision(10)]
		public int? ID_FILIAL_PFJ { get; set; }
		
		/// <summary>DESCRIÇÃO:	Código informado pelo atendente na abertura do pedido
		/// <para>CAMPO: COD_LOJA</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("COD_LOJA", Order = 3), MaxLength(20)]
		public string COD_LOJA { get; set; }

		/// <summary>DESCRIÇÃO:	Tabela de preço usada no pedido<para> - Tabela Origem: TAB_PRECO[ID_TAB_PRECO]</para>
		/// <para>CAMPO: ID_TAB_PRECO</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("ID_TAB_PRECO", Order = 4), Precision(10)]
		public int? ID_TAB_PRECO { get; set; }
		
		/// <summary>DESCRIÇÃO:	Cadastro de pessoa física ou jurídica usado no pedido<para> - Tabela Origem: CRM_PFJ[ID_CRM_PFJ]</para>
		/// <para>CAMPO: ID_CRM_PFJ</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("ID_CRM_PFJ", Order = 5), Precision(10)]
		public int? ID_CRM_PFJ { get; set; }
		
		/// <summary>DESCRIÇÃO:	Nome do cliente de varejo associado ao pedido<para> - Observação: De uso exclusivo do ECF, este campo deve ser ignorado pelos outros aplicativos</para>
		/// <para>CAMPO: NOME_CLIENTE_VAREJO</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("NOME_CLIENTE_VAREJO", Order = 6), MaxLength(100)]
		public string NOME_CLIENTE_VAREJO { get; set; }
		
		/// <summary>DESCRIÇÃO:	Número de identificação do pedido. Usado para facilitar a busca do consumidor. <para> - Ver: identperiodo() da proc_loja (uso no ECF)</para>
		/// <para>CAMPO: NUMERO_PEDIDO</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("NUMERO_PEDIDO", Order = 7), MaxLength(20)]
		public string NUMERO_PEDIDO { get; set; }
		
		/// <summary>DESCRIÇÃO:	Identificação do pedido para o usuário.
		/// <para>CAMPO: IDENTIFICACAO_PEDIDO</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("IDENTIFICACAO_PEDIDO", Order = 8), MaxLength(60)]
		public string IDENTIFICACAO_PEDIDO { get; set; }
		
		/// <summary>DESCRIÇÃO:	CPF ou CNPJ do cliente, conforme
		/// <para>CAMPO: CPF_CNPJ</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("CPF_CNPJ", Order = 9), MaxLength(19)]
		public string CPF_CNPJ { get; set; }

		/// <summary>DESCRIÇÃO:	Data de Abertura do pedido
		/// <para>CAMPO: DATA_PEDIDO</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("DATA_PEDIDO", Order = 10), Required]
		[Precision(23), Scale(3)]
		public DateTime DATA_PEDIDO { get; set; }

        /// <summary>DESCRIÇÃO:	Tipo do pedido: [0] Indefinido, [1] Venda, [2] Devolução, [3] Pré-Venda, [4] Uso Interno, [5] Orçamento, [6] Troca.
		/// <para>CAMPO: LX_TIPO_PEDIDO</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("LX_TIPO_PEDIDO", Order = 11), Required]
		[Precision(3)]
		public byte LX_TIPO_PEDIDO { get; set; }

        /// <summary>DESCRIÇÃO:	Status do pedido: [0] Indefinido, [1] Aberto, [2] Parcial, [3] Fechado, [4] Cancelado.
		/// <para>CAMPO: LX_STATUS_PEDIDO</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("LX_STATUS_PEDIDO", Order = 12), Required]
		[Precision(3)]
		public byte LX_STATUS_PEDIDO { get; set; }

        /// <summary>DESCRIÇÃO:	Qtde liquida total dos itens<para> - Observação: Qtde aberta (registros JLITEMPEDIDO) - Qtde entregue (registros JLPEDENTREGA)</para>
		/// <para>CAMPO: QTDE_LIQUIDA_TOTAL</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("QTDE_LIQUIDA_TOTAL", Order = 13), Required]
		[Precision(10), Scale(3)]
		public decimal QTDE_LIQUIDA_TOTAL { get; set; }

		/// <summary>DESCRIÇÃO:	Qtde a entregar total dos itens<para> - Ver: Qtde a entregar (registros JLPEDENTREGA)</para>
		/// <para>CAMPO: QTDE_ENTREGAR_TOTAL</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("QTDE_ENTREGAR_TOTAL", Order = 14), Required]
		[Precision(10), Scale(3)]
		public decimal QTDE_ENTREGAR_TOTAL { get; set; }

		/// <summary>DESCRIÇÃO:	Valor bruto total dos itens do pedido<para> - Observação: Salvo em negociação de preço de itens. Alterado pelo CAC com o valor definido pelo ECF (caso exista).</para>
		/// <para>CAMPO: VALOR_TOTAL_BRUTO</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("VALOR_TOTAL_BRUTO", Order = 15), Precision(14), Scale(2)]
		public decimal? VALOR_TOTAL_BRUTO { get; set; }

		/// <summary>DESCRIÇÃO:	Valor do desconto total dos itens do pedido<para> - Observação: Preenchido no GPV. Alterado pelo CAC com o valor definido pelo ECF (caso exista).</para>
		/// <para>CAMPO: VALOR_DESCONTO</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("VALOR_DESCONTO", Order = 16), Precision(14), Scale(2)]
		public decimal? VALOR_DESCONTO { get; set; }

		/// <summary>DESCRIÇÃO:	Valor líquido total
		/// <para>CAMPO: VALOR_TOTAL_LIQUIDO</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("VALOR_TOTAL_LIQUIDO", Order = 17), Precision(14), Scale(2)]
		public decimal? VALOR_TOTAL_LIQUIDO { get; set; }

		/// <summary>DESCRIÇÃO:	CPF ou CNPJ indicado no cupom.<para> - Ver: Módulo de identificação do consumidor no ECF</para>
		/// <para>CAMPO: DOC_CLIENTE</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("DOC_CLIENTE", Order = 18), MaxLength(19)]
		public string DOC_CLIENTE { get; set; }
		
		/// <summary>DESCRIÇÃO:	Chave do cancelamento do pedido<para> - Tabela Origem: LJV_CAD_MOTIVO[ID_MOTIVO]</para>
		/// <para>CAMPO: ID_MOTIVO_CANCELAMENTO</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("ID_MOTIVO_CANCELAMENTO", Order = 19), Precision(5)]
        public short? ID_MOTIVO_CANCELAMENTO { get; set; }
        
        /// <summary>DESCRIÇÃO:	Chave da liberação para aplicar descontos no item antes de encerrar o pedido.<para> - Tabela Origem: LJV_CAD_MOTIVO[ID_MOTIVO]</para>
		/// <para>CAMPO: ID_MOTIVO_DESCONTO</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("ID_MOTIVO_DESCONTO", Order = 20), Precision(5)]
        public short? ID_MOTIVO_DESCONTO { get; set; }

        /// <summary>DESCRIÇÃO:	LX Column: Origem primária do pedido.
		/// <para>CAMPO: LX_PEDIDO_ORIGEM</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("LX_PEDIDO_ORIGEM", Order = 21), Precision(3)]
		public byte? LX_PEDIDO_ORIGEM { get; set; }

		/// <summary>DESCRIÇÃO:	LX Column: Usuário patrocinador do GPECON. Usuário que detém a chave dos envelopes de segurança. Obrigatório.
		/// <para>CAMPO: ID_GPECON</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("ID_GPECON", Order = 22), Required]
		[Precision(10)]
		public int ID_GPECON { get; set; }

		/// <summary>DESCRIÇÃO:	LX Column: Obrigatório para Omni Channel. ID que identifica o canal da venda.
		/// <para>CAMPO: CHANNEL_ID</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("CHANNEL_ID", Order = 23), MaxLength(60)]
		public string CHANNEL_ID { get; set; }

		/// <summary>DESCRIÇÃO:	Concentra os tipos de entrega: ENT; RES; DESEMB; FATUR; BAL; CORREIOS
        /// <para>CAMPO: LX_TIPO_ENTREGA</para><para>Tabela: LJV_PEDIDO</para></summary>
        [Column("LX_TIPO_ENTREGA", Order = 24), Precision(10)]
        public int? LX_TIPO_ENTREGA { get; set; }

		/// <summary>DESCRIÇÃO:	CNPJ do intermediador quando o canal é Marketplace
		/// <para>CAMPO: CNPJ_INTERMEDIADOR</para><para>Tabela: LJV_PEDIDO</para></summary>
		[Column("CNPJ_INTERMEDIADOR", Order = 25), MaxLength(20)]
		public string CNPJ_INTERMEDIADOR { get; set; }


		// Relacionamentos
		[InverseProperty("LJV_PEDIDO")]
        public virtual ICollection<LJV_PEDIDO_ENTREGA_LISTA> LJV_PEDIDO_ENTREGA_LISTA_LISTA { get; set; } // LJV_PEDIDO_ENTREGA_LISTA.FK_LJV_PEDIDO_ENTREGA_LISTA_LJV_PEDIDO
		/// <summary>
		/// The attributes above and below pair each collection with the single LJV_PEDIDO
		/// navigation on its child type. Each InverseProperty names that navigation property on the
		/// child, not the collection name here. This keeps EF from inventing extra foreign key
		/// columns when a parent has several child collections.
		/// </summary>
		[InverseProperty("LJV_PEDIDO")]
		public virtual ICollection<LJV_PEDIDO_ENTREGA> LJV_PEDIDO_ENTREGA_LISTA { get; set; } // LJV_PEDIDO_ENTREGA.FK_LJV_PEDIDO
		[InverseProperty("LJV_PEDIDO")]
		public virtual ICollection<LJV_PEDIDO_ITEM> LJV_PEDIDO_ITEM_LISTA { get; set; } // LJV_PEDIDO_ITEM.FK_LJV_PEDIDO
		[InverseProperty("LJV_PEDIDO")]
		public virtual ICollection<LJV_PEDIDO_PGTO> LJV_PEDIDO_PGTO_LISTA { get; set; } // LJV_PEDIDO_PGTO.FK_LJV_PEDIDO
	}

	// Classes auxiliares
	public class LJV_PEDIDOConfiguration : EntityTypeConfiguration<LJV_PEDIDO>
	{
		/// <summary>
		/// These fluent calls restate the sizes from the attributes, because EF6 would otherwise
		/// map decimals as (18,2). The quantities use decimal(10,3), so the most they hold is
		/// 9999999.999, and a fourth decimal place is rounded off by SQL Server. Values use
		/// decimal(14,2), up to 999999999999.99.
		/// </summary>
		public LJV_PEDIDOConfiguration()
		{
			// The quantity properties are non-nullable decimals, so they are left required and are
			// saved as 0 when unset, never as NULL.
			Property(p => p.QTDE_LIQUIDA_TOTAL).HasPrecision(10, 3);
			Property(p => p.QTDE_ENTREGAR_TOTAL).HasPrecision(10, 3);
			// The three monetary totals are nullable. No rule here enforces that the gross value
			// minus the discount equals the net value. For example, a gross of 100.00 with a
			// discount of 10.00 is not checked against a net of 90.00.
			Property(p => p.VALOR_TOTAL_BRUTO).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_DESCONTO).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_TOTAL_LIQUIDO).HasPrecision(14, 2).IsOptional();
		}
	}
}
