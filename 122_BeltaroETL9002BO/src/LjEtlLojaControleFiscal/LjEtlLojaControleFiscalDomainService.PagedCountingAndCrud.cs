using System;
using System.Data;
using System.Data.Objects;
using System.Linq;

using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;

/*
==============================================================================================
Domain Service BO para manipulação da entidade LjEtlLojaControleFiscal
 ==============================================================================================
*/

namespace Beltaro.ETL9002.BO.LjEtlLojaControleFiscal {
    
    using Beltaro.Tools;
    using Beltaro.Data;
    
    
    // Implementa a classe de contexto do Domain Service, que disponibilizará os métodos para consulta e persistência
    // O nome da classe 'LjEtlLojaControleFiscalDomainService' é utilizado no cliente
    public partial class LjEtlLojaControleFiscalDomainService : LinqToEntitiesDomainService<POS9522.EDM.POS9522>, IDataServiceContext {
        
        [Query(HasSideEffects=false)]
        [LojaControleFiscalTarifasQueryCustomAuthorization]
        public IQueryable<LojaControleFiscalTarifas> GetJsonPagedLojaControleFiscalTarifas(string serializedEntitySearch, int skip, int take) {
			return this.GetPagedLojaControleFiscalTarifas(serializedEntitySearch, skip, take);
		}
        
        
        /// <summary>
        /// Consulta paginada de Tarifas da Loja
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de filtros de busca serializados</param>
        /// <param name="skip">Número de registros para pular, usado para paginação</param>
        /// <param name="take">Número máximo de registros para retornar, usado para paginação</param>
        [Query(HasSideEffects=true)]
        [LojaControleFiscalTarifasQueryCustomAuthorization()]
        public IQueryable<LojaControleFiscalTarifas> GetPagedLojaControleFiscalTarifas(string serializedEntitySearch, int skip, int take) {
            // Deserializa os filtros de busca
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			
			string queryExpression = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			
			// Implementa método que varre os filtros de busca e gera um expression consulta Linq (queryExpression e queryParameters) compatível com o 'CreateQuery'
			entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaControleFiscalTarifas));
			ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref queryExpression, queryParameters);
			
			if (queryExpression.IsNullOrEmpty()) {
				queryExpression = ObjectContextExtensions.GetExpressionAllSearch(typeof(LojaControleFiscalTarifas));
			}
			// Executa a consulta no ObjectContextExtensions, que pode ser de acordo com a consulta: linq, entity sql ou store procedure
            var query = this.ObjectContext.LOJA_CONTROLE_FISCAL_TARIFAS.Where(queryExpression, queryParameters.ToArray()).OrderBy(entity0 => entity0.CF_INICIAL)
.ThenBy(entity0 => entity0.CODIGO_FILIAL)
.ThenBy(entity0 => entity0.DATA_FISCAL)
.ThenBy(entity0 => entity0.ECF)
.ThenBy(entity0 => entity0.ID_EQUIPAMENTO)
.ThenBy(entity0 => entity0.ID_IMPOSTO)
.ThenBy(entity0 => entity0.LEGENDA_TARIFA)
.ThenBy(entity0 => entity0.SERIE_NF)
.ThenBy(entity0 => entity0.TERMINAL);
            return 
				
				(from entity0 in query
				select new LojaControleFiscalTarifas()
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

				TotalTarifa = ((Nullable<decimal>)(entity0.TOTAL_TARIFA)),

				TotalTarifaEcf = ((Nullable<decimal>)(entity0.TOTAL_TARIFA_ECF)),

				ValorImposto = entity0.VALOR_IMPOSTO,

				ValorIsento = ((Nullable<decimal>)(entity0.VALOR_ISENTO)),

				ValorOutros = ((Nullable<decimal>)(entity0.VALOR_OUTROS))
				})
				.Skip(skip).Take(take);
        }
        
		
        /// <summary>
        /// Contador de registros para paginação LojaControleFiscal
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de filtros de busca serializados</param>
        [Invoke(HasSideEffects = true)]
        public Int32 GetLojaControleFiscalCounting(string serializedEntitySearch) {
            // Deserializa os filtros de busca
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			
			string queryExpression = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			
			// Implementa método que varre os filtros de busca e gera um expression consulta Linq (queryExpression e queryParameters) compatível com o 'CreateQuery'
			entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaControleFiscal));
			ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref queryExpression, queryParameters);
			
			if (queryExpression.IsNullOrEmpty()) {
				queryExpression = "true";
			}
			// Executa a consulta no ObjectContextExtensions, que pode ser de acordo com a consulta: linq, entity sql ou store procedure
            return (from entity in this.ObjectContext.LOJA_CONTROLE_FISCAL.Where(queryExpression, queryParameters.ToArray())
					select 1).Count();
        }
        
        
        /// <summary>
        /// Contador de registros para paginação LojaControleFiscalTarifas
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de filtros de busca serializados</param>
        [Invoke(HasSideEffects = true)]
        public Int32 GetLojaControleFiscalTarifasCounting(string serializedEntitySearch) {
            // Deserializa os filtros de busca
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			
			string queryExpression = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			
			// Implementa método que varre os filtros de busca e gera um expression consulta Linq (queryExpression e queryParameters) compatível com o 'CreateQuery'
			entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaControleFiscalTarifas));
			ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref queryExpression, queryParameters);
			
			if (queryExpression.IsNullOrEmpty()) {
				queryExpression = "true";
			}
			// Executa a consulta no ObjectContextExtensions, que pode ser de acordo com a consulta: linq, entity sql ou store procedure
            return (from entity in this.ObjectContext.LOJA_CONTROLE_FISCAL_TARIFAS.Where(queryExpression, queryParameters.ToArray())
					select 1).Count();
        }
        
        
        [Update]
        [LojaControleFiscalUpdateCustomAuthorization]
        public void UpdateLojaControleFiscal(LojaControleFiscal entity) {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        
        
        [Insert]
        [LojaControleFiscalInsertCustomAuthorization]
        public void InsertLojaControleFiscal(LojaControleFiscal entity) {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        
        
        [Delete]
        [LojaControleFiscalDeleteCustomAuthorization]
        public void DeleteLojaControleFiscal(LojaControleFiscal entity) {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        
        
        [Update()]
        [LojaControleFiscalTarifasUpdateCustomAuthorization()]
        public void UpdateLojaControleFiscalTarifas(LojaControleFiscalTarifas entity) {
            if (entity.LojaControleFiscal.IsNull() || this.ChangeSet.IsNull() || ChangeOperation.Delete != this.ChangeSet.GetChangeOperation(entity.LojaControleFiscal)) {
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaControleFiscal);
			}
        }
        
        
        [Insert()]
        [LojaControleFiscalTarifasInsertCustomAuthorization()]
        public void InsertLojaControleFiscalTarifas(LojaControleFiscalTarifas entity) {
            if (entity.LojaControleFiscal.IsNull() || this.ChangeSet.IsNull() || ChangeOperation.Delete != this.ChangeSet.GetChangeOperation(entity.LojaControleFiscal)) {
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaControleFiscal);
			}
        }
        
        
        [Delete]
        [LojaControleFiscalTarifasDeleteCustomAuthorization]
        public void DeleteLojaControleFiscalTarifas(LojaControleFiscalTarifas entity) {
            if (entity.LojaControleFiscal.IsNull() || this.ChangeSet.IsNull() || ChangeOperation.Delete != this.ChangeSet.GetChangeOperation(entity.LojaControleFiscal)) {
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaControleFiscal);
			}
        }
        
        
        #region Extensibility Method Definitions
        partial void OnGetLojaControleFiscalTarifasCountingCreated();
        partial void OnGetLojaControleFiscalTarifasCountingCompleted();
        partial void OnGetLojaControleFiscalTarifasCountingError();
        
        partial void OnGetLojaControleFiscalTarifasCreated();
        partial void OnGetLojaControleFiscalTarifasCompleted();
        partial void OnGetLojaControleFiscalTarifasError();
        
		partial void OnGetLojaControleFiscalCountingCreated();
		partial void OnGetLojaControleFiscalCountingCompleted();
        partial void OnGetLojaControleFiscalCountingError();
        
        partial void OnGetLojaControleFiscalCreated();
        partial void OnGetLojaControleFiscalCompleted();
        partial void OnGetLojaControleFiscalError();
        
        partial void OnGetLojaControleFiscalByIdentifierCreated();
        partial void OnGetLojaControleFiscalByIdentifierCompleted();
        partial void OnGetLojaControleFiscalByIdentifierError();
        
        partial void OnGetLojaControleFiscalTarifasByLojaControleFiscalCreated();
        partial void OnGetLojaControleFiscalTarifasByLojaControleFiscalCompleted();
        partial void OnGetLojaControleFiscalTarifasByLojaControleFiscalError();
        #endregion
        
		private static bool verificarQuery(EntitySearch e) {
			return e.EntityName == "LojaControleFiscal";
		}
		
		private static bool verificarQueryExpression(EntitySearchExpression e) {
			return e.Name == "Field" && ((e.Value).ToString() == "FiltroRep" || (e.Value).ToString() == "'CF_INICIAL=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CONTROLE_FISCAL.CF_INICIAL)).Trim() + '{#}CODIGO_FILIAL=' + LOJA_CONTROLE_FISCAL.CODIGO_FILIAL + '{#}DATA_FISCAL=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LOJA_CONTROLE_FISCAL.DATA_FISCAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LOJA_CONTROLE_FISCAL.DATA_FISCAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LOJA_CONTROLE_FISCAL.DATA_FISCAL)).Trim() + '{#}ECF=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CONTROLE_FISCAL.ECF)).Trim() + '{#}ID_EQUIPAMENTO=' + LOJA_CONTROLE_FISCAL.ID_EQUIPAMENTO + '{#}SERIE_NF=' + LOJA_CONTROLE_FISCAL.SERIE_NF + '{#}TERMINAL=' + LOJA_CONTROLE_FISCAL.TERMINAL");
		}
		
		private static bool verificarQueryExpression2(EntitySearchExpression e) {
			return e.Name == "Field" && ((e.Value).ToString() == "TabelaRep" || (e.Value).ToString() == "'LOJA_CONTROLE_FISCAL'");
		}
	}
}
