/*
 * Declares a client-accessible WCF RIA domain service with custom authorization over the POS9531
 * Entity Framework context, which also serves as an IDataServiceContext and keeps per-instance
 * state for a data context, connection string, initialization flag, current change set and
 * transaction scope.
 */
#region

using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

#endregion

namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
	using POS9531 = global::Beltaro.POS9531.EDM.POS9531;
	#region Metadata

	/// <summary>
	///   Customização de autorização do DomainService
	/// </summary>
	[EnableClientAccess]
	[LjEtlEstoqueProdutosDomainServiceCustomAuthorization]
	[DomainIdentifier("ProcessorOverviewLjEtlEstoqueProdutosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class LjEtlEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
	{
		private bool _controlKeyMapping;
		private POS9531 dataContext;
		private string connectionString;
		private bool _isInitialized;
		private ChangeSet currentChangeSet;
		/// <summary>
		/// A TransactionScope that is disposed without Complete being called rolls back its ambient
		/// transaction, so this scope must be completed and then disposed.
		/// </summary>
		private TransactionScope transactionScope;
	}

	#endregion
}
