/*
 * Exposes two POST endpoints for CFe SAT data. Each first checks authorization against its own
 * route path, then passes the request body to a new CFeSAT instance and returns that instance's
 * result as the response.
 */
using System.Net.Http;
using System.Web;
using System.Web.Http;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Beltaro.Tools;

using Beltaro.MID6601.BO;
using Beltaro.MID6600.BO.DadosPdvDS;


using AttributeRouting;
using AttributeRouting.Web.Http;

using Beltaro.MID6600.BO.WebAPI.Filters;
using Beltaro.MID6600.BO.MIDe.Implementations;

namespace Beltaro.MID6600.BO.WebAPI.Controllers {
    [AttributeRouting.RoutePrefix("api/CFeSATWebApi")]
    public class CFeSATWebApiController : BeltaroApiController<InterfaceCFeSAT> {
        /// <summary>
        /// The two strings go to the generic base controller together with InterfaceCFeSAT.
        /// </summary>
        public CFeSATWebApiController() : base("Beltaro.MID6600.BO.MIDe", "CFeSAT") {

        }
        [POST("ConsultaCFe")]
        [HttpPost]
        public RetornoPadrao ConsultaCFe(DadosConsultaCFe dadosConsulta) {
            // The path string repeats the RoutePrefix plus the action route, so it must change if
            // either route changes.
            ValidateAuthorization.Validate("api/CFeSATWebApi/ConsultaCFe");
            CFeSAT objInterface = new CFeSAT();
            return objInterface.ConsultaCFe(dadosConsulta);
        }
        [POST("GetAssinaturaSAT")]
        [HttpPost]
        public DadosAssinaturaSAT GetAssinaturaSAT(DadosAssinaturaSAT dadosConsulta) {
            ValidateAuthorization.Validate("api/CFeSATWebApi/GetAssinaturaSAT");
            CFeSAT objInterface = new CFeSAT();
            return objInterface.GetAssinaturaSAT(dadosConsulta);
        }
    }
}
