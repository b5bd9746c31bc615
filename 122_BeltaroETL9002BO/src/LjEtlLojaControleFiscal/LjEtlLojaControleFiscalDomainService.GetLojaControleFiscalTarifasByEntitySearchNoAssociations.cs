/*
 * Exposes a query that turns a serialized list of search criteria into a filtered Entity Framework
 * query over LOJA_CONTROLE_FISCAL_TARIFAS rows, returned as LojaControleFiscalTarifas objects. The
 * first method passes its input unchanged to the second, which deserializes the criteria, rewrites
 * them for the target type, builds a string predicate plus parameters, and falls back to "true"
 * when no predicate results. Nothing runs against the database here, because the returned
 * IQueryable is composed but not enumerated.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects;

#region POO Order Related Metadata File

namespace Beltaro.ETL9002.BO.LjEtlLojaControleFiscal
{
    #region Domain Service

    public partial class LjEtlLojaControleFiscalDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, IDataServiceContext
    {



        /// <summary>
        /// Differs from the method it calls only in declaring HasSideEffects = false; both carry
        /// the same custom authorization attribute.
        /// </summary>
        [Query(HasSideEffects = false), LojaControleFiscalTarifasQueryCustomAuthorizationAttribute()]
        public IQueryable<LojaControleFiscalTarifas> GetJsonLojaControleFiscalTarifasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetLojaControleFiscalTarifasByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [LojaControleFiscalTarifasQueryCustomAuthorizationAttribute]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaControleFiscalTarifas> GetLojaControleFiscalTarifasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // A null or empty string yields an empty list, which produces no predicate and so
            // returns every row.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClauseWithoutReference = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaControleFiscalTarifas), true);
            // Fills the predicate string and the parameter list together by reference; the
            // parameters must stay paired with that string because Where resolves them by the
            // names it uses.
            newEntitySearchList.GetEntityQueryExpression(ref whereClauseWithoutReference, objectParameters);
            if (whereClauseWithoutReference.IsNullOrEmpty())
            {
                // The string form of Where needs some predicate, so "true" keeps all rows when the
                // criteria produce none.
                whereClauseWithoutReference = "true";
            }
            ObjectQuery<Beltaro.POS9522.EDM.LOJA_CONTROLE_FISCAL_TARIFAS> entityResult = this.ObjectContext.LOJA_CONTROLE_FISCAL_TARIFAS.Where(whereClauseWithoutReference, objectParameters.ToArray());
            // Maps columns to properties one by one; a column not listed here stays unset on the
            // returned objects.
            IQueryable<LojaControleFiscalTarifas> result = entityResult.Select(entity => new LojaControleFiscalTarifas
            {
                CfInicial = entity.CF_INICIAL,
                CodigoFilial = entity.CODIGO_FILIAL,
                DataFiscal = entity.DATA_FISCAL,
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                Ecf = entity.ECF,
                IdEquipamento = entity.ID_EQUIPAMENTO,
                IdImposto = entity.ID_IMPOSTO,
                LegendaTarifa = entity.LEGENDA_TARIFA,
                PerTarifa = entity.PER_TARIFA,
                SerieNf = entity.SERIE_NF,
                Terminal = entity.TERMINAL,
                TotalTarifa = entity.TOTAL_TARIFA,
                TotalTarifaEcf = entity.TOTAL_TARIFA_ECF,
                ValorImposto = entity.VALOR_IMPOSTO,
                ValorIsento = entity.VALOR_ISENTO,
                ValorOutros = entity.VALOR_OUTROS,
            });
                    return result;
        }



    }
    #endregion

}

#endregion
