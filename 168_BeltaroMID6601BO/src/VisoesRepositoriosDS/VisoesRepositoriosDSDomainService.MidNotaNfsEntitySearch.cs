/*
 * Serves filtered, read-only queries over the note log and NFS tables. Each query method first
 * checks authorization itself unless IsSecure is already set or the call arrives as one of its own
 * named operations. It then deserializes a list of search criteria from the input string and
 * builds an Entity SQL where-clause with separate parameters. Finally it runs the query on the
 * object context and projects each row into a DTO type. Each Json-prefixed method only forwards to
 * the method of the same name without "Json".
 */
#region Tabelas de referência utilizadas (Imports)
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.ApplicationServices;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Resources.Localization;
using Beltaro.TCS0101.BO;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;

#endregion

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    #region Serviço

    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        // Métodos
        #region GetMidNotaNfeLogByEntitySearch

        [Query(HasSideEffects = true)]
        [MidNotaNfeLogQueryCustomAuthorizationAuto()]
        [MidNotaNfeLogQueryCustomAuthorization()]
        public IQueryable<MidNotaNfeLog> GetMidNotaNfeLogByEntitySearch(string serializedEntitySearch)
        {
            #region AuthorizationContextLogic

            AuthorizationResult authorizationResult;

            // Once IsSecure is true, the whole authorization block is skipped for later calls on
            // this service instance.
            if (!IsSecure)
            {
                // Wrapping the operation name in commas gives an exact-name match against the
                // comma-delimited list. For example, operation "GetMidNotaNfeLogByEntitySearch"
                // becomes ",GetMidNotaNfeLogByEntitySearch,", which is found, so the explicit
                // check is skipped. A name that is only a prefix, or a call from any other
                // operation, is not found, so the auto attribute is run here directly.
                if ((AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetMidNotaNfeLogByEntitySearch,GetJsonMidNotaNfeLogByEntitySearch,".Contains(string.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    authorizationResult = new MidNotaNfeLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // A denied result aborts the query with the attribute's error message
                        // before any data is read.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Recorded after a successful check so nested or repeated calls do not
                    // authorize again.
                    IsSecure = true;
                }
            }

            #endregion

            // A null or empty input gives an empty criteria list, which produces no filter and so
            // returns every row.
            List<EntitySearch> searchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            searchParameters = EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(MidNotaNfeLog), true);
            // Builds the predicate text into whereExpression by ref and appends the matching
            // values to parameters, so values travel as ObjectParameter instances rather than
            // inside the text.
            searchParameters.GetEntityQueryExpression(ref whereExpression, parameters);

            if (whereExpression.IsNullOrEmpty())
            {
                // An empty predicate is not valid for the string-based Where; "true" keeps the
                // query valid and matches all rows.
                whereExpression = "true";
            }

            // This is the Entity SQL builder overload of Where, so nothing is executed yet.
            ObjectQuery<Beltaro.MID6601.EDM.MID_NOTA_NFE_LOG> query = this.ObjectContext.MID_NOTA_NFE_LOG.Where(whereExpression, parameters.ToArray());
            // The projection stays an IQueryable, so any further filtering, paging or sorting
            // composes into the same single database query.
            return query.Select(entity0 => new MidNotaNfeLog
        {
            CodStatus = entity0.COD_STATUS,
            CodStatusNota = entity0.COD_STATUS_NOTA,
            DataEnvioEmail = entity0.DATA_ENVIO_EMAIL,
            DataEnvioMov = entity0.DATA_ENVIO_MOV,
            DataLote = entity0.DATA_LOTE,
            DataRetornoEmail = entity0.DATA_RETORNO_EMAIL,
            DataRetornoMov = entity0.DATA_RETORNO_MOV,
            DescrStatus = entity0.DESCR_STATUS,
            DescrStatusNota = entity0.DESCR_STATUS_NOTA,
            Email = entity0.EMAIL,
            IdNotaCcFk = entity0.ID_NOTA_CC_FK,
            IdNotaFk = entity0.ID_NOTA_FK,
            IdNotaNfeLog = entity0.ID_NOTA_NFE_LOG,
            IdServicoDetalheFk = entity0.ID_SERVICO_DETALHE_FK,
            NrRecibo = entity0.NR_RECIBO,
            Obs = entity0.OBS,
            QtdeEnvio = entity0.QTDE_ENVIO,
            XmlLote = entity0.XML_LOTE,
            XmlRetorno = entity0.XML_RETORNO
        });
        }

        #endregion

        #region GetMidNotaNfsByEntitySearch

        /// <summary>
        /// With HasSideEffects false, RIA Services lets this query be invoked with GET, while the
        /// main method below requires POST.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaNfsQueryCustomAuthorization()]
        [MidNotaNfsQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfs> GetJsonMidNotaNfsByEntitySearch(string serializedEntitySearch)
        {
            // The operation name here is in the method's own allowed list, so the callee's
            // explicit authorization check is skipped.
            return GetMidNotaNfsByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfsQueryCustomAuthorizationAuto()]
        [MidNotaNfsQueryCustomAuthorization()]
        public IQueryable<MidNotaNfs> GetMidNotaNfsByEntitySearch(string serializedEntitySearch)
        {
            #region AuthorizationContextLogic

            AuthorizationResult authorizationResult;

            if (!IsSecure)
            {
                if ((AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetMidNotaNfsByEntitySearch,GetJsonMidNotaNfsByEntitySearch,".Contains(string.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    authorizationResult = new MidNotaNfsQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            #endregion

            List<EntitySearch> searchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The rewrite is keyed on the DTO type MidNotaNfs, not on the table entity queried
            // below.
            searchParameters = EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(MidNotaNfs), true);
            searchParameters.GetEntityQueryExpression(ref whereExpression, parameters);

            if (whereExpression.IsNullOrEmpty())
            {
                whereExpression = "true";
            }

            ObjectQuery<Beltaro.MID6601.EDM.MID_NOTA_NFS> query = this.ObjectContext.MID_NOTA_NFS.Where(whereExpression, parameters.ToArray());
            // The explicit casts widen the column values to the nullable DTO property types inside
            // the query expression itself.
            return query.Select(entity0 => new MidNotaNfs
        {
            DataHoraRecepcao = ((DateTime?)(entity0.DATA_HORA_RECEPCAO)),
            DataHoraRetorno = entity0.DATA_HORA_RETORNO,
            IdCadastroEmissorFk = entity0.ID_CADASTRO_EMISSOR_FK,
            IdNota = entity0.ID_NOTA,
            LxStatusHubfiscal = entity0.LX_STATUS_HUBFISCAL,
            LxStatusNota = entity0.LX_STATUS_NOTA,
            NfCnpjTerceiro = entity0.NF_CNPJ_TERCEIRO,
            NfEmailTerceiro = entity0.NF_EMAIL_TERCEIRO,
            NfEmissao = entity0.NF_EMISSAO,
            NfNumero = ((long?)(entity0.NF_NUMERO)),
            NfNumeroNfe = ((int?)(entity0.NF_NUMERO_NFE)),
            NfSerie = entity0.NF_SERIE,
            Protocolo = entity0.PROTOCOLO,
            XmlRecebido = entity0.XML_RECEBIDO
        });
        }

        #endregion

        #region GetMidNotaNfsEventoByEntitySearch

        /// <summary>
        /// A GET-capable wrapper for the NFS event search, following the same pattern as the other
        /// Json methods.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaNfsEventoQueryCustomAuthorization()]
        [MidNotaNfsEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfsEvento> GetJsonMidNotaNfsEventoByEntitySearch(string serializedEntitySearch)
        {
            // Authorization, filtering and projection all happen in the forwarded method.
            return GetMidNotaNfsEventoByEntitySearch(serializedEntitySearch);
        }

        #endregion
    }

    #endregion
}
