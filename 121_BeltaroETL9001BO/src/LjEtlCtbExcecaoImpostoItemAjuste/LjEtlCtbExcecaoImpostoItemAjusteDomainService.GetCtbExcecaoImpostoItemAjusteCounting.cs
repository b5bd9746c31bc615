using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
using POS5000 = Beltaro.POS9502.EDM;
using POS9522 = Beltaro.POS9522.EDM;
using POS9503 = Beltaro.POS9503.EDM;
using SolsaDex.EDM;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlCtbExcecaoImpostoItemAjusteDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Retorna quantidade de registros de CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE filtrados
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>Quantidade de CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE</returns>
        [Invoke(HasSideEffects = true)]
        [CtbExcecaoImpostoItemAjusteQueryCustomAuthorization]
        [CtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAuto]
        public Int32 GetCtbExcecaoImpostoItemAjusteCounting(string serializedEntitySearch)
        {
            // A null or empty argument yields an empty filter list, so the count covers the whole
            // table instead of failing on deserialization.
            List<EntitySearch> entityWhere = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string ctbExcecaoImpostoItemAjuste = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Field names sent by the client are rewritten against CtbExcecaoImpostoItemAjuste
            // before the expression is built.
            var _entityWhere = EntitySearch.ReplaceFieldToFilterDataKey(entityWhere, typeof(CtbExcecaoImpostoItemAjuste), true);

            // Fills ctbExcecaoImpostoItemAjuste and parameters by reference; the two must stay
            // paired, since each parameter name appears in the expression text.
            ObjectContext.GetEntityQueryExpression(_entityWhere, ref ctbExcecaoImpostoItemAjuste, parameters, "", "it", 0);

            // An empty expression means no usable filter, and Where rejects an empty predicate, so
            // "true" makes the query count every row.
            if (ctbExcecaoImpostoItemAjuste.IsNullOrEmpty())
            {
                ctbExcecaoImpostoItemAjuste = "true";
            }

            // The filter is an Entity SQL text over alias "it" with named parameters, so Count
            // runs in the database; projecting to a constant keeps entity columns out of the
            // generated SELECT.
            return ObjectContext.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.Where(ctbExcecaoImpostoItemAjuste, parameters.ToArray()).Select(entity => 1).Count();
        }

        #region "WEtlCtbExcecaoImpostoItemAjuste"

        /// <summary>
        /// Retorna a página atual de entidades WEtlCtbExcecaoImpostoItemAjuste
        /// </summary>
        /// <param name="serializedEntitySearch">Entidade que contém os campos por um valor válido de filtros</param>
        /// <param name="skip">Valor de itens a serem desprezados a partir do primeiro registro</param>
        /// <param name="take">Valor de itens a serem coletados a partir do primeiro registro, desconsiderando os itens marcados para desprezo com a variável skip</param>
        /// <returns>IQueryable de WEtlCtbExcecaoImpostoItemAjuste para ser consumido à partir de um nível superior</returns>
        [Query(HasSideEffects = false)]
        [WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorization]
        [WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAuto]
        public IQueryable<WEtlCtbExcecaoImpostoItemAjuste> GetJsonPagedWEtlCtbExcecaoImpostoItemAjuste(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            // The authorization attributes above apply to this entry point; the paging itself is
            // delegated.
            return GetPagedWEtlCtbExcecaoImpostoItemAjuste(serializedEntitySearch, skip, take);
        }        

        #endregion
    }
}
