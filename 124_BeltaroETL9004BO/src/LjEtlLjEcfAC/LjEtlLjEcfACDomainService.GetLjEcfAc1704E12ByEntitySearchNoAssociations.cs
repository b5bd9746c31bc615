/*
 * Returns LjEcfAc1704E12 records that match a search list sent as a serialized string, without
 * loading related entities. Unless the service is already marked secure, it first runs the
 * automatic authorization check. The search list is then turned into an Entity SQL where clause
 * with parameters, applied to the LJ_ECF_AC1704_E12 set and projected into LjEcfAc1704E12 objects.
 * The business filter and the entity's OnSearching hook can then narrow or replace the query
 * before it is returned.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9508.EDM;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;


    // Implements application logic using the POS9508 context.
    public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508> , Beltaro.Data.IDataServiceContext
    {

        [Query(HasSideEffects = true)]
        [LjEcfAc1704E12QueryCustomAuthorizationAuto]
        [LjEcfAc1704E12QueryCustomAuthorization]
        public IQueryable<LjEcfAc1704E12> GetLjEcfAc1704E12ByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The check runs once per service instance, because a successful pass sets IsSecure.
            if (!IsSecure)
            {
                // Commas around both the list and the operation name force a whole-name match, so
                // a call named GetLjEcfAc1704E12ByEntitySearchNoAssociations is skipped here,
                // while a shorter name that is only part of it is still checked. A missing context
                // or operation also leads to the check.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetLjEcfAc1704E12ByEntitySearchNoAssociations,GetJsonLjEcfAc1704E12ByEntitySearchNoAssociations,").Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult result = new LjEcfAc1704E12QueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // A null or empty string gives an empty search list, which ends up matching every row.
            List<EntitySearch> entitySearch = (ObjectExtension.IsNullOrEmpty(serializedEntitySearch)) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEcfAc1704E12), true);
            // The alias "it" is the default name an ObjectQuery gives its rows in Entity SQL, so
            // the built clause can refer to columns through it.
            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref whereClause, parameters, string.Empty, "it", 0);
            if (ObjectExtension.IsNullOrEmpty(whereClause))
            {
                // The Where call below needs a predicate, so "true" keeps all rows when no
                // condition was built.
                whereClause = "true";
            }

            ObjectQuery<LJ_ECF_AC1704_E12> query = ObjectContext.LJ_ECF_AC1704_E12.Where(whereClause, parameters.ToArray<ObjectParameter>());
            // FiltroRep joins four key columns with "{#}", for example
            // "SERIE_ECF=A1{#}MF_ADICIONAL=X{#}USUARIO_ECF=3{#}CRZ=7". StringConvert pads numbers
            // with leading spaces, hence the Trim.
            IQueryable<LjEcfAc1704E12> result1 = query
              .Select(entity0 => new LjEcfAc1704E12()
                  {
                      Coo = entity0.COO,
                      CooInicial = entity0.COO_INICIAL,
                      Cro = entity0.CRO,
                      Crz = entity0.CRZ,
                      DataEmissao = entity0.DATA_EMISSAO,
                      DataMovimento = entity0.DATA_MOVIMENTO,
                      DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                      ImportacaoConcluida = entity0.IMPORTACAO_CONCLUIDA,
                      IndiceDescIssqn = entity0.INDICE_DESC_ISSQN,
                      LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                      MfAdicional = entity0.MF_ADICIONAL,
                      ModeloEcf = entity0.MODELO_ECF,
                      QtdeE13 = entity0.QTDE_E13,
                      QtdeE14 = entity0.QTDE_E14,
                      QtdeE15 = entity0.QTDE_E15,
                      QtdeE21 = entity0.QTDE_E21,
                      SerieEcf = entity0.SERIE_ECF,
                      UsuarioEcf = entity0.USUARIO_ECF,
                      VendaBrutaDiaria = entity0.VENDA_BRUTA_DIARIA,
                      FiltroRep = ("SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}USUARIO_ECF=" + SqlFunctions.StringConvert((decimal?)entity0.USUARIO_ECF).Trim() + "{#}CRZ=" + entity0.CRZ),
                      TabelaRep = "LJ_ECF_AC1704_E12",
                  });

            // Both calls take the query by reference so they can replace it, and they receive the
            // original search list rather than the replaced one.
            this.SetLjEcfAc1704E12BusinessFilter(ref result1, entitySearch);
            LjEcfAc1704E12.OnSearching(ref result1, true, entitySearch);
            return result1;
        }
    }
}

#pragma warning restore 1591
