/*
 * Selects the connection environment, production or homologation, with localized display names.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MIDe.Client.Core.Helpers
{
    public enum UrlConnectionEnvEnum
    {
        [Display(Name = "Produção")]
        Producao = 1,
        [Display(Name = "Homologação")]
        Homologacao = 2        
    }
}
