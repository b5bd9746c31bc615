// ATENÇÃO: Alterações feitas nesse arquivo podem ser perdidas caso ele seja regerado a pedido da ferramenta de desenvolvimento

namespace Beltaro.POS9502.BO.LjEtlApi {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.POS9502.BO.LjEtlApi;
    using Beltaro.Tools;
    using Beltaro.Data;
    using SolsaDex.EDM;

    public partial class LjEtlApiDomainService : LinqToEntitiesDomainService<ETL>, Beltaro.Data.IDataServiceContext {

        [Query(HasSideEffects = false)]
        [LjEtlProcessoQueryCustomAuthorization()]
        public IQueryable<LjEtlProcesso> GetJsonLjEtlProcessoByEntitySearch(string serializedEntitySearch) {
            return this.GetLjEtlProcessoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Deserializes the search criteria, turns them into an Entity SQL filter over
        /// LJ_ETL_PROCESSO and returns the matching rows projected into LjEtlProcesso objects.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlProcessoQueryCustomAuthorization()]
        public IQueryable<LjEtlProcesso> GetLjEtlProcessoByEntitySearch(string serializedEntitySearch) {
            // A null or empty input gives an empty criteria list, so no filter is built and every
            // row is returned.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                 new List<EntitySearch>() : 
                 SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = String.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();
            // Rewrites the criteria against the LjEtlProcesso type before the filter text is
            // generated.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlProcesso), true);
            // Fills filterExpression and filterParameters in place; the "it" alias matches the
            // default alias Entity Framework gives an ObjectQuery, so generated predicates must
            // reference fields as it.Field.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref filterExpression, filterParameters, "", "it", 0);
            // The string Where needs a predicate, so the always-true literal is used when no
            // criteria produced any text.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            var queryable = (ObjectQuery<LJ_ETL_PROCESSO>)this.ObjectContext.LJ_ETL_PROCESSO
                .Where(filterExpression, filterParameters.ToArray());

            // Nothing runs against the database here; the filter and this projection are composed
            // into one query that executes only when the result is enumerated.
            IQueryable<LjEtlProcesso> returnQueryable = 
                from item1 in queryable
                select new LjEtlProcesso() { 
                    CodRetorno = item1.COD_RETORNO,
                    CriticaProcesso = item1.CRITICA_PROCESSO,
                    DataHoraProcesso = item1.DATA_HORA_PROCESSO,
                    IdEtlArquivo = item1.ID_ETL_ARQUIVO,
                    IdEtlProcesso = item1.ID_ETL_PROCESSO,
                };
            return returnQueryable;
        }

        /// <summary>
        /// Delegates to GetLjEtlArquivoByEntitySearchNoAssociations with the serialized criteria
        /// unchanged.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlArquivoQueryCustomAuthorization()]
        public IQueryable<LjEtlArquivo> GetJsonLjEtlArquivoByEntitySearchNoAssociations(string serializedEntitySearch) {
            return this.GetLjEtlArquivoByEntitySearchNoAssociations(serializedEntitySearch);
        }

    }
}
