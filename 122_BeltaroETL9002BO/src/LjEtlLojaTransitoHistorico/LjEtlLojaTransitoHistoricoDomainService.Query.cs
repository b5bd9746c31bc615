/*
 * Runs a server query over the LOJA_TRANSITO_PRODUTO rows that returns one LojaTransitoProduto per
 * distinct combination of Filial and RomaneioProduto. It reads a serialized list of EntitySearch
 * filters and pulls out an optional "LinqValidProperties" entry naming the columns to keep. The
 * rest of the list becomes an Entity SQL predicate with parameters, and the filtered rows are
 * grouped on the kept columns.
 */
using SolsaDex.EDM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using Beltaro.POS9531.EDM;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    /// <summary>
    /// DomainService LjEtlLojaTransitoHistoricoDomainService.
    /// Para editar as capacidades do DomainService, abra o arquivo
    /// _DomainServices/LjEtlLojaTransitoHistoricoDomainService.cs, e adicione
    /// seus próprios métodos de exibição ou operações de domínio.
    /// </summary>
    public partial class LjEtlLojaTransitoHistoricoDomainService
        : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Retorna uma consulta do tipo 'LojaTransitoProduto', deve ser utilizado exclusivamente
        /// quando utilizado junto com EntitySearch.GetDomainByteArrayAsync() ou
        /// SerializationManager.GetCompressedStringFromObject(entityArray), caso de utilização
        /// de LINQ utilizar o método equivalente que retorna IQueryable.
        /// </summary>
        /// <returns>
        /// <see cref="IQueryable" /> de "LojaTransitoProduto" sem associações carregadas.
        /// </returns>
        /// 
        /// <param name="serializedEntitySearch">Valores de filtro serializados.</param>
        [Query(HasSideEffects = true)]
        [LojaTransitoProdutoQueryCustomAuthorization()]
        public IQueryable<LojaTransitoProduto> GetLojaTransitoProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // A null or empty input gives an empty filter list, which leaves every row in play and
            // keeps both columns.
            List<EntitySearch> entitySearchList = !String.IsNullOrEmpty(serializedEntitySearch)
                ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)
                : new List<EntitySearch>();

            const string linqValidPropertiesName = "LinqValidProperties";
            string linqValidPropertiesValues = string.Empty;
            string[] linqValidProperties = new string[0];

            // Only the first entry with this name is used; any later duplicates stay in the list
            // and go on to the filter step.
            var linqValidPropertiesEntitySearch = (from e in entitySearchList where e.EntityName == linqValidPropertiesName select e).FirstOrDefault(); 
            if (linqValidPropertiesEntitySearch != null)
            {
                // The entry is taken out so it is not turned into a row predicate.
                entitySearchList.Remove(linqValidPropertiesEntitySearch);
                linqValidPropertiesValues = linqValidPropertiesEntitySearch.GetExpressionValue(linqValidPropertiesName) as string;
                if(!linqValidPropertiesValues.IsNullOrEmpty())
                {
                    // Splitting "Filial,RomaneioProduto" gives two names; empty pieces such as
                    // those from a trailing comma are dropped.
                    linqValidProperties = linqValidPropertiesValues.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                }
            }

            // An empty property list means no restriction, so the column is kept; otherwise it is
            // kept only if "Filial" is listed.
            var hasFilial = (linqValidProperties.Length == 0 || linqValidProperties.Contains("Filial"))
                ? new[] { true }
                : new bool[0];

            // Always the complement of hasFilial: exactly one of the two arrays holds true.
            var hasNoFilial = (linqValidProperties.Length == 0 || linqValidProperties.Contains("Filial"))
                ? new bool[0]
                : new[] { true};


            var hasRomaneioProduto = (linqValidProperties.Length == 0 || linqValidProperties.Contains("RomaneioProduto"))
                ? new[] { true }
                : new bool[0];

            var hasNoRomaneioProduto = (linqValidProperties.Length == 0 || linqValidProperties.Contains("RomaneioProduto"))
                ? new bool[0]
                : new[] { true};


            #region query: entityQueryExpression
            var entityQueryExpression = string.Empty;
            List<ObjectParameter> entityQueryExpressionParameters = new List<ObjectParameter>();

            // Builds the predicate text and fills the parameter list, which is passed by
            // reference.
            var entityFilterExpression = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaTransitoProduto), true);
            entityFilterExpression.GetEntityQueryExpression(ref entityQueryExpression, entityQueryExpressionParameters);
            
            // With no filters the predicate is "true", so Where still gets valid Entity SQL and
            // matches all rows.
            if (String.IsNullOrEmpty(entityQueryExpression))
            {
                entityQueryExpression = "true";
            }
            #endregion

            
            var query = from entity in ObjectContext.LOJA_TRANSITO_PRODUTO.Where(entityQueryExpression, entityQueryExpressionParameters.ToArray())
                        group entity by new { 
                            // A column that is not kept is set to null in the key. With "Filial"
                            // listed alone, RomaneioProduto is null for every row, so the groups
                            // are just the distinct FILIAL values.
                            Filial = hasFilial.Contains(true) || !hasNoFilial.Contains(true) ? entity.FILIAL : null,
                            RomaneioProduto = hasRomaneioProduto.Contains(true) || !hasNoRomaneioProduto.Contains(true) ? entity.ROMANEIO_PRODUTO : null
                        } into rg
                        select new LojaTransitoProduto
                        {
                            Filial = rg.Key.Filial,
                            RomaneioProduto = rg.Key.RomaneioProduto
                        };

            // The query is returned unexecuted and runs when the caller enumerates it.
            return query;
        }
    }
}
