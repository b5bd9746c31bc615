/*
 * Declares consultation from DadosConsulta with bConsulta_PDV required and four defaulted flags,
 * plus the last note by CNPJ and series and certificate validity.
 */
using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public interface IConsulta
    {
        RetornoPadrao Consulta(DadosConsulta dadosConsulta, bool bConsulta_PDV, bool bSomente_Consulta = true, bool verificaProcessoIncompleto = true, bool consultaExterna = false, bool consultaGeral = false);

        RetornoPadrao GetUltimaNota(string CNPJ, string serie);

        RetornoPadrao GetValidadeCertificado(DadosConsulta dadosConsulta);
    }
}
