/*
 * Passes configuracoes updates and reads through to configuracoesBLL. Each method uses a fresh BLL
 * instance, so no state is shared between calls.
 */
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.VALNENEX;
using System;

namespace Beltaro.Mid_e.Client.ServicoConfig.Controller
{
    public class ConfiguracaoController
    {
        public void AtualizaConfiguracoes(configuracoes configuracoes)
        {
            var cBLL = new configuracoesBLL();
            // Saving uses the DTO update method, the counterpart of GetConfiguracoesDTO below.
            cBLL.UpdateConfiguracoesDTO(configuracoes);
        }

        public configuracoes GetConfiguracoes()
        {
            try
            {
                var cBLL = new configuracoesBLL();
                return cBLL.GetConfiguracoesDTO();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
