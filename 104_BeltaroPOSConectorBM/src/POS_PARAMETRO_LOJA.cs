using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.POSConector.BM
{
    /// <summary>
    /// The parameters of each store, read from the database view POS_PARAMETRO_LOJA; keyed by the
    /// parameter id. The customer app (007) lists them as PosParametroLoja.
    /// </summary>
    [Table("POS_PARAMETRO_LOJA", Schema = "dbo")]
    public class POS_PARAMETRO_LOJA
    {
        [Column("COD_LOJA", Order = 0), Required(AllowEmptyStrings=true), MaxLength(6)]
        public string COD_LOJA { get; set; }
        [Key, Column("ID_PARAMETRO", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_PARAMETRO { get; set; }
        [Column("PARAMETRO", Order = 2), Required(AllowEmptyStrings=true), MaxLength(60)]
        public string PARAMETRO { get; set; }
        [Column("VALOR_PARAMETRO", Order = 3), MaxLength(250)]
        public string VALOR_PARAMETRO { get; set; }
    }
}
