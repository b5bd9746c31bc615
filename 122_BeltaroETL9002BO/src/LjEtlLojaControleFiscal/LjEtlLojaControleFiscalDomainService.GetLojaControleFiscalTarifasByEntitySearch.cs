/*
 * Exposes domain-service queries that turn a serialized list of search criteria into a dynamic
 * filter over LOJA_CONTROLE_FISCAL_TARIFAS rows and project the matches into
 * LojaControleFiscalTarifas objects. The criteria string is deserialized, adjusted for the target
 * type, converted into a query string with its parameters, and applied as a Where clause. The
 * Json-prefixed methods take the same string and delegate to the like-named method without the
 * prefix, marked as queries without side effects.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaControleFiscal
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
	[DomainIdentifierAttribute("ProcessorOverviewLjEtlLojaControleFiscalDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess]
    [LjEtlLojaControleFiscalDomainServiceCustomAuthorization]
	public partial class LjEtlLojaControleFiscalDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
	{

		#region 			
		#region LJ_ETL_LOJA_CONTROLE_FISCAL
        #region LOJA_CONTROLE_FISCAL_TARIFAS
        /// <summary>
        /// Thin wrapper: passes the string through unchanged, so its results match the main query;
        /// only its attributes differ, declaring no side effects where the main method declares
        /// them.
        /// </summary>
        [LojaControleFiscalTarifasQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaControleFiscalTarifas> GetJsonLojaControleFiscalTarifasByEntitySearch(string serializedEntitySearch)
        {
            return GetLojaControleFiscalTarifasByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Consulta LOJA_CONTROLE_FISCAL_TARIFAS (ETLProcessLjEtlLojaControleFiscal -> LOJA_CONTROLE_FISCAL_TARIFAS)
        /// </summary>
        [LojaControleFiscalTarifasQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaControleFiscalTarifas> GetLojaControleFiscalTarifasByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty string gives an empty criteria list rather than a deserialization
            // call, so the query then returns every row.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQuery = string.Empty;
            var parameters = new List<System.Data.Objects.ObjectParameter>();

            // The criteria are rewritten against the LojaControleFiscalTarifas type before the
            // query text is built from them.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaControleFiscalTarifas), true);
            
            // Fills entityQuery and the parameter list through the ref argument and the shared
            // list; the empty last argument is passed as given.
            entitySearch.GetEntityQueryExpression(ref entityQuery, parameters, "");

            // With no criteria the builder leaves the text empty; the literal "true" keeps the
            // Where call valid and matches all rows.
            if (entityQuery.IsNullOrEmpty())
                entityQuery = "true";

            // Deferred query: the string filter and its parameters run in the database when
            // enumerated, and the projection copies each column into the business object, casting
            // some totals to decimal? to fit nullable properties.
            var enumerableBusinessObject = (from entity0 in ObjectContext.LOJA_CONTROLE_FISCAL_TARIFAS.Where(entityQuery, parameters.ToArray())
                                            select new LojaControleFiscalTarifas
                                            {
                                                CfInicial = entity0.CF_INICIAL,
                                                CodigoFilial = entity0.CODIGO_FILIAL,
                                                DataFiscal = entity0.DATA_FISCAL,
                                                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                Ecf = entity0.ECF,
                                                IdEquipamento = entity0.ID_EQUIPAMENTO,
                                                IdImposto = entity0.ID_IMPOSTO,
                                                LegendaTarifa = entity0.LEGENDA_TARIFA,
                                                PerTarifa = entity0.PER_TARIFA,
                                                SerieNf = entity0.SERIE_NF,
                                                Terminal = entity0.TERMINAL,
                                                TotalTarifa = (decimal?)entity0.TOTAL_TARIFA,
                                                TotalTarifaEcf = (decimal?)entity0.TOTAL_TARIFA_ECF,
                                                ValorImposto = entity0.VALOR_IMPOSTO,
                                                ValorIsento = (decimal?)entity0.VALOR_ISENTO,
                                                ValorOutros = (decimal?)entity0.VALOR_OUTROS,
                                            });
            // Returned unexecuted, so callers can still add sorting, paging or further filters
            // before it runs.
            return enumerableBusinessObject;
        }
        #endregion LOJA_CONTROLE_FISCAL_TARIFAS
        #region LOJA_CONTROLE_FISCAL
        /// <summary>
        /// Same delegation pattern as the tarifas wrapper, declared side-effect free.
        /// </summary>
        [LojaControleFiscalQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaControleFiscal> GetJsonLojaControleFiscalByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetLojaControleFiscalByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion LOJA_CONTROLE_FISCAL
		#endregion LJ_ETL_LOJA_CONTROLE_FISCAL		

        #endregion
	}
}
