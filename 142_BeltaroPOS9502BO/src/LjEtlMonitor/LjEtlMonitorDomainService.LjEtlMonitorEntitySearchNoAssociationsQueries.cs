/*
 * Two client-callable query operations over the LJ_ETL_MONITOR rows. The first turns a serialized
 * list of search criteria into an Entity SQL where-clause with separate parameters. It then
 * projects the matching rows into LjEtlMonitor objects and passes that query through a business
 * filter built from the original criteria. The second forwards its argument unchanged to
 * GetLjEtlMonitorDetalhesByEntitySearchNoAssociations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using System.Data.Objects;
using System.Linq.Expressions;
using System.Data;
using Beltaro.Business.Tools;
using System.ServiceModel;
namespace Beltaro.POS9502.BO.LjEtlMonitor
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    [EnableClientAccess()]
    [LjEtlMonitorDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlMonitorDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlMonitorDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region GetEntityByEntitySearchNoAssociations

        [LjEtlMonitorQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlMonitor> GetLjEtlMonitorByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // A null or empty string gives an empty criteria list, so no deserialization is
            // attempted and no filter is built.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string wherePredicate = string.Empty;
            List<ObjectParameter> listParameters = new List<ObjectParameter>();

            // Field names are rewritten against the LjEtlMonitor type only for the predicate; the
            // unmodified list is still passed to the business filter below.
            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.POS9502.BO.LjEtlMonitor.LjEtlMonitor), true);
            // Fills wherePredicate and listParameters through their references, keeping the values
            // as parameters rather than text in the predicate.
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref wherePredicate, listParameters);
            if (wherePredicate.IsNullOrEmpty())
            {
                // With no criteria the predicate becomes "true", so every row matches.
                wherePredicate = "true";
            }

            ObjectQuery<LJ_ETL_MONITOR> entityQuery =
                this.ObjectContext.LJ_ETL_MONITOR.Where(wherePredicate, listParameters.ToArray());

            // DataHoraUltimoPing, VersaoLoja, DiaId and Ping are not read from the row and are set
            // to "" or 0.
            IQueryable<LjEtlMonitor> ljEtlMonitorQuery =
                entityQuery.Select(entity => new LjEtlMonitor()
                                                 {
                                                    Ano = entity.ANO ,CodigoFilial = entity.CODIGO_FILIAL ,DataHoraUltimoPing = "" ,Dia = entity.DIA ,Dia1 = entity.DIA1 ,Dia10 = entity.DIA10 ,Dia11 = entity.DIA11 ,Dia12 = entity.DIA12 ,Dia13 = entity.DIA13 ,Dia14 = entity.DIA14 ,Dia15 = entity.DIA15 ,Dia16 = entity.DIA16 ,Dia17 = entity.DIA17 ,Dia18 = entity.DIA18 ,Dia19 = entity.DIA19 ,Dia2 = entity.DIA2 ,Dia20 = entity.DIA20 ,Dia21 = entity.DIA21 ,Dia22 = entity.DIA22 ,Dia23 = entity.DIA23 ,Dia24 = entity.DIA24 ,Dia25 = entity.DIA25 ,Dia26 = entity.DIA26 ,Dia27 = entity.DIA27 ,Dia28 = entity.DIA28 ,Dia29 = entity.DIA29 ,Dia3 = entity.DIA3 ,Dia30 = entity.DIA30 ,Dia31 = entity.DIA31 ,Dia4 = entity.DIA4 ,Dia5 = entity.DIA5 ,Dia6 = entity.DIA6 ,Dia7 = entity.DIA7 ,Dia8 = entity.DIA8 ,Dia9 = entity.DIA9 ,DiaId = 0 ,Empresa = entity.EMPRESA ,Filial = entity.FILIAL ,Id = entity.ID ,Mes = entity.MES ,Ping = 0 ,Uf = entity.UF ,VersaoLoja = "" 
                                                 });

            // Takes the query by reference so it can replace it with a further-filtered one.
            SetLjEtlMonitorBusinessFilter(ref ljEtlMonitorQuery, entitySearch);

            // The returned query is deferred and runs only when enumerated.
            return ljEtlMonitorQuery;
        }

        #endregion

        #region GetEntityByEntitySearchNoAssociations - LjEtlMonitorDetalhes / GetLjEtlMonitorDetalhesByEntitySearchNoAssociations
        [LjEtlMonitorDetalhesQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlMonitorDetalhes> GetJsonLjEtlMonitorDetalhesByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // No filtering happens here; the result is whatever the called method returns.
            return GetLjEtlMonitorDetalhesByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
    }
}
