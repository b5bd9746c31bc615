/*
 * Declares a partial WCF RIA Services domain service that clients can call, built on the Entity
 * Framework context type POS9531 and checked by a custom authorization attribute; it holds the
 * context, connection string, change set and transaction scope as per-instance state.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using System.Data.Entity;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using Microsoft.CSharp;
using Beltaro.ETL9001.BO.LjEtlClientesVarejo;
namespace Beltaro.ETL9001.BO.LjEtlClientesVarejo
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    /// <summary>
    /// Contém uma coleção de métodos para acesso ao banco de dados.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlClientesVarejoDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    [LjEtlClientesVarejoDomainServiceCustomAuthorization()]
    public partial class LjEtlClientesVarejoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        private bool _controlKeyMapping;
        
        /// <summary>
        /// Same POS9531 type that the LinqToEntitiesDomainService base class is parameterized with.
        /// </summary>
        private POS9531 dataContext;
        
        private string connectionString;
        
        private bool _isInitialized;
        
        /// <summary>
        /// A RIA Services ChangeSet holds the entity operations that one client submit sends.
        /// </summary>
        private ChangeSet currentChangeSet;
        
        /// <summary>
        /// While a TransactionScope is active, work on this thread enlists in its ambient
        /// transaction until the scope is disposed.
        /// </summary>
        private TransactionScope transactionScope;
    }
}
