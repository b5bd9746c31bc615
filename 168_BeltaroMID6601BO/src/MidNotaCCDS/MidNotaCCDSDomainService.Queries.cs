using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaCCDS
{
    /// <summary>
    /// The main queries of the correction letters (MID_NOTA_CC) and the notes' look-up, which the service's
    /// Json, search-id, by-example and paged operations call and the tree lacks, written in the shape of the
    /// part's other services: the automatic query check when called from another operation, the entity
    /// search on the FilterDataKeys, the projection of the model's rows. A letter's note fields come from its
    /// note (MNOTA), its issuer (CADASTRO_EMISSOR and its party, CADASTRO), its product and its NF-e
    /// (the note's MNOTA_NFE_LISTA, one row in 091's model).
    /// </summary>
    public partial class MidNotaCCDSDomainService
    {
        void AuthorizeQuery(string operations)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                || !operations.Contains("," + ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = new MidNotaCcQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>The rows of an entity set that the entity search selects on the entity's FilterDataKeys.</summary>
        ObjectQuery<T> Search<T>(ObjectSet<T> set, Type entityType, string serializedEntitySearch) where T : class
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, entityType, true), ref entityQueryExpression, parameterList, "", "it", 0);
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";
            return set.Where(entityQueryExpression, parameterList.ToArray());
        }

        static IQueryable<MidNotaCc> Project(IQueryable<MID_NOTA_CC> letters)
        {
            return letters.Select(e => new { e, nfe = e.MNOTA.MNOTA_NFE_LISTA }).Select(x => new MidNotaCc
            {
                ChaveAcessoMid = x.nfe.CHAVE_ACESSO_MID,
                ChaveAcessoRecebida = x.nfe.CHAVE_ACESSO_RECEBIDA,
                CnpjCpf = x.e.MNOTA.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF,
                Correcao = x.e.CORRECAO,
                DataEventoCc = x.e.DATA_EVENTO_CC,
                DescrProduto = x.e.MNOTA.MPRODUTO.DESCR_PRODUTO,
                EmissaoCc = x.e.EMISSAO_CC,
                IdCadastro = x.e.MNOTA.CADASTRO_EMISSOR.ID_CADASTRO,
                IdMidPfj = x.e.MNOTA.CADASTRO_EMISSOR.CADASTRO.ID_MID_PFJ,
                IdNota = x.e.MNOTA.ID_NOTA,
                IdNotaCc = x.e.ID_NOTA_CC,
                IdProduto = x.e.MNOTA.MPRODUTO.ID_PRODUTO,
                ItemEventoCc = x.e.ITEM_EVENTO_CC,
                LxStatusCc = x.e.LX_STATUS_CC,
                NfNumero = (long?)x.nfe.NF_NUMERO,
                NfNumeroFinal = x.nfe.NF_NUMERO_FINAL,
                NfSerie = x.nfe.NF_SERIE,
                NomeFantasiaApelido = x.e.MNOTA.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO,
                ProtocoloEventoCc = x.e.PROTOCOLO_EVENTO_CC
            });
        }

        [Query(HasSideEffects = true)]
        [MidNotaCcQueryCustomAuthorization]
        [MidNotaCcQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaCc> GetMidNotaCc()
        {
            this.AuthorizeQuery(",GetMidNotaCc,GetJsonMidNotaCc,");
            return Project(this.ObjectContext.MID_NOTA_CC);
        }

        [Query(HasSideEffects = true)]
        [MidNotaCcQueryCustomAuthorization]
        [MidNotaCcQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaCc> GetMidNotaCcNoAssociations()
        {
            this.AuthorizeQuery(",GetMidNotaCcNoAssociations,GetJsonMidNotaCcNoAssociations,");
            return Project(this.ObjectContext.MID_NOTA_CC);
        }

        [Query(HasSideEffects = true)]
        [MidNotaCcQueryCustomAuthorization]
        [MidNotaCcQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaCc> GetMidNotaCcByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(",GetMidNotaCcByEntitySearch,GetJsonMidNotaCcByEntitySearch,");
            return Project(this.Search(this.ObjectContext.MID_NOTA_CC, typeof(MidNotaCc), serializedEntitySearch));
        }

        [Query(HasSideEffects = true)]
        [MidNotaCcQueryCustomAuthorization]
        [MidNotaCcQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaCc> GetMidNotaCcByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(",GetMidNotaCcByEntitySearchNoAssociations,GetJsonMidNotaCcByEntitySearchNoAssociations,");
            return Project(this.Search(this.ObjectContext.MID_NOTA_CC, typeof(MidNotaCc), serializedEntitySearch));
        }

        [Query(HasSideEffects = true)]
        [MidNotaCcQueryCustomAuthorization]
        [MidNotaCcQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaCc> GetPagedMidNotaCc(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(",GetPagedMidNotaCc,GetJsonPagedMidNotaCc,");
            return Project(this.Search(this.ObjectContext.MID_NOTA_CC, typeof(MidNotaCc), serializedEntitySearch).OrderBy(e => e.ID_NOTA_CC).Skip(skip).Take(take));
        }

        /// <summary>The notes a look-up search (and a property's value, when given) selects, as the part's other note look-ups read them.</summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnota> GetLookUpMnota(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_NOTA" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMnota";
            object value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpMnota), true), ref filter, parameters, string.Empty, "it", 0);
            if (filter.IsNullOrEmpty())
                filter = "true";
            return this.ObjectContext.MID_NOTA.Where(filter, parameters.ToArray()).Select(e => new { e, nfe = e.MNOTA_NFE_LISTA }).Select(x => new LookUpMnota
            {
                ChaveAcessoMid = x.nfe.CHAVE_ACESSO_MID,
                ChaveAcessoRecebida = x.nfe.CHAVE_ACESSO_RECEBIDA,
                CnpjCpf = x.e.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF,
                DescrProduto = x.e.MPRODUTO.DESCR_PRODUTO,
                IdCadastro = x.e.CADASTRO_EMISSOR.ID_CADASTRO,
                IdMidPfj = x.e.CADASTRO_EMISSOR.CADASTRO.ID_MID_PFJ,
                IdNota = x.e.ID_NOTA,
                IdProduto = x.e.MPRODUTO.ID_PRODUTO,
                NfNumero = (long?)x.nfe.NF_NUMERO,
                NfNumeroFinal = x.nfe.NF_NUMERO_FINAL,
                NfSerie = x.nfe.NF_SERIE,
                NomeFantasiaApelido = x.e.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO
            });
        }
    }
}
