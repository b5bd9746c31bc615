using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace SolsaDex.BM
{
/// <summary>
/// Carrier of an attendance's delivery, in schema LX_LJV. Written from its callers: the columns the BV store-data
/// services read and publish (LjvAtendimentoEntregaTransportadora).
/// </summary>
[Table("LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA", Schema = "LX_LJV")]
public class LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA : IBeltaro
{
	#region Columns

	[Column("ID_BELTARO", Order = 0), Required, Precision(10)]
	public Int32 ID_BELTARO {get; set;}
	[Column("ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA", Order = 1), Required, Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
	public Guid ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA {get; set;}
	[Column("ID_ATENDIMENTO_ENTREGA", Order = 2), Required, ForeignKey("LJV_ATENDIMENTO_ENTREGA")]
	public Guid ID_ATENDIMENTO_ENTREGA_FK {get; set;}
	[Column("ID_TRANSPORTADORA", Order = 3), Required, Precision(10)]
	public Int32 ID_TRANSPORTADORA {get; set;}
	[Column("TRANSPORTADORA", Order = 4), Required(AllowEmptyStrings = true), MaxLength(250)]
	public String TRANSPORTADORA {get; set;}
	// The migrator's default for this column is 0.
	[Column("VALOR_FRETE", Order = 5), Required, Precision(14), Scale(2)]
	public Decimal VALOR_FRETE {get; set;}
	[Column("PAGAMENTO", Order = 6), Precision(10)]
	public Int32? PAGAMENTO {get; set;}
	#endregion

	#region Navigation Properties
	public virtual LJV_ATENDIMENTO_ENTREGA LJV_ATENDIMENTO_ENTREGA {get; set;}
	#endregion

}

/// <summary>
/// Repeats the decimal precision of the attributes through the fluent API.
/// </summary>
public class LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORAConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA>
{
	public LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORAConfiguration()
	{
		this.Property(p => p.VALOR_FRETE).HasPrecision(14, 2);
	}
}

}
