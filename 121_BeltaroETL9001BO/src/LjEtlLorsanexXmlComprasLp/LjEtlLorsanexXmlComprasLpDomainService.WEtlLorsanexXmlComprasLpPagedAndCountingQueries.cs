/*
 * Provides paged and counting queries over the W_ETL_LORSANEX_XML_COMPRAS_LP set for this domain
 * service. The paged query parses a serialized search list, turns it into a dynamic Where
 * expression with parameters, orders and projects each row into WEtlLorsanexXmlComprasLp, applies
 * the business filter, pages with Skip/Take and hands the result to OnSearching. Each projected
 * row carries FiltroRep, built as "CNPJ_LOJA=" plus the store CNPJ, then "{#}CHAVE_NFE=" plus the
 * NF-e key, and a fixed TabelaRep. The counting method repeats only the parse and Where steps. The
 * JSON query forwards its arguments to GetPagedLorsanexXmlComprasLp.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Security;
using System.Security.Permissions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp
{
    public partial class LjEtlLorsanexXmlComprasLpDomainService
    {
        /// <summary>
        /// Atenção! O número total de resultados (totalRowsCount, definido pelo método de contagem) não será compatível com os resultados exibidos neste método.
        /// </summary>
		[WEtlLorsanexXmlComprasLpQueryCustomAuthorizationAuto()]
        [WEtlLorsanexXmlComprasLpQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<WEtlLorsanexXmlComprasLp> GetPagedWEtlLorsanexXmlComprasLp(string serializedEntitySearch, int skip, int take)
        {
            // IsSecure is shared state: once a check passes it is set to true, and later calls
            // skip authorization entirely.
            if (!IsSecure)
	        { 
                // The manual check runs when any context is missing or when the current operation
                // is not one of the two listed names. The commas on both sides stop a partial name
                // from matching.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    !(",GetPagedWEtlLorsanexXmlComprasLp,GetJsonPagedWEtlLorsanexXmlComprasLp,".Contains(","+ this.ServiceContext.Operation.Name + ",")))
	            {
                    // Builds the attribute and asks it to authorize this service. Any result other
                    // than Allowed throws a DomainException carrying that result's message.
                    AuthorizationResult authorizationResult = new WEtlLorsanexXmlComprasLpQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
	            }
		    }

            // A null or empty string yields an empty search list, which leaves the query
            // unfiltered.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            //Replace Fields To FilterDataKey
            var filterEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WEtlLorsanexXmlComprasLp), true);

            // GetEntityQueryExpression fills the expression string by ref and adds its
            // ObjectParameters to paramsList.
            var entityQueryExpression = string.Empty; var paramsList = new List<System.Data.Objects.ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(filterEntitySearch, ref entityQueryExpression, paramsList);
            // With no conditions, "true" keeps Where valid and matches every row. The OrderBy on
            // CODIGO_FILIAL then ID that follows gives Skip/Take a fixed order.
            if (entityQueryExpression.IsNullOrEmpty()) { entityQueryExpression = "true"; }

            //Only these fields are available.
			var query = this.ObjectContext.W_ETL_LORSANEX_XML_COMPRAS_LP.Where(entityQueryExpression, paramsList.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.ID).Select(entity0 => new WEtlLorsanexXmlComprasLp
				                                                                     {
																						 ChaveNfe = entity0.CHAVE_NFE,
																						 CnpjFornecedor = entity0.CNPJ_FORNECEDOR,
																						 CnpjLoja = entity0.CNPJ_LOJA,
																						 CodigoFilial = entity0.CODIGO_FILIAL,
																						 DataAutorizacaoNf = entity0.DATA_AUTORIZACAO_NF,
																						 DataProcessado = entity0.DATA_PROCESSADO,
																						 DataRecebimento = entity0.DATA_RECEBIMENTO,
																						 Empresa = entity0.EMPRESA,
																						 FileName = entity0.FILE_NAME,
																						 Filial = entity0.FILIAL,
																						 Gsmdados = entity0.GSMDADOS,
																						 Id = entity0.ID,
																						 Numeronf = entity0.NUMERONF,
                                                                                         Processado = entity0.PROCESSADO,
																						 ProtocolocoNf = entity0.PROTOCOLOCO_NF,
																						 RedeLojas = entity0.REDE_LOJAS,
																						 Serienf = entity0.SERIENF,
																						 XmlFile = entity0.XML_FILE,
																						 FiltroRep = "CNPJ_LOJA=" + entity0.CNPJ_LOJA + "{#}CHAVE_NFE=" + entity0.CHAVE_NFE,
																						 TabelaRep = "LORSANEX_XML_COMPRAS_LP"
				                                                                     });
            // Receives the original entitySearch, not the version with replaced fields. It runs
            // before paging, so the filter narrows rows before they are counted off.
            this.SetWEtlLorsanexXmlComprasLpBusinessFilter(ref query, entitySearch);
            // Paging comes last. For example, skip 20 and take 10 return the 21st through 30th
            // filtered rows.
            query = query.Skip(skip).Take(take);
			// The paged query is passed by ref, so OnSearching can replace what is returned.
			WEtlLorsanexXmlComprasLp.OnSearching(ref query, true, entitySearch);
            return query;
        }
        
		[Invoke(HasSideEffects = true)]
		[WEtlLorsanexXmlComprasLpQueryCustomAuthorization()]
		[WEtlLorsanexXmlComprasLpQueryCustomAuthorizationAuto()]
        public int GetWEtlLorsanexXmlComprasLpCounting(string serializedEntitySearch)
        {
            // Parses the search the same way as the paged query, so both use the same conditions.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            //Replace Fields To FilterDataKey
            entitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WEtlLorsanexXmlComprasLp), true);

            var entityQueryExpression = string.Empty; var paramsList = new List<System.Data.Objects.ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref entityQueryExpression, paramsList);
            // Selecting the constant 1 before Count keeps the count off the entity's columns. No
            // business filter or paging is applied here.
            if (entityQueryExpression.IsNullOrEmpty()) { entityQueryExpression = "true"; }

            //No filters.
            return this.ObjectContext.W_ETL_LORSANEX_XML_COMPRAS_LP.Where(entityQueryExpression, paramsList.ToArray()).Select(entity => 1).Count();
        }


        /// <summary>
        /// Monta uma consulta.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LorsanexXmlComprasLpQueryCustomAuthorizationAuto()]
        [LorsanexXmlComprasLpQueryCustomAuthorization()]
        public IQueryable<LorsanexXmlComprasLp> GetJsonPagedLorsanexXmlComprasLp(String serializedEntitySearch, Int32 skip, Int32 take)
        {
            // Passes the search, skip and take through unchanged and returns that method's query.
            return this.GetPagedLorsanexXmlComprasLp(serializedEntitySearch, skip, take);
        }
    }
}
