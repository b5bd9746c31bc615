using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace SolsaDex.BM
{
/// <summary>
/// Address of an attendance's delivery, in schema LX_LJV. Written from its callers: the columns the BV store-data
/// services read and publish (LjvAtendimentoEntregaEndereco).
/// </summary>
[Table("LJV_ATENDIMENTO_ENTREGA_ENDERECO", Schema = "LX_LJV")]
public class LJV_ATENDIMENTO_ENTREGA_ENDERECO : IBeltaro
{
	#region Columns

	[Column("ID_BELTARO", Order = 0), Required, Precision(10)]
	public Int32 ID_BELTARO {get; set;}
	[Column("ID_ATENDIMENTO_ENTREGA_ENDERECO", Order = 1), Required, Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
	public Guid ID_ATENDIMENTO_ENTREGA_ENDERECO {get; set;}
	[Column("ID_ATENDIMENTO_ENTREGA", Order = 2), Required, ForeignKey("LJV_ATENDIMENTO_ENTREGA")]
	public Guid ID_ATENDIMENTO_ENTREGA_FK {get; set;}
	[Column("LOGRADOURO", Order = 3), Required(AllowEmptyStrings = true), MaxLength(250)]
	public String LOGRADOURO {get; set;}
	[Column("NUMERO", Order = 4), Required(AllowEmptyStrings = true), MaxLength(50)]
	public String NUMERO {get; set;}
	[Column("COMPLEMENTO", Order = 5), MaxLength(250)]
	public String COMPLEMENTO {get; set;}
	[Column("BAIRRO", Order = 6), Required(AllowEmptyStrings = true), MaxLength(100)]
	public String BAIRRO {get; set;}
	[Column("CIDADE", Order = 7), Required(AllowEmptyStrings = true), MaxLength(100)]
	public String CIDADE {get; set;}
	[Column("UF", Order = 8), Required(AllowEmptyStrings = true), MaxLength(2)]
	public String UF {get; set;}
	[Column("CEP", Order = 9), Required(AllowEmptyStrings = true), MaxLength(10)]
	public String CEP {get; set;}
	[Column("PAIS", Order = 10), Required(AllowEmptyStrings = true), MaxLength(30)]
	public String PAIS {get; set;}
	[Column("CODIGO_IBGE", Order = 11), Required(AllowEmptyStrings = true), MaxLength(30)]
	public String CODIGO_IBGE {get; set;}
	#endregion

	#region Navigation Properties
	public virtual LJV_ATENDIMENTO_ENTREGA LJV_ATENDIMENTO_ENTREGA {get; set;}
	#endregion

}

/// <summary>
/// No extra fluent rules; the attributes on the entity define the whole mapping.
/// </summary>
public class LJV_ATENDIMENTO_ENTREGA_ENDERECOConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_ENTREGA_ENDERECO>
{
	public LJV_ATENDIMENTO_ENTREGA_ENDERECOConfiguration()
	{
	}
}

}
