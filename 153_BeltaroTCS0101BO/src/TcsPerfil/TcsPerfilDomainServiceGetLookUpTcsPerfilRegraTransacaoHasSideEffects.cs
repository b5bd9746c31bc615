/*
 * Serves lookup queries for LookUpTcsPerfilRegraTransacao. Four wrappers fill in empty strings for
 * missing arguments and call GetLookUpTcsPerfilRegraTransacao. That method builds an EntitySearch
 * from the client's serialized search or from scratch, adds one property condition, and produces a
 * where string plus ObjectParameter list. It then hands a null result and the search to
 * TcsPerfilRegraTransacao.OnLookUpingLookUpTcsPerfilRegraTransacao by ref and returns what that
 * hook leaves in result.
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

        /// <summary>
        /// Same call as GetAllLookUpTcsPerfilRegraTransacao; only HasSideEffects = false differs,
        /// so the query can be reached over GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsPerfilRegraTransacao> GetAllJsonLookUpTcsPerfilRegraTransacao()
        {
            return this.GetLookUpTcsPerfilRegraTransacao(string.Empty, string.Empty, string.Empty);
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsPerfilRegraTransacao> GetAllLookUpTcsPerfilRegraTransacao()
        {
            return this.GetLookUpTcsPerfilRegraTransacao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Keeps the client's serialized expressions but adds no lookup property condition, because
        /// propertyName is empty.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsPerfilRegraTransacao> GetLookUpTcsPerfilRegraTransacaoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpTcsPerfilRegraTransacao(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsPerfilRegraTransacao> GetJsonLookUpTcsPerfilRegraTransacao(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpTcsPerfilRegraTransacao(propertyName, serializedPropertyValue, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsPerfilRegraTransacao> GetLookUpTcsPerfilRegraTransacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {

                        #region " Estruturas de apoio"

            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTcsPerfilRegraTransacao";
            // propertyValue is null when either propertyName or serializedPropertyValue is empty,
            // which skips the property filter below.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            #endregion

            #region " Geração da expressão de filtro"

            //Caso seja informado uma propriedade pelo LookUp
            if (!propertyValue.IsNullOrEmpty())
            {
                //Carrega uma expressão de busca da EntitySearch filtrando a query
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // The '%' test runs only on string values; for example "12%" gives Like, while a
                // number such as 12 always gives ==.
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
                // ReplaceFieldToFilterDataKey maps field names against
                // LookUpTcsPerfilRegraTransacao before the list fills whereWithObjectParams and
                // objectParams by reference, using "it" as the alias.
                List<EntitySearch> consistedListEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(consistedSearchs, typeof(LookUpTcsPerfilRegraTransacao), true);

                consistedListEntitySearch.GetEntityQueryExpression(ref whereWithObjectParams, objectParams, "", "it", 0);
            }

            // A search with no expressions leaves the string empty, so it becomes "true", which
            // matches every row.
            if (whereWithObjectParams.IsNullOrEmpty())
                whereWithObjectParams = "true";

            #endregion

            //Declaração da query IQueryable que será retornada no final
            IQueryable<LookUpTcsPerfilRegraTransacao> result = null;

            //Verifica se existe alguma entidade parceira que precisa atualizar a entidade atual com alguma informação.
            //Obs: Esse método será chamado para cada entidade, portanto segmente por nome de entidade (EntityName)
            TcsPerfilRegraTransacao.OnLookUpingLookUpTcsPerfilRegraTransacao(ref result, propertyName, entitySearch);

            // Null is returned when the hook does not assign result.
            return result;
        }
    }
}
