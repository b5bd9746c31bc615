/*
 * Declares one internal contract for sending a note lot to SEFAZ that returns a RetornoPadrao.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.MID6600.BO.MIDe.OperacoesSefaz
{
    interface IProcessoSefaz
    {
        RetornoPadrao Envia(int idNota, int idNotaLote, string xmlLote, TipoOperacaoEnum enumTipoOperacao, int? idNotaCC=null, string codigoStatus=null);
    }

}
