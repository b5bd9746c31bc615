using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.ComponentModel.Composition;
using TF = Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.UXPromocao.BM;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {
        #region PrmPromocao

        /// <summary>
        /// Counts PRM_PROMOCAO rows that match the client's serialized filters. A null or empty
        /// string deserializes to no conditions, so every row is counted.
        /// </summary>
        [Ignore]
        public int GetPrmPromocaoCounting(string serializedEntitySearch)
        {
            //Converts request to a list of EntitySearch.
            var param = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Creates the string that represents the where used on the query.
            var filter = string.Empty;

            //Creates a list of ObjectParameter that are required to execute the query.
            var ctParameters = new List<ObjectParameter>();

            // Runs on param before the field replacement below, so the replaced list is built from
            // filters that have already been adjusted. Moving it after the replacement would leave
            // rparam without that adjustment.
            EntitySearch.AdjustExcludedFilters(param, GetExcludedFilters());
            // The type passed here must match the entity set queried below, because the filter
            // text is built for this type's fields.
            var rparam = EntitySearch.ReplaceFieldToFilterDataKey(param, typeof(PrmPromocao));
            // Fills filter and ctParameters in one pass. The parameters collected here are the
            // ones the filter text uses, so both must go to the same Where call.
            rparam.GetEntityQueryExpression(ref filter, ctParameters);

            //Executes a query with the filters.
            if (filter.IsNullOrEmpty()) filter = "true";

            // When no conditions survive, filter was set to "true" above, so the string Where
            // still receives a predicate that keeps every row instead of an empty expression.
            var entity = DbContext.PRM_PROMOCAO.Where(filter, ctParameters.ToArray());

            //Gets the count
            

            var resultWithPrmPromocaoGrupo =
                    from item in entity
                    let related = item.PRM_PROMOCAO_GRUPO
                    select 1;
                    // Nothing is read from the database until this Count runs. The filtered query
                    // above stays deferred until this point.
                    return resultWithPrmPromocaoGrupo.Count();
            
        }


        #endregion PrmPromocao


        #region PrmPromocaoBrindeTerceiro

        /// <summary>
        /// Same pipeline as the promotion count, applied to PRM_PROMOCAO_BRINDE_TERCEIRO. Null or
        /// empty input counts every row.
        /// </summary>
        [Ignore]
        public int GetPrmPromocaoBrindeTerceiroCounting(string serializedEntitySearch)
        {
            //Converts request to a list of EntitySearch.
            var param = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Creates the string that represents the where used on the query.
            var filter = string.Empty;

            //Creates a list of ObjectParameter that are required to execute the query.
            var ctParameters = new List<ObjectParameter>();

            // Adjusts param before it is replaced, for the same ordering reason as in the
            // promotion count.
            EntitySearch.AdjustExcludedFilters(param, GetExcludedFilters());
            // Keep this type matched to the PRM_PROMOCAO_BRINDE_TERCEIRO set queried below.
            var rparam = EntitySearch.ReplaceFieldToFilterDataKey(param, typeof(PrmPromocaoBrindeTerceiro));
            rparam.GetEntityQueryExpression(ref filter, ctParameters);

            //Executes a query with the filters.
            if (filter.IsNullOrEmpty()) filter = "true";

            // Receives the filter and the parameters produced together above. An empty filter has
            // already been turned into "true".
            var entity = DbContext.PRM_PROMOCAO_BRINDE_TERCEIRO.Where(filter, ctParameters.ToArray());

            //Gets the count
            

            var resultWithPrmPromocaoTipoOferta =
                    from item in entity
                    let related = item.PRM_PROMOCAO_TIPO_OFERTA
                    select 1;
                    return resultWithPrmPromocaoTipoOferta.Count();
        }

        #endregion PrmPromocaoBrindeTerceiro

        #region PrmPromocaoEscalaValores

        /// <summary>
        /// Same pipeline, applied to PRM_PROMOCAO_ESCALA_VALORES. Null or empty input counts every
        /// row.
        /// </summary>
        [Ignore]
        public int GetPrmPromocaoEscalaValoresCounting(string serializedEntitySearch)
        {
            //Converts request to a list of EntitySearch.
            var param = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Creates the string that represents the where used on the query.
            var filter = string.Empty;

            //Creates a list of ObjectParameter that are required to execute the query.
            var ctParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(param, GetExcludedFilters());
            // Keep this type matched to the PRM_PROMOCAO_ESCALA_VALORES set queried below.
            var rparam = EntitySearch.ReplaceFieldToFilterDataKey(param, typeof(PrmPromocaoEscalaValores));
            rparam.GetEntityQueryExpression(ref filter, ctParameters);

            //Executes a query with the filters.
            if (filter.IsNullOrEmpty()) filter = "true";

            // Receives the filter and the parameters produced together above. An empty filter has
            // already been turned into "true".
            var entity = DbContext.PRM_PROMOCAO_ESCALA_VALORES.Where(filter, ctParameters.ToArray());

            //Gets the count
            
            var resultWithPrmPromocaoTipoOferta =
                    from item in entity
                    let related = item.PRM_PROMOCAO_TIPO_OFERTA
                    select 1;
                    return resultWithPrmPromocaoTipoOferta.Count();
        }

        #endregion PrmPromocaoEscalaValores

        #region PrmPromocaoTag

        /// <summary>
        /// Same pipeline, applied to PRM_PROMOCAO_TAG. Null or empty input counts every row.
        /// </summary>
        [Ignore]
        public int GetPrmPromocaoTagCounting(string serializedEntitySearch)
        {
            //Converts request to a list of EntitySearch.
            var param = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Creates the string that represents the where used on the query.
            var filter = string.Empty;

            //Creates a list of ObjectParameter that are required to execute the query.
            var ctParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(param, GetExcludedFilters());
            // Keep this type matched to the PRM_PROMOCAO_TAG set queried below.
            var rparam = EntitySearch.ReplaceFieldToFilterDataKey(param, typeof(PrmPromocaoTag));
            rparam.GetEntityQueryExpression(ref filter, ctParameters);

            //Executes a query with the filters.
            if (filter.IsNullOrEmpty()) filter = "true";

            // Receives the filter and the parameters produced together above. An empty filter has
            // already been turned into "true".
            var entity = DbContext.PRM_PROMOCAO_TAG.Where(filter, ctParameters.ToArray());

            //Gets the count
            
            var resultWithPrmPromocao =
                    from item in entity
                    let related = item.PRM_PROMOCAO
                    select 1;
                    return resultWithPrmPromocao.Count();
            
        }
        #endregion PrmPromocaoTag

        

        

        #region PromotionFilterReached

        [Ignore]
        public int GetPromotionFilterReachedCounting(string serializedEntitySearch)
        {
           return 1;
        }
        #endregion PromotionFilterReached

        #region PromotionItemReached

        [Ignore]
        public int GetPromotionItemReachedCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion PromotionItemReached

        #region PrmPromocaoHorario

        /// <summary>
        /// Same pipeline, applied to PRM_PROMOCAO_HORARIO. Null or empty input counts every row.
        /// </summary>
        [Ignore]
        public int GetPrmPromocaoHorarioCounting(string serializedEntitySearch)
        {
            //Converts request to a list of EntitySearch.
            var param = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Creates the string that represents the where used on the query.
            var filter = string.Empty;

            //Creates a list of ObjectParameter that are required to execute the query.
            var ctParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(param, GetExcludedFilters());
            // Keep this type matched to the PRM_PROMOCAO_HORARIO set queried below.
            var rparam = EntitySearch.ReplaceFieldToFilterDataKey(param, typeof(PrmPromocaoHorario));
            rparam.GetEntityQueryExpression(ref filter, ctParameters);

            //Executes a query with the filters.
            if (filter.IsNullOrEmpty()) filter = "true";

            // Receives the filter and the parameters produced together above. An empty filter has
            // already been turned into "true".
            var entity = DbContext.PRM_PROMOCAO_HORARIO.Where(filter, ctParameters.ToArray());

            //Gets the count
            

            var resultWithPrmPromocao =
                    from item in entity
                    let related = item.PRM_PROMOCAO
                    select 1;
                    return resultWithPrmPromocao.Count();
        }
        #endregion PrmPromocaoHorario


        #region PrmPromocaoFiltroOperacaoVenda

        /// <summary>
        /// Same pipeline, applied to PRM_PROMOCAO_FILTRO_OPERACAO_VENDA. Null or empty input counts
        /// every row. Each matching row is projected to 1 before counting.
        /// </summary>
        [Ignore]
        public int GetPrmPromocaoFiltroOperacaoVendaCounting(string serializedEntitySearch)
        {
            //Converts request to a list of EntitySearch.
            var param = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Creates the string that represents the where used on the query.
            var filter = string.Empty;

            //Creates a list of ObjectParameter that are required to execute the query.
            var ctParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(param, GetExcludedFilters());
            // Keep this type matched to the PRM_PROMOCAO_FILTRO_OPERACAO_VENDA set queried below.
            var rparam = EntitySearch.ReplaceFieldToFilterDataKey(param, typeof(PrmPromocaoFiltroOperacaoVenda));
            rparam.GetEntityQueryExpression(ref filter, ctParameters);

            //Executes a query with the filters.
            if (filter.IsNullOrEmpty()) filter = "true";

            // Receives the filter and the parameters produced together above. An empty filter has
            // already been turned into "true", so every row is counted.
            var entity =  DbContext.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.Where(filter, ctParameters.ToArray());

            //Gets the count
            
            return entity.Select(entity1 => 1).Count();
        }
        #endregion PrmPromocaoFiltroOperacaoVenda

        #region ArtigoItemDesconto
        [Ignore]
        public IEnumerable<ArtigoItemDesconto> GetPagedArtigoItemDesconto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

            //Converts request to a list of EntitySearch.
            var param = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<ArtigoItemDesconto> entityResult = new List<ArtigoItemDesconto>();

            return entityResult;
        }

        [Ignore]
        public int GetArtigoItemDescontoCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion ArtigoItemDesconto

        #region PromocaoCupomResult
        [Ignore]
        public IEnumerable<PromocaoCupomResult> GetPagedPromocaoCupomResult(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

            //Converts request to a list of EntitySearch.
            var param = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<PromocaoCupomResult> entityResult = new List<PromocaoCupomResult>();

            return entityResult;
        }

        [Ignore]
        public int GetPromocaoCupomResultCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion PromocaoCupomResult

        #region PrmPromocaoOfferingSku

        [Ignore]
        public IEnumerable<PrmPromocaoOfferingSku> GetPagedPrmPromocaoOfferingSku(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

            //Converts request to a list of EntitySearch.
            var param = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<PrmPromocaoOfferingSku> entityResult = new List<PrmPromocaoOfferingSku>();

            return entityResult;
        }

        [Ignore]
        public int GetPrmPromocaoOfferingSkuCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion PrmPromocaoOfferingSku
        
        #region PromotionConsultaCupom


        [Ignore]
        public IEnumerable<PromotionConsultaCupom> GetPagedPromotionConsultaCupom(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

            //Converts request to a list of EntitySearch.
            var param = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<PromotionConsultaCupom> entityResult = new List<PromotionConsultaCupom>();

            return entityResult;
        }

        [Ignore]
        public int GetPromotionConsultaCupomCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion PromotionConsultaCupom
        
        #region CatSku


        [Ignore]
        public IEnumerable<CatSku> GetPagedCatSku(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

            //Converts request to a list of EntitySearch.
            var param = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<CatSku> entityResult = new List<CatSku>();

            return entityResult;
        }

        [Ignore]
        public int GetCatSkuCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion CatSku


        #region CatArtigoAtributo


        [Ignore]
        public IEnumerable<CatArtigoAtributo> GetPagedCatArtigoAtributo(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

            //Converts request to a list of EntitySearch.
            var param = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<CatArtigoAtributo> entityResult = new List<CatArtigoAtributo>();

            return entityResult;
        }

        [Ignore]
        public int GetCatArtigoAtributoCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion CatArtigoAtributo


        #region CatSkuPreco


        [Ignore]
        public IEnumerable<CatSkuPreco> GetPagedCatSkuPreco(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

            //Converts request to a list of EntitySearch.
            var param = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<CatSkuPreco> entityResult = new List<CatSkuPreco>();

            return entityResult;
        }

        [Ignore]
        public int GetCatSkuPrecoCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion CatSkuPreco
        
    }
}
