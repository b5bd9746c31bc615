using System.Data.Objects;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.Web.Configuration;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Data.Objects.DataClasses;
using Beltaro.MID6601.EDM;
using System.Transactions;
using Beltaro.Data;


using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using Newtonsoft.Json;

namespace Beltaro.MID6601.BO.MidConsultaResumidaNfEntradaDS
{
    /// <summary>
    /// DomainService MidConsultaResumidaNfEntrada que expõe as entidades do EDM no lado cliente.
    /// </summary>      
    [EnableClientAccess()]
    [MidConsultaResumidaNfEntradaDSDomainServiceCustomAuthorization]
    public partial class MidConsultaResumidaNfEntradaDSDomainService : DomainService
    {
        /// <summary>
        /// Cabeçalho HTTP da chamada do cliente (lido pelos atributos de autorização).
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }
    }
}
