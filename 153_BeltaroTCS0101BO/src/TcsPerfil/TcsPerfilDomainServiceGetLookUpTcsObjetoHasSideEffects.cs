using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.TCS0101.BO.TcsPerfil;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Data.Objects;
using Beltaro.Data;
using System.Data;
using Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO.TcsPerfil
{
    /// <summary>
    /// A classe TcsPerfilDomainsService define uma fonte de consultas e persistência de dados para as classes da camada de BO.
    /// </summary>
    public partial class TcsPerfilDomainService
    {
        #region CONSULTAS COM EFEITO COLATERAL

        /// <summary>
        /// Obtém uma coleção de instâncias de tipo LookUpTcsObjeto para um destino Json.
        /// </summary>
		/// <returns>Retorna uma coleção IQueryable de instâncias de tipo LookUpTcsObjeto.</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsObjeto> GetAllJsonLookUpTcsObjeto()
        {
            // This is the GET form; it runs exactly the same unfiltered lookup as
            // GetAllLookUpTcsObjeto.
            return this.GetLookUpTcsObjeto(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Obtém uma coleção de instâncias de tipo LookUpTcsObjeto.
        /// </summary>
		/// <returns>Retorna uma coleção IQueryable de instâncias de tipo LookUpTcsObjeto.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsObjeto> GetAllLookUpTcsObjeto()
        {
            // All three arguments are empty, so every TCS_OBJETO row passes through the "true"
            // predicate.
            return this.GetLookUpTcsObjeto(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Obtém uma coleção de instâncias de tipo LookUpTcsObjeto filtrada pela busca informada.
        ///</summary>
		/// <param name="serializedEntitySearch">Parâmetro LookUp serializado enviado pelo cliente.</param>
		/// <returns>Retorna uma coleção IQueryable de instâncias de tipo LookUpTcsObjeto.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsObjeto> GetLookUpTcsObjetoByEntitySearch(string serializedEntitySearch)
        {
            // Only the client search filters the rows; no property clause is added.
            return this.GetLookUpTcsObjeto(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Obtém uma coleção de instâncias de tipo LookUpTcsObjeto para um destino Json.
        /// </summary>
		/// <param name="propertyName">Caminho da propriedade do objeto pai de tipo LookUp.</param>
		/// <param name="serializedPropertyValue">Valor da propriedade serializado em string.</param>
		/// <returns>Retorna uma coleção IQueryable de instâncias de tipo LookUpTcsObjeto.</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsObjeto> GetJsonLookUpTcsObjeto(string propertyName, string serializedPropertyValue)
        {
            // Filters on one property with no client search. HasSideEffects = false keeps this
            // call on GET.
            return this.GetLookUpTcsObjeto(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Obtém uma coleção de instâncias de tipo LookUpTcsObjeto.
        /// </summary>
		/// <param name="propertyName">Caminho da propriedade do objeto pai de tipo LookUp.</param>
		/// <param name="serializedPropertyValue">Valor da propriedade serializado em string.</param>
		/// <param name="serializedEntitySearch">Parâmetro LookUp serializado enviado pelo cliente.</param>
		/// <returns>Retorna uma coleção IQueryable de instâncias de tipo LookUpTcsObjeto.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsObjeto> GetLookUpTcsObjeto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            #region " Estruturas de apoio "

            // A new search targets the TCS_OBJETO EDM entity. A deserialized client search keeps
            // whatever EdmEntityName it carried.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TCS_OBJETO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // EntityName is always reset to the lookup type, overriding the client's value.
            entitySearch.EntityName = "LookUpTcsObjeto";
            // If either the name or the value is empty, propertyValue is null and the lookup
            // filter block is skipped.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            #endregion

            #region " Geração da expressão de filtro "

            //Caso seja informado uma propriedade pelo LookUp
            if (!propertyValue.IsNullOrEmpty())
            {
                //Carrega uma expressão de busca da EntitySearch filtrando a query
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                // This is the Field, Operator, Value triple. "&&" is prepended only when the
                // client search already holds expressions, so the first expression never starts
                // with a Condition.
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A '%' anywhere in a string value selects Like, for example "CAD%"; all other
                // values, including non-strings, use "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains('%') ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            };

            //Gera a expressão da query
            string whereWithObjectParams = string.Empty;
            // The generated Entity SQL refers to these parameters, so the list must be the one
            // passed to Where.
            List<ObjectParameter> objectParams = new List<ObjectParameter>();
            // With no expressions, whereWithObjectParams stays empty and becomes "true" below.
            if (entitySearch.Expressions.Count > 0)
            {
                //Substitui os campos com Map
                List<EntitySearch> consistedSearchs = new List<EntitySearch>();
                consistedSearchs.Add(entitySearch);
                // Fields are mapped to the LookUpTcsObjeto type before the query text is
                // generated.
                List<EntitySearch> consistedListEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(consistedSearchs, typeof(LookUpTcsObjeto), true);

                // "it" is the Entity SQL alias that ObjectQuery.Where expects. Parameter numbering
                // starts at 0.
                consistedListEntitySearch.GetEntityQueryExpression(ref whereWithObjectParams, objectParams, "", "it", 0);
            };

            // Where needs a predicate, and "true" returns every TCS_OBJETO row when no filter was
            // built.
            if (whereWithObjectParams.IsNullOrEmpty())
                whereWithObjectParams = "true";

            #endregion

            #region " Habilita a consulta LookUpTcsObjeto na classe parceira "

            //Monta a query que será retornada
            ObjectQuery<TCS_OBJETO> query = base.ObjectContext.TCS_OBJETO
                .Where(whereWithObjectParams, objectParams.ToArray());

            // This projection is deferred. Only DESC_OBJETO, LX_TIPO_OBJETO and UID_OBJETO are
            // read when the query runs.
            IQueryable<LookUpTcsObjeto> result = (from entity in query select new LookUpTcsObjeto() { DescObjeto = entity.DESC_OBJETO, LxTipoObjeto = entity.LX_TIPO_OBJETO, UidObjeto = entity.UID_OBJETO });

            // TcsPerfilTransacaoFiltro receives the query by ref and may replace or further
            // restrict it before it is returned.
            TcsPerfilTransacaoFiltro.OnLookUpingLookUpTcsObjeto(ref result, propertyName, entitySearch);

            #endregion

            // The returned query has not yet run, so it is executed when the caller enumerates it.
            return result;
        }

        #endregion
    }
}
