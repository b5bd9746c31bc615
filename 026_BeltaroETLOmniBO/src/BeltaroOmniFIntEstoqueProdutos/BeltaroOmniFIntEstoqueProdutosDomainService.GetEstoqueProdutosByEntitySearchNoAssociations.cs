/*
 * Turns a serialized list of search criteria into an Entity SQL filter over the ESTOQUE_PRODUTOS
 * view and returns the matching rows as EstoqueProdutos objects. The criteria are deserialized,
 * have their field names remapped against the EstoqueProdutos type, and are then rendered into a
 * predicate string plus a parameter list. That string is applied with ObjectQuery.Where, followed
 * by a projection that copies each column into the client-side entity.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos {
    using System;
    using System.Linq;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.SqlClient;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using Beltaro.Omni.Stage.ERP.EDM;
    using Beltaro.Data;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices;
    using Beltaro.Tools;

    /// <summary>
    /// Serviço de Dados Via Dados(Data Object Model) para Tabela/View Omni_Stage_ERP.ESTOQUE_PRODUTOS
    /// </summary>
    [EnableClientAccess()]
    [Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos.BeltaroOmniFIntEstoqueProdutosDomainServiceCustomAuthorizationAttribute()]
    [DomainIdentifierAttribute("ProcessorOverviewBeltaroOmniFIntEstoqueProdutosDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class BeltaroOmniFIntEstoqueProdutosDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, IDataServiceContext {

        #region Métodos customizados

        /// <summary>
        /// Custom authorization runs before the query. HasSideEffects=true makes RIA Services
        /// clients invoke it with HTTP POST rather than GET.
        /// </summary>
        [EstoqueProdutosQueryCustomAuthorizationAttribute()]
        [Query(HasSideEffects=true)]
        public IQueryable<EstoqueProdutos> GetEstoqueProdutosByEntitySearchNoAssociations(string serializedEntitySearch) {
            // A null or empty input string yields an empty criteria list, which ends up as the
            // match-all filter below.
            List<Beltaro.Tools.EntitySearch> entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch) : new List<Beltaro.Tools.EntitySearch>();
            var filter = string.Empty;
            // Filled by GetEntityQueryExpression in step with the filter text, so each placeholder
            // in the predicate has a matching ObjectParameter.
            var parameters = new List<System.Data.Objects.ObjectParameter>();
            // The true argument and the target type decide how criteria names are translated, so
            // this must run before the expression is built.
            entitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(EstoqueProdutos), true);
            // Appends to filter through ref, with "it" as the row alias that ObjectQuery builder
            // methods use for the current element.
            entitySearch.GetEntityQueryExpression(ref filter, parameters, string.Empty, "it");
            // With no usable criteria the predicate stays empty, which is not a valid Entity SQL
            // expression. Using "true" makes Where return every row instead.
            if(filter.IsNullOrEmpty())
                filter = "true";
            // The filter text and its parameters are bound here; values travel as parameters
            // rather than being spliced into the text.
            var query = base.ObjectContext.ESTOQUE_PRODUTOS.Where(filter, parameters.ToArray());
            // The projection is still deferred, so callers' paging or sorting composes into the
            // same database query. ID_BELTARO is exposed as PrefixoErpOrigem, so searches on that
            // name must go through the field mapping above.
            var result = query.Select(entity0 => new EstoqueProdutos { 
				  CorProduto = entity0.COR_PRODUTO
				 , CustoMedio1 = entity0.CUSTO_MEDIO1
				 , CustoMedio2 = entity0.CUSTO_MEDIO2
				 , CustoMedio3 = entity0.CUSTO_MEDIO3
				 , CustoMedio4 = entity0.CUSTO_MEDIO4
				 , DataAjuste = entity0.DATA_AJUSTE
				 , DataCustoMedio = entity0.DATA_CUSTO_MEDIO
				 , DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA
				 , DataUltCusto = entity0.DATA_ULT_CUSTO
				 , Es1 = entity0.ES1
				 , Es10 = entity0.ES10
				 , Es11 = entity0.ES11
				 , Es12 = entity0.ES12
				 , Es13 = entity0.ES13
				 , Es14 = entity0.ES14
				 , Es15 = entity0.ES15
				 , Es16 = entity0.ES16
				 , Es17 = entity0.ES17
				 , Es18 = entity0.ES18
				 , Es19 = entity0.ES19
				 , Es2 = entity0.ES2
				 , Es20 = entity0.ES20
				 , Es21 = entity0.ES21
				 , Es22 = entity0.ES22
				 , Es23 = entity0.ES23
				 , Es24 = entity0.ES24
				 , Es25 = entity0.ES25
				 , Es26 = entity0.ES26
				 , Es27 = entity0.ES27
				 , Es28 = entity0.ES28
				 , Es29 = entity0.ES29
				 , Es3 = entity0.ES3
				 , Es30 = entity0.ES30
				 , Es31 = entity0.ES31
				 , Es32 = entity0.ES32
				 , Es33 = entity0.ES33
				 , Es34 = entity0.ES34
				 , Es35 = entity0.ES35
				 , Es36 = entity0.ES36
				 , Es37 = entity0.ES37
				 , Es38 = entity0.ES38
				 , Es39 = entity0.ES39
				 , Es4 = entity0.ES4
				 , Es40 = entity0.ES40
				 , Es41 = entity0.ES41
				 , Es42 = entity0.ES42
				 , Es43 = entity0.ES43
				 , Es44 = entity0.ES44
				 , Es45 = entity0.ES45
				 , Es46 = entity0.ES46
				 , Es47 = entity0.ES47
				 , Es48 = entity0.ES48
				 , Es5 = entity0.ES5
				 , Es6 = entity0.ES6
				 , Es7 = entity0.ES7
				 , Es8 = entity0.ES8
				 , Es9 = entity0.ES9
				 , Estoque = entity0.ESTOQUE
				 , Filial = entity0.FILIAL
				 , PrefixoErpOrigem = entity0.ID_BELTARO
				 , PrimeiraEntrada = entity0.PRIMEIRA_ENTRADA
				 , Produto = entity0.PRODUTO
				 , UltimaEntrada = entity0.ULTIMA_ENTRADA
				 , UltimaSaida = entity0.ULTIMA_SAIDA
				 , UltimoCusto1 = entity0.ULTIMO_CUSTO1
				 , UltimoCusto2 = entity0.ULTIMO_CUSTO2
				 , UltimoCusto3 = entity0.ULTIMO_CUSTO3
				 , UltimoCusto4 = entity0.ULTIMO_CUSTO4
				});
            // Returns the unexecuted query, so nothing reaches the database until the caller
            // enumerates it.
            return result;
        }
    
        #endregion Métodos customizados
    }
}
