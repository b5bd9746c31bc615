/*
 * Serves WCF RIA Services queries over note-entry tables of the Entity Framework context, which
 * this partial class wraps. The two base GetXxxNoAssociations methods run an inline authorization
 * check unless the instance is already marked secure or the current operation is one of that
 * entity's two query routes. A passed check sets IsSecure, so later calls on the same instance
 * skip it. The GetJson methods only return their base query under their own attributes. Each
 * result is a deferred IQueryable that copies table columns into a flat object and runs when the
 * framework enumerates it.
 */
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;

    /// <summary>
    /// Processadora de visões
    /// </summary>
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {
        #region Métodos de VisoesRepositoriosDS

        #region Query

        #region Visão para repositorio MID_NOTA_ENTRADA
        /// <summary>
        /// Consulta MID_NOTA_ENTRADA projetando as seguintes colunas:
        ///		- ChaveAcessoRecebida
		///		- LxStatusHubfiscal
		///		- LxStatusNota
		///		- NfCnpjTerceiro
		///		- NfEmailTerceiro
		///		- NfEmissao
		///		- NfNumero
		///		- NfSerie
		///		- CodStatus
		///		- DescrStatus
		///		- DigestValue
		///		- ProtocoloAutorizacao
		///		- ProtocoloCancelamento
		///		- XmlRecebido
		///		- JustificativaContingencia
		///		- DataHoraAutorizacao
		///		- DataHoraCancelamento
		///		- DataHoraContingencia
		///		- DataHoraRecepcao
		///		- DataHoraRetorno
		///		- IdCadastroDestinatarioFk
		///		- IdGpeconFk
		///		- IdNota
        /// </summary>
        /// <returns>Query IQueryable MidNotaEntrada que representa a consulta realizada</returns>
        [MidNotaEntradaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [MidNotaEntradaQueryCustomAuthorization()]
        public IQueryable<MidNotaEntrada> GetMidNotaEntradaNoAssociations()
        {
            #region Autorizações
            // IsSecure is instance state, so once one check on this service instance passes, later
            // queries here skip the inline check.
            if (!this.IsSecure)
            {
                // Caso a rota da operação NÃO seja prime, executa autorização
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaEntradaNoAssociations,GetJsonMidNotaEntradaNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // The check runs whenever the authorization or service context or operation is
                    // missing, or the operation name is not in the list. The commas stop partial
                    // matches: an operation named "GetMidNotaEntrada" becomes
                    // ",GetMidNotaEntrada,", which is not found in the list, so it is checked.
                    var result = new MidNotaEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed ends the query before any database work is
                    // composed.
                    if (result != AuthorizationResult.Allowed)
                    {
                        // The message from the failed AuthorizationResult goes back to the caller
                        // as a DomainException.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Set only after the check succeeds; a failed check throws first and leaves
                    // the flag unchanged.
                    this.IsSecure = true;
                }
            }
            #endregion
            
            // Nothing is read here; the entity set is only the source for the query composed
            // below.
            var query = this.ObjectContext.MID_NOTA_ENTRADA;

            // The projection is returned unexecuted, so filters, sorting and paging sent by the
            // client are added to the same database query before it runs.
            return from entity in query
			select new MidNotaEntrada
				{
                    // Each listed column is copied one-to-one; no related rows are loaded, and
                    // columns not listed never reach the client.
                    ChaveAcessoRecebida = entity.CHAVE_ACESSO_RECEBIDA,
                    LxStatusHubfiscal = entity.LX_STATUS_HUBFISCAL,
                    LxStatusNota = entity.LX_STATUS_NOTA,
                    NfCnpjTerceiro = entity.NF_CNPJ_TERCEIRO,
                    NfEmailTerceiro = entity.NF_EMAIL_TERCEIRO,
                    NfEmissao = entity.NF_EMISSAO,
                    NfNumero = entity.NF_NUMERO,
                    NfSerie = entity.NF_SERIE,
                    CodStatus = entity.COD_STATUS,
                    DescrStatus = entity.DESCR_STATUS,
                    DigestValue = entity.DIGEST_VALUE,
                    ProtocoloAutorizacao = entity.PROTOCOLO_AUTORIZACAO,
                    ProtocoloCancelamento = entity.PROTOCOLO_CANCELAMENTO,
                    XmlRecebido = entity.XML_RECEBIDO,
                    JustificativaContingencia = entity.JUSTIFICATIVA_CONTINGENCIA,
                    DataHoraAutorizacao = entity.DATA_HORA_AUTORIZACAO,
                    DataHoraCancelamento = entity.DATA_HORA_CANCELAMENTO,
                    DataHoraContingencia = entity.DATA_HORA_CONTINGENCIA,
                    DataHoraRecepcao = entity.DATA_HORA_RECEPCAO,
                    DataHoraRetorno = entity.DATA_HORA_RETORNO,
                    IdCadastroDestinatarioFk = entity.ID_CADASTRO_DESTINATARIO_FK,
                    IdGpeconFk = entity.ID_GPECON_FK,
                    IdNota = entity.ID_NOTA,
				};
        }
        #endregion Visão para repositorio MID_NOTA_ENTRADA

        #region Visão para repositorio MID_NOTA_ENTRADA_EVENTO
        /// <summary>
        /// Consulta MID_NOTA_ENTRADA_EVENTO
        /// </summary>
        /// <returns>Query IQueryable MidNotaEntradaEvento que representa a consulta realizada</returns>
        [MidNotaEntradaEventoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [MidNotaEntradaEventoQueryCustomAuthorization()]
        public IQueryable<MidNotaEntradaEvento> GetJsonMidNotaEntradaEventoNoAssociations()
        {
            // HasSideEffects = false lets RIA Services call this route with GET, while the base
            // method below is marked true. Because this operation name is in the base method's
            // route list, the inline check there is skipped when it runs under this route.
            return GetMidNotaEntradaEventoNoAssociations();
        }

        /// <summary>
        /// <para>Método base que realiza a consulta de registros na entidade lógica MidNotaEntradaEvento</para>
        /// </summary>
        /// <returns></returns>
		[MidNotaEntradaEventoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [MidNotaEntradaEventoQueryCustomAuthorization()]
        public IQueryable<MidNotaEntradaEvento> GetMidNotaEntradaEventoNoAssociations()
        {
            #region Autorizações
            // Same guard as the MID_NOTA_ENTRADA query, but keyed on this entity's own two route
            // names.
            if (!this.IsSecure)
            {
                // Caso a rota da operação NÃO seja prime, executa autorização
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaEntradaEventoNoAssociations,GetJsonMidNotaEntradaEventoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Uses the event entity's own attribute, so a grant for the note table does
                    // not cover its events unless IsSecure is already set.
                    var result = new MidNotaEntradaEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed ends this query.
                    if (result != AuthorizationResult.Allowed)
                    {
                        // The message from the failed result goes back to the caller.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Set only after the check succeeds, so later calls on this instance skip the
                    // check.
                    this.IsSecure = true;
                }
            }
            #endregion
            
            // Only the query source; the database is read when the returned query is enumerated.
            var query = this.ObjectContext.MID_NOTA_ENTRADA_EVENTO;

            // The query is returned unexecuted, so client filters and paging are added before it
            // runs.
            return from entity in query
			select new MidNotaEntradaEvento
				{
                    // Only these four columns reach the client.
                    IdNota = entity.ID_NOTA,
                    IdServicoDetalhe = entity.ID_SERVICO_DETALHE,
                    ProtocoloEvento = entity.PROTOCOLO_EVENTO,
                    XmlEventoDistribuicao = entity.XML_EVENTO_DISTRIBUICAO,
				};
        }
        #endregion Visão para repositorio MID_NOTA_ENTRADA_EVENTO

        #region Visão para repositorio MID_NOTA_ENTRADA_LOG
        /// <summary>
        /// Consulta MID_NOTA_ENTRADA_LOG
        /// </summary>
        /// <returns>Query IQueryable MidNotaEntradaLog que representa a consulta realizada</returns>
        [MidNotaEntradaLogQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [MidNotaEntradaLogQueryCustomAuthorization()]
        public IQueryable<MidNotaEntradaLog> GetJsonMidNotaEntradaLogNoAssociations()
        {
            // Returns the base query unchanged; this method itself adds only its attributes and
            // the HasSideEffects = false flag.
            return GetMidNotaEntradaLogNoAssociations();
        }
        #endregion Visão para repositorio MID_NOTA_ENTRADA_LOG

        #region Visão para repositorio MID_NOTA_NFE
        /// <summary>
        /// Consulta MID_NOTA_NFE
        /// </summary>
        /// <returns>Query IQueryable MidNotaNfe que representa a consulta realizada</returns>
        [MidNotaNfeQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [MidNotaNfeQueryCustomAuthorization()]
        public IQueryable<MidNotaNfe> GetJsonMidNotaNfeNoAssociations()
        {
            // Adds no filter or projection; the caller gets exactly what
            // GetMidNotaNfeNoAssociations returns.
            return GetMidNotaNfeNoAssociations();
        }
        #endregion Visão para repositorio MID_NOTA_NFE
        #endregion
        #endregion
    }
}
