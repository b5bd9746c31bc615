using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.MIDe.Client.Core.VALNENEX
{
    /// <summary>
    /// Requests sent to the Integrador Fiscal and its replies. Columns as 021's database scripts create them.
    /// </summary>
    [Table("requisicaoIntegrador", Schema = "dbo")]
    public class requisicaoIntegrador
    {
        [Key]
        [Column("Id_requisicaoIntegrador", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id_requisicaoIntegrador { get; set; }

        [Column("Identificador", Order = 1)]
        [MaxLength(50)]
        public string Identificador { get; set; }

        [Column("Cnpj", Order = 2)]
        [MaxLength(14)]
        public string Cnpj { get; set; }

        [Column("NSU", Order = 3)]
        public int? NSU { get; set; }

        [Column("XmlEnvio", Order = 4)]
        [MaxLength(99999999)]
        public string XmlEnvio { get; set; }

        [Column("XmlRecebido", Order = 5)]
        [MaxLength(99999999)]
        public string XmlRecebido { get; set; }

        [Column("Metodo", Order = 6)]
        [MaxLength(100)]
        public string Metodo { get; set; }

        [Column("Componente", Order = 7)]
        [MaxLength(50)]
        public string Componente { get; set; }

        [Column("DataEnvio", Order = 8)]
        public DateTime DataEnvio { get; set; }

        [Column("DataRecebimento", Order = 9)]
        public DateTime? DataRecebimento { get; set; }

        [Column("Etapa", Order = 10)]
        public int Etapa { get; set; }

        [Column("Status", Order = 11)]
        public int Status { get; set; }

        [Column("SincronizadoMID", Order = 12)]
        public byte SincronizadoMID { get; set; }

        [Column("ID_Parent", Order = 13)]
        public int? ID_parent { get; set; }

        [Column("Id_json", Order = 14)]
        public int? Id_json { get; set; }

        [Column("Id_nota", Order = 15)]
        public int? Id_nota { get; set; }
    }
}
