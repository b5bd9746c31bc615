/*
 * Maps LX_TBC.TBC_FILIAL, a row whose primary key is also its foreign key to TBC_PFJ, so each
 * branch shares its id with one TBC_PFJ row. Each branch belongs to one TBC_GRUPO_ECONOMICO. It
 * may also point to another branch as MATRIZ_CONTABIL, a self-reference whose other side is
 * TBC_FILIAL_LISTA. Collections of stores, profile links and user links hang off the branch.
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

    [Table("TBC_FILIAL", Schema = "LX_TBC")]
    public class TBC_FILIAL : IBeltaro
    {
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required]
		public int ID_BELTARO { get; set; }
		
		/// <summary>
		/// This is a required foreign key, and its other side is
		/// TBC_GRUPO_ECONOMICO.TBC_FILIAL_LISTA.
		/// </summary>
		[Column("ID_GPECON", Order = 1, TypeName = "int")]
		[ForeignKey("TBC_GRUPO_ECONOMICO")]
		[Required]
		[Precision(10)]
		public int ID_GPECON { get; set; }
		
		/// <summary>
		/// DatabaseGenerated None means the database does not produce this key, so the caller must
		/// set ID_FILIAL_PFJ to an existing TBC_PFJ id before insert.
		/// </summary>
		[Key]
		[Column("ID_FILIAL_PFJ", Order = 2, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[ForeignKey("TBC_PFJ")]
		[Required]
		[Precision(10)]
		public int ID_FILIAL_PFJ { get; set; }
		
		[Column("CODIGO_FILIAL", Order = 3, TypeName = "char")]
		[MaxLength(18)]
		public string CODIGO_FILIAL { get; set; }
		
		[Column("NOME_FILIAL", Order = 4, TypeName = "varchar")]
		[MaxLength(60)]
		public string NOME_FILIAL { get; set; }
		
		[Column("INDICA_MATRIZ_CONTABIL", Order = 5, TypeName = "bit")]
		[Required]
		[Precision(1)]
		public bool INDICA_MATRIZ_CONTABIL { get; set; }
		
		/// <summary>
		/// Null means the branch has no accounting parent; otherwise the value must be the
		/// ID_FILIAL_PFJ of another TBC_FILIAL row.
		/// </summary>
		[Column("ID_MATRIZ_CONTABIL_PFJ", Order = 6, TypeName = "int")]
		[ForeignKey("MATRIZ_CONTABIL")]
		[Precision(10)]
		public Nullable<int> ID_MATRIZ_CONTABIL_PFJ { get; set; }
		
		[Column("INDICA_LOJA", Order = 7, TypeName = "bit")]
		[Required]
		[Precision(1)]
		public bool INDICA_LOJA { get; set; }
		
		[Column("INATIVO", Order = 8, TypeName = "bit")]
		[Required]
		[Precision(1)]
		public bool INATIVO { get; set; }
		
		[Column("INDICA_HUBFISCAL", Order = 10, TypeName = "bit")]
		[Required]
		[Precision(1)]
		public bool INDICA_HUBFISCAL { get; set; }
		
		[Column("INDICA_HUBFISCAL_ATUALIZADO", Order = 11, TypeName = "bit")]
		[Required]
		[Precision(1)]
		public bool INDICA_HUBFISCAL_ATUALIZADO { get; set; }
		
		[Column("ID_AGRUPADOR_REGRA_FILIAL", Order = 12, TypeName = "int")]
		[Display(Name = "Id Lcf Agrupador Regra")]
		public Nullable<int> ID_AGRUPADOR_REGRA_FILIAL { get; set; }

		public virtual TBC_FILIAL MATRIZ_CONTABIL { get; set; }

		public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }

		public virtual TBC_PFJ TBC_PFJ { get; set; }

		[InverseProperty("TBC_FILIAL")]
		public virtual ICollection<LJV_LOJA> LJV_LOJA_LISTA { get; set; }

		/// <summary>
		/// Naming MATRIZ_CONTABIL pairs this collection with the self-reference, so it lists the
		/// branches whose ID_MATRIZ_CONTABIL_PFJ equals this branch's key.
		/// </summary>
		[InverseProperty("MATRIZ_CONTABIL")]
		public virtual ICollection<TBC_FILIAL> TBC_FILIAL_LISTA { get; set; }

		[InverseProperty("TBC_FILIAL")]
		public virtual ICollection<TCS_PERFIL_FILIAL> TCS_PERFIL_FILIAL_LISTA { get; set; }

		[InverseProperty("TBC_FILIAL")]
		public virtual ICollection<TCS_USUARIO_FILIAL> TCS_USUARIO_FILIAL_LISTA { get; set; }
    }
}
