using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidEmailEntradaDS
{
    /// <summary>
    /// The main queries of the incoming mail boxes (MID_EMAIL_ENTRADA), the products each serves
    /// (MID_CADASTRO_PRODUTO_EMAIL) and the registered-product look-up, which the service's Json, search-id,
    /// by-example, paged operations and MidEmailEntrada.FillDetails call and the tree lacks, written in the
    /// shape of the service's own GetMidEmailEntradaNoAssociations and GetMidEmailEntradaByEntitySearchNoAssociations:
    /// the automatic query check when called from another operation, the entity search on the FilterDataKeys,
    /// the economic-group filter on the mail boxes, the projection of the model's rows. A mail box with its
    /// associations is read without them and given its products by FillDetails.
    /// </summary>
    public partial class MidEmailEntradaDSDomainService
    {
        void AuthorizeQuery(Func<AuthorizationResult> authorize, string operations)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                || !operations.Contains("," + ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = authorize();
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

        IQueryable<MidEmailEntrada> WithDetails(IQueryable<MidEmailEntrada> boxes, string serializedEntitySearch)
        {
            List<MidEmailEntrada> list = boxes.ToList();
            foreach (MidEmailEntrada box in list)
                box.FillDetails(this, serializedEntitySearch);
            return list.AsQueryable();
        }

        static IQueryable<MidEmailEntradaPorProduto> Project(IQueryable<MID_CADASTRO_PRODUTO_EMAIL> rows)
        {
            return rows.Select(e => new MidEmailEntradaPorProduto
            {
                CnpjCpf = e.MCADASTRO_PRODUTO.MCADASTRO.CADASTRO.CNPJ_CPF,
                CodigoPfj = e.MCADASTRO_PRODUTO.MCADASTRO.CADASTRO.CODIGO_PFJ,
                DescrProduto = e.MCADASTRO_PRODUTO.MPRODUTO.DESCR_PRODUTO,
                IdCadastro = e.MCADASTRO_PRODUTO.MCADASTRO.ID_CADASTRO,
                IdCadastroProduto = e.MCADASTRO_PRODUTO.ID_CADASTRO_PRODUTO,
                IdEmailEntrada = e.MEMAIL_ENTRADA.ID_EMAIL_ENTRADA,
                IdProduto = e.MCADASTRO_PRODUTO.MPRODUTO.ID_PRODUTO,
                NomeFantasiaApelido = e.MCADASTRO_PRODUTO.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO
            });
        }

        [Query(HasSideEffects = true)]
        [MidEmailEntradaQueryCustomAuthorizationAuto()]
        [MidEmailEntradaQueryCustomAuthorization()]
        public IQueryable<MidEmailEntrada> GetMidEmailEntrada()
        {
            this.AuthorizeQuery(() => new MidEmailEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidEmailEntrada,GetJsonMidEmailEntrada,");
            return this.WithDetails(this.GetMidEmailEntradaNoAssociations(), null);
        }

        [Query(HasSideEffects = true)]
        [MidEmailEntradaQueryCustomAuthorizationAuto()]
        [MidEmailEntradaQueryCustomAuthorization()]
        public IQueryable<MidEmailEntrada> GetMidEmailEntradaByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidEmailEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidEmailEntradaByEntitySearch,GetJsonMidEmailEntradaByEntitySearch,");
            return this.WithDetails(this.GetMidEmailEntradaByEntitySearchNoAssociations(serializedEntitySearch), serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidEmailEntradaPorProdutoQueryCustomAuthorizationAuto()]
        [MidEmailEntradaPorProdutoQueryCustomAuthorization()]
        public IQueryable<MidEmailEntradaPorProduto> GetMidEmailEntradaPorProduto()
        {
            this.AuthorizeQuery(() => new MidEmailEntradaPorProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidEmailEntradaPorProduto,GetJsonMidEmailEntradaPorProduto,");
            return Project(this.ObjectContext.MID_CADASTRO_PRODUTO_EMAIL);
        }

        [Query(HasSideEffects = true)]
        [MidEmailEntradaPorProdutoQueryCustomAuthorizationAuto()]
        [MidEmailEntradaPorProdutoQueryCustomAuthorization()]
        public IQueryable<MidEmailEntradaPorProduto> GetMidEmailEntradaPorProdutoNoAssociations()
        {
            this.AuthorizeQuery(() => new MidEmailEntradaPorProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidEmailEntradaPorProdutoNoAssociations,GetJsonMidEmailEntradaPorProdutoNoAssociations,");
            return Project(this.ObjectContext.MID_CADASTRO_PRODUTO_EMAIL);
        }

        [Query(HasSideEffects = true)]
        [MidEmailEntradaPorProdutoQueryCustomAuthorizationAuto()]
        [MidEmailEntradaPorProdutoQueryCustomAuthorization()]
        public IQueryable<MidEmailEntradaPorProduto> GetMidEmailEntradaPorProdutoByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidEmailEntradaPorProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidEmailEntradaPorProdutoByEntitySearch,GetJsonMidEmailEntradaPorProdutoByEntitySearch,");
            return Project(this.Search(this.ObjectContext.MID_CADASTRO_PRODUTO_EMAIL, typeof(MidEmailEntradaPorProduto), serializedEntitySearch));
        }

        [Query(HasSideEffects = true)]
        [MidEmailEntradaPorProdutoQueryCustomAuthorizationAuto()]
        [MidEmailEntradaPorProdutoQueryCustomAuthorization()]
        public IQueryable<MidEmailEntradaPorProduto> GetMidEmailEntradaPorProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidEmailEntradaPorProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidEmailEntradaPorProdutoByEntitySearchNoAssociations,GetJsonMidEmailEntradaPorProdutoByEntitySearchNoAssociations,");
            return Project(this.Search(this.ObjectContext.MID_CADASTRO_PRODUTO_EMAIL, typeof(MidEmailEntradaPorProduto), serializedEntitySearch));
        }

        [Query(HasSideEffects = true)]
        [MidEmailEntradaPorProdutoQueryCustomAuthorizationAuto()]
        [MidEmailEntradaPorProdutoQueryCustomAuthorization()]
        public IQueryable<MidEmailEntradaPorProduto> GetPagedMidEmailEntradaPorProduto(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidEmailEntradaPorProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidEmailEntradaPorProduto,GetJsonPagedMidEmailEntradaPorProduto,");
            return Project(this.Search(this.ObjectContext.MID_CADASTRO_PRODUTO_EMAIL, typeof(MidEmailEntradaPorProduto), serializedEntitySearch)
                .OrderBy(e => e.ID_EMAIL_ENTRADA).ThenBy(e => e.ID_CADASTRO_PRODUTO).Skip(skip).Take(take));
        }

        /// <summary>The registered products a look-up search (and a property's value, when given) selects.</summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMcadastroProduto> GetLookUpMcadastroProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_CADASTRO_PRODUTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMcadastroProduto";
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
                ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpMcadastroProduto), true), ref filter, parameters, string.Empty, "it", 0);
            if (filter.IsNullOrEmpty())
                filter = "true";
            return this.ObjectContext.MID_CADASTRO_PRODUTO.Where(filter, parameters.ToArray()).Select(e => new LookUpMcadastroProduto
            {
                CnpjCpf = e.MCADASTRO.CADASTRO.CNPJ_CPF,
                CodigoPfj = e.MCADASTRO.CADASTRO.CODIGO_PFJ,
                DescrProduto = e.MPRODUTO.DESCR_PRODUTO,
                IdCadastro = e.MCADASTRO.ID_CADASTRO,
                IdCadastroProduto = e.ID_CADASTRO_PRODUTO,
                IdProduto = e.MPRODUTO.ID_PRODUTO,
                NomeFantasiaApelido = e.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO
            });
        }
    }
}
