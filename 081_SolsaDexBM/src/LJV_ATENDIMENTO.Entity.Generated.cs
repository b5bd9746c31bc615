/*
 * Maps one row of table LJV_ATENDIMENTO in schema LX_LJV to an Entity Framework 6 entity, with
 * column names, order and sizes fixed by attributes. ID_ATENDIMENTO is the key and is marked
 * DatabaseGeneratedOption.None, so the caller must assign the Guid before adding the entity.
 * Nullable properties map to nullable columns. Required value types map to NOT NULL columns. The
 * nine virtual collections at the end link this row to its child rows, and the separate
 * LJV_ATENDIMENTOConfiguration class repeats the decimal precisions through the fluent API.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace SolsaDex.BM
{
/// <summary>
/// Each navigation collection uses InverseProperty("LJV_ATENDIMENTO") so that EF pairs it with the
/// reference property of that name on the child type rather than inferring a second relationship;
/// for example, LJV_ATENDIMENTO_DESCONTO_LISTA pairs with LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO,
/// whose foreign key is column ID_ATENDIMENTO. The collections have no initializer, so on an
/// instance built with new they are null until assigned. Money columns at precision 14, scale 2
/// hold up to twelve integer digits, such as 123456789012.34. NUMERO_ATENDIMENTO accepts an empty
/// string but fails validation when null, and it allows at most 12 characters.
/// </summary>
[Table("LJV_ATENDIMENTO", Schema = "LX_LJV")]
public class LJV_ATENDIMENTO : IBeltaro, IGpecon
{
	#region Columns

	// UH61M2W/V6-iHa04JKJXgy9I
	[Column("ID_BELTARO", Order = 0), Required, Precision(10)]
	public Int32 ID_BELTARO {get; set;}
	// vxgz1CINwkyMq4+BQUXrBj/i
	[Column("ID_GPECON", Order = 1), Required, Precision(10)]
	public Int32 ID_GPECON {get; set;}
	// /OqPHnD8OUmwh4Q4cldHFyU+
	[Column("ID_ATENDIMENTO", Order = 2), Required, Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
	public Guid ID_ATENDIMENTO {get; set;}
	// gZCz8NDyrU2p1B8ej6ZVKhvK
	[Column("ID_FILIAL_PFJ", Order = 3), Precision(10)]
	public Int32? ID_FILIAL_PFJ {get; set;}
	// dHRK86X4DUGkEQknr0dgUb8t
	[Column("ID_LOJA", Order = 4), Required, Precision(10)]
	public Int32 ID_LOJA {get; set;}
	// MIijP+FPDUSgMwVS/z59IKhc
	[Column("ID_CAIXA_CTRL", Order = 5), Required]
	public Guid ID_CAIXA_CTRL {get; set;}
	// vaV3iXvfsUyFqgCXQGD69yVC
	[Column("ID_OPERACAO_VENDA", Order = 6), Precision(10)]
	public Int32? ID_OPERACAO_VENDA {get; set;}
	// ZCeL74VUYkG8/sMlAxdg7Q==
	[Column("ID_ECF_OPERACAO", Order = 7)]
	public Guid? ID_ECF_OPERACAO {get; set;}
	// r75MTNp/Y0C589F9IHKmaQ==
	[Column("ID_TAB_PRECO", Order = 8), Precision(10)]
	public Int32? ID_TAB_PRECO {get; set;}
	// uP9pUKP4dEmLd/pFQRjPqQ==
	[Column("ID_MOTIVO_CANCELAMENTO", Order = 9), Precision(5)]
	public Int16? ID_MOTIVO_CANCELAMENTO {get; set;}
	// z82vVbCLr02+I2aQetzQ3g==
	[Column("ID_MOTIVO_DEVOLUCAO", Order = 10), Precision(5)]
	public Int16? ID_MOTIVO_DEVOLUCAO {get; set;}
	// ZMZ0D91J9UCO3cMORZZICA==
	[Column("ID_CRM_PFJ", Order = 11), Precision(19)]
	public Int64? ID_CRM_PFJ {get; set;}
	// akuMRsgq7kmi+IumhaiXTg==
	[Column("LX_TIPO_ATENDIMENTO", Order = 12), Required, Precision(3)]
	public Byte LX_TIPO_ATENDIMENTO {get; set;}
	// LHDEEqbb9ECPXLfxWmeCiQ==
	[Column("NUMERO_ATENDIMENTO", Order = 13), Required(AllowEmptyStrings = true), MaxLength(12)]
	public String NUMERO_ATENDIMENTO {get; set;}
	// WTu/M+rEcU6jaDYAV7hGDQ==
	[Column("DATA_ATENDIMENTO", Order = 14), Required, Precision(23), Scale(3)]
	public DateTime DATA_ATENDIMENTO {get; set;}
	// 5cApA3MW/0COx11vvmHclQ==
	[Column("HORA_INICIO", Order = 15), Precision(23), Scale(3)]
	public DateTime? HORA_INICIO {get; set;}
	// XAfSPeXyy02dyMUtSK8FiA==
	[Column("HORA_FIM", Order = 16), Precision(23), Scale(3)]
	public DateTime? HORA_FIM {get; set;}
	// WVxxLdC+F0aEaBH3O9iR0g==
	[Column("TEMPO_TOTAL", Order = 17), Precision(10)]
	public Int32? TEMPO_TOTAL {get; set;}
	// iA2XlSErrEq1OWnG/Uw0Bw==
	[Column("CPF_CNPJ", Order = 18), MaxLength(19)]
	public String CPF_CNPJ {get; set;}
	// 42KCT+kIdEqvyikKhrnBfQ==
	[Column("QTDE_MERCADORIA_SERVICO", Order = 19), Precision(10), Scale(3)]
	public Decimal? QTDE_MERCADORIA_SERVICO {get; set;}
	// xqQvGiR7UEasEE2CA9mNPw==
	[Column("VALOR_MERCADORIA_SERVICO", Order = 20), Precision(14), Scale(2)]
	public Decimal? VALOR_MERCADORIA_SERVICO {get; set;}
	// VsLGuRyZ9EKPpelIxGqujw==
	[Column("VALOR_DESCONTO_SUBTOTAL", Order = 21), Precision(14), Scale(2)]
	public Decimal? VALOR_DESCONTO_SUBTOTAL {get; set;}
	// +ToAYYhB7ka7FRal8XNr/A==
	[Column("VALOR_ACRESCIMO_SUBTOTAL", Order = 22), Precision(14), Scale(2)]
	public Decimal? VALOR_ACRESCIMO_SUBTOTAL {get; set;}
	// tI55zOcaCE6kyqwX32z30A==
	[Column("VALOR_CUPOM_FISCAL", Order = 23), Precision(14), Scale(2)]
	public Decimal? VALOR_CUPOM_FISCAL {get; set;}
	// T1EgEuyotkS2WP2XBOdrvQ==
	[Column("ATENDIMENTO_CANCELADO", Order = 24), Required, Precision(1)]
	public Boolean ATENDIMENTO_CANCELADO {get; set;}
	// x+T6XVgJx0SxED59RTCMfg==
	[Column("VALOR_ITENS_VALE_PRESENTE", Order = 25), Precision(14), Scale(2)]
	public Decimal? VALOR_ITENS_VALE_PRESENTE {get; set;}
	// v2/oVEC3mUqTEw1A1YNe2Q==
	[Column("VALOR_ITENS_RECEBIMENTO", Order = 26), Precision(14), Scale(2)]
	public Decimal? VALOR_ITENS_RECEBIMENTO {get; set;}
	// Iy7n81AlGU+HI1XhsPLnNA==
	[Column("VALOR_ITENS_PEDIDO", Order = 27), Precision(14), Scale(2)]
	public Decimal? VALOR_ITENS_PEDIDO {get; set;}
	// wKWpLqIkbEqMdiCGn08xoA==
	[Column("LX_ATENDIMENTO_ORIGEM", Order = 28), Required, Precision(3)]
	public Byte LX_ATENDIMENTO_ORIGEM {get; set;}
	// T4XYAHh+kU+/pIZhshQ/Hg==
	[Column("VALOR_IMPOSTO_AGREGADO", Order = 29), Precision(14), Scale(2)]
	public Decimal? VALOR_IMPOSTO_AGREGADO {get; set;}
	// JQVN5M8XSk6a/nlKD/o1mA==
	[Column("VALOR_TOTAL", Order = 30), Precision(14), Scale(2)]
	public Decimal? VALOR_TOTAL {get; set;}
	// 12cQUPV/CEmMR4bCaijYYw==
	[Column("VALOR_DESCONTO_ITENS", Order = 31), Precision(14), Scale(2)]
	public Decimal? VALOR_DESCONTO_ITENS {get; set;}
	// PbKLxTZHF0y5xcIu09yEdw==
	[Column("ATENDIMENTO_CANCELADO_ECF", Order = 32), Required, Precision(1)]
	public Boolean ATENDIMENTO_CANCELADO_ECF {get; set;}
	// K1L5PDXDNkO/+UfXN5W+Kg==
	[Column("DATA_HORA_CANCELAMENTO", Order = 33), Precision(23), Scale(3)]
	public DateTime? DATA_HORA_CANCELAMENTO {get; set;}
	// sVJE0doWzUCELYrK+Mxg1A==
	[Column("LX_STATUS_ATENDIMENTO", Order = 34), Required, Precision(3)]
	public Byte LX_STATUS_ATENDIMENTO {get; set;}
	// cR7FMShNa0CPbvuxg4EllQ==
	[Column("LX_STATUS_REGISTRO", Order = 35), Required, Precision(3)]
	public Byte LX_STATUS_REGISTRO {get; set;}
	// lvVqORc1WU+Iibmzf3+n/A==
	[Column("LX_TIPO_FISCAL", Order = 36), Required, Precision(3)]
	public Byte LX_TIPO_FISCAL {get; set;}
	// ttvO6igAIUyzRetorXEKqg==
	[Column("DATA_HORA_ALTERACAO", Order = 37), Precision(23), Scale(3)]
	public DateTime? DATA_HORA_ALTERACAO {get; set;}
	// OhV2u+1JbkaDau927hEE9w==
	[Column("LX_PEDIDO_ORIGEM", Order = 38), Required, Precision(3)]
	public Byte LX_PEDIDO_ORIGEM {get; set;}
	// B1Tot4LuwUiFGz1EWaKuug==
	[Column("LX_TIPO_OMS", Order = 39), Required, Precision(3)]
	public Byte LX_TIPO_OMS {get; set;}
	// 2/0U3kkPTkWKjH+MJ5ANRA==
	[Column("ID_INTEGRACAO_RESHOP", Order = 40), MaxLength(20)]
	public String ID_INTEGRACAO_RESHOP {get; set;}
	// v5oGqMfwNEOTVgh3XN9MsA==
	[Column("ID_CANAL_VENDA_LOJA", Order = 41), Precision(10)]
	public Int32? ID_CANAL_VENDA_LOJA {get; set;}
	// 7bflt+T2xEaiwKzTqjLLcw==
	[Column("CNPJ_INTERMEDIADOR", Order = 42), MaxLength(20)]
	public String CNPJ_INTERMEDIADOR {get; set;}
	// PYt9DGe8RE+lr4c0/2Bh2g==
	[Column("INDICA_UP_SELL", Order = 43), Required]
	public Boolean INDICA_UP_SELL {get; set;}
	// YVODHgPyAEyHsbR7Hi3hHw==
	[Column("INDICA_SOMENTE_TROCA", Order = 44)]
	public Boolean? INDICA_SOMENTE_TROCA {get; set;}
	// n1mB1T157kSZljSGsLzAmg==
	[Column("ID_ATENDIMENTO_DEVOLUCAO", Order = 45)]
	public Guid? ID_ATENDIMENTO_DEVOLUCAO {get; set;}
	// bkCY8ZZq20qarzl9UNSibA==
	[Column("IDENTIFICADOR_MOBILE", Order = 46), MaxLength(40)]
	public String IDENTIFICADOR_MOBILE {get; set;}
	// YXhwFNL1NUm+HXAxY8AE9w==
	[Column("INDICA_FALHA_OPERACAO_RESHOP", Order = 47)]
	public Boolean? INDICA_FALHA_OPERACAO_RESHOP {get; set;}
	#endregion

	#region Navigation Properties
	// X9Kue0nzNU2xv5o51vlKpg==
	[InverseProperty("LJV_ATENDIMENTO")]
	public virtual ICollection<LJV_ATENDIMENTO_ACAO_PROMOCAO> LJV_ATENDIMENTO_ACAO_PROMOCAO_LISTA {get; set;}
	// 3zLJhQCZNEaWuv5jxqqVEg==
	[InverseProperty("LJV_ATENDIMENTO")]
	public virtual ICollection<LJV_ATENDIMENTO_ATRIBUTO> LJV_ATENDIMENTO_ATRIBUTO_LISTA {get; set;}
	// f2IKO2L6kkqdLpnPBbJETw==
	[InverseProperty("LJV_ATENDIMENTO")]
	public virtual ICollection<LJV_ATENDIMENTO_DESCONTO> LJV_ATENDIMENTO_DESCONTO_LISTA {get; set;}
	// ZUYg0RidhESzrfOhFb0hUg==
	[InverseProperty("LJV_ATENDIMENTO")]
	public virtual ICollection<LJV_ATENDIMENTO_DOC_FISCAL> LJV_ATENDIMENTO_DOC_FISCAL_LISTA {get; set;}
	// HQVbM2AJCkyZw9tSRrTWaA==
	[InverseProperty("LJV_ATENDIMENTO")]
	public virtual ICollection<LJV_ATENDIMENTO_ENTREGA> LJV_ATENDIMENTO_ENTREGA_LISTA {get; set;}
	// LR+P13yLhkO2tpAvTthRrw==
	[InverseProperty("LJV_ATENDIMENTO")]
	public virtual ICollection<LJV_ATENDIMENTO_FIDELIDADE> LJV_ATENDIMENTO_FIDELIDADE_LISTA {get; set;}
	// jw995VfVBEyO/lEZkeS9eQ==
	[InverseProperty("LJV_ATENDIMENTO")]
	public virtual ICollection<LJV_ATENDIMENTO_ITEM> LJV_ATENDIMENTO_ITEM_LISTA {get; set;}
	// fHGkNqBxQEqiFJ5c3QSPdQ==
	[InverseProperty("LJV_ATENDIMENTO")]
	public virtual ICollection<LJV_ATENDIMENTO_PGTO> LJV_ATENDIMENTO_PGTO_LISTA {get; set;}
	// b6TAj4cYG0WjRHL+Xh1W0Q==
	[InverseProperty("LJV_ATENDIMENTO")]
	public virtual ICollection<LJV_ATENDIMENTO_VENDEDOR> LJV_ATENDIMENTO_VENDEDOR_LISTA {get; set;}
	#endregion

}

}
