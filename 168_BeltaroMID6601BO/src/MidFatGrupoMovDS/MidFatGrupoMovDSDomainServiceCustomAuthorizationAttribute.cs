using Beltaro.MID6601.BO.ALT_Faturamento_Envio;
using Beltaro.MID6601.BO.ALT_Sca;
using Beltaro.MID6601.BO.LookUp;
using Beltaro.MID6601.BO.LookUpFpconstru;
using Beltaro.MID6601.BO.MidFatGrupoDS;
using Beltaro.MID6601.BO.MidFatItemLcto;
using Beltaro.MID6601.BO.MidFatLcto;
using Beltaro.MID6601.BO.MidFatSerSaida;
using Beltaro.MID6601.BO.MidSerServ;
using Beltaro.MID6601.BO.MidSerVasoc;
using Beltaro.MID6601.BO.MidSerVasocRef;
using Beltaro.MID6601.BO.MidSerVasocVlr;
using Beltaro.TCS0101.BO.SEQN_Nucleo;
using Beltaro.Tools;
using Beltaro.Tools.DateTimeHelpers;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Security;
using Beltaro.MID6601.BO.LookUp_Filter;
using System.Transactions;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidFatGrupoMovDS
{
    public class MidFatGrupoMovDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
