using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Mid_e.Client.VALNENEX
{
    /// <summary>
    /// The model of "fabricantes_autorizados" table.
    /// </summary>
    [Table("fabricantes_autorizados", Schema = "dbo")]
    public class fabricantes_autorizados
    {
        /// <summary>
        /// Byte key given by hand, so at most 256 manufacturers can exist; configuracoes.fabricante
        /// is also a byte.
        /// </summary>
        [Key]
        [Column("Id_fabricante", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public byte Id_fabricante { get; set; }
        
        /// <summary>
        /// Nome do fabricante
        /// </summary>
        [Column("Nome_Fabricante", Order = 1)]
        [MaxLength(50)]
        public string Nome_Fabricante { get; set; }
        
        /// <summary>
        /// 0=ativo;1=inativo
        /// </summary>
        [Column("Inativo", Order = 2)]
        public byte Inativo { get; set; }
        
        /// <summary>
        /// Byte, so the order values run from 0 to 255.
        /// </summary>
        [Column("Ordem", Order = 3)]
        public byte Ordem { get; set; }
        
        [Column("usa_persistencia_sessao", Order = 4)]
        public bool usa_persistencia_sessao { get; set; }
        
        /// <summary>
        /// Non-nullable here, while historicoJson.Session is nullable.
        /// </summary>
        [Column("Session", Order = 5)]
        public int Session { get; set; }
    }
}
