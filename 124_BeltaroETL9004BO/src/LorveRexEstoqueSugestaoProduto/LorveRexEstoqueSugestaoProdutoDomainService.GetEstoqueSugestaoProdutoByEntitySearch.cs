/*
 * Answers a search for stock transfer suggestion product rows by turning a serialized list of
 * search criteria into an Entity SQL filter with parameters and applying it to
 * ESTOQUE_SUGESTAO_PRODUTO. Each matching row is projected into an EstoqueSugestaoProduto that
 * carries its related transfer suggestion rows. An authorization check may run first and set the
 * IsSecure flag. The projected query then passes by reference through a business filter and a
 * searching hook, and is returned without being run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.ETL9004.BO;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using ESTOQUE_SUGESTAO_TRANSFERENCIA = Beltaro.POS9508.EDM.ESTOQUE_SUGESTAO_TRANSFERENCIA;
using ESTOQUE_SUGESTAO_PRODUTO = Beltaro.POS9508.EDM.ESTOQUE_SUGESTAO_PRODUTO;
using POS9508 = Beltaro.POS9508.EDM.POS9508;


// O modelo de item de Domínio "Linq to Entities" descreve uma classe de serviço de domínio DomainService com Entity Framework cujos métodos
// definem as operações (consultas, inserções, atualizações e exclusões) para seu modelo.
namespace Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    // Implementa um DomainService cujas operações de consulta retornam entidades de modelo.
    public partial class LorveRexEstoqueSugestaoProdutoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        // Pode usar Include e OrderBy para customizar a consulta.
        [EstoqueSugestaoProdutoQueryCustomAuthorization]
        [EstoqueSugestaoProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<EstoqueSugestaoProduto> GetEstoqueSugestaoProdutoByEntitySearch(string serializedEntitySearch)
        {
            // Once IsSecure is true, this whole block is bypassed.
            if (!IsSecure)
            {
                // Both the list and the operation name are wrapped in commas, so only whole names
                // match: ",GetJsonEstoqueSugestaoProdutoByEntitySearch," is found, but a fragment
                // such as "EstoqueSugestaoProduto" is not. The inline check runs when any context
                // is missing or when the operation is neither of the two names listed.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetEstoqueSugestaoProdutoByEntitySearch,GetJsonEstoqueSugestaoProdutoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var authorizationResult = new EstoqueSugestaoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query with the result's message
                    // before the search string is read.
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // IsSecure is set only after a successful check.
                    IsSecure = true;
                }
            }

            // An empty search string gives an empty criteria list, which leads to the match-all
            // filter below.
            var entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            var filter = String.Empty;
            var listParameters = new List<ObjectParameter>();

            // Only the query filter uses the replaced list; the business filter and the searching
            // hook below receive the original entitySearchList.
            var replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(EstoqueSugestaoProduto), true);

            // Writes Entity SQL text over the alias "it" into filter and appends the matching
            // values to listParameters, and Where receives both together.
            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref filter, listParameters, "", "it", 0);

            if (filter.IsNullOrEmpty())
            {
                // "true" is a valid Entity SQL predicate, so Where still gets an expression and
                // returns every row.
                filter = "true";
            }

            // The string-based Where only composes the query; nothing reaches the database until
            // the result is enumerated.
            ObjectQuery<ESTOQUE_SUGESTAO_PRODUTO> result = ObjectContext.ESTOQUE_SUGESTAO_PRODUTO.Where(filter, listParameters.ToArray());


            // Define sua projeção
            var selector = (IQueryable<EstoqueSugestaoProduto>)result.Select(entity0 => new EstoqueSugestaoProduto { CorProduto = entity0.COR_PRODUTO, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Filial = entity0.FILIAL, FilialDestino = entity0.FILIAL_DESTINO, Produto = entity0.PRODUTO, Qtde = entity0.QTDE, Sa1 = entity0.SA_1, Sa10 = entity0.SA_10, Sa11 = entity0.SA_11, Sa12 = entity0.SA_12, Sa13 = entity0.SA_13, Sa14 = entity0.SA_14, Sa15 = entity0.SA_15, Sa16 = entity0.SA_16, Sa17 = entity0.SA_17, Sa18 = entity0.SA_18, Sa19 = entity0.SA_19, Sa2 = entity0.SA_2, Sa20 = entity0.SA_20, Sa21 = entity0.SA_21, Sa22 = entity0.SA_22, Sa23 = entity0.SA_23, Sa24 = entity0.SA_24, Sa25 = entity0.SA_25, Sa26 = entity0.SA_26, Sa27 = entity0.SA_27, Sa28 = entity0.SA_28, Sa29 = entity0.SA_29, Sa3 = entity0.SA_3, Sa30 = entity0.SA_30, Sa31 = entity0.SA_31, Sa32 = entity0.SA_32, Sa33 = entity0.SA_33, Sa34 = entity0.SA_34, Sa35 = entity0.SA_35, Sa36 = entity0.SA_36, Sa37 = entity0.SA_37, Sa38 = entity0.SA_38, Sa39 = entity0.SA_39, Sa4 = entity0.SA_4, Sa40 = entity0.SA_40, Sa41 = entity0.SA_41, Sa42 = entity0.SA_42, Sa43 = entity0.SA_43, Sa44 = entity0.SA_44, Sa45 = entity0.SA_45, Sa46 = entity0.SA_46, Sa47 = entity0.SA_47, Sa48 = entity0.SA_48, Sa5 = entity0.SA_5, Sa6 = entity0.SA_6, Sa7 = entity0.SA_7, Sa8 = entity0.SA_8, Sa9 = entity0.SA_9, StatusSugestao = entity0.STATUS_SUGESTAO, SugestaoTransferencia = entity0.SUGESTAO_TRANSFERENCIA, FiltroRep = "COR_PRODUTO=" + entity0.COR_PRODUTO + "{#}FILIAL=" + EntityFunctions.Left(entity0.FILIAL + "                         ", (long?)25) + "{#}FILIAL_DESTINO=" + entity0.FILIAL_DESTINO + "{#}PRODUTO=" + entity0.PRODUTO + "{#}SUGESTAO_TRANSFERENCIA=" + entity0.SUGESTAO_TRANSFERENCIA, TabelaRep = "ESTOQUE_SUGESTAO_PRODUTO", EstoqueSugestaoTransferenciaList = ObjectContext.ESTOQUE_SUGESTAO_TRANSFERENCIA.Where(entity1 => entity1.SUGESTAO_TRANSFERENCIA == entity0.SUGESTAO_TRANSFERENCIA).Select(entity1 => new EstoqueSugestaoTransferencia { DataLimiteEfetivacao = entity1.DATA_LIMITE_EFETIVACAO, DescSugestao = entity1.DESC_SUGESTAO, Emissao = entity1.EMISSAO, Obs = entity1.OBS, Responsavel = entity1.RESPONSAVEL, StatusSugestao = entity1.STATUS_SUGESTAO, SugestaoTransferencia = entity1.SUGESTAO_TRANSFERENCIA }) });

            // FiltroRep in the projection above joins the key columns with "{#}" and pads FILIAL
            // with spaces cut to 25 characters, so a 5-character branch gains 20 trailing spaces.
            // selector is passed by ref so the business filter can replace it with a
            // further-composed query.
            SetEstoqueSugestaoProdutoBusinessFilter(ref selector, entitySearchList);

            // Receives the query as it stands after the business filter.
            EstoqueSugestaoProduto.OnSearching(ref selector, false, entitySearchList);

            // The query is returned unexecuted, so the domain service runs it.
            return selector;
        }
    }
}
