/*
 * Maps currencies and indicators in LX_TCS.TCS_MOEDA_INDICADOR, with an acronym, singular and
 * plural names for the unit and its fraction, and a flag. Quote rows in
 * TCS_MOEDA_INDICADOR_COTACAO refer to this table twice, once through each of their two
 * navigations, so it exposes one collection for each reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Framework.ControleSistema.BM {
    [Table("TCS_MOEDA_INDICADOR", Schema = "LX_TCS")]
    public class TCS_MOEDA_INDICADOR : IBeltaro {
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required] //Int
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Identity key assigned by the database on insert; as a short it stays within the smallint
        /// range, up to 32767.
        /// </summary>
        [Key]
        [Column("ID_MOEDA_INDICADOR", Order = 1, TypeName = "smallint")]
        [Required] //SmallInt
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(5)]
        public short ID_MOEDA_INDICADOR { get; set; }
        /// <summary>
        /// Fixed-length char(8): SQL Server pads shorter acronyms with trailing spaces, so values
        /// read back may need trimming before comparison.
        /// </summary>
        [Column("SIGLA_MOEDA_INDICADOR", Order = 2, TypeName = "char")]
        [Required(AllowEmptyStrings = true)] //Char
        [MaxLength(8)]
        public string SIGLA_MOEDA_INDICADOR { get; set; }
        [Column("NOME_MOEDA", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)] //VarChar
        [MaxLength(25)]
        public string NOME_MOEDA { get; set; }
        [Column("NOME_FRACAO_MOEDA", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)] //VarChar
        [MaxLength(25)]
        public string NOME_FRACAO_MOEDA { get; set; }
        [Column("NOME_MOEDA_PLURAL", Order = 5, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)] //VarChar
        [MaxLength(25)]
        public string NOME_MOEDA_PLURAL { get; set; }
        [Column("NOME_FRACAO_MOEDA_PLURAL", Order = 6, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)] //VarChar
        [MaxLength(25)]
        public string NOME_FRACAO_MOEDA_PLURAL { get; set; }
        [Column("INDICA_INDICE", Order = 7, TypeName = "bit")]
        [Required] //Bit
        [Precision(1)]
        public bool INDICA_INDICE { get; set; }
        //Beltaro_Prop_Start0
        //Inserir ForeignKeys abaixo...
        [InverseProperty("TCS_MOEDA_COTACAO_INDICADOR")]
        public virtual ICollection<TCS_MOEDA_INDICADOR_COTACAO> TCS_MOEDA_INDICADOR_COTACAO_LISTA { get; set; }
        /// <summary>
        /// Each InverseProperty names one navigation on the quote entity; with two references to
        /// the same type, EF needs both to know which foreign key fills which list.
        /// </summary>
        [InverseProperty("TCS_MOEDA_COTACAO_COTACAO")]
        public virtual ICollection<TCS_MOEDA_INDICADOR_COTACAO> TCS_MOEDA_INDICADOR_COTACAO_LISTA1 { get; set; }
        //Beltaro_Prop_End0
    }

    //Beltaro_Model_Start0
    //Inserir classes abaixo...
    //Beltaro_Model_End0

    public class TCS_MOEDA_INDICADORConfiguration : EntityTypeConfiguration<TCS_MOEDA_INDICADOR> {
    }
}
