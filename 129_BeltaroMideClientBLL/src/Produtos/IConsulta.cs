/*
 * Declares note consultation, a lookup of the latest note by CNPJ and series, and a certificate
 * validity check.
 */
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    public interface IConsulta
    {
        /// <summary>
        /// Only bConsulta_PDV is required. With the defaults a call only consults and checks
        /// incomplete processes, with external and general consultation off.
        /// </summary>
        RetornoPadrao Consulta(DadosConsulta dadosConsulta, bool bConsulta_PDV, bool bSomente_Consulta = true, bool verificaProcessoIncompleto = true, bool consultaExterna = false, bool consultaGeral = false);

        RetornoPadrao GetUltimaNota(string CNPJ, string serie);

        RetornoPadrao GetValidadeCertificado(DadosConsulta dadosConsulta);
    }
}
