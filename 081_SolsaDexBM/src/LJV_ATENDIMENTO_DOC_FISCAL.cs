using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace SolsaDex.BM
{
/// <summary>
/// Fiscal document (NF-e/NFC-e/SAT) issued for an attendance, in schema LX_LJV. Written from its callers: the
/// columns the BV store-data services read and publish (LjvAtendimentoDocFiscal, Etl07_LjvAtendimentoDocFiscal).
/// </summary>
[Table("LJV_ATENDIMENTO_DOC_FISCAL", Schema = "LX_LJV")]
public class LJV_ATENDIMENTO_DOC_FISCAL : IBeltaro
{
	#region Columns

	[Column("ID_BELTARO", Order = 0), Required, Precision(10)]
	public Int32 ID_BELTARO {get; set;}
	[Column("ID_ATENDIMENTO_DOC_FISCAL", Order = 1), Required, Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
	public Guid ID_ATENDIMENTO_DOC_FISCAL {get; set;}
	[Column("ID_ATENDIMENTO", Order = 2), Required, ForeignKey("LJV_ATENDIMENTO")]
	public Guid ID_ATENDIMENTO_FK {get; set;}
	[Column("MODELO_DOCUMENTO", Order = 3), Required(AllowEmptyStrings = true), MaxLength(10)]
	public String MODELO_DOCUMENTO {get; set;}
	[Column("SERIE_DOCUMENTO", Order = 4), Required(AllowEmptyStrings = true), MaxLength(10)]
	public String SERIE_DOCUMENTO {get; set;}
	[Column("NUMERO_DOCUMENTO", Order = 5), Required, Precision(19)]
	public Int64 NUMERO_DOCUMENTO {get; set;}
	[Column("ID_NOTA", Order = 6), Precision(19)]
	public Int64? ID_NOTA {get; set;}
	[Column("LX_STATUS_NF", Order = 7), Required, Precision(5)]
	public Int16 LX_STATUS_NF {get; set;}
	[Column("STATUS", Order = 8), MaxLength(20)]
	public String STATUS {get; set;}
	[Column("MOTIVO", Order = 9), MaxLength(250)]
	public String MOTIVO {get; set;}
	[Column("CHAVE_ACESSO", Order = 10), MaxLength(100)]
	public String CHAVE_ACESSO {get; set;}
	[Column("PROTOCOLO_AUTORIZACAO", Order = 11), MaxLength(30)]
	public String PROTOCOLO_AUTORIZACAO {get; set;}
	[Column("DATA_HORA_AUTORIZACAO", Order = 12)]
	public DateTime? DATA_HORA_AUTORIZACAO {get; set;}
	[Column("PROTOCOLO_CANCELAMENTO", Order = 13), MaxLength(30)]
	public String PROTOCOLO_CANCELAMENTO {get; set;}
	[Column("DATA_HORA_CANCELAMENTO", Order = 14)]
	public DateTime? DATA_HORA_CANCELAMENTO {get; set;}
	[Column("PROTOCOLO_DENEGACAO", Order = 15), MaxLength(30)]
	public String PROTOCOLO_DENEGACAO {get; set;}
	[Column("DATA_HORA_DENEGACAO", Order = 16)]
	public DateTime? DATA_HORA_DENEGACAO {get; set;}
	[Column("PROTOCOLO_INUTILIZACAO", Order = 17), MaxLength(30)]
	public String PROTOCOLO_INUTILIZACAO {get; set;}
	[Column("DATA_HORA_INUTILIZACAO", Order = 18)]
	public DateTime? DATA_HORA_INUTILIZACAO {get; set;}
	[Column("ID_OPERACAO_FINALIDADE_NOTA_FISCAL", Order = 19), Precision(10)]
	public Int32? ID_OPERACAO_FINALIDADE_NOTA_FISCAL {get; set;}
	[Column("INDICA_CANCELADO_PDV", Order = 20), Required]
	public Boolean INDICA_CANCELADO_PDV {get; set;}
	[Column("INDICA_VENDA_ORDEM", Order = 21)]
	public Boolean? INDICA_VENDA_ORDEM {get; set;}
	[Column("LX_MODALIDADE_FRETE", Order = 22), Precision(5)]
	public Int16? LX_MODALIDADE_FRETE {get; set;}
	[Column("OBSERVACOES", Order = 23)]
	public String OBSERVACOES {get; set;}
	[Column("OBS_FISCAL_ATENDIMENTO", Order = 24), MaxLength(2000)]
	public String OBS_FISCAL_ATENDIMENTO {get; set;}
	[Column("URL_DANFE", Order = 25), MaxLength(500)]
	public String URL_DANFE {get; set;}
	#endregion

	#region Navigation Properties
	public virtual LJV_ATENDIMENTO LJV_ATENDIMENTO {get; set;}
	#endregion

}

/// <summary>
/// No extra fluent rules; the attributes on the entity define the whole mapping.
/// </summary>
public class LJV_ATENDIMENTO_DOC_FISCALConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_DOC_FISCAL>
{
	public LJV_ATENDIMENTO_DOC_FISCALConfiguration()
	{
	}
}

}
