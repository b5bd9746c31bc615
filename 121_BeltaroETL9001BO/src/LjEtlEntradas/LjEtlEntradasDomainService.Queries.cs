namespace Beltaro.ETL9001.BO.LjEtlEntradas
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    using POS9531 = Beltaro.POS9531.EDM.POS9531;

    /// <summary>
    /// The invoices' (ENTRADAS) main queries and their items' and taxes' changes, in the shape of the part's other services.
    /// </summary>
    public partial class LjEtlEntradasDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        [Ignore]
        private void AuthorizeEntradasQuery(string operations)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new EntradasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                    this.IsSecure = true;
                }
            }
        }

        [Ignore]
        private IQueryable<Entradas> SelectEntradas(IQueryable<ENTRADAS> source, bool noAssociations)
        {
            if (noAssociations)
            {
                return source.Select(entity0 => new Entradas()
                {
                    AgrupamentoItens = entity0.AGRUPAMENTO_ITENS,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    Filial = entity0.FILIAL_FK,
                    NfEntrada = entity0.NF_ENTRADA,
                    NomeClifor = entity0.NOME_CLIFOR,
                    Recebimento = entity0.RECEBIMENTO,
                    SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                    FiltroRep = "NF_ENTRADA=" + entity0.NF_ENTRADA + "{#}NOME_CLIFOR=" + entity0.NOME_CLIFOR + "{#}SERIE_NF_ENTRADA=" + entity0.SERIE_NF_ENTRADA,
                    TabelaRep = "ENTRADAS"
                });
            }

            return source.Select(entity0 => new Entradas()
            {
                AgrupamentoItens = entity0.AGRUPAMENTO_ITENS,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Filial = entity0.FILIAL_FK,
                NfEntrada = entity0.NF_ENTRADA,
                NomeClifor = entity0.NOME_CLIFOR,
                Recebimento = entity0.RECEBIMENTO,
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                FiltroRep = "NF_ENTRADA=" + entity0.NF_ENTRADA + "{#}NOME_CLIFOR=" + entity0.NOME_CLIFOR + "{#}SERIE_NF_ENTRADA=" + entity0.SERIE_NF_ENTRADA,
                TabelaRep = "ENTRADAS",
                EntradasItemList = this.ObjectContext.ENTRADAS_ITEM.Where(entity1 => entity1.NF_ENTRADA == entity0.NF_ENTRADA && entity1.NOME_CLIFOR == entity0.NOME_CLIFOR && entity1.SERIE_NF_ENTRADA == entity0.SERIE_NF_ENTRADA).Select(entity1 => new EntradasItem
                {
                    CodigoItem = entity1.CODIGO_ITEM,
                    IdExcecaoImposto = entity1.ID_EXCECAO_IMPOSTO_FK,
                    ItemImpressao = entity1.ITEM_IMPRESSAO,
                    NfEntrada = entity1.NF_ENTRADA,
                    NomeClifor = entity1.NOME_CLIFOR,
                    QtdeItem = entity1.QTDE_ITEM,
                    SerieNfEntrada = entity1.SERIE_NF_ENTRADA,
                    SubItemTamanho = entity1.SUB_ITEM_TAMANHO
                }),
                EntradasImpostoList = this.ObjectContext.ENTRADAS_IMPOSTO.Where(entity1 => entity1.NF_ENTRADA == entity0.NF_ENTRADA && entity1.NOME_CLIFOR == entity0.NOME_CLIFOR && entity1.SERIE_NF_ENTRADA == entity0.SERIE_NF_ENTRADA).Select(entity1 => new EntradasImposto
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
        }

        [Ignore]
        private ObjectQuery<ENTRADAS> WhereEntradas(List<EntitySearch> entitySearchList)
        {
            String whereClause = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Entradas), true).GetEntityQueryExpression(ref whereClause, parameterList);
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            return this.ObjectContext.ENTRADAS.Where(whereClause, parameterList.ToArray());
        }

        [Query(HasSideEffects = true)]
        [EntradasQueryCustomAuthorization]
        [EntradasQueryCustomAuthorizationAuto]
        public IQueryable<Entradas> GetEntradas()
        {
            this.AuthorizeEntradasQuery(",GetEntradas,GetJsonEntradas,");
            IQueryable<Entradas> query = this.SelectEntradas(this.ObjectContext.ENTRADAS.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA), false);
            Entradas.OnSearching(ref query, false, new List<EntitySearch>());
            return query;
        }

        [Query(HasSideEffects = true)]
        [EntradasQueryCustomAuthorization]
        [EntradasQueryCustomAuthorizationAuto]
        public IQueryable<Entradas> GetEntradasNoAssociations()
        {
            this.AuthorizeEntradasQuery(",GetEntradasNoAssociations,GetJsonEntradasNoAssociations,");
            IQueryable<Entradas> query = this.SelectEntradas(this.ObjectContext.ENTRADAS.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA), true);
            Entradas.OnSearching(ref query, true, new List<EntitySearch>());
            return query;
        }

        [Query(HasSideEffects = true)]
        [EntradasQueryCustomAuthorization]
        [EntradasQueryCustomAuthorizationAuto]
        public IQueryable<Entradas> GetEntradasByEntitySearch(String serializedEntitySearch)
        {
            this.AuthorizeEntradasQuery(",GetEntradasByEntitySearch,GetJsonEntradasByEntitySearch,");
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IQueryable<Entradas> query = this.SelectEntradas(this.WhereEntradas(entitySearchList).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA), false);
            this.SetEntradasBusinessFilter(ref query, entitySearchList);
            Entradas.OnSearching(ref query, false, entitySearchList);
            return query;
        }

        [Query(HasSideEffects = true)]
        [EntradasQueryCustomAuthorization]
        [EntradasQueryCustomAuthorizationAuto]
        public IQueryable<Entradas> GetEntradasByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            this.AuthorizeEntradasQuery(",GetEntradasByEntitySearchNoAssociations,GetJsonEntradasByEntitySearchNoAssociations,");
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IQueryable<Entradas> query = this.SelectEntradas(this.WhereEntradas(entitySearchList).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA), true);
            this.SetEntradasBusinessFilter(ref query, entitySearchList);
            Entradas.OnSearching(ref query, true, entitySearchList);
            return query;
        }

        [Query(HasSideEffects = true)]
        [EntradasQueryCustomAuthorization]
        [EntradasQueryCustomAuthorizationAuto]
        public IQueryable<Entradas> GetPagedEntradas(String serializedEntitySearch, Int32 skip, Int32 take)
        {
            this.AuthorizeEntradasQuery(",GetPagedEntradas,GetJsonPagedEntradas,");
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IQueryable<Entradas> query = this.SelectEntradas(this.WhereEntradas(entitySearchList).OrderBy(entity0 => entity0.NF_ENTRADA).ThenBy(entity0 => entity0.NOME_CLIFOR).ThenBy(entity0 => entity0.SERIE_NF_ENTRADA), true);
            this.SetEntradasBusinessFilter(ref query, entitySearchList);
            query = query.Skip(skip).Take(take);
            Entradas.OnSearching(ref query, true, entitySearchList);
            return query;
        }

        [Invoke(HasSideEffects = true)]
        [EntradasQueryCustomAuthorization]
        [EntradasQueryCustomAuthorizationAuto]
        public Int32 GetEntradasCounting(String serializedEntitySearch)
        {
            this.AuthorizeEntradasQuery(",GetEntradasCounting,");
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            return this.WhereEntradas(entitySearchList).Select(entity => 1).Count();
        }

        [Ignore]
        private void AuthorizeEntradasChange(string operation, Func<AuthorizationResult> authorize)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == operation))
                {
                    AuthorizationResult result = authorize();
                    if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                    this.IsSecure = true;
                }
            }
        }

        [Insert]
        [EntradasInsertCustomAuthorization]
        [EntradasInsertCustomAuthorizationAuto]
        public void InsertEntradas(Entradas entity)
        {
            this.AuthorizeEntradasChange("InsertEntradas", () => new EntradasInsertCustomAuthorizationAutoAttribute().Authorize(this));
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        [Update]
        [EntradasUpdateCustomAuthorization]
        [EntradasUpdateCustomAuthorizationAuto]
        public void UpdateEntradas(Entradas entity)
        {
            this.AuthorizeEntradasChange("UpdateEntradas", () => new EntradasUpdateCustomAuthorizationAutoAttribute().Authorize(this));
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [Delete]
        [EntradasDeleteCustomAuthorization]
        [EntradasDeleteCustomAuthorizationAuto]
        public void DeleteEntradas(Entradas entity)
        {
            this.AuthorizeEntradasChange("DeleteEntradas", () => new EntradasDeleteCustomAuthorizationAutoAttribute().Authorize(this));
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }

        [Insert]
        [EntradasItemInsertCustomAuthorization]
        [EntradasItemInsertCustomAuthorizationAuto]
        public void InsertEntradasItem(EntradasItem entity)
        {
            this.AuthorizeEntradasChange("InsertEntradasItem", () => new EntradasItemInsertCustomAuthorizationAutoAttribute().Authorize(this));
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        [Update]
        [EntradasItemUpdateCustomAuthorization]
        [EntradasItemUpdateCustomAuthorizationAuto]
        public void UpdateEntradasItem(EntradasItem entity)
        {
            this.AuthorizeEntradasChange("UpdateEntradasItem", () => new EntradasItemUpdateCustomAuthorizationAutoAttribute().Authorize(this));
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [Delete]
        [EntradasItemDeleteCustomAuthorization]
        [EntradasItemDeleteCustomAuthorizationAuto]
        public void DeleteEntradasItem(EntradasItem entity)
        {
            this.AuthorizeEntradasChange("DeleteEntradasItem", () => new EntradasItemDeleteCustomAuthorizationAutoAttribute().Authorize(this));
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }

        [Insert]
        [EntradasImpostoInsertCustomAuthorization]
        [EntradasImpostoInsertCustomAuthorizationAuto]
        public void InsertEntradasImposto(EntradasImposto entity)
        {
            this.AuthorizeEntradasChange("InsertEntradasImposto", () => new EntradasImpostoInsertCustomAuthorizationAutoAttribute().Authorize(this));
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        [Update]
        [EntradasImpostoUpdateCustomAuthorizationAuto]
        public void UpdateEntradasImposto(EntradasImposto entity)
        {
            this.AuthorizeEntradasChange("UpdateEntradasImposto", () => new EntradasImpostoUpdateCustomAuthorizationAutoAttribute().Authorize(this));
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [Delete]
        [EntradasImpostoDeleteCustomAuthorization]
        [EntradasImpostoDeleteCustomAuthorizationAuto]
        public void DeleteEntradasImposto(EntradasImposto entity)
        {
            this.AuthorizeEntradasChange("DeleteEntradasImposto", () => new EntradasImpostoDeleteCustomAuthorizationAutoAttribute().Authorize(this));
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
    }
}
