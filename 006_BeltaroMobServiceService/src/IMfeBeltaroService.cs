using Beltaro.MobService.Model.MFE;
using System.Collections.Generic;

namespace Beltaro.MobService.Service
{
    public interface IMfeBeltaroService
    {
        /// <summary>
        /// Método responsável por realizar a chamada de inicializar venda no MFE
        /// </summary>
        /// <param name="iniciarVendaParamMFE"></param>
        RetornoMfeResponse IniciarVendaMFE(IniciarVendaParamMFE iniciarVendaParamMFE);

        /// <summary>
        /// Método responsável por realizar a chamada de pagamento no MFE
        /// </summary>
        /// <param name="validarPagamentoParamMFE"></param>
        RetornoMfeResponse ValidarPagamento(ValidarPagamentoParamMFE validarPagamentoParamMFE);

        /// <summary>
        /// Método responsável por realizar a chamada de consulta o wbi_integrador no MFE
        /// </summary>
        RetornoMfeResponse ConsultarWebApiIntegrador();

        /// <summary>
        /// Método responsável por Trata-lizar o retorno recebido do MFE
        /// </summary>
        /// <param name="retornoMfeResponse"></param>
        ValidarRetornoResultMfe ValidarRetornoMFE(RetornoMfeResponse retornoMfeResponse);

        /// <summary>
        /// Retorna equipamentos POS para garantir que nao sera gerado NSU duplicado
        /// </summary>
        List<LjvEquipamentoPosModel> RetornarEquipamentosPos();

        /// <summary>
        /// Consulta integrador passando pelo middleware
        /// </summary>
        RetornoConsultaIntegrador IntegradorFiscalAberto();
    }
}
