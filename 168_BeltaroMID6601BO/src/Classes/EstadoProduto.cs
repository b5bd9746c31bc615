/*
 * Holds a UF string and an integer TipoProduto as a plain settable pair, with no logic or
 * validation.
 */
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Tools;
using Beltaro.Resources.Localization;

namespace Beltaro.MID6601.BO.Classes
{
    public class EstadoProduto
    {
        public string UF { get; set; }

        public int TipoProduto { get; set; }

    }
}
