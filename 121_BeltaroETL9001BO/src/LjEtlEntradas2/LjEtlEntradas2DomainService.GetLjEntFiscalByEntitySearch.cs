/*
 * Serves a client-callable query that returns fiscal entry headers chosen by a serialized search,
 * each with its item and tax rows attached. An authorization check runs first unless the service
 * is already marked secure, or the contexts exist and the current operation is one of the two
 * listed names. The search list is then deserialized, its fields remapped for the entity type, and
 * turned into an Entity SQL condition with parameters. That condition filters the header table,
 * and each header is projected with the child rows sharing its three-part key.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using System;
namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    [EnableClientAccess()]
    [LjEtlEntradas2DomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlEntradas2DomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlEntradas2DomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        [Query(HasSideEffects = true)]
        [LjEntFiscalQueryCustomAuthorization]
        [LjEntFiscalQueryCustomAuthorizationAuto]
        public IQueryable<LjEntFiscal> GetLjEntFiscalByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // Names are wrapped in commas so only whole entries match:
                // ",GetLjEntFiscalByEntitySearch," is found, but an operation named
                // "GetLjEntFiscal" would not match as a prefix.
                if (((this.AuthorizationContext == null) || (this.ServiceContext == null)) || ((this.ServiceContext.Operation == null) || (!(@",GetLjEntFiscalByEntitySearch,GetJsonLjEntFiscalByEntitySearch,").Contains((@"," + this.ServiceContext.Operation.Name) + @","))))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new LjEntFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // A denied result stops the query here with the attribute's error message.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Setting the flag makes later calls on this service instance skip the check.
                    this.IsSecure = true;
                }
            }
            // A null or empty string yields an empty search list, which leads to no condition at
            // all.
            List<EntitySearch> serializedEdmEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string serializedCondition = string.Empty;
            List<ObjectParameter> serializedParamList = new List<ObjectParameter>();
            List<EntitySearch> serializedEntitySearchValid = EntitySearch.ReplaceFieldToFilterDataKey(serializedEdmEntitySearch, typeof(LjEntFiscal), true);
            // The condition is built against the alias "it", the default alias ObjectQuery.Where
            // uses for the current row, and its values go into the parameter list.
            ObjectContextExtensions.GetEntityQueryExpression(serializedEntitySearchValid, ref serializedCondition, serializedParamList, "", "it", 0);
            if (serializedCondition.IsNullOrEmpty())
            {
                // An empty condition becomes "true" so Where still receives a valid predicate and
                // returns every row.
                serializedCondition = "true";
            }
            ObjectQuery<LJ_ENT_FISCAL> serializedContext = base.ObjectContext.LJ_ENT_FISCAL.Where(serializedCondition, serializedParamList.ToArray());
            // Item and tax rows are matched on NOME_CLIFOR, NF_ENTRADA and SERIE_NF_ENTRADA
            // together; the projection stays part of the query, so it runs only when the result is
            // enumerated.
            return serializedContext.Select(entity0 => new LjEntFiscal { AgrupamentoItens = entity0.AGRUPAMENTO_ITENS, NfEntrada = entity0.NF_ENTRADA, NomeClifor = entity0.NOME_CLIFOR, Recebimento = entity0.RECEBIMENTO, SerieNfEntrada = entity0.SERIE_NF_ENTRADA, LjEntFiscalItemList = this.ObjectContext.LJ_ENT_FISCAL_ITEM.Where(entity1 => (((entity1.NOME_CLIFOR == entity0.NOME_CLIFOR) && (entity1.NF_ENTRADA == entity0.NF_ENTRADA)) && (entity1.SERIE_NF_ENTRADA == entity0.SERIE_NF_ENTRADA))).Select(entity1 => new LjEntFiscalItem { CodigoItem = entity1.CODIGO_ITEM, CorProduto = entity1.COR_PRODUTO, Custo1 = entity1.CUSTO1, Custo2 = entity1.CUSTO2, Custo3 = entity1.CUSTO3, Custo4 = entity1.CUSTO4, IdExcecaoImposto = entity1.ID_EXCECAO_IMPOSTO, ItemImpressao = entity1.ITEM_IMPRESSAO, NfEntrada = entity1.NF_ENTRADA, NomeClifor = entity1.NOME_CLIFOR, QtdeItem = entity1.QTDE_ITEM, SerieNfEntrada = entity1.SERIE_NF_ENTRADA, SubItemTamanho = entity1.SUB_ITEM_TAMANHO, Utilizada = entity1.UTILIZADA }), LjEntFiscalImpostoList = this.ObjectContext.LJ_ENT_FISCAL_IMPOSTO.Where(entity1 => (((entity1.NOME_CLIFOR == entity0.NOME_CLIFOR) && (entity1.NF_ENTRADA == entity0.NF_ENTRADA)) && (entity1.SERIE_NF_ENTRADA == entity0.SERIE_NF_ENTRADA))).Select(entity1 => new LjEntFiscalImposto { AgregaAposDesconto = entity1.AGREGA_APOS_DESCONTO, AgregaAposEncargo = entity1.AGREGA_APOS_ENCARGO, BaseImpostoEspelho = entity1.BASE_IMPOSTO_ESPELHO, IdImposto = entity1.ID_IMPOSTO, Incidencia = entity1.INCIDENCIA, ItemImpressao = entity1.ITEM_IMPRESSAO, NfEntrada = entity1.NF_ENTRADA, NomeClifor = entity1.NOME_CLIFOR, SerieNfEntrada = entity1.SERIE_NF_ENTRADA, SubItemTamanho = entity1.SUB_ITEM_TAMANHO, TaxaImpostoEspelho = entity1.TAXA_IMPOSTO_ESPELHO, ValorImpostoEspelho = entity1.VALOR_IMPOSTO_ESPELHO }) });
        }
    }
}
