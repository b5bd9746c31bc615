/*
 * Serves paged, filtered reads of the MID_NOTA_NFE_LOG and MID_NOTA_NFS tables as MidNotaNfeLog
 * and MidNotaNfs objects. A paged query first runs an authorization check at most once per service
 * instance, tracked by the shared IsSecure flag. It then turns the serialized search list into an
 * Entity SQL filter with parameters, orders the rows by id, projects them and applies Skip and
 * Take. The Json-named methods forward their arguments unchanged to the paged method for the same
 * type.
 */
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
        using System;
        using System.Collections.Generic;
        using System.Data;
        using System.Data.Objects;
        using System.ComponentModel.DataAnnotations;
        using System.Linq;
        using System.ServiceModel.DomainServices.Hosting;
        using System.ServiceModel.DomainServices.Server;
        using Beltaro.MID6601.EDM;
        using System.ServiceModel.DomainServices.EntityFramework;
        using Beltaro.MID6601.BO.VisoesRepositoriosDS;
        using Beltaro.Tools;
        using Beltaro.Data;
    
    // Implements application logic using the MID6601Entities context.
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Retorna uma página (um slice do resultado) de midNotaNfeLog que satisfazem às restrições fornecidas.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaNfeLogQueryCustomAuthorization]
        [MidNotaNfeLogQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfeLog> GetPagedMidNotaNfeLog(string serializedEntitySearch, int skip, int take)
        {
	        // CPAUTORIZADO  Begin
		        AuthorizationResult authorizationResult;
                // Once IsSecure is true, later calls on this service instance skip the check
                // entirely.
                if(!IsSecure)
                {
                    // When the running operation is one of the two listed, the check is left to
                    // the authorization attributes on that operation. The commas keep the match
                    // exact: "GetPagedMidNotaNfeLog" becomes ",GetPagedMidNotaNfeLog,", which is
                    // found, while a name that only contains part of one entry is not.
                    if((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && ((",GetPagedMidNotaNfeLog,GetJsonPagedMidNotaNfeLog,").Contains("," + ServiceContext.Operation.Name + ",")))
                    {
                    }
                    else
                    {
                        // Reached when this method is called from some other operation, so the
                        // attribute's check is run by hand against this service.
                        var authorizationAttribute = new MidNotaNfeLogQueryCustomAuthorizationAutoAttribute();
                        authorizationResult = authorizationAttribute.Authorize(this);
                        // Any result other than Allowed stops the query with a DomainException
                        // carrying the result's message.
                        if(authorizationResult != AuthorizationResult.Allowed)
                            throw new DomainException(authorizationResult.ErrorMessage);
                        // Set only on success, so a later call from another operation in the same
                        // instance is not checked again.
                        IsSecure = true;
                    }
                }
	        // CPAUTORIZADO  End




	        List<EntitySearch> listSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // A null or empty serializedEntitySearch gives an empty list above, so no conditions
            // are added here.
            string filterExpression = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();

            // The search entries are rewritten against the MidNotaNfeLog type before they become a
            // filter.
            List<EntitySearch> listSearchFixedCase = EntitySearch.ReplaceFieldToFilterDataKey(listSearch, typeof(MidNotaNfeLog), true);
            // Fills filterExpression by reference and appends its values to filterParameters; "it"
            // is the Entity SQL alias that ObjectQuery.Where uses for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(listSearchFixedCase, ref filterExpression, filterParameters, "", "it", 0);
            // With no conditions, "true" lets Where accept every row instead of failing on an
            // empty expression.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";



            // The ordering by ID_NOTA_NFE_LOG is needed because LINQ to Entities rejects Skip on
            // an unordered query, and it keeps pages stable between calls.
            var midNotaNfeLog = ObjectContext.MID_NOTA_NFE_LOG.Where(filterExpression, filterParameters.ToArray()).OrderBy(entity0 => entity0.ID_NOTA_NFE_LOG);
            // The projection stays part of the query, so only the mapped columns of the requested
            // page are read.
            var midNotaNfeLog_converted = midNotaNfeLog.Select(entity0 => new MidNotaNfeLog { CodStatus = entity0.COD_STATUS, CodStatusNota = entity0.COD_STATUS_NOTA, DataEnvioEmail = entity0.DATA_ENVIO_EMAIL, DataEnvioMov = entity0.DATA_ENVIO_MOV, DataLote = entity0.DATA_LOTE, DataRetornoEmail = entity0.DATA_RETORNO_EMAIL, DataRetornoMov = entity0.DATA_RETORNO_MOV, DescrStatus = entity0.DESCR_STATUS, DescrStatusNota = entity0.DESCR_STATUS_NOTA, Email = entity0.EMAIL, IdNotaCcFk = entity0.ID_NOTA_CC_FK, IdNotaFk = entity0.ID_NOTA_FK, IdNotaNfeLog = entity0.ID_NOTA_NFE_LOG, IdServicoDetalheFk = entity0.ID_SERVICO_DETALHE_FK, NrRecibo = entity0.NR_RECIBO, Obs = entity0.OBS, QtdeEnvio = entity0.QTDE_ENVIO, XmlLote = entity0.XML_LOTE, XmlRetorno = entity0.XML_RETORNO });
            // For example, skip 20 and take 10 return rows 21 to 30 in id order. Nothing runs
            // until the caller enumerates the result.
            IQueryable<MidNotaNfeLog> midNotaNfeLogPaged = midNotaNfeLog_converted.Skip(skip).Take(take);

            return midNotaNfeLogPaged;
        }

        /// <summary>
        /// Marked without side effects, unlike the method it calls; authorization comes from the
        /// same attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaNfsQueryCustomAuthorization]
        [MidNotaNfsQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfs> GetJsonPagedMidNotaNfs(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMidNotaNfs(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Retorna uma página (um slice do resultado) de midNotaNfs que satisfazem às restrições fornecidas.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaNfsQueryCustomAuthorization]
        [MidNotaNfsQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfs> GetPagedMidNotaNfs(string serializedEntitySearch, int skip, int take)
        {
	        // CPAUTORIZADO  Begin
		        AuthorizationResult authorizationResult;
                if(!IsSecure)
                {
                    // Same exact-name match as above, with the two MidNotaNfs operation names.
                    if((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && ((",GetPagedMidNotaNfs,GetJsonPagedMidNotaNfs,").Contains("," + ServiceContext.Operation.Name + ",")))
                    {
                    }
                    else
                    {
                        var authorizationAttribute = new MidNotaNfsQueryCustomAuthorizationAutoAttribute();
                        authorizationResult = authorizationAttribute.Authorize(this);
                        if(authorizationResult != AuthorizationResult.Allowed)
                            throw new DomainException(authorizationResult.ErrorMessage);
                        // Shares the IsSecure flag with the other queries, so passing here also
                        // skips their manual checks.
                        IsSecure = true;
                    }
                }
	        // CPAUTORIZADO  End
            




	        List<EntitySearch> listSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();

            // The search entries are rewritten against the MidNotaNfs type.
            List<EntitySearch> listSearchFixedCase = EntitySearch.ReplaceFieldToFilterDataKey(listSearch, typeof(MidNotaNfs), true);
            ObjectContextExtensions.GetEntityQueryExpression(listSearchFixedCase, ref filterExpression, filterParameters, "", "it", 0);
            // Empty filter falls back to "true" so all rows match.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";



            // ID_NOTA gives Skip the ordering it requires.
            var midNotaNfs = ObjectContext.MID_NOTA_NFS.Where(filterExpression, filterParameters.ToArray()).OrderBy(entity0 => entity0.ID_NOTA);
            // The casts make these three members nullable in the projected objects.
            var midNotaNfs_converted = midNotaNfs.Select(entity0 => new MidNotaNfs { DataHoraRecepcao = ((DateTime?)entity0.DATA_HORA_RECEPCAO), DataHoraRetorno = entity0.DATA_HORA_RETORNO, IdCadastroEmissorFk = entity0.ID_CADASTRO_EMISSOR_FK, IdNota = entity0.ID_NOTA, LxStatusHubfiscal = entity0.LX_STATUS_HUBFISCAL, LxStatusNota = entity0.LX_STATUS_NOTA, NfCnpjTerceiro = entity0.NF_CNPJ_TERCEIRO, NfEmailTerceiro = entity0.NF_EMAIL_TERCEIRO, NfEmissao = entity0.NF_EMISSAO, NfNumero = ((long?)entity0.NF_NUMERO), NfNumeroNfe = ((int?)entity0.NF_NUMERO_NFE), NfSerie = entity0.NF_SERIE, Protocolo = entity0.PROTOCOLO, XmlRecebido = entity0.XML_RECEBIDO });
            // Paging is deferred and runs in the database when enumerated.
            IQueryable<MidNotaNfs> midNotaNfsPaged = midNotaNfs_converted.Skip(skip).Take(take);

            return midNotaNfsPaged;
        }

        /// <summary>
        /// Forwards to the MidNotaNfsEvento paged query with its arguments unchanged.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaNfsEventoQueryCustomAuthorization]
        [MidNotaNfsEventoQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfsEvento> GetJsonPagedMidNotaNfsEvento(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMidNotaNfsEvento(serializedEntitySearch, skip, take);
        }
        }
}
