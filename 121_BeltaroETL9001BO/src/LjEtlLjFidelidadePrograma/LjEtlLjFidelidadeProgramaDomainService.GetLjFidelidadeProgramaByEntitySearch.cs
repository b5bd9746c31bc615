/*
 * Builds a loyalty-program query from a serialized list of search criteria. The criteria become an
 * Entity SQL filter over LJ_FIDELIDADE_PROGRAMA rows, which are ordered and projected together
 * with their matching LJ_FIDELIDADE_PONTO rows. The business filter and the OnSearching hook then
 * receive the query by reference and may replace it. A JSON-named entry point for points passes
 * its argument straight to the points search.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.EntityClient;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects.SqlClient;
using System.ComponentModel.DataAnnotations;

using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.POS9531.EDM;
using Beltaro.ETL9001.BO;
using Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma;

namespace Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma
{
	public partial class LjEtlLjFidelidadeProgramaDomainService
	{
        
        [Query(HasSideEffects = true)]
        [LjFidelidadeProgramaQueryCustomAuthorization()]
        [LjFidelidadeProgramaQueryCustomAuthorizationAuto()]
        public IQueryable<LjFidelidadePrograma> GetLjFidelidadeProgramaByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
				// Both names are wrapped in commas so only a whole operation name matches, never a
				// substring. For example, ",GetLjFidelidadeProgramaByEntitySearch," is found, and
				// the manual rule check is skipped. Any other operation, or a missing context or
				// operation, runs the check here.
				if((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || !",GetLjFidelidadeProgramaByEntitySearch,GetJsonLjFidelidadeProgramaByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					var ruleResult = new LjFidelidadeProgramaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (ruleResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(ruleResult.ErrorMessage);
					}
					// Marks the instance as secured, so later calls on the same instance skip the
					// check.
					IsSecure = true;
				}
            }
            // A null or empty argument yields an empty list, meaning no criteria.
            List<EntitySearch> entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string expressionQuery = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            // The rewritten list only drives the Entity SQL filter, while the business filter and
            // hook below still get the original criteria.
            List<EntitySearch> searchWithoutDataKeyFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjFidelidadePrograma), true);
            ObjectContextExtensions.GetEntityQueryExpression(searchWithoutDataKeyFields, ref expressionQuery, objectParameterList, "", "it", 0);
            if (expressionQuery.IsNullOrEmpty())
            {
                // A literal true keeps Where valid when no criteria produced an expression, so
                // every row matches.
                expressionQuery = "true";
            }
            IOrderedQueryable<LJ_FIDELIDADE_PROGRAMA> queryResult = this.ObjectContext.LJ_FIDELIDADE_PROGRAMA.Where(expressionQuery, objectParameterList.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);
            // StringConvert pads the number on the left, and Trim removes the padding. For
            // example, code 7 gives FiltroRep "COD_FIDELIDADE_PROGRAMA=7". Each program's point
            // list is a correlated subquery on the same program code.
            IQueryable<LjFidelidadePrograma> result = queryResult.Select(entity0 => new LjFidelidadePrograma() { 

CodFidelidadePrograma =  entity0.COD_FIDELIDADE_PROGRAMA, 
DataFimPontuacao =  entity0.DATA_FIM_PONTUACAO, 
DataFimResgate =  entity0.DATA_FIM_RESGATE, 
DataInicioPontuacao =  entity0.DATA_INICIO_PONTUACAO, 
DataInicioResgate =  entity0.DATA_INICIO_RESGATE, 
DataParaTransferencia =  entity0.DATA_PARA_TRANSFERENCIA, 
DescPrograma =  entity0.DESC_PROGRAMA, 
FormulaPontuacao =  entity0.FORMULA_PONTUACAO, 
FormulaResgate =  entity0.FORMULA_RESGATE, 
LxTipoResgate =  entity0.LX_TIPO_RESGATE, 
QtdeDiasExpiraIxrano =  entity0.QTDE_DIAS_EXPIRA_IXRANO, 
QtdeMultiploResgate =  entity0.QTDE_MULTIPLO_RESGATE, 
ReciboConcessao =  entity0.RECIBO_CONCESSAO, 
ReciboResgate =  entity0.RECIBO_RESGATE, 
SaldoMinimoResgate =  entity0.SALDO_MINIMO_RESGATE, 
FiltroRep = "COD_FIDELIDADE_PROGRAMA=" + ((System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)((int)(entity0.COD_FIDELIDADE_PROGRAMA))))).Trim(), 
TabelaRep = "LJ_FIDELIDADE_PROGRAMA",
LjFidelidadePontoList = this.ObjectContext.LJ_FIDELIDADE_PONTO.Where(entity1 => entity1.COD_FIDELIDADE_PROGRAMA == entity0.COD_FIDELIDADE_PROGRAMA).Select(entity1 => new LjFidelidadePonto()
{
CodFidelidadePrograma = entity1.COD_FIDELIDADE_PROGRAMA,
CodigoCliente = entity1.CODIGO_CLIENTE,
DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
DataUltMovtoPontuacao = entity1.DATA_ULT_MOVTO_PONTUACAO,
DataUltMovtoResgate = entity1.DATA_ULT_MOVTO_RESGATE,
FilialUltMovtoPontuacao = entity1.FILIAL_ULT_MOVTO_PONTUACAO,
FilialUltMovtoResgate = entity1.FILIAL_ULT_MOVTO_RESGATE,
SaldoIxrano = entity1.SALDO_IXRANO,
}), });
            
            // Passed by reference so the business filter can narrow or swap the query using the
            // unmodified criteria.
            SetLjFidelidadeProgramaBusinessFilter(ref result, entitySearch);

            // The false argument and the criteria are handed to the entity's hook, which can also
            // replace the query before it is returned.
            LjFidelidadePrograma.OnSearching(ref result, false, entitySearch);

            return result;
        }
        [Query(HasSideEffects = false)]
        [LjFidelidadePontoQueryCustomAuthorization()]
        [LjFidelidadePontoQueryCustomAuthorizationAuto()]
        public IQueryable<LjFidelidadePonto> GetJsonLjFidelidadePontoByEntitySearch(string serializedEntitySearch)
        {
            // Takes the same serialized criteria format and returns the points query unchanged.
            return GetLjFidelidadePontoByEntitySearch(serializedEntitySearch);
        }
	}
}
