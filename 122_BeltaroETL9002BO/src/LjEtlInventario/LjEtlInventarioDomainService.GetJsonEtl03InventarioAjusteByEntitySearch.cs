/*
 * Exposes to clients a side-effect-free query that takes a serialized entity search string and
 * returns Etl03InventarioAjuste records, delegating all work to
 * GetEtl03InventarioAjusteByEntitySearch on this partial domain service.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlInventario {
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
[LjEtlInventarioDomainServiceCustomAuthorization]
[EnableClientAccess]
[DomainIdentifier("ProcessorOverviewLjEtlInventarioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522>, Beltaro.Data.IDataServiceContext {
/// <summary>
/// The string is passed through untouched and the resulting IQueryable is returned as is, so any
/// parsing or filtering lives in the delegated method; this query carries its own authorization
/// attribute besides the class-level one.
/// </summary>
[Query(HasSideEffects = false)]
[Etl03InventarioAjusteQueryCustomAuthorization]
public IQueryable<Etl03InventarioAjuste> GetJsonEtl03InventarioAjusteByEntitySearch(string serializedEntitySearch) { return GetEtl03InventarioAjusteByEntitySearch(serializedEntitySearch); }
}
}
