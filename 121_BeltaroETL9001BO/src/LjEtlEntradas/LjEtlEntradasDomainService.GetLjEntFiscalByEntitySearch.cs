/*
 * Returns fiscal entry headers that match a client-supplied, serialized list of search filters,
 * each with its item and tax rows attached. The method first checks authorization unless the
 * service is already marked secure. It then deserializes the filters, maps their fields to data
 * keys for LjEntFiscal, and turns them into an Entity SQL predicate with parameters. The result is
 * an unexecuted query that filters LJ_ENT_FISCAL and projects each row into LjEntFiscal. Child
 * rows are matched on NOME_CLIFOR, NF_ENTRADA and SERIE_NF_ENTRADA.
 */
#region using
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9531.EDM;
using Beltaro.Data;
using System.Data.Objects;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
#endregion using

namespace Beltaro.ETL9001.BO.LjEtlEntradas
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    [DomainIdentifier("ProcessorOverviewLjEtlEntradasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlEntradasDomainServiceCustomAuthorization]
    public partial class LjEtlEntradasDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {

        #region Queries
        /// <summary>
        /// Marked as having side effects, so RIA clients send this query as a POST instead of a
        /// cacheable GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEntFiscalQueryCustomAuthorization]
        [LjEntFiscalQueryCustomAuthorizationAuto]
        public IQueryable<LjEntFiscal> GetLjEntFiscalByEntitySearch(string serializedEntitySearch)
        {
            // IsSecure is state shared across the service instance. Once any check here passes it
            // stays true, so later calls on the same instance skip this block.
            if (!this.IsSecure)
            {
                // The surrounding commas make this an exact-name match. For example, an operation
                // named GetLjEntFiscal would not match, because ",GetLjEntFiscal," is not a
                // substring of the list. Only the two listed operation names bypass the explicit
                // check.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetLjEntFiscalByEntitySearch,GetJsonLjEntFiscalByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Runs the same authorization rule the attribute applies, directly, for calls
                    // that are not one of the listed operations.
                    var result = new LjEntFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Carries the rule's own error message back to the caller.
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A null or empty argument yields an empty filter list, which leads to the "true"
            // predicate below and so to every row.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));  //Passo o argumento desta maneira para que possa ser Null na chamada, para que passe pelo cus
            string predExpression = string.Empty;
            List<ObjectParameter> predObjectParameter = new List<ObjectParameter>();
            // Field names in the search are rewritten to the data keys of LjEntFiscal before the
            // predicate is built.
            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEntFiscal), true);
            // Appends predicate text to predExpression and its values to predObjectParameter. "it"
            // is the Entity SQL alias that ObjectQuery.Where uses for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref predExpression, predObjectParameter, "", "it", 0);
            if (predExpression.IsNullOrEmpty())
            {
                // Keeps Where supplied with a valid predicate when no filter produced any text.
                predExpression = "true";
            }

            // The parameter array must line up with the parameter names embedded in
            // predExpression.
            ObjectQuery<LJ_ENT_FISCAL> LJ_ENT_FISCALObjectQuery = this.ObjectContext.LJ_ENT_FISCAL.Where(predExpression, predObjectParameter.ToArray());

            // Nothing runs here. The projection, including both correlated child lists, becomes
            // part of one query that executes only when the result is enumerated.
            return LJ_ENT_FISCALObjectQuery.Select(p1 => new LjEntFiscal
            {
                AgrupamentoItens = p1.AGRUPAMENTO_ITENS,
                NfEntrada = p1.NF_ENTRADA,
                NomeClifor = p1.NOME_CLIFOR,
                Recebimento = p1.RECEBIMENTO,
                SerieNfEntrada = p1.SERIE_NF_ENTRADA,

                LjEntFiscalItemList = this.ObjectContext.LJ_ENT_FISCAL_ITEM.Where(p2 => p2.NOME_CLIFOR == p1.NOME_CLIFOR && p2.NF_ENTRADA == p1.NF_ENTRADA && p2.SERIE_NF_ENTRADA == p1.SERIE_NF_ENTRADA).Select(p2 => new LjEntFiscalItem
                {
                    CodigoItem = p2.CODIGO_ITEM,
                    IdExcecaoImposto = p2.ID_EXCECAO_IMPOSTO,
                    ItemImpressao = p2.ITEM_IMPRESSAO,
                    NfEntrada = p2.NF_ENTRADA,
                    NomeClifor = p2.NOME_CLIFOR,
                    QtdeItem = p2.QTDE_ITEM,
                    SerieNfEntrada = p2.SERIE_NF_ENTRADA,
                    SubItemTamanho = p2.SUB_ITEM_TAMANHO,
                }),
				
                LjEntFiscalImpostoList = this.ObjectContext.LJ_ENT_FISCAL_IMPOSTO.Where(p3 => p3.NOME_CLIFOR == p1.NOME_CLIFOR && p3.NF_ENTRADA == p1.NF_ENTRADA && p3.SERIE_NF_ENTRADA == p1.SERIE_NF_ENTRADA).Select(p3 => new LjEntFiscalImposto
                {
                    AgregaAposDesconto = p3.AGREGA_APOS_DESCONTO,
                    AgregaAposEncargo = p3.AGREGA_APOS_ENCARGO,
                    BaseImpostoEspelho = p3.BASE_IMPOSTO_ESPELHO,
                    IdImposto = p3.ID_IMPOSTO,
                    Incidencia = p3.INCIDENCIA,
                    ItemImpressao = p3.ITEM_IMPRESSAO,
                    NfEntrada = p3.NF_ENTRADA,
                    NomeClifor = p3.NOME_CLIFOR,
                    SerieNfEntrada = p3.SERIE_NF_ENTRADA,
                    SubItemTamanho = p3.SUB_ITEM_TAMANHO,
                    TaxaImpostoEspelho = p3.TAXA_IMPOSTO_ESPELHO,
                    ValorImpostoEspelho = p3.VALOR_IMPOSTO_ESPELHO,
                }),
            });
        }
        #endregion Queries

    }
}
