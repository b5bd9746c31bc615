using System;
using System.Collections.Generic;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace SolsaDex.BM
{
/// <summary>
/// Delivery of an attendance, in schema LX_LJV, with its carriers and addresses. Written from its callers: the
/// columns the BV store-data services read and publish (LjvAtendimentoEntrega).
/// </summary>
[Table("LJV_ATENDIMENTO_ENTREGA", Schema = "LX_LJV")]
public class LJV_ATENDIMENTO_ENTREGA : IBeltaro
{
	#region Columns

	[Column("ID_BELTARO", Order = 0), Required, Precision(10)]
	public Int32 ID_BELTARO {get; set;}
	[Column("ID_ATENDIMENTO_ENTREGA", Order = 1), Required, Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
	public Guid ID_ATENDIMENTO_ENTREGA {get; set;}
	[Column("ID_ATENDIMENTO", Order = 2), Required, ForeignKey("LJV_ATENDIMENTO")]
	public Guid ID_ATENDIMENTO_FK {get; set;}
	// The migrator's default for this column is 1 (LX_LJV.LJV_ATENDIMENTO_ENTREGA.INDICADOR_PRESENCA).
	[Column("INDICADOR_PRESENCA", Order = 3), Required, Precision(10)]
	public Int32 INDICADOR_PRESENCA {get; set;}
	[Column("NOME_CLIENTE_VAREJO", Order = 4), Required(AllowEmptyStrings = true), MaxLength(100)]
	public String NOME_CLIENTE_VAREJO {get; set;}
	[Column("ID_CRM_PFJ", Order = 5), Precision(10)]
	public Int32? ID_CRM_PFJ {get; set;}
	#endregion

	#region Navigation Properties
	public virtual LJV_ATENDIMENTO LJV_ATENDIMENTO {get; set;}
	[InverseProperty("LJV_ATENDIMENTO_ENTREGA")]
	public virtual ICollection<LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA> LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA_LISTA {get; set;}
	[InverseProperty("LJV_ATENDIMENTO_ENTREGA")]
	public virtual ICollection<LJV_ATENDIMENTO_ENTREGA_ENDERECO> LJV_ATENDIMENTO_ENTREGA_ENDERECO_LISTA {get; set;}
	#endregion

}

/// <summary>
/// No extra fluent rules; the attributes on the entity define the whole mapping.
/// </summary>
public class LJV_ATENDIMENTO_ENTREGAConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_ENTREGA>
{
	public LJV_ATENDIMENTO_ENTREGAConfiguration()
	{
	}
}

}
