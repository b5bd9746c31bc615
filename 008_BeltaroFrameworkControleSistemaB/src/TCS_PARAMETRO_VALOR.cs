/*
 * Maps values of a parameter in LX_TCS.TCS_PARAMETRO_VALOR, with optional activation and
 * deactivation dates, an inactive flag, a selection key and a table uid. It declares no
 * navigations, and its fluent configuration class is empty, so annotations alone drive the
 * mapping.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM {
    [Table("TCS_PARAMETRO_VALOR", Schema = "LX_TCS")]
    public class TCS_PARAMETRO_VALOR : IBeltaro {
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required] //Int
        public int ID_BELTARO { get; set; }
        [Column("ID_PARAMETRO", Order = 1, TypeName = "bigint")]
        [Required] //BigInt
        public long ID_PARAMETRO { get; set; }
        /// <summary>
        /// Identity bigint key assigned by the database on insert.
        /// </summary>
        [Key]
        [Column("ID_PARAMETRO_VALOR", Order = 2, TypeName = "bigint")]
        [Required] //BigInt
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(10)]
        public long ID_PARAMETRO_VALOR { get; set; }
        /// <summary>
        /// Both dates are nullable and independent; the entity does not check that activation comes
        /// before deactivation.
        /// </summary>
        [Column("DATA_DESATIVACAO", Order = 3, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_DESATIVACAO { get; set; }
        [Column("DATA_ATIVACAO", Order = 4, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_ATIVACAO { get; set; }
        /// <summary>
        /// The value is stored as text of up to 250 characters, so any non-text value must be
        /// parsed by the reader.
        /// </summary>
        [Column("VALOR_PARAMETRO", Order = 5, TypeName = "varchar")]
        [MaxLength(250)]
        public string VALOR_PARAMETRO { get; set; }
        [Column("POSSUI_VARIACAO", Order = 6, TypeName = "bit")]
        [Required] //Bit
        public bool POSSUI_VARIACAO { get; set; }
        [Column("CHAVE_SELECAO", Order = 7, TypeName = "varchar")]
        [MaxLength(250)]
        public string CHAVE_SELECAO { get; set; }
        [Column("INATIVO", Order = 8, TypeName = "bit")]
        [Required] //Bit
        [Precision(1)]
        public bool INATIVO { get; set; }
        /// <summary>
        /// Plain nullable id with no relationship declared.
        /// </summary>
        [Column("ID_PARAMETRO_VALIDO", Order = 9, TypeName = "bigint")]
        public long? ID_PARAMETRO_VALIDO { get; set; }
        /// <summary>
        /// No DatabaseGenerated attribute, so EF writes whatever the caller sets, null by default.
        /// </summary>
        [Column("UID_TABELA", Order = 10, TypeName = "uniqueidentifier")]
        public Guid? UID_TABELA { get; set; }
    }

    //Beltaro_Model_Start0
    //Inserir classes abaixo...
    //Beltaro_Model_End0

    public class TCS_PARAMETRO_VALORConfiguration : EntityTypeConfiguration<TCS_PARAMETRO_VALOR> {
    }
}
