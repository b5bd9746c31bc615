/*
 * Maps rows of the dbo.ConciliacaoPendente table onto this class through data-annotation
 * attributes, so an Entity Framework context can read and write them. The class has only
 * properties and no behavior.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.MIDe.Client.Core.VALNENEX.Model
{
	[Table("ConciliacaoPendente", Schema = "dbo")]
	public class ConciliacaoPendente
	{
		/// <summary>
		/// Identity key: the database generates IdConciliacaoPendente when a row is inserted.
		/// </summary>
		[Key]
    [Column("IdConciliacaoPendente", Order = 0)]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int IdConciliacaoPendente { get; set; }

    [Column("Cnpj", Order = 1)]
    [MaxLength(14)]
    public string Cnpj { get; set; }

    [Column("Protocolo", Order = 2)]
    [MaxLength(50)]
    public string Protocolo { get; set; }

    [Column("DadosConciliacaoFinanceira", Order = 3)]
    [MaxLength(99999999)]
    public string DadosConciliacaoFinanceira { get; set; }

    [Column("LxStatus", Order = 4)]
    public int LxStatus { get; set; }

    /// <summary>
    /// Data and DataLimite are non-nullable DateTime values, so one that is never set holds
    /// DateTime.MinValue rather than null.
    /// </summary>
    [Column("Data", Order = 5)]
    public DateTime Data { get; set; }

    [Column("DataLimite", Order = 6)]
    public DateTime DataLimite { get; set; }

    [Column("TipoConciliacao", Order = 7)]
    public int TipoConciliacao { get; set; }

    [Column("Retorno", Order = 8)]
    [MaxLength(99999999)]
    public string Retorno { get; set; }
	}
}
