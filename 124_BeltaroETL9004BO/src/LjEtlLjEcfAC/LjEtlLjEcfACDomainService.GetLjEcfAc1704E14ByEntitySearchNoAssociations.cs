using System;
using System.Transactions;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
		/// <summary>
        /// Automatic query operation for GetLjEcfAc1704E14ByEntitySearch. It allows searches to be conducted by                     
		///	using a custom object called entitySearch that can make it easy to define queries with the use                         
		/// of the serialized string. It handles the most common comparisons, operations and orders normally used in ASP.NET                      
		/// applications. For more complex operations presented from the Beltaro Tools data model, use the associated object context                  
		/// extensions to make it possible to use any feature of the Entity Client as specified by the entitySearch object.                      
		/// This method does not apply any business logic and returns the deserialized fields corresponding to the entity object.              
        ///                                                                                                 
        /// entity_name = LJ_ECF_AC1704_E14                                                                 
        /// fields = ETL_LJ_ECF_FILTRO_REP:Beltaro.POS9508.EDM.LJ_ECF_AC1704_E14.FiltroRep, ETL_LJ_TABELA_REP:Beltaro.POS9508.EDM.LJ_ECF_AC1704_E14.TabelaRep
        /// </summary>
		[Query(HasSideEffects=true), LjEcfAc1704E14QueryCustomAuthorization, LjEcfAc1704E14QueryCustomAuthorizationAuto]
		public IQueryable<LjEcfAc1704E14> GetLjEcfAc1704E14ByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// apply security - domain service
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLjEcfAc1704E14ByEntitySearchNoAssociations,GetJsonLjEcfAc1704E14ByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
			{
				// Runs only when the call is not yet marked secure and the current operation is
				// not one of the two listed names. The names are wrapped in commas so a name that
				// only partly matches an entry does not count.
				AuthorizationResult dsAuth = new LjEcfAc1704E14QueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (dsAuth != AuthorizationResult.Allowed)
					throw new DomainException(dsAuth.ErrorMessage);
				// Set only after authorization passes, so later queries on this service instance
				// skip the check.
				IsSecure = true;
			}
			// fetch entites
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entitySql = string.Empty;
			List<ObjectParameter> entityParms = new List<ObjectParameter>();
			// Search field names are remapped for LjEcfAc1704E14. The original entitySearch is
			// still passed to the business filter and the OnSearching hook below.
			List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEcfAc1704E14), true);
			// "it" is the Entity SQL alias that ObjectQuery.Where uses for the row, so the
			// generated predicate must refer to fields through it.
			newEntitySearch.GetEntityQueryExpression(ref entitySql, entityParms, "", "it", 0);
			// An empty search yields no predicate, and Where needs a valid Entity SQL expression,
			// so "true" returns every row.
			if (entitySql.IsNullOrEmpty())
				entitySql = "true";
			var entities = ObjectContext.LJ_ECF_AC1704_E14.Where(entitySql, entityParms.ToArray());
			// FiltroRep joins the key fields as NAME=value pairs with "{#}", for example
			// SERIE_ECF=A1{#}MF_ADICIONAL=S{#}USUARIO_ECF=3{#}COO=120. USUARIO_ECF goes through
			// SqlFunctions.StringConvert because LINQ to Entities cannot concatenate a number
			// directly. StringConvert left-pads to ten characters, hence Trim.
			IQueryable<LjEcfAc1704E14> result = entities.Select(entity0 => new LjEcfAc1704E14()
            {
                AcresSubtotal = entity0.ACRES_SUBTOTAL,
                Ccf = entity0.CCF_,
                CodigoFilial = entity0.CODIGO_FILIAL,
                Coo = entity0.COO,
                CpfCnpj = entity0.CPF_CNPJ,
                DataIniDoc = entity0.DATA_INI_DOC,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity0.DATA_VENDA,
                DescontoSubtotal = entity0.DESCONTO_SUBTOTAL,
                DocCancelado = entity0.DOC_CANCELADO,
                ImportacaoConcluida = entity0.IMPORTACAO_CONCLUIDA,
                LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                MfAdicional = entity0.MF_ADICIONAL,
                ModeloEcf = entity0.MODELO_ECF,
                NomeCliente = entity0.NOME_CLIENTE,
                OrdemAplicAcDesc = entity0.ORDEM_APLIC_AC_DESC,
                SerieEcf = entity0.SERIE_ECF,
                Subtotal = entity0.SUBTOTAL,
                Ticket = entity0.TICKET,
                TipoAcres = entity0.TIPO_ACRES,
                TipoDesconto = entity0.TIPO_DESCONTO,
                UsuarioEcf = entity0.USUARIO_ECF,
                ValorCancAcresSt = entity0.VALOR_CANC_ACRES_ST,
                ValorTotalLiq = entity0.VALOR_TOTAL_LIQ,
                FiltroRep = "SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}USUARIO_ECF=" + SqlFunctions.StringConvert((decimal?)(decimal)entity0.USUARIO_ECF).Trim() + "{#}COO=" + entity0.COO,
                TabelaRep = "LJ_ECF_AC1704_E14"
            });
            // Both filters compose onto the query before it runs. The business filter is applied
            // before the OnSearching hook.
            SetLjEcfAc1704E14BusinessFilter(ref result, entitySearch);
			LjEcfAc1704E14.OnSearching(ref result, true, entitySearch);
            // Returned unexecuted, so the service's paging and sorting still translate to SQL.
            return result;
		}
	}
}
