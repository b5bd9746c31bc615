/*
 * Maps the link between an attendance item and an attendance seller to table
 * LJV_ATENDIMENTO_ITEM_VENDEDOR in schema LX_LJV using only data annotations. The two Guid keys
 * form a composite key, and each is also a foreign key to its parent through a navigation
 * property, so a given item and seller pair can be stored only once.
 */
namespace SolsaDex.BM {
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using System.Linq.Expressions;

    
	[Table("LJV_ATENDIMENTO_ITEM_VENDEDOR", Schema="LX_LJV")]
	public class LJV_ATENDIMENTO_ITEM_VENDEDOR : Beltaro.Tools.IBeltaro {

		[Column("ID_BELTARO", Order = 0)]
		[Required]
		[Precision(10)]
		public System.Int32 ID_BELTARO
		{ get; set; }


		/// <summary>
		/// Column Order values 1 and 2 fix the order of the composite key parts. The caller assigns
		/// both values, not the database.
		/// </summary>
		[Key]
		[Column("ID_ATENDIMENTO_ITEM", Order = 1)]
		[ForeignKey("LJV_ATENDIMENTO_ITEM")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		public System.Guid ID_ATENDIMENTO_ITEM
		{ get; set; }


		[Key]
		[Column("ID_ATENDIMENTO_VENDEDOR", Order = 2)]
		[ForeignKey("LJV_ATENDIMENTO_VENDEDOR")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		public System.Guid ID_ATENDIMENTO_VENDEDOR
		{ get; set; }




        /// <summary>
        /// Navigation property
        /// Pai = LJV_ATENDIMENTO_ITEM
        /// </summary>
        public virtual LJV_ATENDIMENTO_ITEM LJV_ATENDIMENTO_ITEM { get; set; }

        /// <summary>
        /// Navigation property
        /// Pai = LJV_ATENDIMENTO_VENDEDOR
        /// </summary>
        public virtual LJV_ATENDIMENTO_VENDEDOR LJV_ATENDIMENTO_VENDEDOR { get; set; }

    }

    /// <summary>
    /// Holds no fluent rules, so the mapping comes entirely from the entity's attributes.
    /// </summary>
    public class LJV_ATENDIMENTO_ITEM_VENDEDORConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_ITEM_VENDEDOR> {

        public LJV_ATENDIMENTO_ITEM_VENDEDORConfiguration() {
		}
	}

}
