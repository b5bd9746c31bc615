/*
 * Answers entity-search queries against the MID6601 Entity Framework context and returns projected
 * DTOs as composable IQueryable results. Each full query method deserializes a client list of
 * EntitySearch criteria and maps its fields for the target type. It then builds an Entity SQL
 * filter with ObjectParameters, applies it to one entity set and projects every row into a DTO.
 * Before that, it runs its automatic authorization attribute by hand unless the current operation
 * is one of its own two entry points. The IsSecure flag set by a passing check is shared per
 * service instance, so later calls skip the check. The Json variants only delegate, differing in
 * HasSideEffects.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Linq.Expressions;
    using Beltaro.MID6601.EDM;
    
    /// <summary>
    /// Classe de serviço personalizada, para sobrescrever métodos da classe principal.
    /// </summary>
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<MID6601> , IDataServiceContext
    {
        /// <summary>
        /// Classe de Repositório.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaEntradaQueryCustomAuthorization]
        [MidNotaEntradaQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaEntrada> GetMidNotaEntradaByEntitySearch(string serializedEntitySearch)
        {
            
            // Once any query has passed authorization on this instance, IsSecure stays true and
            // every later query on it skips this block.
            if (!IsSecure)
            {
                // The names are wrapped in commas so Contains matches whole names only: operation
                // GetMidNotaEntradaByEntitySearch becomes ",GetMidNotaEntradaByEntitySearch," and
                // is found, while a name like "MidNotaEntradaByEntitySearch" is not, because "Get"
                // precedes it instead of a comma. A missing context or operation also forces the
                // manual check.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || 
                    (!",GetMidNotaEntradaByEntitySearch,GetJsonMidNotaEntradaByEntitySearch,".Contains(
                        "," + ServiceContext.Operation.Name + ",")))
                { 
                    // RIA SP não funcionaria para a consulta do GetMidNotaEntradaByEntitySearch (Procedure)
                    AuthorizationResult result = new MidNotaEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed aborts the query with the attribute's message,
                    // before any search data is read.
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Recorded only after success, so a failed check leaves the flag false.
                    IsSecure = true;
                }
            }
            

            // A null or empty string yields an empty criteria list, which ends in an unfiltered
            // query.
            List<EntitySearch> _entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            string whereExpression = string.Empty;
            var resultsParameters = new List<ObjectParameter>();
            
            List<EntitySearch> searchData = EntitySearch.ReplaceFieldToFilterDataKey(_entitySearch, typeof(MidNotaEntrada), true);
            // Fills whereExpression by reference and appends one ObjectParameter per bound value,
            // using "it" as the row alias the Entity SQL Where builder expects.
            ObjectContextExtensions.GetEntityQueryExpression(searchData, ref whereExpression, resultsParameters, "", "it");
            
            // Where needs a valid predicate, so with no criteria the literal "true" makes the
            // query return every row.
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";
            
            // Builds a deferred Entity SQL query, and nothing runs against the database here.
            var resultado = ObjectContext.MID_NOTA_ENTRADA.Where(whereExpression, resultsParameters.ToArray());
            
            // Each DTO property is copied from the column of the same meaning. Returning the
            // unexecuted IQueryable lets the caller add further sorting or paging before it runs.
            return resultado.Select(entity0 => new MidNotaEntrada() {
                        ChaveAcessoRecebida = entity0.CHAVE_ACESSO_RECEBIDA,
						CodStatus = entity0.COD_STATUS,
						DataHoraAutorizacao = entity0.DATA_HORA_AUTORIZACAO,
						DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO,
						DataHoraContingencia = entity0.DATA_HORA_CONTINGENCIA,
						DataHoraRecepcao = entity0.DATA_HORA_RECEPCAO,
						DataHoraRetorno = entity0.DATA_HORA_RETORNO,
						DescrStatus = entity0.DESCR_STATUS,
						DigestValue = entity0.DIGEST_VALUE,
						IdCadastroDestinatarioFk = entity0.ID_CADASTRO_DESTINATARIO_FK,
						IdGpeconFk = entity0.ID_GPECON_FK,
						IdNota = entity0.ID_NOTA,
						JustificativaContingencia = entity0.JUSTIFICATIVA_CONTINGENCIA,
						LxStatusHubfiscal = entity0.LX_STATUS_HUBFISCAL,
						LxStatusNota = entity0.LX_STATUS_NOTA,
						NfCnpjTerceiro = entity0.NF_CNPJ_TERCEIRO,
						NfEmailTerceiro = entity0.NF_EMAIL_TERCEIRO,
						NfEmissao = entity0.NF_EMISSAO,
						NfNumero = entity0.NF_NUMERO,
						NfSerie = entity0.NF_SERIE,
						ProtocoloAutorizacao = entity0.PROTOCOLO_AUTORIZACAO,
						ProtocoloCancelamento = entity0.PROTOCOLO_CANCELAMENTO,
						XmlRecebido = entity0.XML_RECEBIDO
                    });
        }
        
        /// <summary>
        /// Classe de Repositório.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaEntradaEventoQueryCustomAuthorization]
        [MidNotaEntradaEventoQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaEntradaEvento> GetJsonMidNotaEntradaEventoByEntitySearch(string serializedEntitySearch)
        {
            // Delegates with the same string, so authorization and filtering follow the method
            // below. Only HasSideEffects differs: false here, true there.
            return GetMidNotaEntradaEventoByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Classe de Repositório.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaEntradaEventoQueryCustomAuthorization]
        [MidNotaEntradaEventoQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaEntradaEvento> GetMidNotaEntradaEventoByEntitySearch(string serializedEntitySearch)
        {
            
            // Same flow as GetMidNotaEntradaByEntitySearch, checked against the event entry points
            // and the event authorization attribute.
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || 
                    (!",GetMidNotaEntradaEventoByEntitySearch,GetJsonMidNotaEntradaEventoByEntitySearch,".Contains(
                        "," + ServiceContext.Operation.Name + ",")))
                { 
                    // RIA SP não funcionaria para a consulta do GetMidNotaEntradaEventoByEntitySearch (Procedure)
                    AuthorizationResult result = new MidNotaEntradaEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            

            // Null or empty input gives an empty list and therefore every event row.
            List<EntitySearch> _entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            string whereExpression = string.Empty;
            var resultsParameters = new List<ObjectParameter>();
            
            // Field mapping uses MidNotaEntradaEvento so criteria resolve against the event
            // entity's columns.
            List<EntitySearch> searchData = EntitySearch.ReplaceFieldToFilterDataKey(_entitySearch, typeof(MidNotaEntradaEvento), true);
            ObjectContextExtensions.GetEntityQueryExpression(searchData, ref whereExpression, resultsParameters, "", "it");
            
            // Falls back to "true" when no criteria produced a filter.
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";
            
            // Filters the event entity set with the generated expression and parameters, still
            // deferred.
            var resultado = ObjectContext.MID_NOTA_ENTRADA_EVENTO.Where(whereExpression, resultsParameters.ToArray());
            
            // Only these four columns reach the DTO.
            return resultado.Select(entity0 => new MidNotaEntradaEvento() {
                        IdNota = entity0.ID_NOTA,
						IdServicoDetalhe = entity0.ID_SERVICO_DETALHE,
						ProtocoloEvento = entity0.PROTOCOLO_EVENTO,
						XmlEventoDistribuicao = entity0.XML_EVENTO_DISTRIBUICAO
                    });
        }
        
        /// <summary>
        /// Classe de Repositório.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaEntradaLogQueryCustomAuthorization]
        [MidNotaEntradaLogQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaEntradaLog> GetJsonMidNotaEntradaLogByEntitySearch(string serializedEntitySearch)
        {
            // Passes the search string unchanged to GetMidNotaEntradaLogByEntitySearch, which does
            // the authorization and the query.
            return GetMidNotaEntradaLogByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Classe de Repositório.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaNfeQueryCustomAuthorization]
        [MidNotaNfeQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfe> GetJsonMidNotaNfeByEntitySearch(string serializedEntitySearch)
        {
            // Passes the search string unchanged to GetMidNotaNfeByEntitySearch and returns its
            // query as is.
            return GetMidNotaNfeByEntitySearch(serializedEntitySearch);
        }
        
   }
}
#pragma warning restore 1591
