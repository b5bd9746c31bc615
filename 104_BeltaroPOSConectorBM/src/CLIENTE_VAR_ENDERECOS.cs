using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.POSConector.BM
{
    /// <summary>
    /// Addresses of a retail customer, one row per item, keyed by customer code and item.
    /// </summary>
    [Table("CLIENTE_VAR_ENDERECOS", Schema = "dbo")]
    public class CLIENTE_VAR_ENDERECOS
    {
        [Key]
        [Column("CODIGO_CLIENTE", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(14)]
        public String CODIGO_CLIENTE { get; set; }

        [Key]
        [Column("ITEM_ENDERECO", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(18)]
        public String ITEM_ENDERECO { get; set; }

        [Column("TIPO_ENDERECO", Order = 2)]
        [Precision(10)]
        public Int32? TIPO_ENDERECO { get; set; }

        [Column("NOME", Order = 3)]
        [MaxLength(40)]
        public String NOME { get; set; }

        [Column("ENDERECO", Order = 4)]
        [MaxLength(90)]
        public String ENDERECO { get; set; }

        [Column("COMPLEMENTO", Order = 5)]
        [MaxLength(60)]
        public String COMPLEMENTO { get; set; }

        [Column("BAIRRO", Order = 6)]
        [MaxLength(35)]
        public String BAIRRO { get; set; }

        [Column("CIDADE", Order = 7)]
        [MaxLength(35)]
        public String CIDADE { get; set; }

        [Column("UF", Order = 8)]
        [MaxLength(2)]
        public String UF { get; set; }

        [Column("CEP", Order = 9)]
        [MaxLength(9)]
        public String CEP { get; set; }

        [Column("PAIS", Order = 10)]
        [MaxLength(40)]
        public String PAIS { get; set; }

        [Column("DATA_PARA_TRANSFERENCIA", Order = 11)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_PARA_TRANSFERENCIA { get; set; }
    }
}
