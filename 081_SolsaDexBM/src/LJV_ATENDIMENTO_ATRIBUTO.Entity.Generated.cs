/*
 * Maps a row of dbo.LJV_ATENDIMENTO_ATRIBUTO, a typed attribute value attached to one
 * LJV_ATENDIMENTO through the required foreign key ID_ATENDIMENTO. The key ID_ATENDIMENTO_ATRIBUTO
 * is Identity-generated, so the database supplies it on insert and EF reads it back.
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
/// The table lives in schema dbo while its parent lives in LX_LJV. VALOR_ATRIBUTO accepts empty
/// text, but not null, and allows up to 250 characters.
/// </summary>
[Table("LJV_ATENDIMENTO_ATRIBUTO", Schema = "dbo")]
public class LJV_ATENDIMENTO_ATRIBUTO : IBeltaro
{
	#region Columns

	// LbRtmp+5ukmJFPJLBXCWIQ==
	[Column("ID_BELTARO", Order = 0), Required, Precision(10)]
	public Int32 ID_BELTARO {get; set;}
	// WtrNXZaQ+kuAJq/EuVygFA==
	[Column("ID_ATENDIMENTO_ATRIBUTO", Order = 1), Required, Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Display(Name = "Id Ljv Atendimento Atributo")]
	public Guid ID_ATENDIMENTO_ATRIBUTO {get; set;}
	// dOv/6OnT/E6L8ZFBpDEIuA==
	[Column("ID_ATENDIMENTO", Order = 2), Required, ForeignKey("LJV_ATENDIMENTO")]
	public Guid ID_ATENDIMENTO {get; set;}
	// Xe3oIK8JRE2hEWJJmcl5ow==
	[Column("LX_TIPO_VALOR", Order = 3), Required, Precision(3), FunctionalPoint("DomainName[LX_TIPO_VALOR]")]
	public Byte LX_TIPO_VALOR {get; set;}
	// fAVybffXwEWrvbHs7S9KlA==
	[Column("VALOR_ATRIBUTO", Order = 4), Required(AllowEmptyStrings = true), MaxLength(250)]
	public String VALOR_ATRIBUTO {get; set;}
	#endregion

	#region Navigation Properties
	// sT/ZPA2OekiWuN7u3WAXGA==
	public virtual LJV_ATENDIMENTO LJV_ATENDIMENTO {get; set;}
	#endregion

}

}
