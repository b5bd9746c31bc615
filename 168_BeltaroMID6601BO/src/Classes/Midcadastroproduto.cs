/*
 * Carries a single nullable DATA_INICIO_UTLIZACAO value, where null means no date is set. The
 * class has no logic.
 */
using System;
using System.Linq.Dynamic;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.BO.MidCadastroProdutoDS;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Tools;
using Beltaro.Resources.Localization;

namespace Beltaro.MID6601.BO.Classes
{
    public class Midcadastroproduto
    {
        public DateTime? DATA_INICIO_UTLIZACAO { get; set; }
    }
}
