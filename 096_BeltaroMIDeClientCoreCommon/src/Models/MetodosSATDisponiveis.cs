/*
 * SAT calls 0 to 6; an unset value reads as SAT_ConsultarJSON, since that member is 0.
 */
namespace Beltaro.MIDe.Client.Core.Common.Models
{
    public enum MetodosSATDisponiveis
    {
        SAT_ConsultarJSON = 0,
        SAT_Consultar = 1,
        SAT_ConsultarStatus = 2,
        SAT_ConsultarNumeroSessao = 3,
        SAT_TesteFimAFim = 4,
        SAT_EnviarDadosVenda = 5,
        SAT_CancelarUltimaVenda = 6,
    }
}
