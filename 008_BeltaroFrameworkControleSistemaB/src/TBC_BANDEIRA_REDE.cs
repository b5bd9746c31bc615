/*
 * Maps LX_TBC.TBC_BANDEIRA_REDE to an EF6 entity with an identity key, a code, a description and
 * two datetime stamps. It also exposes three collections of dependent rows: stores, user links and
 * profile links. Each collection is paired by InverseProperty with the TBC_BANDEIRA_REDE reference
 * on the dependent type.
 */
namespace Beltaro.Framework.ControleSistema.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
	using Beltaro.Tools;

    [Table("TBC_BANDEIRA_REDE", Schema = "LX_TBC")]
    public class TBC_BANDEIRA_REDE : IBeltaro
    {
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required]
		public int ID_BELTARO { get; set; }
		
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Column("ID_BANDEIRA_REDE", Order = 1, TypeName = "int")]
		[Required]
		[Precision(10)]
		public int ID_BANDEIRA_REDE { get; set; }
		
		[Column("COD_BANDEIRA_REDE", Order = 2, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(25)]
		public string COD_BANDEIRA_REDE { get; set; }
		
		[Column("DESC_BANDEIRA_REDE", Order = 3, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public string DESC_BANDEIRA_REDE { get; set; }
		
		/// <summary>
		/// DateTime is non-nullable and maps to SQL datetime, whose range starts after
		/// DateTime.MinValue. Both dates must therefore be set before SaveChanges, or the save
		/// fails with an out-of-range value.
		/// </summary>
		[Column("DATA_CADASTRO", Order = 4, TypeName = "datetime")]
		[Required]
		[Precision(23)]
		[Scale(3)]
		public DateTime DATA_CADASTRO { get; set; }
		
		[Column("DATA_ATUALIZACAO", Order = 5, TypeName = "datetime")]
		[Required]
		[Precision(23)]
		[Scale(3)]
		public DateTime DATA_ATUALIZACAO { get; set; }

		/// <summary>
		/// InverseProperty ties this collection to the TBC_BANDEIRA_REDE reference on LJV_LOJA, so
		/// EF builds one relationship from both ends instead of two; the two collections below
		/// follow the same rule.
		/// </summary>
		[InverseProperty("TBC_BANDEIRA_REDE")]
		public virtual ICollection<LJV_LOJA> LJV_LOJA_LISTA { get; set; }

		[InverseProperty("TBC_BANDEIRA_REDE")]
		public virtual ICollection<TCS_USUARIO_BANDEIRA_REDE> TCS_USUARIO_BANDEIRA_REDE_LISTA { get; set; }

		[InverseProperty("TBC_BANDEIRA_REDE")]
		public virtual ICollection<TCS_PERFIL_BANDEIRA_REDE> TCS_PERFIL_BANDEIRA_REDE_LISTA { get; set; }
    }
}
