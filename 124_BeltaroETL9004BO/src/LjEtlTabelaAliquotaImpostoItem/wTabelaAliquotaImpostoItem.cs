/*
 * Declares wTabelaAliquotaImpostoItem, an empty class with no members, so it holds no data and
 * performs no work.
 */
namespace Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem
{
	using System.Xml.Serialization; 
	using System.ServiceModel;
	using System.ServiceModel.Web;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Entity;
	
    public class wTabelaAliquotaImpostoItem
    {
        
    }
}
