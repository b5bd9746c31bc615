/*
 * Result of a request: a success flag, an error message, fiscal and ticket texts, a
 * success-with-warning message and a list of SmartPos print entries.
 */
using Beltaro.MobService.Service.Service;
using System.Collections.Generic;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model
{
    public class ResultFendatraRequest
    {
        public ResultFendatraRequest()
        {
            // The print list starts empty, so readers can loop over it even when nothing was
            // added.
            SmartPosImpressao = new List<ImpressaoSmartPos>();
        }

        public bool Sucesso { get; set; }
        public string MensagemErro { get; set; }
        public string Nfce { get; set; }
        public string Ticket { get; set; }
        public string MensagemAlertaComSucessoVenda { get; set; }
        public List<ImpressaoSmartPos> SmartPosImpressao { get; set; }
    }
}
