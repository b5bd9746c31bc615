using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    /// <summary>
    /// The operations Contexto declares (IAutoriza, IAutorizaContingencia, ICartaCorrecao) that
    /// IOperacoes does not carry: handed on like Consulta, through the interface the chosen
    /// implementation must then also implement. Written from contexto.cs; no file held them.
    /// </summary>
    public partial class Contexto
    {
        public RetornoPadrao Autoriza(DadosNFCe dadosVenda)
        {
            return ((IAutoriza)operacoes).Autoriza(dadosVenda);
        }

        public RetornoPadrao AutorizaContingencia(long idContingencia)
        {
            return ((IAutorizaContingencia)operacoes).AutorizaContingencia(idContingencia);
        }

        public RetornoPadrao AutorizaContingenciaSAT(long idContingencia)
        {
            return ((IAutorizaContingencia)operacoes).AutorizaContingenciaSAT(idContingencia);
        }

        public RetornoPadrao CartaCorrecao()
        {
            return ((ICartaCorrecao)operacoes).CartaCorrecao();
        }
    }
}
