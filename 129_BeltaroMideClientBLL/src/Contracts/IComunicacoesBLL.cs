/*
 * Declares the operations on stored comunicacoes records. Callers can read them as entities, as
 * plain URL strings or as proxy Dados_Comunicacao lists, filtered by server, by processing type or
 * to central entries only. Records are written back through save, update, token, disable and
 * delete calls.
 */
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.Proxy;
using System.Collections.Generic;

namespace Beltaro.Mid_e.Client.BLL.Contracts
{
    public interface IComunicacoesBLL
    {
        IList<comunicacoes> GetAll();

        comunicacoes GetComunicacaoDTOMID();

        IList<comunicacoes> GetComunicacoesDTO();

        List<string> GetComunicacoesURL();

        List<Dados_Comunicacao> GetProxyComunicacoesURL();

        /// <summary>
        /// Leaving out the flag returns only active entries, because it defaults to true;
        /// GetURL_Central has the same default.
        /// </summary>
        List<Dados_Comunicacao> GetProxyURL_Central(bool bSomente_Ativas = true);

        List<Dados_Comunicacao> GetProxyURL_por_Servidor(int iCodigo_Servidor);

        /// <summary>
        /// The processing type arrives as a plain int rather than an enum, and central-only
        /// filtering stays off unless it is asked for.
        /// </summary>
        List<Dados_Comunicacao> GetProxyURL_TipoProcessamento(int iTipoProcessamento, int iCodigo_Servidor, bool bSomente_Central = false);

        List<string> GetURL_Central(bool bSomente_Ativas = true);

        List<string> GetURL_TipoProcessamento(int iTipoProcessamento, int iCodigo_Servidor, bool bSomente_Central = false);

        string Atualiza_URL_Autenticada(DadosAutorizacao dadosAutorizacao);
        void Desabilita_URL(string oURL);
        void Exclui_Comunicacao(long id);
        /// <summary>
        /// The two overloads differ only in the authorization type they take, Dados_Autorizacao or
        /// DadosAutorizacao, and both return a string.
        /// </summary>
        string Desabilita_Comunicacao(Dados_Autorizacao _dadosAutorizacao);
        string Desabilita_Comunicacao(DadosAutorizacao dadosAutorizacao);
        void Salva_Token(string oURL, string sToken);
        void SalvarComunicacao(comunicacoes comunicacao);
        void AtualizarComunicacao(comunicacoes comunicacao);
    }
}
