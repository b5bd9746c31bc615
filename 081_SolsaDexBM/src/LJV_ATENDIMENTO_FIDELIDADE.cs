using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace SolsaDex.BM
{
/// <summary>
/// Loyalty-programme movement of an attendance (credit and debit of points), in schema LX_LJV; the attendance and
/// the programme together are the key (XPK_LJV_ATENDIMENTO_FIDELIDADE). Written from its callers: the columns the BV
/// store-data services read and publish (Etl05_LjvAtendimentoFidelidade).
/// </summary>
[Table("LJV_ATENDIMENTO_FIDELIDADE", Schema = "LX_LJV")]
public class LJV_ATENDIMENTO_FIDELIDADE : IBeltaro
{
	#region Columns

	[Column("ID_BELTARO", Order = 0), Required, Precision(10)]
	public Int32 ID_BELTARO {get; set;}
	[Column("ID_ATENDIMENTO", Order = 1), Required, Key, ForeignKey("LJV_ATENDIMENTO"), DatabaseGenerated(DatabaseGeneratedOption.None)]
	public Guid ID_ATENDIMENTO {get; set;}
	[Column("ID_FIDELIDADE_PROGRAMA", Order = 2), Required, Key, DatabaseGenerated(DatabaseGeneratedOption.None), Precision(5)]
	public Int16 ID_FIDELIDADE_PROGRAMA {get; set;}
	[Column("DEBITO_NSU", Order = 3), MaxLength(20)]
	public String DEBITO_NSU {get; set;}
	[Column("DEBITO_IXRANO", Order = 4), Required, Precision(10), Scale(3)]
	public Decimal DEBITO_IXRANO {get; set;}
	[Column("DEBITO_DATA_HORA", Order = 5)]
	public DateTime? DEBITO_DATA_HORA {get; set;}
	[Column("CREDITO_NSU", Order = 6), MaxLength(20)]
	public String CREDITO_NSU {get; set;}
	[Column("CREDITO_IXRANO", Order = 7), Required, Precision(10), Scale(3)]
	public Decimal CREDITO_IXRANO {get; set;}
	[Column("CREDITO_DATA_HORA", Order = 8)]
	public DateTime? CREDITO_DATA_HORA {get; set;}
	[Column("INDICA_PROCESSADO", Order = 9), Required]
	public Boolean INDICA_PROCESSADO {get; set;}
	#endregion

	#region Navigation Properties
	public virtual LJV_ATENDIMENTO LJV_ATENDIMENTO {get; set;}
	#endregion

}

/// <summary>
/// Repeats the decimal precision of the attributes through the fluent API, which Entity Framework uses for the
/// column type.
/// </summary>
public class LJV_ATENDIMENTO_FIDELIDADEConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_FIDELIDADE>
{
	public LJV_ATENDIMENTO_FIDELIDADEConfiguration()
	{
		this.Property(p => p.DEBITO_IXRANO).HasPrecision(10, 3);
		this.Property(p => p.CREDITO_IXRANO).HasPrecision(10, 3);
	}
}

}
