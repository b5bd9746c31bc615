/*
 * Maps the dbo.PRODUTOS_TIPOS table for Entity Framework 6 through data annotations alone, since
 * the paired configuration class adds no fluent rules. Each row is keyed on TIPO_PRODUTO and
 * exposes the PRODUTOS rows that point back at it.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Beltaro.POSConector.BM
{
   [Table("PRODUTOS_TIPOS", Schema = "dbo")]
   public class PRODUTOS_TIPOS
   {
      #region Data Model Conventions
      public PRODUTOS_TIPOS()
      {
      }
      #endregion

      #region Table Field Mapping
      /// <summary>
      /// The key is not generated by the database, so callers must set it before insert;
      /// AllowEmptyStrings lets an empty string pass validation while null still fails.
      /// </summary>
      [Key]
      [Column("TIPO_PRODUTO", Order = 0)]
      [DatabaseGenerated(DatabaseGeneratedOption.None)]
      [Required(AllowEmptyStrings = true)]
      [MaxLength(25)]
      public string TIPO_PRODUTO { set; get; }

      [Column("COD_TIPO_PRODUTO", Order = 1)]
      [MaxLength(3)]
      public string COD_TIPO_PRODUTO { set; get; }

      [Column("DATA_PARA_TRANSFERENCIA", Order = 2)]
      [Beltaro.Tools.Precision(23), Beltaro.Tools.Scale(3)]
      public DateTime? DATA_PARA_TRANSFERENCIA { set; get; }

      /// <summary>
      /// The empty constructor does not create this collection, so it stays null until loaded or
      /// assigned.
      /// </summary>
      [InverseProperty("PRODUTOS_TIPOS")]
      public virtual ICollection<Beltaro.POSConector.BM.PRODUTOS> PRODUTOS_LISTA { set; get; }

      #endregion
   }

   public class PRODUTOS_TIPOSConfiguration : EntityTypeConfiguration<PRODUTOS_TIPOS>
   {
      public PRODUTOS_TIPOSConfiguration()
      {
      }
   }
}
