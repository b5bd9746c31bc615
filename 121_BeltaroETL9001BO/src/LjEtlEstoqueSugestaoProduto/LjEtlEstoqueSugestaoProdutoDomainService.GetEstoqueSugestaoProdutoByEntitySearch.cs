/*
 * Builds a deferred query that returns stock-suggestion product rows matching a client-supplied
 * serialized search, each paired with its related transfer suggestions. The flow starts with a
 * one-time authorization check that sets the shared IsSecure flag. The search list is then
 * deserialized, its keys are rewritten and it is translated into a filter string plus parameters.
 * That filter is applied to ESTOQUE_SUGESTAO_PRODUTO, the rows are sorted by transfer date and
 * projected. Finally two hooks may reshape the query by ref before it is returned unexecuted.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;

    [DomainIdentifier("ProcessorOverviewLjEtlEstoqueSugestaoProdutoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess]
    [LjEtlEstoqueSugestaoProdutoDomainServiceCustomAuthorization]
    public partial class LjEtlEstoqueSugestaoProdutoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        [EstoqueSugestaoProdutoQueryCustomAuthorization]
        [EstoqueSugestaoProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<EstoqueSugestaoProduto> GetEstoqueSugestaoProdutoByEntitySearch(string serializedEntitySearch)
        {
            // Seta authorization para NÃO executar mais uma vez
            if (!this.IsSecure)
            {
                // Explicit authorization runs when the context is missing or when the current
                // operation is neither listed entry point. The commas stop partial matches:
                // "EntitySearch" becomes ",EntitySearch,", which the list does not contain, so it
                // is authorized here.
                if (this.AuthorizationContext == null
                    || this.ServiceContext == null
                    || this.ServiceContext.Operation == null
                    || !(",GetEstoqueSugestaoProdutoByEntitySearch,GetJsonEstoqueSugestaoProdutoByEntitySearch,").Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    // The auto attribute's check is invoked directly on this service so it can run
                    // even when the framework has not applied it.
                    var result = new EstoqueSugestaoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // A denied result aborts the query, and IsSecure stays false, so the next
                        // call checks again.
                        throw new DomainException(result.ErrorMessage);
                    }

                    // Seta o authorization como seguro
                    this.IsSecure = true;
                }
            }

            // A null or empty string yields an empty list, which produces no criteria and matches
            // every row.
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            var filterString = string.Empty;
            var filterObject = new List<ObjectParameter>();

            // Procura por 'FilterDataKey' dentro do objeto de filtro e substitui pelo 'DataKey' do tipo de retorno.
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(EstoqueSugestaoProduto), true);
            // Fills filterString and filterObject by ref with the predicate text and its matching
            // parameters.
            newEntitySearch.GetEntityQueryExpression(ref filterString, filterObject);
            if (filterString.IsNullOrEmpty())
            {
                // Where needs a non-empty predicate, so "true" stands in for "no filter".
                filterString = "true";
            }

            // The string-based Where takes the predicate text with its ObjectParameter values, and
            // the ordering is ascending by DATA_PARA_TRANSFERENCIA.
            var query = this.ObjectContext.ESTOQUE_SUGESTAO_PRODUTO
                                        .Where(filterString, filterObject.ToArray())
                                        .OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);

            // FiltroRep joins key fields with "{#}". FILIAL is padded with 25 spaces and cut to 25
            // characters, so "A" becomes "A" plus 24 spaces. The nested list is a correlated
            // subquery on SUGESTAO_TRANSFERENCIA.
            var returnQuery = query.Select(entity0 => new EstoqueSugestaoProduto
{CorProduto = entity0.COR_PRODUTO
,DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA
,Filial = entity0.FILIAL
,FilialDestino = entity0.FILIAL_DESTINO
,Produto = entity0.PRODUTO
,Qtde = entity0.QTDE
,Sa1 = entity0.SA_1
,Sa10 = entity0.SA_10
,Sa11 = entity0.SA_11
,Sa12 = entity0.SA_12
,Sa13 = entity0.SA_13
,Sa14 = entity0.SA_14
,Sa15 = entity0.SA_15
,Sa16 = entity0.SA_16
,Sa17 = entity0.SA_17
,Sa18 = entity0.SA_18
,Sa19 = entity0.SA_19
,Sa2 = entity0.SA_2
,Sa20 = entity0.SA_20
,Sa21 = entity0.SA_21
,Sa22 = entity0.SA_22
,Sa23 = entity0.SA_23
,Sa24 = entity0.SA_24
,Sa25 = entity0.SA_25
,Sa26 = entity0.SA_26
,Sa27 = entity0.SA_27
,Sa28 = entity0.SA_28
,Sa29 = entity0.SA_29
,Sa3 = entity0.SA_3
,Sa30 = entity0.SA_30
,Sa31 = entity0.SA_31
,Sa32 = entity0.SA_32
,Sa33 = entity0.SA_33
,Sa34 = entity0.SA_34
,Sa35 = entity0.SA_35
,Sa36 = entity0.SA_36
,Sa37 = entity0.SA_37
,Sa38 = entity0.SA_38
,Sa39 = entity0.SA_39
,Sa4 = entity0.SA_4
,Sa40 = entity0.SA_40
,Sa41 = entity0.SA_41
,Sa42 = entity0.SA_42
,Sa43 = entity0.SA_43
,Sa44 = entity0.SA_44
,Sa45 = entity0.SA_45
,Sa46 = entity0.SA_46
,Sa47 = entity0.SA_47
,Sa48 = entity0.SA_48
,Sa5 = entity0.SA_5
,Sa6 = entity0.SA_6
,Sa7 = entity0.SA_7
,Sa8 = entity0.SA_8
,Sa9 = entity0.SA_9
,StatusSugestao = entity0.STATUS_SUGESTAO
,SugestaoTransferencia = entity0.SUGESTAO_TRANSFERENCIA
,FiltroRep = ("COR_PRODUTO=" + entity0.COR_PRODUTO + "{#}FILIAL=" + EntityFunctions.Left(entity0.FILIAL + "                         ", 25L) + "{#}FILIAL_DESTINO=" + entity0.FILIAL_DESTINO + "{#}PRODUTO=" + entity0.PRODUTO + "{#}SUGESTAO_TRANSFERENCIA=" + entity0.SUGESTAO_TRANSFERENCIA)
,TabelaRep = "ESTOQUE_SUGESTAO_PRODUTO"
,EstoqueSugestaoTransferenciaList = ObjectContext.ESTOQUE_SUGESTAO_TRANSFERENCIA.Where(entity1 => entity1.SUGESTAO_TRANSFERENCIA == entity0.SUGESTAO_TRANSFERENCIA).Select(entity1 => new EstoqueSugestaoTransferencia{DataLimiteEfetivacao = entity1.DATA_LIMITE_EFETIVACAO
,DescSugestao = entity1.DESC_SUGESTAO
,Emissao = entity1.EMISSAO
,Obs = entity1.OBS
,Responsavel = entity1.RESPONSAVEL
,StatusSugestao = entity1.STATUS_SUGESTAO
,SugestaoTransferencia = entity1.SUGESTAO_TRANSFERENCIA
})});

            // Receives the original entitySearch, not the key-rewritten list used for the filter
            // above.
            this.SetEstoqueSugestaoProdutoBusinessFilter(ref returnQuery, entitySearch);
            EstoqueSugestaoProduto.OnSearching(ref returnQuery, default(bool), entitySearch);

            // Nothing has run against the database yet; execution happens when the caller
            // enumerates.
            return returnQuery;
        }
    }
}

#pragma warning restore 1591
