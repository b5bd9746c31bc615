using System.Collections.Generic;
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.BLL.Common;

namespace Beltaro.Mid_e.Client.Proxy
{
    /// <summary>
    /// The service's sign-in check of the client on the central (Servicos.Autenticar): no file held it.
    /// </summary>
    public partial class Comunicacao
    {
        /// <summary>
        /// Signs in with the stored login at sURL alone, forcing a new sign-in (TokenAutorizacao),
        /// and returns the tokens; null when the address does not sign in. dadosAutorizacao, when
        /// given, takes the place of the data this object was made with.
        /// </summary>
        public Dados_Token Authenticate(string sURL, Dados_Autorizacao dadosAutorizacao)
        {
            Dados_Autorizacao dados = dadosAutorizacao ?? _dadosAutorizacao;
            DadosAutorizacao autorizacao = new autenticacaoBLL().BuscaDadosAutorizacao(new List<string> { sURL });
            if (autorizacao == null)
                throw new System.Exception(new Erros().RetornaErro(CodErro.DadosAutorizacaoNaoExistem).xMotivo);

            Dados_Token token = TokenAutorizacao.Busca_Dados_Token(autorizacao, true);
            if (token != null)
                dados.sURL_Autorizacao = sURL;
            return token;
        }
    }
}
