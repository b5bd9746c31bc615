/*
 * Forwards saving and reading of the autenticacao record to autenticacaoBLL. Each call builds a
 * new BLL object, so nothing is kept between an update and a later read.
 */
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.VALNENEX;
using System;

namespace Beltaro.Mid_e.Client.ServicoConfig.Controller
{
    public class AutenticacaoController
    {
        public void AtualizaAutenticacao(autenticacao autenticacao)
        {
            var cBLL = new autenticacaoBLL();
            cBLL.AtualizarAutenticacao(autenticacao);
        }

        public autenticacao GetAutenticacao()
        {
            try
            {
                // Any exception from the BLL read goes back to the caller.
                var cBLL = new autenticacaoBLL();
                return cBLL.GetAutenticacao();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
