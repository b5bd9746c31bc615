/*
 * Target environments with display labels. Numbering starts at 1, so 0 is not a member.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MIDe.Client.Core.Helpers
{
    public enum UrlConnectionEnv
    {
        [Display(Name = "Produção")]
        Producao = 1,

        [Display(Name = "Homologação")]
        Homologacao = 2
    }
}
