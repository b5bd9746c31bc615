/*
 * Maps the LJV_PEDIDO order header table for Entity Framework 6 and links it to its store and to
 * six child collections. The application supplies the string key, and ID_LOJA is the foreign key
 * behind the LJV_LOJA navigation. Each child type points back through its own LJV_PEDIDO property,
 * as InverseProperty names. Quantities and amounts are decimals whose precision the configuration
 * class sets through the fluent API, replacing EF's default decimal(18,2).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM{
	[Table("LJV_PEDIDO")]
	public class LJV_PEDIDO
	{
		/// <summary>
		/// DatabaseGeneratedOption.None means the caller must set this string before insert, and
		/// AllowEmptyStrings lets an empty id pass validation, so only null is rejected.
		/// </summary>
		[Key]
		[Column("ID_PEDIDO", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = true)]
		public string ID_PEDIDO { get; set; }

		/// <summary>
		/// ForeignKey binds this column to the LJV_LOJA navigation, and because it is a
		/// non-nullable int the store relationship is required.
		/// </summary>
		[Column("ID_LOJA", Order = 1)]
		[Required]
		[ForeignKey("LJV_LOJA")]
		[Precision(10)]
		public int ID_LOJA { get; set; }

		[Column("ID_FILIAL_PFJ", Order = 2)]
		[Precision(10)]
		public int? ID_FILIAL_PFJ { get; set; }

		[Column("COD_LOJA", Order = 3)]
		public string COD_LOJA { get; set; }

		[Column("ID_TAB_PRECO", Order = 4)]
		[Precision(10)]
		public int? ID_TAB_PRECO { get; set; }

		[Column("ID_CRM_PFJ", Order = 5)]
		[Precision(10)]
		public int? ID_CRM_PFJ { get; set; }

		[Column("NOME_CLIENTE_VAREJO", Order = 6)]
		public string NOME_CLIENTE_VAREJO { get; set; }

		[Column("NUMERO_PEDIDO", Order = 7)]
		public string NUMERO_PEDIDO { get; set; }

		[Column("IDENTIFICACAO_PEDIDO", Order = 8)]
		public string IDENTIFICACAO_PEDIDO { get; set; }

		[Column("CPF_CNPJ", Order = 9)]
		public string CPF_CNPJ { get; set; }

		/// <summary>
		/// Not nullable, so an unset order date is sent as DateTime.MinValue and callers must
		/// assign a real value.
		/// </summary>
		[Column("DATA_PEDIDO", Order = 10)]
		[Required]
		public DateTime DATA_PEDIDO { get; set; }

		[Column("LX_TIPO_PEDIDO", Order = 11)]
		[Required]
		[Precision(3)]
		public byte LX_TIPO_PEDIDO { get; set; }

		[Column("LX_STATUS_PEDIDO", Order = 12)]
		[Required]
		[Precision(3)]
		public byte LX_STATUS_PEDIDO { get; set; }

		/// <summary>
		/// Precision 10 with scale 3 leaves seven integer digits, so the largest quantity is
		/// 9999999.999.
		/// </summary>
		[Column("QTDE_LIQUIDA_TOTAL", Order = 13)]
		[Required]
		[Precision(10)]
		[Scale(3)]
		public decimal QTDE_LIQUIDA_TOTAL { get; set; }

		[Column("QTDE_ENTREGAR_TOTAL", Order = 14)]
		[Required]
		[Precision(10)]
		[Scale(3)]
		public decimal QTDE_ENTREGAR_TOTAL { get; set; }

		/// <summary>
		/// These nullable amounts have twelve integer and two fractional digits, so the largest is
		/// 999999999999.99, and null means no value was stored, not zero.
		/// </summary>
		[Column("VALOR_TOTAL_BRUTO", Order = 15)]
		[Precision(14)]
		[Scale(2)]
		public decimal? VALOR_TOTAL_BRUTO { get; set; }

		[Column("VALOR_DESCONTO", Order = 16)]
		[Precision(14)]
		[Scale(2)]
		public decimal? VALOR_DESCONTO { get; set; }

		[Column("VALOR_TOTAL_LIQUIDO", Order = 17)]
		[Precision(14)]
		[Scale(2)]
		public decimal? VALOR_TOTAL_LIQUIDO { get; set; }

		[Column("DOC_CLIENTE", Order = 18)]
		public string DOC_CLIENTE { get; set; }

		/// <summary>
		/// short? matches the short key of LJV_MOTIVO_DESCONTO, but this class declares no
		/// navigation for it.
		/// </summary>
		[Column("ID_MOTIVO_CANCELAMENTO", Order = 19)]
		[Precision(5)]
		public short? ID_MOTIVO_CANCELAMENTO { get; set; }

		[Column("ID_MOTIVO_DESCONTO", Order = 20)]
		[Precision(5)]
		public short? ID_MOTIVO_DESCONTO { get; set; }

		[Column("LX_PEDIDO_ORIGEM", Order = 21)]
		[Precision(3)]
		public byte? LX_PEDIDO_ORIGEM { get; set; }

		[Column("COD_PEDIDO_EXTERNO", Order = 22)]
		public string COD_PEDIDO_EXTERNO { get; set; }

		[Column("CHANNEL_ID", Order = 23)]
		public string CHANNEL_ID { get; set; }

		[Column("LX_TIPO_ENTREGA", Order = 24)]
		[Precision(10)]
		public int? LX_TIPO_ENTREGA { get; set; }

		[Column("TRANSACTION_NUMBER_NSU", Order = 25)]
		public string TRANSACTION_NUMBER_NSU { get; set; }

		[Column("FIDELIDADE_IXRANO_UTILIZADOS", Order = 42)]
		[Precision(10)]
		[Scale(3)]
		public decimal? FIDELIDADE_IXRANO_UTILIZADOS { get; set; }

		[Column("INDICA_FIDELIDADE", Order = 43)]
		public bool? INDICA_FIDELIDADE { get; set; }

		[Column("ID_CANAL_VENDA_LOJA", Order = 44)]
		public int? ID_CANAL_VENDA_LOJA { get; set; }

		/// <summary>
		/// MaxLength(14) makes validation reject a value longer than 14 characters.
		/// </summary>
		[Column("CNPJ_INTERMEDIADOR", Order = 45)]
		[MaxLength(14)]
		public string CNPJ_INTERMEDIADOR { get; set; }

		[Column("ID_OPERACAO_VENDA", Order = 46)]
		[Precision(10)]
		public int? ID_OPERACAO_VENDA { get; set; }

		/// <summary>
		/// A required DateTime like DATA_PEDIDO, so it also must be set before saving.
		/// </summary>
		[Column("HORA_INICIO_PEDIDO", Order = 47)]
		[Required]
		public DateTime HORA_INICIO_PEDIDO { get; set; }

		[Column("VOUCHER_PROMOCIONAL", Order = 48)]
		public string VOUCHER_PROMOCIONAL { get; set; }

		[Column("IDENTIFICADOR_MOBILE", Order = 49)]
		public string IDENTIFICADOR_MOBILE { get; set; }

		// Navegações
		public virtual LJV_LOJA LJV_LOJA { get; set; }

		/// <summary>
		/// InverseProperty pairs each collection with the LJV_PEDIDO navigation on the child type,
		/// so EF builds one relationship per child instead of adding a second convention-made
		/// foreign key.
		/// </summary>
		[InverseProperty("LJV_PEDIDO")]
		public virtual ICollection<LJV_PEDIDO_ACAO_PROMOCAO> LJV_PEDIDO_ACAO_PROMOCAO_LISTA { get; set; }

		[InverseProperty("LJV_PEDIDO")]
		public virtual ICollection<LJV_PEDIDO_DESCONTO> LJV_PEDIDO_DESCONTO_LISTA { get; set; }

		[InverseProperty("LJV_PEDIDO")]
		public virtual ICollection<LJV_PEDIDO_ENTREGA> LJV_PEDIDO_ENTREGA_LISTA { get; set; }

		[InverseProperty("LJV_PEDIDO")]
		public virtual ICollection<LJV_PEDIDO_ITEM> LJV_PEDIDO_ITEM_LISTA { get; set; }

		[InverseProperty("LJV_PEDIDO")]
		public virtual ICollection<LJV_PEDIDO_PGTO> LJV_PEDIDO_PGTO_LISTA { get; set; }

		[InverseProperty("LJV_PEDIDO")]
		public virtual ICollection<LJV_PEDIDO_VENDEDOR> LJV_PEDIDO_VENDEDOR_LISTA { get; set; }

	}

	public class LJV_PEDIDOConfiguration : EntityTypeConfiguration<LJV_PEDIDO>
	{
		public LJV_PEDIDOConfiguration()
		{
			// Required quantities get decimal(10,3) with no IsOptional, while the nullable amounts
			// below are marked optional to keep them null-capable.
			Property(p => p.QTDE_LIQUIDA_TOTAL).HasPrecision(10, 3);
			Property(p => p.QTDE_ENTREGAR_TOTAL).HasPrecision(10, 3);
			Property(p => p.VALOR_TOTAL_BRUTO).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_DESCONTO).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_TOTAL_LIQUIDO).HasPrecision(14, 2).IsOptional();
			Property(p => p.FIDELIDADE_IXRANO_UTILIZADOS).HasPrecision(10, 3).IsOptional();
			// Strings are nullable already, so these two calls make the optional mapping explicit.
			Property(p => p.VOUCHER_PROMOCIONAL).IsOptional();
			Property(p => p.IDENTIFICADOR_MOBILE).IsOptional();
		}
	}
}
