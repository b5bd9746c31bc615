/*
 * Serves pages of records, and in one case a count, to callers that pass a serialized search plus
 * skip and take values. Each paged query follows the same path. It first authorizes the caller
 * unless the service is already marked secure. It then narrows the raw search into an expression
 * for each source entity with EntitySearch.FilterExpressionFields. Next it builds a second domain
 * service that reuses this service's Headers and IsSecure flag, and finally orders, projects,
 * skips and takes the source rows. The Json entry points call the matching paged method with the
 * same arguments.
 */
namespace Beltaro.MID6601.BO.VisoesNFCeDS {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using Beltaro.Data;

    public partial class VisoesNFCeDSDomainService : DomainService, IDataServiceContext {
        /// <summary>
        /// Builds a deferred, ordered and paged query of server rows, each projected into a
        /// MidServidorIIS with ten copied fields.
        /// </summary>
        [MidServidorIISQueryCustomAuthorization()]
        [MidServidorIISQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidServidorIIS> GetPagedMidServidorIIS(string serializedEntitySearch, int skip, int take) {
            // Once IsSecure is true, the inline check below is skipped entirely.
            if (!this.IsSecure) {
                // Wrapping the operation name in commas makes the lookup match only whole names.
                // For example, "GetPagedMidServidorIIS" becomes ",GetPagedMidServidorIIS," and is
                // found. A name such as "GetPaged" becomes ",GetPaged," and is not found, because
                // the list continues with "MidServidorIIS" rather than a comma. When the name
                // matches and a context is present, no inline check runs and IsSecure keeps its
                // current value.
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetPagedMidServidorIIS,GetJsonPagedMidServidorIIS,".Contains(("," + this.ServiceContext.Operation.Name) + ","))) {
                } else {
                    // Any other call path, such as a call without a service context or under a
                    // different operation name, is authorized explicitly with the Auto attribute.
                    AuthorizationResult authorizationResult = new MidServidorIISQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed) {
                        // A refusal stops the query before any search parsing or data access, and
                        // the result's message becomes the exception text.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Enable securing metadata since we are authorized
                    this.IsSecure = true;
                }
            }
            // The parsed search list is used only by the OnSearching hook at the end.
            List<EntitySearch> newList;
            // An empty search string gives an empty list instead of being deserialized.
            if (serializedEntitySearch.IsNullOrEmpty()) {
                newList = new List<EntitySearch>();
            } else {
                newList = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            string searchExpression = serializedEntitySearch;
            // Receives the raw search, the projection name, the source entity name, index 0 and
            // name pairs written as projectionField#sourceField. The resulting string is the only
            // search handed to the source service.
            searchExpression = EntitySearch.FilterExpressionFields(searchExpression, "MidServidorIIS", "MidServidor", 0, "IdServidor#IdServidor", "LxTipoServidor#LxTipoServidor", "ProxyDominioUsuario#ProxyDominioUsuario", "ProxyIndicaUsuarioFixo#ProxyIndicaUsuarioFixo", "ProxyPorta#ProxyPorta", "ProxySenhaUsuario#ProxySenhaUsuario", "ProxyServidor#ProxyServidor", "ProxyUsuario#ProxyUsuario", "ProxyUtiliza#ProxyUtiliza", "Servidor#Servidor", "Inativo#Inativo", "IndicaCriptografado#IndicaCriptografado", "SmtpDisplayName#SmtpDisplayName", "SmtpEmailDe#SmtpEmailDe", "SmtpHost#SmtpHost", "SmtpIndicaCredencial#SmtpIndicaCredencial", "SmtpIndicaSsl#SmtpIndicaSsl", "SmtpPorta#SmtpPorta", "SmtpSenhaUsuario#SmtpSenhaUsuario", "SmtpUsuario#SmtpUsuario", "UidGrupoAcesso#UidGrupoAcesso");
            Beltaro.MID6601.BO.MidServidorDS.MidServidorDSDomainService context = new Beltaro.MID6601.BO.MidServidorDS.MidServidorDSDomainService(this.Headers);
            // The security flag is copied so the inner service starts in the same state, including
            // the true value set above after a successful check.
            context.IsSecure = this.IsSecure;
            IQueryable<Beltaro.MID6601.BO.MidServidorDS.MidServidor> midServidor_Rep1 = context.GetMidServidorByEntitySearchNoAssociations(searchExpression);
            // Ordering by IdServidor before Skip and Take keeps the pages consistent. For example,
            // skip 20 and take 10 return the 21st to 30th rows in IdServidor order.
            IOrderedQueryable<Beltaro.MID6601.BO.MidServidorDS.MidServidor> orderdMidServidor_Rep1 = Queryable.OrderBy(midServidor_Rep1, (MidServidor_Rep1) => MidServidor_Rep1.IdServidor);
            // Skip and Take are applied after the projection. Nothing is executed here; the query
            // runs only when the caller enumerates it.
            IQueryable<MidServidorIIS> result = Queryable.Take<MidServidorIIS>(Queryable.Skip<MidServidorIIS>(Queryable.Select<Beltaro.MID6601.BO.MidServidorDS.MidServidor, MidServidorIIS>(orderdMidServidor_Rep1, (MidServidor_Rep1) => new MidServidorIIS() {
                IdServidor = MidServidor_Rep1.IdServidor, 
                LxTipoServidor = MidServidor_Rep1.LxTipoServidor, 
                ProxyDominioUsuario = MidServidor_Rep1.ProxyDominioUsuario, 
                ProxyIndicaUsuarioFixo = MidServidor_Rep1.ProxyIndicaUsuarioFixo, 
                ProxyPorta = MidServidor_Rep1.ProxyPorta, 
                ProxySenhaUsuario = MidServidor_Rep1.ProxySenhaUsuario, 
                ProxyServidor = MidServidor_Rep1.ProxyServidor, 
                ProxyUsuario = MidServidor_Rep1.ProxyUsuario, 
                ProxyUtiliza = MidServidor_Rep1.ProxyUtiliza, 
                Servidor = MidServidor_Rep1.Servidor
            }), skip), take);
            // The query is passed by ref, so the hook may replace it before it is returned. The
            // hook also receives true and the parsed search list.
            MidServidorIIS.OnSearching(ref result, true, newList);
            return result;
        }
        /// <summary>
        /// Counts every source row matching the filtered search, with no paging. This method has no
        /// inline authorization step, only its attributes.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidServidorIISQueryCustomAuthorization()]
        [MidServidorIISQueryCustomAuthorizationAuto()]
        public int GetMidServidorIISCounting(string serializedEntitySearch) {
            string searchExpression = serializedEntitySearch;
            // Uses the same projection-to-source filter call as the paged query, so the count and
            // the pages are taken from the same filtered rows.
            searchExpression = EntitySearch.FilterExpressionFields(searchExpression, "MidServidorIIS", "MidServidor", 0, "IdServidor#IdServidor", "LxTipoServidor#LxTipoServidor", "ProxyDominioUsuario#ProxyDominioUsuario", "ProxyIndicaUsuarioFixo#ProxyIndicaUsuarioFixo", "ProxyPorta#ProxyPorta", "ProxySenhaUsuario#ProxySenhaUsuario", "ProxyServidor#ProxyServidor", "ProxyUsuario#ProxyUsuario", "ProxyUtiliza#ProxyUtiliza", "Servidor#Servidor", "Inativo#Inativo", "IndicaCriptografado#IndicaCriptografado", "SmtpDisplayName#SmtpDisplayName", "SmtpEmailDe#SmtpEmailDe", "SmtpHost#SmtpHost", "SmtpIndicaCredencial#SmtpIndicaCredencial", "SmtpIndicaSsl#SmtpIndicaSsl", "SmtpPorta#SmtpPorta", "SmtpSenhaUsuario#SmtpSenhaUsuario", "SmtpUsuario#SmtpUsuario", "UidGrupoAcesso#UidGrupoAcesso");
            Beltaro.MID6601.BO.MidServidorDS.MidServidorDSDomainService context = new Beltaro.MID6601.BO.MidServidorDS.MidServidorDSDomainService(this.Headers);
            context.IsSecure = this.IsSecure;
            IQueryable<Beltaro.MID6601.BO.MidServidorDS.MidServidor> midServidor_Rep1 = context.GetMidServidorByEntitySearchNoAssociations(searchExpression);
            // Projecting each row to the constant 1 and counting gives the number of matching
            // source rows. No ordering is needed for a count.
            return Queryable.Count(Queryable.Select(midServidor_Rep1, (MidServidor_Rep1) => 1));
        }
        /// <summary>
        /// Passes its arguments unchanged to the paged method and exposes the result as
        /// IEnumerable.
        /// </summary>
        [MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorization()]
        [MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaNFCeLoteMovEmailSelection> GetJsonPagedMidNotaNFCeLoteMovEmailSelection(string serializedEntitySearch, int skip, int take) {
            return this.GetPagedMidNotaNFCeLoteMovEmailSelection(serializedEntitySearch, skip, take);
        }
        [Query(HasSideEffects = true)]
        [MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorizationAuto()]
        [MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorization()]
        public IQueryable<MidNotaNFCeLoteMovEmailSelection> GetPagedMidNotaNFCeLoteMovEmailSelection(string serializedEntitySearch, int skip, int take) {
            if (!this.IsSecure) {
                // The same whole-name comma lookup as in the server query decides whether the
                // inline check is skipped.
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetPagedMidNotaNFCeLoteMovEmailSelection,GetJsonPagedMidNotaNFCeLoteMovEmailSelection,".Contains(("," + this.ServiceContext.Operation.Name) + ","))) {
                } else {
                    AuthorizationResult authorizationResult = new MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Enable securing metadata since we are authorized
                    this.IsSecure = true;
                }
            }
            string searchExpression = serializedEntitySearch;
            // Filters the raw search for the email source entity using index 0.
            searchExpression = EntitySearch.FilterExpressionFields(searchExpression, "MidNotaNFCeLoteMovEmailSelection", "MidNotaLoteMovEmail", 0, "DataEnvio#DataEnvio", "IdNota#IdNota", "LxStatusEmail#LxStatusEmail", "DataEnvioNota#DataEnvioNota", "DataLote#DataLote", "DataRetorno#DataRetorno", "DataRetornoNota#DataRetornoNota", "DescGrupoEconomico#DescGrupoEconomico", "EmailEnvio#EmailEnvio", "IdGpecon#IdGpecon", "IdNotaLote#IdNotaLote", "IdNotaLoteMov#IdNotaLoteMov", "IdNotaLoteMovEmail#IdNotaLoteMovEmail", "IdServicoDetalhe#IdServicoDetalhe", "LxStatusLote#LxStatusLote", "NrReenvios#NrReenvios", "Obs#Obs");
            Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmailDSDomainService context = new Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmailDSDomainService(this.Headers);
            context.IsSecure = this.IsSecure;
            // The note service is built over the model returned by context.GetEDM(), so both
            // source queries are drawn from one shared model rather than two separate ones.
            Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcDSDomainService notaNfcContext = new Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcDSDomainService(context.GetEDM(), this.Headers);
            notaNfcContext.IsSecure = this.IsSecure;
            IQueryable<Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmail> midNotaLoteMovEmail_Rep2 = context.GetMidNotaLoteMovEmailByEntitySearchNoAssociations(searchExpression);
            // The same raw search is filtered a second time, for the note entity with index 1 and
            // its own name pairs. This gives each side of the join its own expression.
            IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc> midNotaNfc_Rep2 = notaNfcContext.GetMidNotaNfcByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidNotaNFCeLoteMovEmailSelection", "MidNotaNfc", 1, "IdCadastro#IdCadastro", "ArquivoRecebido#ArquivoRecebido", "ChaveAcessoMid#ChaveAcessoMid", "ChaveAcessoRecebida#ChaveAcessoRecebida", "CheckSefaz#CheckSefaz", "CnpjCpf#CnpjCpf", "CodigoPfj#CodigoPfj", "CodStatus#CodStatus", "ConsultaExterna#ConsultaExterna", "DataExportXmlS3#DataExportXmlS3", "DataHoraAutorizacao#DataHoraAutorizacao", "DataHoraCancelamento#DataHoraCancelamento", "DataHoraContingencia#DataHoraContingencia", "DataHoraDenegada#DataHoraDenegada", "DataHoraInutilizacao#DataHoraInutilizacao", "DataHoraRecepcao#DataHoraRecepcao", "DataHoraRetorno#DataHoraRetorno", "DescrStatus#DescrStatus", "GeradorContingencia#GeradorContingencia", "IndicaCancelada#IndicaCancelada", "JustificativaContingencia#JustificativaContingencia", "LxModeloNf#LxModeloNf", "LxStatusHubfiscal#LxStatusHubfiscal", "LxStatusNota#LxStatusNota", "LxTipoAutorizacao#LxTipoAutorizacao", "NfEmailTerceiro#NfEmailTerceiro", "NfEmissao#NfEmissao", "NfNumero#NfNumero", "NfNumeroFinal#NfNumeroFinal", "NfSerie#NfSerie", "NomeFantasiaApelido#NomeFantasiaApelido", "NumeroSerieSat#NumeroSerieSat", "ProtocoloAutorizacao#ProtocoloAutorizacao", "ProtocoloCancelamento#ProtocoloCancelamento", "ProtocoloDenegada#ProtocoloDenegada", "ProtocoloInutilizacao#ProtocoloInutilizacao", "Qrcode#Qrcode", "XmlDistribuicao#XmlDistribuicao", "XmlExportPath#XmlExportPath", "XmlRecebido#XmlRecebido"));
            // This is an inner join on IdNota. Email rows with no matching note are dropped, and a
            // note with three email rows yields three pairs. Pairs are ordered ascending by the
            // email's DataEnvio.
            var activeMidNotaLoteMovEmail = 
                Queryable.OrderBy(
                    Queryable.Join(
                        midNotaLoteMovEmail_Rep2, 
                        midNotaNfc_Rep2, 
                        MidNotaLoteMovEmail_Rep2 => MidNotaLoteMovEmail_Rep2.IdNota, 
                        MidNotaNfc_Rep2 => MidNotaNfc_Rep2.IdNota, 
                        (MidNotaLoteMovEmail_Rep2, MidNotaNfc_Rep2) => new {
                            MidNotaLoteMovEmail_Rep2 = MidNotaLoteMovEmail_Rep2, 
                            MidNotaNfc_Rep2 = MidNotaNfc_Rep2
                        }), 
                    joined => joined.MidNotaLoteMovEmail_Rep2.DataEnvio);
            // IdCadastro comes from the note side and the other three fields from the email side.
            // Skip and take then cut the ordered pairs into a page.
            IQueryable<MidNotaNFCeLoteMovEmailSelection> result = Queryable.Take<MidNotaNFCeLoteMovEmailSelection>(Queryable.Skip<MidNotaNFCeLoteMovEmailSelection>(Queryable.Select(activeMidNotaLoteMovEmail, joined => new MidNotaNFCeLoteMovEmailSelection() {
                DataEnvio = joined.MidNotaLoteMovEmail_Rep2.DataEnvio, 
                IdCadastro = joined.MidNotaNfc_Rep2.IdCadastro, 
                IdNota = joined.MidNotaLoteMovEmail_Rep2.IdNota, 
                LxStatusEmail = joined.MidNotaLoteMovEmail_Rep2.LxStatusEmail
            }), skip), take);
            return result;
        }
        [Invoke(HasSideEffects = true)]
        public int GetMidNotaNFCeLoteMovEmailSelectionCounting(string serializedEntitySearch) {
            return 1;
        }
        /// <summary>
        /// Returns the query from GetPagedMidNotaLoteToLog as is, with the arguments passed through
        /// unchanged.
        /// </summary>
        [MidNotaLoteToLogQueryCustomAuthorization()]
        [MidNotaLoteToLogQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaLoteToLog> GetJsonPagedMidNotaLoteToLog(string serializedEntitySearch, int skip, int take) {
            return this.GetPagedMidNotaLoteToLog(serializedEntitySearch, skip, take);
        }
        /// <summary>
        /// Returns the query from GetPagedMidNotaLoteDelete as is, with the arguments passed
        /// through unchanged.
        /// </summary>
        [MidNotaLoteDeleteQueryCustomAuthorization()]
        [MidNotaLoteDeleteQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaLoteDelete> GetJsonPagedMidNotaLoteDelete(string serializedEntitySearch, int skip, int take) {
            return this.GetPagedMidNotaLoteDelete(serializedEntitySearch, skip, take);
        }
    }
}
