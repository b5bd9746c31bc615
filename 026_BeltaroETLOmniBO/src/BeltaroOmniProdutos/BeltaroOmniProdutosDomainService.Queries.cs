using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Omni.Stage.ERP.EDM;
using Beltaro.Tools;

namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    /// <summary>
    /// The searches of the groups, subgroups, types and size grids, which the service's ...ByExample queries and
    /// ProdutosGrupo.FillDetails call and no slice holds, in the shape of its photo search (BeltaroOmniProdutosDomainService.ProdutosFotoEntitySearch.cs),
    /// and the blank product its ClearJsonProdutos hands on, as the other services' Clear queries do.
    /// </summary>
    public partial class BeltaroOmniProdutosDomainService
    {

        [ProdutosGrupoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosGrupo> GetProdutosGrupoByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = !string.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosGrupo), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref expression, parameters, "", "it", 0);
            if (expression.IsNullOrEmpty()) expression = "true";
            IQueryable<ProdutosGrupo> listSearch = ProdutosGrupo.OnSearchingReplacement(this.ObjectContext, expression, parameters, entitySearchList);

            IQueryable<ProdutosGrupo> result = listSearch.Select(entity0 => entity0);
            ProdutosGrupo.OnSearching(ref result, false, entitySearchList);
            return result;
        }

        [ProdutosGrupoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosGrupo> GetProdutosGrupoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = !string.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosGrupo), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref expression, parameters, "", "it", 0);
            if (expression.IsNullOrEmpty()) expression = "true";
            IQueryable<ProdutosGrupo> listSearch = ProdutosGrupo.OnSearchingReplacement(this.ObjectContext, expression, parameters, entitySearchList);

            IQueryable<ProdutosGrupo> result = listSearch.Select(entity0 => entity0);
            ProdutosGrupo.OnSearching(ref result, true, entitySearchList);
            return result;
        }

        [ProdutosSubgrupoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosSubgrupo> GetProdutosSubgrupoByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = !string.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosSubgrupo), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref expression, parameters, "", "it", 0);
            if (expression.IsNullOrEmpty()) expression = "true";
            IQueryable<ProdutosSubgrupo> listSearch = ProdutosSubgrupo.OnSearchingReplacement(this.ObjectContext, expression, parameters, entitySearchList);

            IQueryable<ProdutosSubgrupo> result = listSearch.Select(entity0 => entity0);
            return result;
        }

        [ProdutosSubgrupoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosSubgrupo> GetProdutosSubgrupoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = !string.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosSubgrupo), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref expression, parameters, "", "it", 0);
            if (expression.IsNullOrEmpty()) expression = "true";
            IQueryable<ProdutosSubgrupo> listSearch = ProdutosSubgrupo.OnSearchingReplacement(this.ObjectContext, expression, parameters, entitySearchList);

            IQueryable<ProdutosSubgrupo> result = listSearch.Select(entity0 => entity0);
            return result;
        }

        [ProdutosTiposQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosTipos> GetProdutosTiposByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = !string.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosTipos), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref expression, parameters, "", "it", 0);
            if (expression.IsNullOrEmpty()) expression = "true";
            IQueryable<ProdutosTipos> listSearch = ProdutosTipos.OnSearchingReplacement(this.ObjectContext, expression, parameters, entitySearchList);

            IQueryable<ProdutosTipos> result = listSearch.Select(entity0 => entity0);
            ProdutosTipos.OnSearching(ref result, false, entitySearchList);
            return result;
        }

        [ProdutosTiposQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosTipos> GetProdutosTiposByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = !string.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosTipos), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref expression, parameters, "", "it", 0);
            if (expression.IsNullOrEmpty()) expression = "true";
            IQueryable<ProdutosTipos> listSearch = ProdutosTipos.OnSearchingReplacement(this.ObjectContext, expression, parameters, entitySearchList);

            IQueryable<ProdutosTipos> result = listSearch.Select(entity0 => entity0);
            ProdutosTipos.OnSearching(ref result, true, entitySearchList);
            return result;
        }

        [ProdutosTamanhosQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosTamanhos> GetProdutosTamanhosByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = !string.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosTamanhos), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref expression, parameters, "", "it", 0);
            if (expression.IsNullOrEmpty()) expression = "true";
            IQueryable<ProdutosTamanhos> listSearch = ProdutosTamanhos.OnSearchingReplacement(this.ObjectContext, expression, parameters, entitySearchList);

            IQueryable<ProdutosTamanhos> result = listSearch.Select(entity0 => entity0);
            ProdutosTamanhos.OnSearching(ref result, false, entitySearchList);
            return result;
        }

        [ProdutosTamanhosQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosTamanhos> GetProdutosTamanhosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = !string.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosTamanhos), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref expression, parameters, "", "it", 0);
            if (expression.IsNullOrEmpty()) expression = "true";
            IQueryable<ProdutosTamanhos> listSearch = ProdutosTamanhos.OnSearchingReplacement(this.ObjectContext, expression, parameters, entitySearchList);

            IQueryable<ProdutosTamanhos> result = listSearch.Select(entity0 => entity0);
            ProdutosTamanhos.OnSearching(ref result, true, entitySearchList);
            return result;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<Produtos> ClearProdutos()
        {
            return new List<Produtos>() { new Produtos() };
        }
    }
}
