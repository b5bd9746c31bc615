using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.MIDe.Client.Core.VALNENEX
{
    /// <summary>
    /// SAT device models per manufacturer (Id_fabricante of fabricantes_autorizados), with the layout version each uses. Columns as 021's database scripts create them.
    /// </summary>
    [Table("modeloSAT", Schema = "dbo")]
    public class modeloSAT
    {
        [Key]
        [Column("Id_modeloSAT", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public byte Id_modeloSAT { get; set; }

        [Column("Id_fabricante", Order = 1)]
        public byte Id_fabricante { get; set; }

        [Column("Nome_Modelo", Order = 2)]
        [MaxLength(50)]
        public string Nome_Modelo { get; set; }

        [Column("Versao_SAT", Order = 3)]
        [MaxLength(20)]
        public string Versao_SAT { get; set; }

        [Column("Versao_layout", Order = 4)]
        [MaxLength(6)]
        public string Versao_layout { get; set; }

        [Column("CNPJ_SH_Homol", Order = 5)]
        [MaxLength(14)]
        public string CNPJ_SH_Homol { get; set; }

        [Column("IE_Homol", Order = 6)]
        [MaxLength(12)]
        public string IeHomologacao { get; set; }

        [Column("CNPJ_Fabricante_Homol", Order = 7)]
        [MaxLength(14)]
        public string CNPJ_Fabricante_Homol { get; set; }
    }
}
