/*
 * Exposes query operations on a domain service over the MID6601 entity model. Each takes a
 * serialized list of search filters and returns an unexecuted projection of the matching rows. A
 * filtering method checks authorization, deserializes the filters and turns them into an Entity
 * SQL where clause with parameters. It then runs that clause against an ObjectContext set and maps
 * each row's columns onto a client-facing entity. The Json-prefixed methods pass their argument
 * unchanged to a filtering counterpart. An IsSecure flag on the service instance records a passed
 * check, so later calls on the same instance skip it.
 */
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;
    /// <summary>
	/// A recupera as informações solicitadas baseada nos filtros definidos em razão da sua equivalência na ligação da construtura dos queries na origem de dados.
	/// </summary>
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
		/// <summary>
		/// A recupera as informações solicitadas baseada nos filtros definidos em razão da sua equivalência na ligação da construtura dos queries na origem de dados.
		/// </summary>
		[Query(HasSideEffects = true)]
		[MidNotaEntradaQueryCustomAuthorization]
		[MidNotaEntradaQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaEntrada> GetMidNotaEntradaByEntitySearchNoAssociations(String serializedEntitySearch) {
			// The manual check runs only while this instance has not yet passed one.
			if (!this.IsSecure) {
				// Wrapping the operation name in commas matches whole names only, so an invoked
				// name such as "GetJsonMidNotaEntradaByEntitySearchNoAssociations" matches but a
				// shorter fragment of it would not. When the method is reached as one of the two
				// listed operations, the attributes declared on the operation apply and the check
				// below is skipped. A missing context or any other operation name forces the
				// check.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || (",GetMidNotaEntradaByEntitySearchNoAssociations,GetJsonMidNotaEntradaByEntitySearchNoAssociations,".Contains(("," + this.ServiceContext.Operation.Name + ",")) == false))
                {
			        // A fresh attribute instance is evaluated against this service, the same rule
			        // the Auto attribute expresses declaratively.
			        System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new MidNotaEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
			            // Any result other than Allowed stops the query before the filters are
			            // read, carrying the attribute's error message to the caller.
			            throw new DomainException(authorizationResult.ErrorMessage);
			        }
			        // Marks the instance so that any further query on it skips this block.
			        this.IsSecure = true;
			    }
			}
			
            // A null or empty argument becomes an empty filter list, which leads to an empty where
            // clause below.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereExpression= string.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameters = new List<System.Data.Objects.ObjectParameter>();
            // Maps the filter field names onto data keys of the MidNotaEntrada type, so that the
            // generated expression can refer to the store columns.
            List<EntitySearch> entitySearchToWhereExpression = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaEntrada), true);
            // Builds the expression against the alias "it", the name ObjectQuery.Where uses for
            // the current row. Parameter values are appended to objectParameters rather than
            // embedded in the text, starting from index 0.
            entitySearchToWhereExpression.GetEntityQueryExpression(ref whereExpression, objectParameters, string.Empty, "it", 0);

            // With no filters the expression is empty, so "true" is used to keep Where valid and
            // return every row.
            if (whereExpression.IsNullOrEmpty()) {
                whereExpression = "true";
            }
            
            // Builds the query without running it; rows are fetched only when the returned
            // IQueryable is enumerated.
            System.Data.Objects.ObjectQuery<Beltaro.MID6601.EDM.MID_NOTA_ENTRADA> eMIDNOTAENTRADAQueryResult= this.ObjectContext.MID_NOTA_ENTRADA.Where(whereExpression, objectParameters.ToArray());

            // Projects each store row onto the client entity, one property per column. An added
            // column is not returned until a line is added here.
            var qMIDNOTAENTRADAResult=
                from entity0 in eMIDNOTAENTRADAQueryResult
                select new MidNotaEntrada()
                {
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
                };

            // The caller or the framework can still add paging or ordering before the query runs.
            return qMIDNOTAENTRADAResult;
        }

        /// <summary>
		/// A recupera as informações solicitadas baseada nos filtros definidos em razão da sua equivalência na ligação da construtura dos queries na origem de dados.
		/// </summary>
		[MidNotaEntradaEventoQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		[MidNotaEntradaEventoQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaEntradaEvento> GetJsonMidNotaEntradaEventoByEntitySearchNoAssociations(String serializedEntitySearch) {
            // Inside the callee the invoked operation name is this Json name, which appears in its
            // comma list, so its manual check is skipped. Only this method's own attributes apply.
            return this.GetMidNotaEntradaEventoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
		/// A recupera as informações solicitadas baseada nos filtros definidos em razão da sua equivalência na ligação da construtura dos queries na origem de dados.
		/// </summary>
		[Query(HasSideEffects = true)]
		[MidNotaEntradaEventoQueryCustomAuthorization]
		[MidNotaEntradaEventoQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaEntradaEvento> GetMidNotaEntradaEventoByEntitySearchNoAssociations(String serializedEntitySearch) {
			// Follows the same pattern as the MidNotaEntrada query, with the event-specific
			// attribute and operation names.
			if (!this.IsSecure) {
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || (",GetMidNotaEntradaEventoByEntitySearchNoAssociations,GetJsonMidNotaEntradaEventoByEntitySearchNoAssociations,".Contains(("," + this.ServiceContext.Operation.Name + ",")) == false))
                {
			        System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new MidNotaEntradaEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
			        if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
			            throw new DomainException(authorizationResult.ErrorMessage);
			        }
			        this.IsSecure = true;
			    }
			}
			
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereExpression= string.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameters = new List<System.Data.Objects.ObjectParameter>();
            // Filter fields are resolved against MidNotaEntradaEvento, so a filter naming a field
            // of another entity is mapped by that type's rules.
            List<EntitySearch> entitySearchToWhereExpression = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaEntradaEvento), true);
            entitySearchToWhereExpression.GetEntityQueryExpression(ref whereExpression, objectParameters, string.Empty, "it", 0);

            // An absent filter again means "true", matching every event row.
            if (whereExpression.IsNullOrEmpty()) {
                whereExpression = "true";
            }
            
            System.Data.Objects.ObjectQuery<Beltaro.MID6601.EDM.MID_NOTA_ENTRADA_EVENTO> eMIDNOTAENTRADAEVENTOQueryResult= this.ObjectContext.MID_NOTA_ENTRADA_EVENTO.Where(whereExpression, objectParameters.ToArray());

            var qMIDNOTAENTRADAEVENTOResult=
                from entity0 in eMIDNOTAENTRADAEVENTOQueryResult
                select new MidNotaEntradaEvento()
                {
                    // Only these four columns are projected; any other property of
                    // MidNotaEntradaEvento keeps its default value.
                    IdNota = entity0.ID_NOTA,
                    IdServicoDetalhe = entity0.ID_SERVICO_DETALHE,
                    ProtocoloEvento = entity0.PROTOCOLO_EVENTO,
                    XmlEventoDistribuicao = entity0.XML_EVENTO_DISTRIBUICAO
                };

            // The projection is returned deferred, just like the MidNotaEntrada result.
            return qMIDNOTAENTRADAEVENTOResult;
        }

        /// <summary>
		/// A recupera as informações solicitadas baseada nos filtros definidos em razão da sua equivalência na ligação da construtura dos queries na origem de dados.
		/// </summary>
		[MidNotaEntradaLogQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		[MidNotaEntradaLogQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaEntradaLog> GetJsonMidNotaEntradaLogByEntitySearchNoAssociations(String serializedEntitySearch) {
            // Returns the log query built by the filtering method of that name, passing the
            // serialized filters unchanged.
            return this.GetMidNotaEntradaLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
		/// A recupera as informações solicitadas baseada nos filtros definidos em razão da sua equivalência na ligação da construtura dos queries na origem de dados.
		/// </summary>
		[Query(HasSideEffects = false)]
		[MidNotaNfeQueryCustomAuthorizationAuto]
		[MidNotaNfeQueryCustomAuthorization]
        public IQueryable<MidNotaNfe> GetJsonMidNotaNfeByEntitySearchNoAssociations(String serializedEntitySearch) {
            // Passes the filters unchanged and returns the MidNotaNfe query produced by that
            // method.
            return this.GetMidNotaNfeByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
