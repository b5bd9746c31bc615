/*
 * Exposes three read-only queries that map rows for reduction totalizers, gerencial entries and
 * reductions from the data context into business objects. Each method first runs an authorization
 * gate and then returns an IQueryable without executing it, so the caller's filtering and
 * enumeration decide when the database is hit. The totalizer and gerencial queries read the parent
 * reduction's ID through the LJV_ECF_REDUCAO navigation property. The reduction query projects
 * only the row's own columns. All three share the instance's IsSecure flag, so one successful
 * check also lets later calls to the other two skip theirs.
 */
namespace SolsaDex.BV.LjvEtlEcfReducao
{
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Business.Tools;
    using SolsaDex.BM;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using Newtonsoft.Json;
    
    #region Domain Service Class
    
    public partial class LjvEtlEcfReducaoDomainService : DomainService, IDataServiceContext
    {
        
        #region Domain Source Query Methods
        
        [LjvEcfReducaoTotalizadorQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvEcfReducaoTotalizador> GetLjvEcfReducaoTotalizador() {
            #region Authorization Check
            // The authorization check runs at most once per service instance: after one query
            // passes, IsSecure stays true and later queries on the same instance skip the check.
            if (!this.IsSecure)
            {
                // The manual check runs only when ServiceContext or its Operation is null, or when
                // the operation name differs from this literal. Renaming the method without
                // updating the string changes which calls take this path.
                if (!(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvEcfReducaoTotalizador"))
                {
                    // A fresh attribute instance authorizes this service. Any result other than
                    // Allowed throws a DomainException with that result's message, so no query is
                    // returned.
                    var lVAuthorizationResult = new LjvEcfReducaoTotalizadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (lVAuthorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(lVAuthorizationResult.ErrorMessage);
                    // The flag is set only after a passing check, so a failed or thrown check is
                    // tried again on the next call.
                    this.IsSecure = true;
                }
            }
            #endregion
            
            // The cast assumes the context's set is an ExtendedDbSet; any other set type fails
            // with an InvalidCastException here, before a query exists. Each row is paired with
            // its parent reduction, so the navigation access is part of the translated query
            // rather than being loaded lazily.
            return from entity0 in ((ExtendedDbSet<LJV_ECF_REDUCAO_TOTALIZADOR>)this.DbContext.LJV_ECF_REDUCAO_TOTALIZADOR).Select((entity0) => new
                    {
                        entity0 = entity0, 
                        entity0Al1 = entity0.LJV_ECF_REDUCAO
                    })
                   select new LjvEcfReducaoTotalizador
                   {
                       // Columns map one-to-one onto the business object. Only IdEcfReducao comes
                       // from the parent rather than from the totalizer row itself.
                       AliquotaImposto = entity0.entity0.ALIQUOTA_IMPOSTO, 
                       IdEcfReducao = entity0.entity0Al1.ID_ECF_REDUCAO, 
                       IdImposto = entity0.entity0.ID_IMPOSTO, 
                       IdReducaoTotalizador = entity0.entity0.ID_REDUCAO_TOTALIZADOR, 
                       LegendaTotalizador = entity0.entity0.LEGENDA_TOTALIZADOR, 
                       SeqTotalizador = entity0.entity0.SEQ_TOTALIZADOR, 
                       ValorTotalizador = entity0.entity0.VALOR_TOTALIZADOR
                   };
        }
        
        [LjvEcfReducaoGerencialQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvEcfReducaoGerencial> GetLjvEcfReducaoGerencial() {
            #region Authorization Check
            if (!this.IsSecure)
            {
                // This uses the same gate and shared IsSecure flag as the totalizer query,
                // compared against this method's own name.
                if (!(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvEcfReducaoGerencial"))
                {
                    var lVAuthorizationResult = new LjvEcfReducaoGerencialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (lVAuthorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(lVAuthorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            #endregion
            
            // This follows the totalizer pattern: cast to ExtendedDbSet, pair each row with its
            // parent reduction, then project.
            return from entity0 in ((ExtendedDbSet<LJV_ECF_REDUCAO_GERENCIAL>)this.DbContext.LJV_ECF_REDUCAO_GERENCIAL).Select((entity0) => new
                    {
                        entity0 = entity0, 
                        entity0Al1 = entity0.LJV_ECF_REDUCAO
                    })
                   select new LjvEcfReducaoGerencial
                   {
                       // IdEcfReducao is read from the parent row. The other fields come straight
                       // from the gerencial row.
                       ContadorGerencial = entity0.entity0.CONTADOR_GERENCIAL, 
                       DescGerencial = entity0.entity0.DESC_GERENCIAL, 
                       IdEcfReducao = entity0.entity0Al1.ID_ECF_REDUCAO, 
                       IdReducaoGerencial = entity0.entity0.ID_REDUCAO_GERENCIAL, 
                       SeqGerencial = entity0.entity0.SEQ_GERENCIAL
                   };
        }

        [LjvEcfReducaoQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LjvEcfReducao> GetLjvEcfReducaoNoAssociations()
        {
            #region Authorization Check
            if (!this.IsSecure)
            {
                // The skip compares against "GetLjvEcfReducaoNoAssociations", so it depends on the
                // operation being registered under exactly that name.
                if (!(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvEcfReducaoNoAssociations"))
                {
                    var lVAuthorizationResult = new LjvEcfReducaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (lVAuthorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(lVAuthorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            #endregion

            // The anonymous wrapper holds only the row itself. No navigation property is touched,
            // so the projection stays on the single table.
            return from entity0 in ((ExtendedDbSet<LJV_ECF_REDUCAO>)this.DbContext.LJV_ECF_REDUCAO).Select((entity0) => new
            {
                entity0 = entity0
            })
                   select new LjvEcfReducao
                   {
                       // Every listed column is copied as is, with no conversion, so nulls and
                       // values pass through with the database's types.
                       CcfCancelado = entity0.entity0.CCF_CANCELADO,
                       CooFinal = entity0.entity0.COO_FINAL,
                       CooInicial = entity0.entity0.COO_INICIAL,
                       Cro = entity0.entity0.CRO,
                         DataMovimento = entity0.entity0.DATA_MOVIMENTO,
                         GnfCancelado = entity0.entity0.GNF_CANCELADO,
                         GtFinal = entity0.entity0.GT_FINAL,
                         GtInicial = entity0.entity0.GT_INICIAL,
                         IdEcfReducao = entity0.entity0.ID_ECF_REDUCAO,
                         LxOrigemMovimento = entity0.entity0.LX_ORIGEM_MOVIMENTO,
                         LxStatusRegistro = entity0.entity0.LX_STATUS_REGISTRO,
                         Obs = entity0.entity0.OBS,
                         ValorVendaBruta = entity0.entity0.VALOR_VENDA_BRUTA,
                         ValorVendaLiquida = entity0.entity0.VALOR_VENDA_LIQUIDA
                   };
        }
        #endregion
    }
    #endregion
}
