using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Transactions;
using Ionic.Zip;
using Newtonsoft.Json;
using System.Linq.Expressions;
using Newtonsoft.Json.Serialization;
using System.Web.Security;
using System.Security.Cryptography;
using System.Xml.XPath;
using System.Xml.Serialization;
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public partial class DadosPdvDSDomainService : Beltaro.Data.IDataServiceContext
    {

    }
}
