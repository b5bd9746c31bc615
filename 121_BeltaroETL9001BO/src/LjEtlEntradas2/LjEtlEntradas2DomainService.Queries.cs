namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LjEtlEntradas2DomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// The invoices' search with their items and taxes (the invoice's name, number and series), as its item and tax
        /// siblings search theirs and its search without associations projects the invoice; its JSON, search-id and
        /// paged entries call it.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [VwLjEntFiscalQueryCustomAuthorizationAttribute]
        [VwLjEntFiscalQueryCustomAuthorizationAutoAttribute]
        public IQueryable<VwLjEntFiscal> GetVwLjEntFiscalByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    !",GetVwLjEntFiscalByEntitySearch,GetJsonVwLjEntFiscalByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new VwLjEntFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryText = string.Empty;
            List<ObjectParameter> queryArgs = new List<ObjectParameter>();
            List<EntitySearch> entitySearchMapped = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VwLjEntFiscal), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchMapped, ref queryText, queryArgs, "", "it", 0);
            if (queryText.IsNullOrEmpty())
            {
                queryText = "true";
            }

            IQueryable<VwLjEntFiscal> result0 = this.ObjectContext.VW_LJ_ENT_FISCAL.Where(queryText, queryArgs.ToArray()).OrderBy(entity0 => entity0.NF_ENTRADA).ThenBy(entity0 => entity0.SERIE_NF_ENTRADA).ThenBy(entity0 => entity0.NOME_CLIFOR).ThenBy(entity0 => entity0.RECEBIMENTO).ThenBy(entity0 => entity0.FILIAL).Select(entity0 => new VwLjEntFiscal
            {
                AgrupamentoItens = entity0.AGRUPAMENTO_ITENS,
                Filial = entity0.FILIAL,
                NfEntrada = entity0.NF_ENTRADA,
                NomeClifor = entity0.NOME_CLIFOR,
                Recebimento = entity0.RECEBIMENTO,
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                FiltroRep = ((((("NF_ENTRADA=" + entity0.NF_ENTRADA) + "{#}NOME_CLIFOR=") + System.Data.Objects.EntityFunctions.Left(entity0.NOME_CLIFOR + "                         ", 25L)) + "{#}SERIE_NF_ENTRADA=") + entity0.SERIE_NF_ENTRADA),
                TabelaRep = "ENTRADAS",
                VwLjEntFiscalItemList = this.ObjectContext.VW_LJ_ENT_FISCAL_ITEM.Where(entity1 => entity1.NOME_CLIFOR == entity0.NOME_CLIFOR && entity1.NF_ENTRADA == entity0.NF_ENTRADA && entity1.SERIE_NF_ENTRADA == entity0.SERIE_NF_ENTRADA).Select(entity1 => new VwLjEntFiscalItem
                {
                    CodigoItem = entity1.CODIGO_ITEM,
                    CorProduto = entity1.COR_PRODUTO,
                    Custo1 = entity1.CUSTO1,
                    Custo2 = entity1.CUSTO2,
                    Custo3 = entity1.CUSTO3,
                    Custo4 = entity1.CUSTO4,
                    IdExcecaoImposto = entity1.ID_EXCECAO_IMPOSTO,
                    ItemImpressao = entity1.ITEM_IMPRESSAO,
                    NfEntrada = entity1.NF_ENTRADA,
                    NomeClifor = entity1.NOME_CLIFOR,
                    QtdeItem = entity1.QTDE_ITEM,
                    SerieNfEntrada = entity1.SERIE_NF_ENTRADA,
                    SubItemTamanho = entity1.SUB_ITEM_TAMANHO
                }),
                VwLjEntFiscalImpostoList = this.ObjectContext.VW_LJ_ENT_FISCAL_IMPOSTO.Where(entity1 => entity1.NOME_CLIFOR == entity0.NOME_CLIFOR && entity1.NF_ENTRADA == entity0.NF_ENTRADA && entity1.SERIE_NF_ENTRADA == entity0.SERIE_NF_ENTRADA).Select(entity1 => new VwLjEntFiscalImposto
                {
                    AgregaAposDesconto = entity1.AGREGA_APOS_DESCONTO,
                    AgregaAposEncargo = entity1.AGREGA_APOS_ENCARGO,
                    BaseImpostoEspelho = entity1.BASE_IMPOSTO_ESPELHO,
                    IdImposto = entity1.ID_IMPOSTO,
                    Incidencia = entity1.INCIDENCIA,
                    ItemImpressao = entity1.ITEM_IMPRESSAO,
                    NfEntrada = entity1.NF_ENTRADA,
                    NomeClifor = entity1.NOME_CLIFOR,
                    SerieNfEntrada = entity1.SERIE_NF_ENTRADA,
                    SubItemTamanho = entity1.SUB_ITEM_TAMANHO,
                    TaxaImpostoEspelho = entity1.TAXA_IMPOSTO_ESPELHO,
                    ValorImpostoEspelho = entity1.VALOR_IMPOSTO_ESPELHO
                })
            });
            this.SetVwLjEntFiscalBusinessFilter(ref result0, entitySearch);
            VwLjEntFiscal.OnSearching(ref result0, false, entitySearch);
            return result0;
        }
    }
}
