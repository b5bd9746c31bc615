#pragma warning disable 1591

namespace Beltaro.ETL9002.BO.ljEtlLojaVendaTrocaTicket
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Design;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.POS9502.EDM;
    using Beltaro.Data;
    
    /// <summary>
    /// The 'LojaVendaTrocaTicket' entity class.
    /// </summary>
    public partial class LojaVendaTrocaTicket
    {
    }
}
#pragma warning restore 1591
