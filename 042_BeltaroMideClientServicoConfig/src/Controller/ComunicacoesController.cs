/*
 * Forwards saving and reading of the comunicacoes record to comunicacoesBLL. Each method creates
 * its own BLL object, so the two methods share no state.
 */
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.VALNENEX;
using System;

namespace Beltaro.Mid_e.Client.ServicoConfig.Controller
{
    public class ComunicacoesController
    {
        public void AtualizaComunicacoes(comunicacoes comunicacoes)
        {
            var cBLL = new comunicacoesBLL();
            cBLL.AtualizarComunicacao(comunicacoes);
        }

        public comunicacoes GetComunicacoes()
        {
            try
            {
                var cBLL = new comunicacoesBLL();
                // Reads through the BLL's DTO getter, and any exception goes back to the caller.
                return cBLL.GetComunicacaoDTOMID();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
