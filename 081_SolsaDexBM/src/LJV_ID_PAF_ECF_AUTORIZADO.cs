// ReSharper disable InconsistentNaming

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Beltaro.Tools;


namespace SolsaDex.BM
{	
	/// <summary>DESCRIÇÃO:	PAF/ECF autorizados a utilizar o LX_LJV para envio de dados fiscais via  e-mail autenticado
    /// <para>Tabela: LJV_ID_PAF_ECF_AUTORIZADO</para></summary>
    [Table(@"LJV_ID_PAF_ECF_AUTORIZADO", Schema = "LX_LJV")]
	public class LJV_ID_PAF_ECF_AUTORIZADO : IBeltaro
	{
		/// <summary>CAMPO: ID_BELTARO <para>Tabela: LJV_ID_PAF_ECF_AUTORIZADO</para></summary>
		[Column("ID_BELTARO", Order = 0), Required, Precision(10)]
		public int ID_BELTARO { get; set; }
		
		/// <summary>DESCRIÇÃO:	ID (GUID) da tabela
		/// <para>CAMPO: ID_PAF_ECF_AUTORIZADO</para><para>Tabela: LJV_ID_PAF_ECF_AUTORIZADO</para></summary>
		[Key, Column("ID_PAF_ECF_AUTORIZADO", Order = 1), Required]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public Guid ID_PAF_ECF_AUTORIZADO { get; set; }

        /// <summary>DESCRIÇÃO:	LX Chave Cripto Fk: LJV_ID_PAF_ECF (ID_PAF_ECF)
        /// <para>CAMPO: ID_PAF_ECF</para><para>Tabela: LJV_ID_PAF_ECF_AUTORIZADO</para></summary>
        [Column("ID_PAF_ECF", Order = 2), Required, ForeignKey("LJV_ID_PAF_ECF")]
        [Precision(10)]
        public int ID_PAF_ECF_FK { get; set; }

        /// <summary>DESCRIÇÃO:	ID da ECF autorizada a utilizar o programa 
        /// <para>CAMPO: ID_ECF</para><para>Tabela: LJV_ID_PAF_ECF_AUTORIZADO</para></summary>
        [Column("ID_ECF", Order = 3), Required]
        public Guid ID_ECF { get; set; }

        /// <summary>DESCRIÇÃO:	ID do Terminal autorizada a utilizar o programa 
        /// <para>CAMPO: ID_TERMINAL</para><para>Tabela: LJV_ID_PAF_ECF_AUTORIZADO</para></summary>
        [Column("ID_TERMINAL", Order = 4), Required, Precision(10)]
        public int ID_TERMINAL { get; set; }


		// Relacionamentos
		public virtual LJV_ID_PAF_ECF LJV_ID_PAF_ECF { get; set; } // Chave Cripto Estrangeira para LJV_ID_PAF_ECF (ID_PAF_ECF)
	}
	
	// Classes auxiliares	
	public class LJV_ID_PAF_ECF_AUTORIZADOConfiguration : EntityTypeConfiguration<LJV_ID_PAF_ECF_AUTORIZADO>
	{
		/// <summary>
		/// This class adds no fluent rules. The key is a Guid marked DatabaseGeneratedOption.None,
		/// so the caller must assign it before inserting; otherwise every new row gets Guid.Empty
		/// and the second insert collides on the primary key. ID_PAF_ECF_FK has to point at an
		/// existing LJV_ID_PAF_ECF row, because the foreign key is required.
		/// </summary>
		public LJV_ID_PAF_ECF_AUTORIZADOConfiguration()
		{			
		}
	}
}
