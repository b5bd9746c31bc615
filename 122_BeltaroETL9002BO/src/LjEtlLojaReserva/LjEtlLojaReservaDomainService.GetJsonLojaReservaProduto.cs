/*
 * Adds to the partial domain service a read-only query that forwards to GetLojaReservaProduto.
 * Callers reach the same LojaReservaProduto query through a second entry point with its own
 * authorization attribute.
 */
using System.Data.Entity;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using System.Transactions;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using SolsaDex.EDM;
using Beltaro.ETL9002.BO.LjEtlLojaReserva;

namespace Beltaro.ETL9002.BO.LjEtlLojaReserva
{
    // Implementation of DomainService 'LjEtlLojaReservaDomainService'.

    public partial class LjEtlLojaReservaDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, Beltaro.Data.IDataServiceContext{

        /// <summary>
        /// HasSideEffects=false marks the query as read-only, so clients may issue it as a GET. The
        /// custom authorization attribute is checked before the method body runs.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [LojaReservaProdutoQueryCustomAuthorization()]
        public System.Linq.IQueryable<LojaReservaProduto> GetJsonLojaReservaProduto() {
            // The IQueryable is returned unchanged, so any operators a client composes are applied
            // on top of what GetLojaReservaProduto builds.
            return GetLojaReservaProduto();
        }

    }
}
