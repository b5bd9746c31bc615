/*
 * Maps LX_TBC.TBC_GRUPO_ECONOMICO, an economic-group row with a caller-assigned key, currency
 * settings and an optional parent group. ID_GPECON_SUPERIOR links to GPECON_SUPERIOR, and
 * TBC_GRUPO_ECONOMICO_LISTA holds the child groups, so the rows form a tree that can be walked in
 * both directions. Branches, stores and user links reach the group through their own
 * TBC_GRUPO_ECONOMICO navigation.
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

    [Table("TBC_GRUPO_ECONOMICO", Schema = "LX_TBC")]
    public class TBC_GRUPO_ECONOMICO : IBeltaro
    {
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required]
		public int ID_BELTARO { get; set; }
		
		/// <summary>
		/// The database does not generate this key, so the caller assigns ID_GPECON before insert.
		/// </summary>
		[Key]
		[Column("ID_GPECON", Order = 1, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(10)]
		public int ID_GPECON { get; set; }
		
		/// <summary>
		/// Null marks a group that has no parent.
		/// </summary>
		[Column("ID_GPECON_SUPERIOR", Order = 2, TypeName = "int")]
		[ForeignKey("GPECON_SUPERIOR")]
		[Precision(10)]
		public Nullable<int> ID_GPECON_SUPERIOR { get; set; }
		
		[Column("ID_MOEDA_INDICADOR", Order = 3, TypeName = "smallint")]
		[Precision(5)]
		public Nullable<short> ID_MOEDA_INDICADOR { get; set; }
		
		/// <summary>
		/// No ForeignKey or navigation is declared here, so EF maps ID_PFJ as a plain column with
		/// no relationship.
		/// </summary>
		[Column("ID_PFJ", Order = 4, TypeName = "int")]
		[Precision(10)]
		public Nullable<int> ID_PFJ { get; set; }
		
		[Column("DESC_GRUPO_ECONOMICO", Order = 5, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public string DESC_GRUPO_ECONOMICO { get; set; }
		
		[Column("INDICA_MOEDA_FORTE", Order = 6, TypeName = "bit")]
		[Required]
		[Precision(1)]
		public bool INDICA_MOEDA_FORTE { get; set; }
		
		/// <summary>
		/// As a byte, the factor ranges from 0 to 255.
		/// </summary>
		[Column("FATOR_CAMBIO", Order = 7, TypeName = "tinyint")]
		[Required]
		[Precision(3)]
		public byte FATOR_CAMBIO { get; set; }
		
		/// <summary>
		/// Unlike the bool INDICA columns, this one is a string of up to 10 characters.
		/// </summary>
		[Column("INDICA_GPECON_MASTER", Order = 8, TypeName = "varchar")]
		[MaxLength(10)]
		public string INDICA_GPECON_MASTER { get; set; }

		public virtual TBC_GRUPO_ECONOMICO GPECON_SUPERIOR { get; set; }

		[InverseProperty("TBC_GRUPO_ECONOMICO")]
		public virtual ICollection<LJV_LOJA> LJV_LOJA_LISTA { get; set; }

		[InverseProperty("TBC_GRUPO_ECONOMICO")]
		public virtual ICollection<TBC_FILIAL> TBC_FILIAL_LISTA { get; set; }

		/// <summary>
		/// Lists the groups whose ID_GPECON_SUPERIOR equals this group's ID_GPECON.
		/// </summary>
		[InverseProperty("GPECON_SUPERIOR")]
		public virtual ICollection<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICO_LISTA { get; set; }

		[InverseProperty("TBC_GRUPO_ECONOMICO")]
		public virtual ICollection<TCS_USUARIO_GPECON> TCS_USUARIO_GPECON_LISTA { get; set; }
    }
}
