namespace Beltaro.MID6601.BO.MidFatGrupoMovDS {
    // The service's core queries on MID_FAT_GRUPO_MOV, MID_FAT_GRUPO_MOV_PRODUTO, MID_FAT_GRUPO_MOV_EMISSOR and
    // MID_FAT_GRUPO_MOV_EMISSOR_ITEM, which its other queries (the Json, Clear and Paged forms), its entities'
    // FillDetails and MidFatGrupoMovRules call and the tree lacks: the rows filtered by the entity search (fields
    // written as their FilterDataKey), projected along the paths its fields name, as GetPagedMidFatGrupoMov (.6.cs)
    // projects its own.

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;

    public partial class MidFatGrupoMovDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext {

        [MidFatGrupoMovQueryCustomAuthorizationAuto]
        [MidFatGrupoMovQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupoMov> GetMidFatGrupoMov() {
            this.CheckQueryMidFatGrupoMov(",GetMidFatGrupoMov,GetJsonMidFatGrupoMov,");
            return this.QueryMidFatGrupoMov(null);
        }

        [MidFatGrupoMovQueryCustomAuthorizationAuto]
        [MidFatGrupoMovQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupoMov> GetMidFatGrupoMovNoAssociations() {
            this.CheckQueryMidFatGrupoMov(",GetMidFatGrupoMovNoAssociations,GetJsonMidFatGrupoMovNoAssociations,");
            return this.QueryMidFatGrupoMov(null);
        }

        /// <summary>
        /// The automatic query check, as the service's other operations run it: skipped once the
        /// instance is secure, or when the operation called is one of the names listed (its
        /// attributes ran before entry).
        /// </summary>
        void CheckQueryMidFatGrupoMov(string operations) {
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult authorizationResult = new MidFatGrupoMovQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }

        IQueryable<MidFatGrupoMov> QueryMidFatGrupoMov(string serializedEntitySearch) {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidFatGrupoMov), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            return this.ObjectContext.MID_FAT_GRUPO_MOV.Where(queryExpression, queryParameters.ToArray())
                .Select(entity0 => new MidFatGrupoMov {
                    AnoFaturamento = entity0.ANO_FATURAMENTO,
                    DataEmissao = entity0.DATA_EMISSAO,
                    IdFatGrupoMov = entity0.ID_FAT_GRUPO_MOV,
                    IndicaFaturado = entity0.INDICA_FATURADO,
                    LxMesFaturamento = entity0.LX_MES_FATURAMENTO
                });
        }

        [MidFatGrupoMovProdutoQueryCustomAuthorizationAuto]
        [MidFatGrupoMovProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupoMovProduto> GetMidFatGrupoMovProduto() {
            this.CheckQueryMidFatGrupoMovProduto(",GetMidFatGrupoMovProduto,GetJsonMidFatGrupoMovProduto,");
            return this.QueryMidFatGrupoMovProduto(null);
        }

        [MidFatGrupoMovProdutoQueryCustomAuthorizationAuto]
        [MidFatGrupoMovProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupoMovProduto> GetMidFatGrupoMovProdutoByEntitySearchNoAssociations(string serializedEntitySearch) {
            this.CheckQueryMidFatGrupoMovProduto(",GetMidFatGrupoMovProdutoByEntitySearchNoAssociations,GetJsonMidFatGrupoMovProdutoByEntitySearchNoAssociations,");
            return this.QueryMidFatGrupoMovProduto(serializedEntitySearch);
        }

        [MidFatGrupoMovProdutoQueryCustomAuthorizationAuto]
        [MidFatGrupoMovProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupoMovProduto> GetPagedMidFatGrupoMovProduto(string serializedEntitySearch, int skip, int take) {
            this.CheckQueryMidFatGrupoMovProduto(",GetPagedMidFatGrupoMovProduto,GetJsonPagedMidFatGrupoMovProduto,");
            return this.QueryMidFatGrupoMovProduto(serializedEntitySearch).OrderBy(e => e.IdFatGrupoMovProduto).Skip(skip).Take(take);
        }

        /// <summary>
        /// The automatic query check, as the service's other operations run it: skipped once the
        /// instance is secure, or when the operation called is one of the names listed (its
        /// attributes ran before entry).
        /// </summary>
        void CheckQueryMidFatGrupoMovProduto(string operations) {
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult authorizationResult = new MidFatGrupoMovProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }

        IQueryable<MidFatGrupoMovProduto> QueryMidFatGrupoMovProduto(string serializedEntitySearch) {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidFatGrupoMovProduto), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            return this.ObjectContext.MID_FAT_GRUPO_MOV_PRODUTO.Where(queryExpression, queryParameters.ToArray())
                .Select(entity0 => new MidFatGrupoMovProduto {
                    CnpjCpf = entity0.MFAT_GRUPO.CADASTRO_FATURAMENTO.CADASTRO.CNPJ_CPF,
                    CnpjFaturamento = entity0.MFAT_GRUPO.CADASTRO_FATURAMENTO.CADASTRO.CNPJ_FATURAMENTO,
                    DescrProduto = entity0.MPRODUTO.DESCR_PRODUTO,
                    IdFatGrupo = entity0.ID_FAT_GRUPO_FK,
                    IdFatGrupoMov = entity0.ID_FAT_GRUPO_MOV_FK,
                    IdFatGrupoMovProduto = entity0.ID_FAT_GRUPO_MOV_PRODUTO,
                    IdGpecon = entity0.ID_GPECON_FK,
                    IdProduto = entity0.ID_PRODUTO_FK,
                    Qtde = entity0.QTDE
                });
        }

        [MidFatGrupoMovEmissorQueryCustomAuthorizationAuto]
        [MidFatGrupoMovEmissorQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupoMovEmissor> GetMidFatGrupoMovEmissor() {
            this.CheckQueryMidFatGrupoMovEmissor(",GetMidFatGrupoMovEmissor,GetJsonMidFatGrupoMovEmissor,");
            return this.QueryMidFatGrupoMovEmissor(null);
        }

        [MidFatGrupoMovEmissorQueryCustomAuthorizationAuto]
        [MidFatGrupoMovEmissorQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupoMovEmissor> GetMidFatGrupoMovEmissorByEntitySearchNoAssociations(string serializedEntitySearch) {
            this.CheckQueryMidFatGrupoMovEmissor(",GetMidFatGrupoMovEmissorByEntitySearchNoAssociations,GetJsonMidFatGrupoMovEmissorByEntitySearchNoAssociations,");
            return this.QueryMidFatGrupoMovEmissor(serializedEntitySearch);
        }

        [MidFatGrupoMovEmissorQueryCustomAuthorizationAuto]
        [MidFatGrupoMovEmissorQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupoMovEmissor> GetPagedMidFatGrupoMovEmissor(string serializedEntitySearch, int skip, int take) {
            this.CheckQueryMidFatGrupoMovEmissor(",GetPagedMidFatGrupoMovEmissor,GetJsonPagedMidFatGrupoMovEmissor,");
            return this.QueryMidFatGrupoMovEmissor(serializedEntitySearch).OrderBy(e => e.IdFatGrupoMovEmissor).Skip(skip).Take(take);
        }

        /// <summary>
        /// The automatic query check, as the service's other operations run it: skipped once the
        /// instance is secure, or when the operation called is one of the names listed (its
        /// attributes ran before entry).
        /// </summary>
        void CheckQueryMidFatGrupoMovEmissor(string operations) {
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult authorizationResult = new MidFatGrupoMovEmissorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }

        IQueryable<MidFatGrupoMovEmissor> QueryMidFatGrupoMovEmissor(string serializedEntitySearch) {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidFatGrupoMovEmissor), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            return this.ObjectContext.MID_FAT_GRUPO_MOV_EMISSOR.Where(queryExpression, queryParameters.ToArray())
                .Select(entity0 => new MidFatGrupoMovEmissor {
                    CnpjCpf = entity0.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF,
                    IdCadastro = entity0.CADASTRO_EMISSOR.ID_CADASTRO,
                    IdFatGrupoMovEmissor = entity0.ID_FAT_GRUPO_MOV_EMISSOR,
                    IdFatGrupoMovProduto = entity0.ID_FAT_GRUPO_MOV_PRODUTO_FK,
                    NomeFantasiaApelido = entity0.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO,
                    Qtde = entity0.QTDE
                });
        }

        [MidFatGrupoMovEmissorItemQueryCustomAuthorizationAuto]
        [MidFatGrupoMovEmissorItemQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupoMovEmissorItem> GetMidFatGrupoMovEmissorItem() {
            this.CheckQueryMidFatGrupoMovEmissorItem(",GetMidFatGrupoMovEmissorItem,GetJsonMidFatGrupoMovEmissorItem,");
            return this.QueryMidFatGrupoMovEmissorItem(null);
        }

        [MidFatGrupoMovEmissorItemQueryCustomAuthorizationAuto]
        [MidFatGrupoMovEmissorItemQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupoMovEmissorItem> GetMidFatGrupoMovEmissorItemByEntitySearchNoAssociations(string serializedEntitySearch) {
            this.CheckQueryMidFatGrupoMovEmissorItem(",GetMidFatGrupoMovEmissorItemByEntitySearchNoAssociations,GetJsonMidFatGrupoMovEmissorItemByEntitySearchNoAssociations,");
            return this.QueryMidFatGrupoMovEmissorItem(serializedEntitySearch);
        }

        [MidFatGrupoMovEmissorItemQueryCustomAuthorizationAuto]
        [MidFatGrupoMovEmissorItemQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupoMovEmissorItem> GetPagedMidFatGrupoMovEmissorItem(string serializedEntitySearch, int skip, int take) {
            this.CheckQueryMidFatGrupoMovEmissorItem(",GetPagedMidFatGrupoMovEmissorItem,GetJsonPagedMidFatGrupoMovEmissorItem,");
            return this.QueryMidFatGrupoMovEmissorItem(serializedEntitySearch).OrderBy(e => e.IdFatGrupoMovEmissorItem).Skip(skip).Take(take);
        }

        /// <summary>
        /// The automatic query check, as the service's other operations run it: skipped once the
        /// instance is secure, or when the operation called is one of the names listed (its
        /// attributes ran before entry).
        /// </summary>
        void CheckQueryMidFatGrupoMovEmissorItem(string operations) {
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult authorizationResult = new MidFatGrupoMovEmissorItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }

        IQueryable<MidFatGrupoMovEmissorItem> QueryMidFatGrupoMovEmissorItem(string serializedEntitySearch) {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidFatGrupoMovEmissorItem), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            return this.ObjectContext.MID_FAT_GRUPO_MOV_EMISSOR_ITEM.Where(queryExpression, queryParameters.ToArray())
                .Select(entity0 => new MidFatGrupoMovEmissorItem {
                    IdFatGrupoMovEmissor = entity0.MFAT_GRUPO_MOV_EMISSOR.ID_FAT_GRUPO_MOV_EMISSOR,
                    IdFatGrupoMovEmissorItem = entity0.ID_FAT_GRUPO_MOV_EMISSOR_ITEM,
                    IdNota = entity0.MNOTA.ID_NOTA,
                    NfNumero = entity0.MNOTA.NF_NUMERO,
                    NfNumeroFinal = entity0.MNOTA.NF_NUMERO_FINAL,
                    NfSerie = entity0.MNOTA.NF_SERIE
                });
        }
    }
}
