using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Mid_e.Client.VALNENEX
{
	/// <summary>
	/// Maps the dbo.json table: one row per received request, holding its device reply, XML,
	/// protocol and authorization key. Column Order fixes the column sequence.
	/// </summary>
	[Table("json", Schema = "dbo")]
	public class json
	{
		/// <summary>
		/// Identity key, so inserts must leave Id_json unset and the database assigns it.
		/// </summary>
		[Key]
    [Column("Id_json", Order = 0)]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Id_json { get; set; }

    /// <summary>
    /// MaxLength 99999999 is larger than the 4000-character nvarchar limit, so SQL Server maps
    /// these text columns to nvarchar(max).
    /// </summary>
    [Column("jsonRecebido", Order = 1)]
    [MaxLength(99999999)]
    public string jsonRecebido { get; set; }

    /// <summary>
    /// Nullable, so a row can be stored before its date is known.
    /// </summary>
    [Column("data", Order = 2)]
    public DateTime? data { get; set; }

    [Column("API", Order = 3)]
    [MaxLength(50)]
    public string API { get; set; }

    [Column("numeroNota", Order = 4)]
    [MaxLength(50)]
    public string numeroNota { get; set; }

    [Column("serie", Order = 5)]
    [MaxLength(10)]
    public string serie { get; set; }

    [Column("Session", Order = 6)]
    public int? Session { get; set; }

    [Column("retornoSAT", Order = 7)]
    [MaxLength(99999999)]
    public string retornoSAT { get; set; }

    [Column("status", Order = 8)]
    [MaxLength(1)]
    public string status { get; set; }

    [Column("xmlSAT", Order = 9)]
    [MaxLength(99999999)]
    public string xmlSAT { get; set; }

    [Column("protocolo", Order = 10)]
    [MaxLength(50)]
    public string protocolo { get; set; }

    [Column("nCFe_SAT", Order = 11)]
    [MaxLength(10)]
    public string nCFe_SAT { get; set; }

    [Column("URL_Autorizacao", Order = 12)]
    [MaxLength(99999999)]
    public string URL_Autorizacao { get; set; }

    /// <summary>
    /// Capped at 44 characters; a longer key fails on save.
    /// </summary>
    [Column("chave_Autorizacao", Order = 13)]
    [MaxLength(44)]
    public string chave_Autorizacao { get; set; }

	}
}
