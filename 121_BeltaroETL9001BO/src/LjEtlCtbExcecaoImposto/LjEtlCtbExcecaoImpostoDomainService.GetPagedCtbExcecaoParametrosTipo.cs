/*
 * Paged, filtered reads of CTB_EXCECAO_PARAMETROS_TIPO rows for clients of this domain service. A
 * serialized list of EntitySearch criteria is turned into an Entity SQL predicate with parameters.
 * Rows are ordered by ID_EXCECAO_IMPOSTO, projected into CtbExcecaoParametrosTipo objects and cut
 * to one page. A JSON-named query forwards its arguments unchanged to the matching Filtro paging
 * method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlCtbExcecaoImpostoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlCtbExcecaoImpostoDomainServiceCustomAuthorization]
    public partial class LjEtlCtbExcecaoImpostoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        #region [Query] GetPaged - Método de paginação CtbExcecaoParametrosTipo do CTB_EXCECAO_PARAMETROS_TIPO
        [CtbExcecaoParametrosTipoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [CtbExcecaoParametrosTipoQueryCustomAuthorizationAuto]
		public IQueryable<CtbExcecaoParametrosTipo> GetPagedCtbExcecaoParametrosTipo(String serializedEntitySearch, Int32 skip, Int32 take)
        {
            #region CustomAuthorization

            if (!IsSecure)
            {
                // Surrounding commas make the lookup match whole operation names only, so an
                // operation named "GetPaged" becomes ",GetPaged," and is not found inside
                // ",GetPagedCtbExcecaoParametrosTipo,". The attribute check below runs when any
                // context is missing or the current operation is not in the list.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedCtbExcecaoParametrosTipo,GetJsonPagedCtbExcecaoParametrosTipo,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var Authorization = new CtbExcecaoParametrosTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (Authorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(Authorization.ErrorMessage);
                    }
                    // Once set, later calls on this instance skip the whole block, because the
                    // outer test reads this flag first.
                    IsSecure = true;
                }
            }
            #endregion
            // A null or empty string means no criteria, which later yields the "true" predicate.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Field names in the criteria are mapped onto the entity's data keys before the
            // predicate is built.
            var entitySearchFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CtbExcecaoParametrosTipo), true);

            // The predicate text is written back into `where`, and its values are added to
            // `parameters`, so both must exist before this call.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchFinal, ref where, parameters, "", "it", 0);

            // With no criteria, "true" keeps the predicate valid Entity SQL and returns every row.
            if(where.IsNullOrEmpty())
            {
                where = "true";
            }

            // Where(string, ObjectParameter[]) is an Entity SQL predicate, in which "it" is the
            // row alias. The ordering is needed because LINQ to Entities rejects Skip on an
            // unordered query, and it keeps pages stable across calls.
            var query = ObjectContext.CTB_EXCECAO_PARAMETROS_TIPO
                .Where(where, parameters.ToArray())
                .OrderBy(entity0 => entity0.ID_EXCECAO_IMPOSTO)
				.Select(entity0 => new CtbExcecaoParametrosTipo  
				{   
					ClassifFiscal = entity0.CLASSIF_FISCAL, 
					CodFilial = entity0.COD_FILIAL, 
					CodigoCest = entity0.CODIGO_CEST, 
					CodigoFiscalOperacao = entity0.CODIGO_FISCAL_OPERACAO, 
					CodigoItem = entity0.CODIGO_ITEM, 
					CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE, 
					CtbTipoOperacao = entity0.CTB_TIPO_OPERACAO, 
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
					IdExcecaoGrupo = entity0.ID_EXCECAO_GRUPO, 
					IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO, 
					IndicadorCfop = entity0.INDICADOR_CFOP, 
					IndicadorFiscalFilial = entity0.INDICADOR_FISCAL_FILIAL, 
					IndicadorFiscalTerceiro = entity0.INDICADOR_FISCAL_TERCEIRO, 
					Material = entity0.MATERIAL, 
					MatrizFiscal = entity0.MATRIZ_FISCAL, 
					NaturezaEntrada = entity0.NATUREZA_ENTRADA, 
					NaturezaSaida = entity0.NATUREZA_SAIDA, 
					NomeClifor = entity0.NOME_CLIFOR, 
					Ixrano = entity0.IXRANO, 
					Produto = entity0.PRODUTO, 
					TipoTributacao = entity0.TIPO_TRIBUTACAO, 
					TributOrigem = entity0.TRIBUT_ORIGEM, 
					Uf = entity0.UF, 
					UfMatrizFiscal = entity0.UF_MATRIZ_FISCAL
				});
            
            // The query is deferred, so Skip and Take run in the database when the client
            // enumerates the result. For example, skip 20 and take 10 returns rows 21 to 30.
            return query
                .Skip(skip)
                .Take(take);                        
        }
        #endregion

        #region [Query] GetJsonPaged - Método de paginação CtbExcecaoParametrosFiltro
        [CtbExcecaoParametrosFiltroQueryCustomAuthorization]
        [CtbExcecaoParametrosFiltroQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<CtbExcecaoParametrosFiltro> GetJsonPagedCtbExcecaoParametrosFiltro(String serializedEntitySearch, Int32 skip, Int32 take)
        {
            // The arguments are passed through as they are, with no authorization block or changes
            // in this method.
            return GetPagedCtbExcecaoParametrosFiltro(serializedEntitySearch, skip, take);
        }
        #endregion
    }
}
