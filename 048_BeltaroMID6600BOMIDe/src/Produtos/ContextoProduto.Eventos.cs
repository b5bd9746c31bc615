using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.OperacoesSefaz;

namespace Beltaro.MID6600.BO.MIDe.Produtos
{
    partial class ContextoProduto
    {
        /// <summary>
        /// Sends the "interested party" event built by ConstroiEventoParaProduto through the
        /// AtorInteressado operation (the event's own SEFAZ service), as Envia does for the other
        /// events.
        /// </summary>
        public RetornoPadrao EnviaAtorInteressado()
        {
            AtorInteressado atorInteressado = new AtorInteressado(_terceiro, _listaServicos, _msgRetorno, _configuracaoServico, _operacoesProduto, _email);
            return atorInteressado.Envia(_operacoesProduto.IdNota, idNotaLote, _xmlLote, TipoOperacaoEnum.Evento);
        }
    }
}
