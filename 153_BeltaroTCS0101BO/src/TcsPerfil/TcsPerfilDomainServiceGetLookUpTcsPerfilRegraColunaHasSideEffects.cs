/*
 * Serves lookup queries for LookUpTcsPerfilRegraColuna. Three entry points pass empty strings for
 * the arguments they lack and all lead to GetLookUpTcsPerfilRegraColuna. That method deserializes
 * or creates an EntitySearch, appends an equality or Like condition for one lookup property, and
 * turns the expressions into a where string with ObjectParameter values. The result starts as null
 * and is passed by ref, with the search, to
 * TcsPerfilRegraColuna.OnLookUpingLookUpTcsPerfilRegraColuna, so the caller gets whatever that
 * hook assigns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.TCS0101.BO.TcsPerfil;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO.TcsPerfil
{
    public partial class TcsPerfilDomainService
    {

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsPerfilRegraColuna> GetAllLookUpTcsPerfilRegraColuna()
        {
            return this.GetLookUpTcsPerfilRegraColuna(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsPerfilRegraColuna> GetLookUpTcsPerfilRegraColunaByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpTcsPerfilRegraColuna(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Marked HasSideEffects = false, which lets RIA Services call it over GET, unlike the
        /// other entry points here; it forwards no serialized search.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsPerfilRegraColuna> GetJsonLookUpTcsPerfilRegraColuna(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpTcsPerfilRegraColuna(propertyName, serializedPropertyValue, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsPerfilRegraColuna> GetLookUpTcsPerfilRegraColuna(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {

                        #region " Estruturas de apoio"

            // Without a serialized search a new EntitySearch is built; EntityName is overwritten
            // in both cases, so a name sent by the client is always replaced.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTcsPerfilRegraColuna";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            #endregion

            #region " Geração da expressão de filtro"

            //Caso seja informado uma propriedade pelo LookUp
            if (!propertyValue.IsNullOrEmpty())
            {
                //Carrega uma expressão de busca da EntitySearch filtrando a query
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                // When earlier expressions exist, an && Condition is added first and then the
                // Field, Operator and Value triple, so a search with 3 expressions grows to 7.
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing '%' selects Like and anything else selects ==; for example
                // "ab%" gives Like, while "ab" or 5 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains('%') ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            string whereWithObjectParams = string.Empty;

            List<ObjectParameter> objectParams = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                //Substitui os campos com Map
                List<EntitySearch> consistedSearchs = new List<EntitySearch>();
                consistedSearchs.Add(entitySearch);
                List<EntitySearch> consistedListEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(consistedSearchs, typeof(LookUpTcsPerfilRegraColuna), true);

                consistedListEntitySearch.GetEntityQueryExpression(ref whereWithObjectParams, objectParams, "", "it", 0);
            }

            // Falls back to the literal "true" when there were no expressions or they produced no
            // text, so the where string is never left empty.
            if (whereWithObjectParams.IsNullOrEmpty())
                whereWithObjectParams = "true";

            #endregion

            //Declaração da query IQueryable que será retornada no final
            IQueryable<LookUpTcsPerfilRegraColuna> result = null;

            //Verifica se existe alguma entidade parceira que precisa atualizar a entidade atual com alguma informação.
            //Obs: Esse método será chamado para cada entidade, portanto segmente por nome de entidade (EntityName)
            TcsPerfilRegraColuna.OnLookUpingLookUpTcsPerfilRegraColuna(ref result, propertyName, entitySearch);

            // Stays null unless the OnLookUping hook assigned a query to result.
            return result;
        }
    }
}
