using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Transactions;
using Beltaro.POS9502.EDM;
using Beltaro.Data;
using Beltaro.ETL9001.BO.LjEtlClassifFiscal;

namespace Beltaro.ETL9001.BO.LjEtlClassifFiscal
{	
	using POS9502 = Beltaro.POS9502.EDM.POS9502;
	/// <summary>
	/// Providing CRUD operations, entities: 
	///     - CLASSIF_FISCAL.
	/// </summary>
	/// <remarks>
	/// Place custom code in a partial class.
	/// </remarks>
    [EnableClientAccess()]
	[LjEtlClassifFiscalDomainServiceCustomAuthorization()]
    public class LjEtlClassifFiscalDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {  
    }
}
