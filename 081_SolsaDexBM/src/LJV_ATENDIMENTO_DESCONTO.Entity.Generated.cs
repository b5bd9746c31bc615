/*
 * Maps a row of LX_LJV.LJV_ATENDIMENTO_DESCONTO, a discount or surcharge amount with its reason,
 * promotion and coupon data. Three optional foreign keys can tie the row to an attendance, an item
 * and a payment, each with a matching navigation property. The key ID_ATENDIMENTO_DESCONTO is not
 * generated by the database, so the caller assigns it before saving.
 */
using System;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace SolsaDex.BM
{
/// <summary>
/// The foreign-key properties carry an _FK suffix that their columns lack; for example,
/// ID_ATENDIMENTO_FK maps to column ID_ATENDIMENTO. LINQ queries therefore use the suffixed names,
/// while SQL uses the column names. Because all three keys are nullable Guids, each relationship is
/// optional, and a row may reference any combination of them or none. VALOR_DESCONTO and
/// VALOR_ACRESCIMO use precision 14 and scale 2.
/// </summary>
[Table("LJV_ATENDIMENTO_DESCONTO", Schema = "LX_LJV")]
public class LJV_ATENDIMENTO_DESCONTO : IBeltaro
{
	#region Columns

	// mf1iNepGmEKcypSc+cSV3Q==
	[Column("ID_BELTARO", Order = 0), Required, Precision(10)]
	public Int32 ID_BELTARO {get; set;}
	// xuj762QYUEyjX7OEaf9FOw==
	[Column("ID_ATENDIMENTO_DESCONTO", Order = 1), Required, Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
	public Guid ID_ATENDIMENTO_DESCONTO {get; set;}
	// dol1C6PXRUKaPxSL2EKAmg==
	[Column("ID_ATENDIMENTO", Order = 2), ForeignKey("LJV_ATENDIMENTO")]
	public Guid? ID_ATENDIMENTO_FK {get; set;}
	// 7Gt/7/7Q9kCnIoTrz3Eomw==
	[Column("ID_ATENDIMENTO_ITEM", Order = 3), ForeignKey("LJV_ATENDIMENTO_ITEM")]
	public Guid? ID_ATENDIMENTO_ITEM_FK {get; set;}
	// MKP1Z2MbeEqQDN3fj02aKQ==
	[Column("ID_MOTIVO_DESCONTO", Order = 4), Precision(5)]
	public Int16? ID_MOTIVO_DESCONTO {get; set;}
	// QZMGZQfDW0uwxDMcEoiBQA==
	[Column("ID_VENDEDOR_APROVACAO", Order = 5), Precision(10)]
	public Int32? ID_VENDEDOR_APROVACAO {get; set;}
	// SkSqXLBBI0WlFqJk1fjwkA==
	[Column("ID_PROMOCAO", Order = 6), Precision(10)]
	public Int32? ID_PROMOCAO {get; set;}
	// 5L40IvDX5kyNNy2UzBN/RQ==
	[Column("VALOR_DESCONTO", Order = 7), Precision(14), Scale(2)]
	public Decimal? VALOR_DESCONTO {get; set;}
	// Y8lbZ/M0G0CmjLy1K+sn8g==
	[Column("VALOR_ACRESCIMO", Order = 8), Precision(14), Scale(2)]
	public Decimal? VALOR_ACRESCIMO {get; set;}
	// ZpCHNm4H5EqnQHmX/6hAJA==
	[Column("CUPOM_DESCONTO", Order = 9), MaxLength(100)]
	public String CUPOM_DESCONTO {get; set;}
	// xtxvHjiZ9EGugFh/xG5t/g==
	[Column("HISTORICO", Order = 10), MaxLength(300)]
	public String HISTORICO {get; set;}
	// pJx8OLQ1QUGRQq0U9tuhyA==
	[Column("ID_ATENDIMENTO_PGTO", Order = 11), ForeignKey("LJV_ATENDIMENTO_PGTO")]
	public Guid? ID_ATENDIMENTO_PGTO_FK {get; set;}
	// Zr8+sGWl6kC0CTJwyKnxAg==
	[Column("LX_ORIGEM_DESCONTO", Order = 12), Precision(3)]
	public Byte? LX_ORIGEM_DESCONTO {get; set;}
	// y2LXqMzybUS35cxKV6BZ8Q==
	[Column("ID_PROMO", Order = 13), MaxLength(50)]
	public String ID_PROMO {get; set;}
	#endregion

	#region Navigation Properties
	// o8l4Jd1AyEan0ZjYXRS2LA==
	public virtual LJV_ATENDIMENTO LJV_ATENDIMENTO {get; set;}
	// WVPy+yJJRECsULlMviLfwA==
	public virtual LJV_ATENDIMENTO_ITEM LJV_ATENDIMENTO_ITEM {get; set;}
	// cOGKiXXRD0aBnvEz/Ho4tA==
	public virtual LJV_ATENDIMENTO_PGTO LJV_ATENDIMENTO_PGTO {get; set;}
	#endregion

}

}
