/*
 * Finds out whether the current server is flagged as PDE. The constructor reads the environment
 * authentication user and password, then loads the current PDV and central PDV URLs through
 * MidUrlRules. IntegraNotaProcessoIncompletoParaCentral answers from the stored current URL, and
 * Dispose releases the URL rules.
 */
#region Usings

using Beltaro.MID6601.BO.Classes;
using System;
using static Beltaro.MID6601.BO.Classes.MidUrlRules;

#endregion

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public class IntegracaoNotasProcessoIncompleto : IDisposable
    {
        #region Atributos
        
        Util util;
        MidUrlRules urlRules;

        string usuarioAutenticaoAmbiente;
        string senhaAutenticacaoAmbiente;

        string servidorAtual;
        string servidoCentral;

        #endregion

        #region Construtores 

        public IntegracaoNotasProcessoIncompleto(string threadId, string nomeArquivoLog)
        {
            util = new Util();
            
            usuarioAutenticaoAmbiente = util.Autenticacao_Usuario();
            senhaAutenticacaoAmbiente = util.Autenticacao_Senha();

            urlRules = new MidUrlRules();
            PreencheUrlsLocalCentral();
        }

        #endregion

        #region Metodos Privados

        /// <summary>
        /// servidorAtual is filled only when the PDV server record exists and indicaPde is
        /// explicitly true. Otherwise it stays null, which UrlAtualNaoEhPde treats as "not PDE".
        /// </summary>
        void PreencheUrlsLocalCentral()
        {
            var servidorPDVAtual = urlRules.GetUrlServidor(TipoServidorUrl.MIDePDV);

            if (servidorPDVAtual != null && servidorPDVAtual.indicaPde.HasValue && servidorPDVAtual.indicaPde.Value)
            {
                servidorAtual           = servidorPDVAtual.url;
            }

            var servidorPDVCentral = urlRules.GetUrlServidor(TipoServidorUrl.MIDePDVCentral);
            
            if (servidorPDVCentral != null)
            {
                servidoCentral          = servidorPDVCentral.url;
            }
        }

        bool UrlAtualNaoEhPde()
        {
            return string.IsNullOrEmpty(servidorAtual);
        }
               
        #endregion

        /// <summary>
        /// Returns true only when the constructor stored a current server URL.
        /// </summary>
        public bool IntegraNotaProcessoIncompletoParaCentral()
        {
            if (UrlAtualNaoEhPde())
                return false;

            return true;
        }

        /// <summary>
        /// Setting urlRules to null makes a second Dispose call skip disposal.
        /// </summary>
        public void Dispose()
        {
            util = null;

            if (urlRules != null)
            {
                urlRules.Dispose();
                urlRules = null;
            }
        }
    }
}
