/*
 * Plain data holder with three integer properties and one string, SERIE_SAT, and no behaviour.
 */
namespace Beltaro.MID6601.BO.Classes
{
    public class MidAtualizaStatusCFE
    {
        public int ID_ATUALIZA_STATUS_CFE { get; set; }

        public int QUANT { get; set; }

        public int ID_CADASTRO_EMISSOR { get; set; }

        public string SERIE_SAT { get; set; }
    }
}
