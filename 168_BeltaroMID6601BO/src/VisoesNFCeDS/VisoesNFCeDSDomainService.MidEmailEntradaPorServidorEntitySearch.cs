/*
 * Answers searches that combine lot-movement email rows with note rows, and adds thin wrappers
 * that return query results as enumerables. Each join query first runs an authorization check
 * unless the service is already marked secure. It then derives two filtered searches from one
 * serialized search, one per source entity. Two helper domain services built here run those
 * searches, and their results are joined on IdNota into MidNotaNFeLoteMovEmailSelection rows built
 * from a hand-made expression tree. IsSecure is shared state: once this service sets it, the
 * helper services copy it and later checks on this instance are skipped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.BO.MidNotaLoteMovEmailDS;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.Tools;
using MidNotaLoteMovEmail = Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmail;
using MidNotaNfe = Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe;

namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    public partial class VisoesNFCeDSDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Joins lot-movement email rows to note rows on IdNota and returns the combined selection
        /// as a deferred query. Authorization is checked inside the method as well as through the
        /// attributes, and the helper services inherit the outcome through IsSecure.
        /// </summary>
        [MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorizationAuto]
        [MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNFeLoteMovEmailSelection> GetMidNotaNFeLoteMovEmailSelectionByEntitySearch(
            string serializedEntitySearch)
        {
            // Holds the result of the explicit authorization check, which is read only inside the
            // block below.
            AuthorizationResult output2;
            // Once IsSecure is true the whole check is skipped, so a second call on the same
            // service instance does not authorize again.
            if (!this.IsSecure)
            {
                // The explicit check runs when there is no authorization or service context, when
                // no operation is set, or when the current operation is not one of the two listed
                // names. Both sides are wrapped in commas so only whole names match: an operation
                // named GetMidNotaNFeLoteMovEmailSelection gives
                // ",GetMidNotaNFeLoteMovEmailSelection,", which is not a substring of the list, so
                // the check runs.
                if (this.AuthorizationContext == null || this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetMidNotaNFeLoteMovEmailSelectionByEntitySearch,GetJsonMidNotaNFeLoteMovEmailSelectionByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // A new instance of the Auto attribute is created and asked to authorize this
                    // service directly, outside the attribute pipeline.
                    output2 = new MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed ends the query with a DomainException carrying
                    // that result's message.
                    if (output2 != AuthorizationResult.Allowed)
                        throw new DomainException(output2.ErrorMessage);
                    // Set before the helper services are created below, so they receive IsSecure =
                    // true.
                    this.IsSecure = true;
                }
            }

            // The original text is kept because the parameter is overwritten next, and the
            // note-side search further down must be built from the unfiltered input.
            string oldValue = serializedEntitySearch;
            // Derives the search for the email entity using index 0 and 17 "selection#entity"
            // field pairs. The names are the same on both sides. The result replaces
            // serializedEntitySearch and feeds only the email query.
            serializedEntitySearch = EntitySearch.FilterExpressionFields(oldValue, "MidNotaNFeLoteMovEmailSelection",
                "MidNotaLoteMovEmail", 0, new string[17]
                {
                    "DataEnvio#DataEnvio",
                    "IdNota#IdNota",
                    "LxStatusEmail#LxStatusEmail",
                    "DataEnvioNota#DataEnvioNota",
                    "DataLote#DataLote",
                    "DataRetorno#DataRetorno",
                    "DataRetornoNota#DataRetornoNota",
                    "DescGrupoEconomico#DescGrupoEconomico",
                    "EmailEnvio#EmailEnvio",
                    "IdGpecon#IdGpecon",
                    "IdNotaLote#IdNotaLote",
                    "IdNotaLoteMov#IdNotaLoteMov",
                    "IdNotaLoteMovEmail#IdNotaLoteMovEmail",
                    "IdServicoDetalhe#IdServicoDetalhe",
                    "LxStatusLote#LxStatusLote",
                    "NrReenvios#NrReenvios",
                    "Obs#Obs"
                });
            // Created with the same headers and the IsSecure value as it stands after the check
            // above.
            MidNotaLoteMovEmailDSDomainService loteMovEmailDsDomainService =
                new MidNotaLoteMovEmailDSDomainService(this.Headers)
                {
                    IsSecure = this.IsSecure
                };
            // Receives the EDM taken from the email service, so both queries are built from that
            // one EDM.
            MidNotaNfeDSDomainService nfeDsDomainService =
                new MidNotaNfeDSDomainService(loteMovEmailDsDomainService.GetEDM(), this.Headers)
                {
                    IsSecure = this.IsSecure
                };
            // Email rows are fetched without associations, filtered by the email-side search.
            IQueryable<MidNotaLoteMovEmailDS.MidNotaLoteMovEmail> source3 =
                loteMovEmailDsDomainService.GetMidNotaLoteMovEmailByEntitySearchNoAssociations(serializedEntitySearch);
            // The note-side search is built from oldValue with index 1 and 37 note field pairs, so
            // each source is filtered only through its own field list.
            IQueryable<MidNotaNfe> source4 = nfeDsDomainService.GetMidNotaNfeByEntitySearchNoAssociations(
                EntitySearch.FilterExpressionFields(oldValue, "MidNotaNFeLoteMovEmailSelection",
                    "MidNotaNfe", 1, new string[37]
                    {
                        "IdCadastro#IdCadastro",
                        "ArquivoRecebido#ArquivoRecebido",
                        "ChaveAcessoMid#ChaveAcessoMid",
                        "ChaveAcessoRecebida#ChaveAcessoRecebida",
                        "CnpjCpf#CnpjCpf",
                        "CodigoPfj#CodigoPfj",
                        "CodStatus#CodStatus",
                        "ConsultaExterna#ConsultaExterna",
                        "DataExportXmlS3#DataExportXmlS3",
                        "DataHoraAutorizacao#DataHoraAutorizacao",
                        "DataHoraCancelamento#DataHoraCancelamento",
                        "DataHoraContingencia#DataHoraContingencia",
                        "DataHoraDenegada#DataHoraDenegada",
                        "DataHoraInutilizacao#DataHoraInutilizacao",
                        "DataHoraRecepcao#DataHoraRecepcao",
                        "DataHoraRetorno#DataHoraRetorno",
                        "DescrStatus#DescrStatus",
                        "IndicaCancelada#IndicaCancelada",
                        "IndicaMigracao#IndicaMigracao",
                        "JustificativaContingencia#JustificativaContingencia",
                        "LxStatusHubfiscal#LxStatusHubfiscal",
                        "LxStatusNota#LxStatusNota",
                        "LxTipoAutorizacao#LxTipoAutorizacao",
                        "NfEmailTerceiro#NfEmailTerceiro",
                        "NfEmissao#NfEmissao",
                        "NfNumero#NfNumero",
                        "NfNumeroFinal#NfNumeroFinal",
                        "NfSerie#NfSerie",
                        "NomeFantasiaApelido#NomeFantasiaApelido",
                        "ProtocoloAutorizacao#ProtocoloAutorizacao",
                        "ProtocoloCancelamento#ProtocoloCancelamento",
                        "ProtocoloContingencia#ProtocoloContingencia",
                        "ProtocoloDenegada#ProtocoloDenegada",
                        "ProtocoloInutilizacao#ProtocoloInutilizacao",
                        "XmlDistribuicao#XmlDistribuicao",
                        "XmlExportPath#XmlExportPath",
                        "XmlRecebido#XmlRecebido"
                    }));
            // Outer join key is the email row's IdNota, which must have the same int type as the
            // inner key.
            Expression<Func<MidNotaLoteMovEmailDS.MidNotaLoteMovEmail, int>>
                outerKeySelector = (Expression<Func<MidNotaLoteMovEmailDS.MidNotaLoteMovEmail, int>>)(
                    MidNotaLoteMovEmail_Rep5 => MidNotaLoteMovEmail_Rep5.IdNota);
            // Inner join key is the note's IdNota.
            Expression<Func<MidNotaNfe, int>> innerKeySelector = (Expression<Func<MidNotaNfe, int>>)(
                MidNotaNfe_Rep2 => MidNotaNfe_Rep2.IdNota);
            // These parameters are new objects. Their names match the key-selector lambdas, but
            // they are used only by the projection lambda built below.
            ParameterExpression parameterExpression2 =
                Expression.Parameter(typeof(MidNotaLoteMovEmailDS.MidNotaLoteMovEmail), "MidNotaLoteMovEmail_Rep5");
            ParameterExpression parameterExpression3 =
                Expression.Parameter(typeof(MidNotaNfe), "MidNotaNfe_Rep2");
            // Builds the projection new MidNotaNFeLoteMovEmailSelection { DataEnvio, IdCadastro,
            // IdNota, LxStatusEmail }. IdCadastro comes from the note and the other three come
            // from the email row. Setters and getters are looked up by accessor name and exact
            // parameter type (DateTime?, int, int, byte). If a selection property's type changes,
            // GetMethod returns null and building the expression fails. Other selection properties
            // are not assigned here.
            MemberInitExpression body4 = Expression.MemberInit(
                Expression.New(typeof(MidNotaNFeLoteMovEmailSelection).GetConstructor(new Type[0]), new Expression[0]),
                (MemberBinding)Expression.Bind(typeof(MidNotaNFeLoteMovEmailSelection).GetMethod("set_DataEnvio",
                        new System.Type[] { typeof(DateTime?) }),
                    (Expression)Expression.Property((Expression)parameterExpression2,
                        typeof(MidNotaLoteMovEmailDS.MidNotaLoteMovEmail).GetMethod("get_DataEnvio",
                            new System.Type[] { }))), (MemberBinding)Expression.Bind(
                    typeof(MidNotaNFeLoteMovEmailSelection).GetMethod("set_IdCadastro", new System.Type[] { typeof(int) }
                    ),
                    (Expression)Expression.Property((Expression)parameterExpression3,
                        typeof(MidNotaNfe).GetMethod("get_IdCadastro", new System.Type[] { }))),
                (MemberBinding)Expression.Bind(
                    typeof(MidNotaNFeLoteMovEmailSelection).GetMethod("set_IdNota", new System.Type[] { typeof(int) }),
                    (Expression)Expression.Property((Expression)parameterExpression2,
                        typeof(MidNotaLoteMovEmailDS.MidNotaLoteMovEmail).GetMethod("get_IdNota",
                            new System.Type[] { }))), (MemberBinding)Expression.Bind(
                    typeof(MidNotaNFeLoteMovEmailSelection).GetMethod("set_LxStatusEmail",
                        new System.Type[] { typeof(byte) }),
                    (Expression)Expression.Property((Expression)parameterExpression2,
                        typeof(MidNotaLoteMovEmailDS.MidNotaLoteMovEmail).GetMethod("get_LxStatusEmail",
                            new System.Type[] { }))));
            // Order matters: the email parameter must come first and the note parameter second,
            // matching the Func<email, note, selection> signature of the lambda.
            ParameterExpression[] parameterExpressionArray1 = new ParameterExpression[2]
            {
                parameterExpression2,
                parameterExpression3
            };
            // Wraps the member-init body in a typed two-argument lambda so it can be passed as the
            // Join result selector.
            Expression expression5 =
                (Expression)Expression.Lambda<Func<MidNotaLoteMovEmailDS.MidNotaLoteMovEmail, MidNotaNfe, MidNotaNFeLoteMovEmailSelection>>(
                    (Expression)body4, parameterExpressionArray1);
            // Inner join through Queryable.Join, so nothing runs until the result is enumerated.
            // An email row whose IdNota has no matching note is dropped, and an email row matching
            // two notes produces two selection rows.
            return (IQueryable<MidNotaNFeLoteMovEmailSelection>)
                source3.Join<MidNotaLoteMovEmailDS.MidNotaLoteMovEmail, MidNotaNfe, int,
                    MidNotaNFeLoteMovEmailSelection>(
                    (IEnumerable<MidNotaNfe>)source4,
                    outerKeySelector,
                    innerKeySelector,
                    (Expression<Func<MidNotaLoteMovEmailDS.MidNotaLoteMovEmail, MidNotaNfe, MidNotaNFeLoteMovEmailSelection>>)expression5);
        }

        /// <summary>
        /// JSON-facing entry point marked without side effects. It delegates to the NoAssociations
        /// query below, whose operation-name list includes this method's name.
        /// </summary>
        [MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorization]
        [MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaNFeLoteMovEmailSelection> GetJsonMidNotaNFeLoteMovEmailSelectionByEntitySearchNoAssociations(
            string serializedEntitySearch)
        {
            // The cast only changes the static type. The returned object is still the deferred
            // join query.
            return (IEnumerable<MidNotaNFeLoteMovEmailSelection>)
                this.GetMidNotaNFeLoteMovEmailSelectionByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Performs the same steps as the join query above. The only difference is the pair of
        /// operation names that lets a call skip the explicit authorization block.
        /// </summary>
        [MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorization]
        [MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNFeLoteMovEmailSelection> GetMidNotaNFeLoteMovEmailSelectionByEntitySearchNoAssociations(
            string serializedEntitySearch)
        {
            // Holds the explicit authorization result for this variant.
            AuthorizationResult output2;
            // Skipped when a previous call or a caller has already set IsSecure.
            if (!this.IsSecure)
            {
                // Matches only the NoAssociations query and its JSON wrapper. The same
                // comma-wrapping rule prevents partial-name matches.
                if (this.AuthorizationContext == null || this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetMidNotaNFeLoteMovEmailSelectionByEntitySearchNoAssociations,GetJsonMidNotaNFeLoteMovEmailSelectionByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Authorizes through a directly created Auto attribute, as in the first
                    // variant.
                    output2 = new MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // A denied result stops the query before any helper service or data source is
                    // created.
                    if (output2 != AuthorizationResult.Allowed)
                        throw new DomainException(output2.ErrorMessage);
                    // Marks the service secure so the helper services built below inherit the
                    // flag.
                    this.IsSecure = true;
                }
            }

            // Keeps the unfiltered search for building the note-side filter later.
            string oldValue = serializedEntitySearch;
            // Email-side search, built with index 0 and the same 17 field pairs as the first
            // variant.
            serializedEntitySearch = EntitySearch.FilterExpressionFields(oldValue, "MidNotaNFeLoteMovEmailSelection",
                "MidNotaLoteMovEmail", 0, new string[17]
                {
                    "DataEnvio#DataEnvio",
                    "IdNota#IdNota",
                    "LxStatusEmail#LxStatusEmail",
                    "DataEnvioNota#DataEnvioNota",
                    "DataLote#DataLote",
                    "DataRetorno#DataRetorno",
                    "DataRetornoNota#DataRetornoNota",
                    "DescGrupoEconomico#DescGrupoEconomico",
                    "EmailEnvio#EmailEnvio",
                    "IdGpecon#IdGpecon",
                    "IdNotaLote#IdNotaLote",
                    "IdNotaLoteMov#IdNotaLoteMov",
                    "IdNotaLoteMovEmail#IdNotaLoteMovEmail",
                    "IdServicoDetalhe#IdServicoDetalhe",
                    "LxStatusLote#LxStatusLote",
                    "NrReenvios#NrReenvios",
                    "Obs#Obs"
                });
            // Email helper service, sharing this service's headers and current IsSecure value.
            MidNotaLoteMovEmailDSDomainService loteMovEmailDsDomainService =
                new MidNotaLoteMovEmailDSDomainService(this.Headers)
                {
                    IsSecure = this.IsSecure
                };
            // Note helper service, built on the email service's EDM.
            MidNotaNfeDSDomainService nfeDsDomainService =
                new MidNotaNfeDSDomainService(loteMovEmailDsDomainService.GetEDM(), this.Headers)
                {
                    IsSecure = this.IsSecure
                };
            // Email source query, filtered by the email-side search.
            IQueryable<MidNotaLoteMovEmailDS.MidNotaLoteMovEmail> source3 =
                loteMovEmailDsDomainService.GetMidNotaLoteMovEmailByEntitySearchNoAssociations(serializedEntitySearch);
            // Note source query, filtered from the original search with index 1.
            IQueryable<MidNotaNfe> source4 = nfeDsDomainService.GetMidNotaNfeByEntitySearchNoAssociations(
                EntitySearch.FilterExpressionFields(oldValue, "MidNotaNFeLoteMovEmailSelection",
                    "MidNotaNfe", 1, new string[37]
                    {
                        "IdCadastro#IdCadastro",
                        "ArquivoRecebido#ArquivoRecebido",
                        "ChaveAcessoMid#ChaveAcessoMid",
                        "ChaveAcessoRecebida#ChaveAcessoRecebida",
                        "CnpjCpf#CnpjCpf",
                        "CodigoPfj#CodigoPfj",
                        "CodStatus#CodStatus",
                        "ConsultaExterna#ConsultaExterna",
                        "DataExportXmlS3#DataExportXmlS3",
                        "DataHoraAutorizacao#DataHoraAutorizacao",
                        "DataHoraCancelamento#DataHoraCancelamento",
                        "DataHoraContingencia#DataHoraContingencia",
                        "DataHoraDenegada#DataHoraDenegada",
                        "DataHoraInutilizacao#DataHoraInutilizacao",
                        "DataHoraRecepcao#DataHoraRecepcao",
                        "DataHoraRetorno#DataHoraRetorno",
                        "DescrStatus#DescrStatus",
                        "IndicaCancelada#IndicaCancelada",
                        "IndicaMigracao#IndicaMigracao",
                        "JustificativaContingencia#JustificativaContingencia",
                        "LxStatusHubfiscal#LxStatusHubfiscal",
                        "LxStatusNota#LxStatusNota",
                        "LxTipoAutorizacao#LxTipoAutorizacao",
                        "NfEmailTerceiro#NfEmailTerceiro",
                        "NfEmissao#NfEmissao",
                        "NfNumero#NfNumero",
                        "NfNumeroFinal#NfNumeroFinal",
                        "NfSerie#NfSerie",
                        "NomeFantasiaApelido#NomeFantasiaApelido",
                        "ProtocoloAutorizacao#ProtocoloAutorizacao",
                        "ProtocoloCancelamento#ProtocoloCancelamento",
                        "ProtocoloContingencia#ProtocoloContingencia",
                        "ProtocoloDenegada#ProtocoloDenegada",
                        "ProtocoloInutilizacao#ProtocoloInutilizacao",
                        "XmlDistribuicao#XmlDistribuicao",
                        "XmlExportPath#XmlExportPath",
                        "XmlRecebido#XmlRecebido"
                    }));
            // Both key selectors read IdNota, giving an equality join on that int.
            Expression<Func<MidNotaLoteMovEmailDS.MidNotaLoteMovEmail, int>>
                outerKeySelector = (Expression<Func<MidNotaLoteMovEmailDS.MidNotaLoteMovEmail, int>>)(
                    MidNotaLoteMovEmail_Rep5 => MidNotaLoteMovEmail_Rep5.IdNota);
            // Inner key selector on the note's IdNota.
            Expression<Func<MidNotaNfe, int>> innerKeySelector = (Expression<Func<MidNotaNfe, int>>)(
                MidNotaNfe_Rep2 => MidNotaNfe_Rep2.IdNota);
            // Email-side parameter of the projection lambda.
            ParameterExpression parameterExpression2 =
                Expression.Parameter(typeof(MidNotaLoteMovEmailDS.MidNotaLoteMovEmail), "MidNotaLoteMovEmail_Rep5");
            // Note-side parameter of the projection lambda.
            ParameterExpression parameterExpression3 =
                Expression.Parameter(typeof(MidNotaNfe), "MidNotaNfe_Rep2");
            // Same four-property projection as the first variant. Only DataEnvio, IdCadastro,
            // IdNota and LxStatusEmail are filled.
            MemberInitExpression body4 = Expression.MemberInit(
                Expression.New(typeof(MidNotaNFeLoteMovEmailSelection).GetConstructor(new Type[0]), new Expression[0]),
                (MemberBinding)Expression.Bind(typeof(MidNotaNFeLoteMovEmailSelection).GetMethod("set_DataEnvio",
                        new System.Type[] { typeof(DateTime?) }),
                    (Expression)Expression.Property((Expression)parameterExpression2,
                        typeof(MidNotaLoteMovEmailDS.MidNotaLoteMovEmail).GetMethod("get_DataEnvio",
                            new System.Type[] { }))), (MemberBinding)Expression.Bind(
                    typeof(MidNotaNFeLoteMovEmailSelection).GetMethod("set_IdCadastro", new System.Type[] { typeof(int) }
                    ),
                    (Expression)Expression.Property((Expression)parameterExpression3,
                        typeof(MidNotaNfe).GetMethod("get_IdCadastro", new System.Type[] { }))),
                (MemberBinding)Expression.Bind(
                    typeof(MidNotaNFeLoteMovEmailSelection).GetMethod("set_IdNota", new System.Type[] { typeof(int) }),
                    (Expression)Expression.Property((Expression)parameterExpression2,
                        typeof(MidNotaLoteMovEmailDS.MidNotaLoteMovEmail).GetMethod("get_IdNota",
                            new System.Type[] { }))), (MemberBinding)Expression.Bind(
                    typeof(MidNotaNFeLoteMovEmailSelection).GetMethod("set_LxStatusEmail",
                        new System.Type[] { typeof(byte) }),
                    (Expression)Expression.Property((Expression)parameterExpression2,
                        typeof(MidNotaLoteMovEmailDS.MidNotaLoteMovEmail).GetMethod("get_LxStatusEmail",
                            new System.Type[] { }))));
            // Email parameter first, note second, matching the lambda's generic argument order.
            ParameterExpression[] parameterExpressionArray1 = new ParameterExpression[2]
            {
                parameterExpression2,
                parameterExpression3
            };
            // Typed result-selector lambda for the join.
            Expression expression5 =
                (Expression)Expression.Lambda<Func<MidNotaLoteMovEmailDS.MidNotaLoteMovEmail, MidNotaNfe, MidNotaNFeLoteMovEmailSelection>>(
                    (Expression)body4, parameterExpressionArray1);
            // Returns the deferred inner join. Unmatched email rows are dropped, as in the first
            // variant.
            return (IQueryable<MidNotaNFeLoteMovEmailSelection>)
                source3.Join<MidNotaLoteMovEmailDS.MidNotaLoteMovEmail, MidNotaNfe, int,
                    MidNotaNFeLoteMovEmailSelection>(
                    (IEnumerable<MidNotaNfe>)source4,
                    outerKeySelector,
                    innerKeySelector,
                    (Expression<Func<MidNotaLoteMovEmailDS.MidNotaLoteMovEmail, MidNotaNfe, MidNotaNFeLoteMovEmailSelection>>)expression5);
        }

        /// <summary>
        /// Wrapper marked without side effects that returns the
        /// GetMidEmailEntradaPorServidorByEntitySearch result typed as an enumerable, adding no
        /// filtering of its own.
        /// </summary>
        [MidEmailEntradaPorServidorQueryCustomAuthorizationAuto]
        [MidEmailEntradaPorServidorQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<MidEmailEntradaPorServidor> GetJsonMidEmailEntradaPorServidorByEntitySearch(
            string serializedEntitySearch)
        {
            // The cast changes only the declared type of the value returned.
            return (IEnumerable<MidEmailEntradaPorServidor>)
                this.GetMidEmailEntradaPorServidorByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Enumerable wrapper over the NoAssociations search, passing the serialized search through
        /// unchanged.
        /// </summary>
        [MidEmailEntradaPorServidorQueryCustomAuthorizationAuto]
        [MidEmailEntradaPorServidorQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<MidEmailEntradaPorServidor> GetJsonMidEmailEntradaPorServidorByEntitySearchNoAssociations(
            string serializedEntitySearch)
        {
            // No authorization code runs in this wrapper; it relies on its attributes and on
            // whatever the called query does.
            return (IEnumerable<MidEmailEntradaPorServidor>)
                this.GetMidEmailEntradaPorServidorByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Paged enumerable wrapper over MidCadastro that forwards the search and the paging
        /// values.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidCadastroQueryCustomAuthorization]
        [MidCadastroQueryCustomAuthorizationAuto]
        public IEnumerable<MidCadastro> GetJsonPagedMidCadastro(
            string serializedEntitySearch,
            int skip,
            int take)
        {
            // skip and take are passed through without checks here. Any handling of negative or
            // zero values is left to GetPagedMidCadastro.
            return (IEnumerable<MidCadastro>)this.GetPagedMidCadastro(serializedEntitySearch, skip, take);
        }
    }
}
