/*
 * Runs a filtered query over the W_ETL_ESTOQUE_PRODUTO entity set and returns its rows projected
 * into WEtlEstoqueProduto. An authorization check runs first unless the service is already marked
 * secure. The serialized filter list is then deserialized and rewritten into Entity SQL text plus
 * parameters, applied to the object context and projected. Last, the query passes through two
 * hooks, each able to replace it, before it is returned still unexecuted.
 */
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using EntityReference = System.Data.Objects.DataClasses.EntityReference;
using System.Linq;
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Hosting;
using System.Linq.Expressions;
using System.Transactions;
using System.Data.Objects;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {

[WEtlEstoqueProdutoQueryCustomAuthorization()]
[WEtlEstoqueProdutoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<WEtlEstoqueProduto> GetWEtlEstoqueProdutoByEntitySearch(string serializedEntitySearch)
        {
                    // The check is skipped only when IsSecure is already true, or when the context
                    // and operation are present and the operation name is one of the two listed.
                    // Wrapping both sides in commas makes Contains match whole names only.
                    if (!IsSecure
&&(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetWEtlEstoqueProdutoByEntitySearch,GetJsonWEtlEstoqueProdutoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))))
{ 
                        System.ComponentModel.DataAnnotations.AuthorizationResult authorizeResult = new WEtlEstoqueProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        // Any result other than Allowed stops the query with a DomainException
                        // carrying that result's message.
                        if (authorizeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        {
                            throw new DomainException(authorizeResult.ErrorMessage);
                        }
                        // Once set, later reads of IsSecure on this instance skip the check.
                        IsSecure = true;
} 
            // Null or empty input gives an empty filter list without calling the deserializer.
            List<EntitySearch> objBusinessFilterData = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); 
            var entityQuery = string.Empty;
            var entityQueryParameters = new System.Collections.Generic.List<ObjectParameter>();
            var replacedEntityQuery = EntitySearch.ReplaceFieldToFilterDataKey(objBusinessFilterData, typeof(WEtlEstoqueProduto), true);
            // Fills entityQuery and entityQueryParameters by ref. "it" is the Entity SQL name for
            // the current row used by ObjectQuery.Where.
            replacedEntityQuery.GetEntityQueryExpression(ref entityQuery, entityQueryParameters, "", "it", 0);
            // Where needs a predicate string, so with no filters the literal "true" keeps every
            // row.
            if (entityQuery.IsNullOrEmpty()) entityQuery = "true";
            ObjectQuery<W_ETL_ESTOQUE_PRODUTO> qr = ObjectContext.W_ETL_ESTOQUE_PRODUTO.Where(entityQuery, entityQueryParameters.ToArray());
            // FiltroRep joins the three key columns with "{#}". For example, COR_PRODUTO 01,
            // FILIAL 000001 and PRODUTO X give "COR_PRODUTO=01{#}FILIAL=000001{#}PRODUTO=X".
            // TabelaRep is a fixed table name.
            IQueryable<WEtlEstoqueProduto> en = qr.Select(entity0 => new WEtlEstoqueProduto { CorProduto = (string)entity0.COR_PRODUTO, CustoMedio1 = (decimal?)entity0.CUSTO_MEDIO1, CustoMedio2 = (decimal?)entity0.CUSTO_MEDIO2, CustoMedio3 = (decimal?)entity0.CUSTO_MEDIO3, CustoMedio4 = (decimal?)entity0.CUSTO_MEDIO4, DataAjuste = (DateTime?)entity0.DATA_AJUSTE, DataCustoMedio = (DateTime?)entity0.DATA_CUSTO_MEDIO, DataParaTransferencia = (DateTime?)entity0.DATA_PARA_TRANSFERENCIA, DataUltCusto = (DateTime?)entity0.DATA_ULT_CUSTO, Empresa = (int)entity0.EMPRESA, Es1 = (decimal?)entity0.ES1, Es10 = (int?)entity0.ES10, Es11 = (int?)entity0.ES11, Es12 = (int?)entity0.ES12, Es13 = (int?)entity0.ES13, Es14 = (int?)entity0.ES14, Es15 = (int?)entity0.ES15, Es16 = (int?)entity0.ES16, Es17 = (int?)entity0.ES17, Es18 = (int?)entity0.ES18, Es19 = (int?)entity0.ES19, Es2 = (int?)entity0.ES2, Es20 = (int?)entity0.ES20, Es21 = (int?)entity0.ES21, Es22 = (int?)entity0.ES22, Es23 = (int?)entity0.ES23, Es24 = (int?)entity0.ES24, Es25 = (int?)entity0.ES25, Es26 = (int?)entity0.ES26, Es27 = (int?)entity0.ES27, Es28 = (int?)entity0.ES28, Es29 = (int?)entity0.ES29, Es3 = (int?)entity0.ES3, Es30 = (int?)entity0.ES30, Es31 = (int?)entity0.ES31, Es32 = (int?)entity0.ES32, Es33 = (int?)entity0.ES33, Es34 = (int?)entity0.ES34, Es35 = (int?)entity0.ES35, Es36 = (int?)entity0.ES36, Es37 = (int?)entity0.ES37, Es38 = (int?)entity0.ES38, Es39 = (int?)entity0.ES39, Es4 = (int?)entity0.ES4, Es40 = (int?)entity0.ES40, Es41 = (int?)entity0.ES41, Es42 = (int?)entity0.ES42, Es43 = (int?)entity0.ES43, Es44 = (int?)entity0.ES44, Es45 = (int?)entity0.ES45, Es46 = (int?)entity0.ES46, Es47 = (int?)entity0.ES47, Es48 = (int?)entity0.ES48, Es5 = (int?)entity0.ES5, Es6 = (int?)entity0.ES6, Es7 = (int?)entity0.ES7, Es8 = (int?)entity0.ES8, Es9 = (int?)entity0.ES9, Estoque = (decimal?)entity0.ESTOQUE, Filial = (string)entity0.FILIAL, LxHash = (byte[])entity0.LX_HASH, Produto = (string)entity0.PRODUTO, RedeLojas = (string)entity0.REDE_LOJAS, UltimaEntrada = (DateTime?)entity0.ULTIMA_ENTRADA, UltimaSaida = (DateTime?)entity0.ULTIMA_SAIDA, UltimoCusto1 = (decimal?)entity0.ULTIMO_CUSTO1, UltimoCusto2 = (decimal?)entity0.ULTIMO_CUSTO2, UltimoCusto3 = (decimal?)entity0.ULTIMO_CUSTO3, UltimoCusto4 = (decimal?)entity0.ULTIMO_CUSTO4, FiltroRep = (string)("COR_PRODUTO=" + entity0.COR_PRODUTO + "{#}FILIAL=" + entity0.FILIAL + "{#}PRODUTO=" + entity0.PRODUTO), TabelaRep = (string)"ESTOQUE_PRODUTOS" });
            // Both hooks take the query by ref and may replace it. The business filter runs before
            // OnSearching, so OnSearching sees its result.
            SetWEtlEstoqueProdutoBusinessFilter(ref en, objBusinessFilterData);
            WEtlEstoqueProduto.OnSearching(ref en, false, objBusinessFilterData); 
            // The query is still deferred and only hits the database when the caller enumerates
            // it.
            return en;
        }
    }
}
