/*
 * Handles issuer integration requests: creating or updating an issuer, reading issuers back in
 * bulk, inactivating them, changing their custody, and reporting records that came from
 * automation. HandleEmissor with an environment first runs an optional per-environment private
 * method found by reflection. It then runs the shared flow in ExecuteHandleEmissor: reset the
 * automation scope, set the user count, add or update the issuer, clean up inactives and create
 * the user. Failures there are audited through _automacaoScope and rethrown. Inactivation and
 * custody changes commit in their own transaction, and only after that write an operation log in a
 * second, separate transaction.
 */
namespace Beltaro.MID6601.BO.Classes
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.Reflection;
    using System.Security.Cryptography.X509Certificates;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Business.Tools;
    using Beltaro.MID6601.BO.Classes.Integracao;
    using Beltaro.MID6601.BO.Classes.Integracao.Emissor;
    using Beltaro.MID6601.BO.Classes.Integracao.Usuario;
    using Beltaro.MID6601.BO.Domains;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;

    public partial class IntegracaoEmissorRules
    {
        /// <summary>
        /// Writes one log row holding the operation type, the CNPJ and the request serialized by
        /// ToXML, in its own transaction. Callers invoke it after their main commit, so a log
        /// failure cannot undo the business change. Only UnableSaveAutomacaoEmissorLogException is
        /// ignored; any other exception reaches the caller after the data is already committed.
        /// </summary>
        private void SaveIntegrationEmissorLog(AutomacaoEmissor request)
        {
            try
            {
                using (var scope = new DbScopeTransaction(typeof(Beltaro.MID6601.EDM.MID6601)))
                {
                    MID6601 ctx = scope.ContextFrom<Beltaro.MID6601.EDM.MID6601>();
                    MID_AUTOMACAO_EMISSOR_LOG log = new MID_AUTOMACAO_EMISSOR_LOG
                    {
                        DATA_OPERACAO = DateTime.Now,
                        TIPO_OPERACAO = (int)request.TipoOperacaoAutomacaoEmissor,
                        CNPJ = request.CNPJ,
                        XML_REQUEST = request.ToXML()
                    };

                    ctx.AddToMID_AUTOMACAO_EMISSOR_LOG(log);
                    scope.Commit();
                }
            }
            catch (UnableSaveAutomacaoEmissorLogException)
            {
                // Swallow
            }
        }

        private bool _validateFieldsOnEmissor = true;

        /// <summary>
        /// Delegates with a null logger, which the other constructor replaces with a NullLogger.
        /// </summary>
        public IntegracaoEmissorRules() : this(null)
        {
        }

        public IntegracaoEmissorRules(ILogger logger)
        {
            // Substituting NullLogger keeps _logger non-null, so Write_Log_BD and the failure
            // audits can call it without checks.
            _logger = logger == null ? new NullLogger() : logger;
            // Starts with a scope built from null data, so the catch blocks in
            // ExecuteHandleEmissor always have a scope; each request then replaces it with one
            // built from its own data.
            _automacaoScope = new AutomacaoUsuarioScope(null);
        }

        public IntegracaoResponse HandleEmissor(DadosEmissor emissorData, MideEnv env)
        {
            // The hook name is "HandleEmissor" followed by the enum member's name as ToString
            // returns it; an environment member named Foo looks for HandleEmissorFoo.
            string methodFormat = string.Format("HandleEmissor{0}", env.ToString());

            // NonPublic restricts the search to non-public instance methods, so a public method
            // with that name is ignored. GetMethod throws AmbiguousMatchException if several
            // overloads share the name.
            System.Reflection.MethodInfo envMethod = GetType().GetMethod(
                methodFormat,
                BindingFlags.Instance | BindingFlags.NonPublic);
            // With no matching method, the environment step is skipped silently and only the
            // common flow runs.
            if (envMethod != null)
            {
                // The hook must accept exactly one argument compatible with DadosEmissor, or
                // Invoke throws. Exceptions raised inside the hook arrive wrapped in
                // TargetInvocationException.
                envMethod.Invoke(this, new object[]{ emissorData });
            }
            

            // The hook's return value is discarded. It runs before the common flow, so any change
            // it makes to emissorData is what the flow sees.
            return HandleEmissor(emissorData);
         }

        /// <summary>
        /// Virtual, so derived rules can replace the common flow; the environment overload also
        /// dispatches here.
        /// </summary>
        public virtual IntegracaoResponse HandleEmissor(DadosEmissor emissorData)
        {
            return ExecuteHandleEmissor(emissorData);
        }

        /// <summary>
        /// Set to false by the integration V2 rules, which make their own fiscal-flow certificate
        /// check (IntegracaoEmissorV2Validator.ValidateFiscalFlowCertificado).
        /// </summary>
        protected bool ValidateFiscalFlowCertificado { get; set; } = true;

        /// <summary>
        /// Decides the issuer's client-user count before it is stored; here the count the request
        /// sent stays.
        /// </summary>
        protected virtual void DefineUsersClient(DadosEmissor emissorData)
        {
        }

        /// <summary>
        /// Hook of the product creation for another version's rules; these rules link the
        /// request's products in AddEmissor/UpdateEmissor and do not call it.
        /// </summary>
        protected virtual void CreateAllProducts(DadosEmissor payload, bool IsAmbienteHomologacao, bool stateusesCFeSAT)
        {
        }

        /// <summary>
        /// Refuses a discontinued integration version, naming the one to use instead.
        /// </summary>
        protected virtual void DisableVersion(string versaoAtual, string versaoNova)
        {
            DomainExceptionHelper.ThrowAsEmissorException(string.Format(
                "A versão {0} da integração de emissor foi descontinuada, utilize {1}.", versaoAtual, versaoNova));
        }

        /// <summary>
        /// Logs a step of the issuer's processing with the record it concerns.
        /// </summary>
        protected void Write_Log_BD(int idServidor, int tipoLog, string metodo, string mensagem, object dados)
        {
            // For an MID_PFJ only its CNPJ_CPF is printed; anything else goes through
            // Convert.ToString, which yields an empty string for null. For example, metodo "M",
            // idServidor 5, tipoLog 2 and mensagem "ok" produce "M [5/2] ok: " followed by that
            // value.
            _logger.Debug(() => string.Format("{0} [{1}/{2}] {3}: {4}",
                metodo, idServidor, tipoLog, mensagem, dados is MID_PFJ ? ((MID_PFJ)dados).CNPJ_CPF : Convert.ToString(dados)));
        }

        /// <summary>
        /// A pending certificate voucher for the issuer's CNPJ (root: its first 8 digits) and the
        /// order number that bought it.
        /// </summary>
        protected MID_CERTIFICADO_VOUCHER_V2 CreateMideCertificadoVoucher(string cnpj, int numeroOP)
        {
            return new MID_CERTIFICADO_VOUCHER_V2()
            {
                RAIZ_CNPJ = cnpj.Substring(0, 8),
                CNPJ_REQUISICAO = cnpj,
                DATA = DateTime.Now,
                LX_STATUS_VOUCHER = Convert.ToByte(Domains.dmvLxStatusVoucher.PENDENTE.Value),
                LX_STATUS_VOUCHER_PORTAL = Convert.ToByte(Domains.dmvLxStatusVoucher.PENDENTE.Value),
                NUMERO_OP = numeroOP
            };
        }

        protected IntegracaoResponse ExecuteHandleEmissor(DadosEmissor emissorData)
        {
            IntegracaoResponse response = new IntegracaoResponse();
            try
            {
                // Replaces the constructor's placeholder scope so that audits in the catch blocks
                // below refer to this request's data.
                _automacaoScope = new AutomacaoUsuarioScope(emissorData);
                // Runs before TryAddOrUpdateEmissor so the count it decides is the one stored; the
                // base version leaves the requested count unchanged.
                DefineUsersClient(emissorData);
                // Item2 is the economic group id returned to the caller and Item3 the response
                // message; Item2 and Item4 also drive the inactive cleanup.
                Tuple<MID_PFJ, int, string, short> emissorMideResult = TryAddOrUpdateEmissor(emissorData);
                if (emissorMideResult != null)
                {
                    // Cleanup runs only when the add or update produced a result.
                    PerformCleanupOnIntegrationInactives(emissorMideResult.Item2, emissorMideResult.Item4);
                }

                response = new IntegracaoResponse
                {
                    IdGrpEcon = emissorMideResult.Item2,
                    Message = emissorMideResult.Item3
                };

                // User creation receives the response already holding the group id and message,
                // and its result is what the caller receives.
                return CreateUserByAutomacao(emissorData, emissorMideResult, response);
            }
            catch (DomainException e)
            {
                // Each catch audits with a different step: a DomainException as CriacaoEmissor, an
                // AutomacaoUsuarioException with its own LogStep, and anything else as
                // CriacaoEmissor prefixed "Falha inesperada: ". A bare throw preserves the
                // original stack trace.
                _automacaoScope.Execute(() =>
                {
                    _logger.AudiAutomacaoEmissorFail(
                        emissorData,
                        StepLogEmissor.CriacaoEmissor,
                        e);
                });
                throw;
            }
            catch (AutomacaoUsuarioException e)
            {
                _automacaoScope.Execute(() =>
                {
                    _logger.AudiAutomacaoEmissorFail(
                        emissorData,
                        e.LogStep,
                        e);
                });
                throw;
            }
            catch (Exception e)
            {
                _automacaoScope.Execute(() =>
                {
                    _logger.AudiAutomacaoEmissorFail(
                        emissorData,
                        StepLogEmissor.CriacaoEmissor,
                        e,
                        "Falha inesperada: ");
                });
                throw;
            }
        }
        
        /// <summary>
        /// Flattens the stored query's joined rows into one DadosEmissor per CNPJ. Each row carries
        /// the issuer's columns plus at most one product, certificate, token and MID address, and
        /// repeated children are discarded. The PDE id and the third-party sync flag are read once
        /// and applied to every issuer.
        /// </summary>
        public IntegracaoResponse<DadosEmissor> RetrieveEmissoresData(EmissorQuery query)
        {
            string inCnpjRange;
            ExtractCNPJValues(query, out inCnpjRange);
            string pdeId = string.Empty;
            bool validarInformacoesSincronismoTerceiros = false;
            using (IDBScope scope = DBScope.BeginNoTransaction<MID6601>())
            {
                // The count is computed first because it is passed to the stored query as its
                // TotalRecords argument.
                int totalRecordsCount = DefineResultSetfRecordsCount(query, scope);
                pdeId = scope.ObjectContextAs<MID6601>().MIDParameterAs<string>(
                    PDEIdParameter,
                    Environment.MachineName);
                // If the parameter is not found, false is passed as the default, so the check is
                // off unless configured.
                validarInformacoesSincronismoTerceiros = 
                    IntegracaoEmissorValidator.GetMidParamValor(false,
                        Convert.ToInt32(dmvLxParametros.VALIDAR_INFORMACOES_SINCRONISMO_TERCEIROS.Value),
                        scope.ObjectContextAs<MID6601>());

                // Builds the Pessoa-prefixed id column name by appending "Id" to the prefix
                // DbReaderColumn gives for Pessoa.
                string pessoaJuridicaIdColumn = string.Format("{0}{1}", DbReaderColumn.PrefixNameFrom<Pessoa>(), "Id");
                object[] sppArguments = new object[]
                {
                    new { ResultSetVersion = query.ResultSetVersion },
                    new { CnpjRange = inCnpjRange },
                    new { TotalRecords = totalRecordsCount }
                };

                DadosEmissor emissorData = null;
                Dictionary<string, DadosEmissor> emissorDataCollection = new Dictionary<string, DadosEmissor>();
                using (DbDataReader reader = ((System.Data.Objects.ObjectContext)scope.ObjectContextAs<MID6601>()).FromStoredQuery(
                    DadosEmissorSP,
                    sppArguments))
                {
                    while (reader.Read())
                    {
                        string currentCNPJ = reader.GetValueAs<string>(
                            DbReaderColumn.NameFrom<Pessoa>(p => p.CNPJCPF));

                        // Only the first row for a CNPJ builds the issuer and fills its object
                        // graph from the prefixed columns; later rows for the same CNPJ add
                        // children only. Keys compare with the dictionary's default ordinal,
                        // case-sensitive equality.
                        if (!emissorDataCollection.TryGetValue(currentCNPJ, out emissorData))
                        {
                            int currentPessoaId = reader.GetValueAs<int>(pessoaJuridicaIdColumn);
                            emissorData = InitializeEmissorInstance(
                                pdeId,
                                currentPessoaId,
                                reader.GetValueAs<string>("RAW_SOURCE"));

                            reader.FillObject(
                                emissorData,
                                DbReaderColumn.PrefixNameFrom<DadosEmissor>());

                            reader.FillObject(
                                emissorData.GrupoEconomico,
                                DbReaderColumn.PrefixNameFrom<GrupoEconomico>());

                            reader.FillObject(
                                emissorData.Pessoa,
                                DbReaderColumn.PrefixNameFrom<Pessoa>());
                            reader.FillObject(
                                emissorData.Pessoa.Endereco,
                                DbReaderColumn.PrefixNameFrom<Endereco>());
                            reader.FillObject(
                                emissorData.Pessoa.Contato,
                                DbReaderColumn.PrefixNameFrom<Contato>());

                            reader.FillObject(
                                emissorData.Cadastro,
                                DbReaderColumn.PrefixNameFrom<Cadastro>());

                            reader.FillObject(
                                emissorData.Logo,
                                DbReaderColumn.PrefixNameFrom<MideLogo>());

                            emissorDataCollection.Add(currentCNPJ, emissorData);
                        }

                        // Products, tokens and MID addresses are deduplicated by Id, and
                        // certificates by serial number ignoring case. Each check scans the list
                        // built so far.
                        Produto currentProdutoMide = RetrievePayloadOptionalData<Produto, int>(reader);
                        if (currentProdutoMide != null &&
                            !emissorData.Produtos.Any(x => x.Id == currentProdutoMide.Id))
                        {
                            emissorData.Produtos.Add(currentProdutoMide);
                        }

                        Certificado currentCertificado = RetrievePayloadOptionalData<Certificado, Guid>(reader);
                        if (currentCertificado != null &&
                            !emissorData.Certificados.Any(x => string.Compare(x.NumeroSerie, currentCertificado.NumeroSerie, true) == 0))
                        {
                            emissorData.Certificados.Add(currentCertificado);
                        }

                        Token currentToken = RetrievePayloadOptionalData<Token, Guid>(reader);
                        if (currentToken != null &&
                            !emissorData.Tokens.Any(t => t.Id == currentToken.Id))
                        {
                            emissorData.Tokens.Add(currentToken);
                        }

                        MideEndereco currentEnderecoMide = RetrievePayloadOptionalData<MideEndereco, int>(reader);
                        if (currentEnderecoMide != null && 
                            !emissorData.EnderecosMide.Any(x => x.Id == currentEnderecoMide.Id))
                        {
                            emissorData.EnderecosMide.Add(currentEnderecoMide);
                        }
                        // Runs on every row, not once per issuer, so it sees the issuer with only
                        // the children collected up to that row.
                        PerformDataAdjustment(emissorData, validarInformacoesSincronismoTerceiros);
                    }
                }

                // Dictionary does not guarantee that Values follow insertion order, so the stored
                // query's row order is not a reliable output order.
                return new IntegracaoResponse<DadosEmissor>(emissorDataCollection.Values);
            }
        }

        public IntegracaoResponse InactivateEmissor(InactivateEmissorRequest request)
        {
            // Both contexts share one transaction because full inactivation works through the
            // scope, while product inactivation needs only the MID6601 context.
            using (var scope = new DbScopeTransaction(typeof(Beltaro.MID6601.EDM.MID6601), typeof(Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO)))
            {
                MID6601 ctx = scope.ContextFrom<Beltaro.MID6601.EDM.MID6601>();
                
                InactivateEmissorValidator.Validate(request, ctx);
                
                // Runs after validation; First throws InvalidOperationException if no MID_PFJ has
                // this CNPJ.
                int idPessoaJuridica = ctx.MID_PFJ
                    .Where(x => x.CNPJ_CPF == request.CNPJ)
                    .Select(x => x.ID_MID_PFJ)
                    .First();

                // Listed products are inactivated on their own; an empty list, or a null one
                // through EmptyIfNull, inactivates the whole issuer.
                bool anyProdutoSet = request.Produtos.EmptyIfNull().Any();
                if (anyProdutoSet)
                {
                    InactiveAssignedProdutos(idPessoaJuridica, request, ctx);
                }
                else
                {
                    FullEmissorInactivation(idPessoaJuridica, request, scope);    
                }
                
                scope.Commit();    
            }
            
            // The operation type is set after the commit and just before logging, because it
            // becomes the log row's TIPO_OPERACAO and part of its XML.
            request.TipoOperacaoAutomacaoEmissor = TipoOperacaoAutomacaoEmissor.InactivateEmissor;
            SaveIntegrationEmissorLog(request);

            return new IntegracaoResponse();
        }

        /// <summary>
        /// Follows the same pattern as InactivateEmissor: validate, look up the MID_PFJ id by CNPJ,
        /// change custody, commit, then log outside the transaction.
        /// </summary>
        public IntegracaoResponse ChangeGuardaEmissor(ChangeGuardaEmissorRequest request)
        {
            using (var scope = new DbScopeTransaction(typeof(Beltaro.MID6601.EDM.MID6601)))
            {
                MID6601 ctx = scope.ContextFrom<Beltaro.MID6601.EDM.MID6601>();

                ChangeGuardaEmissorValidator.Validate(request, ctx);

                var idPessoaJuridica = ctx.MID_PFJ
                    .Where(x => x.CNPJ_CPF == request.CNPJ)
                    .Select(x => x.ID_MID_PFJ)
                    .First();

                ChangeGuardaEmissor(idPessoaJuridica, request, ctx);

                scope.Commit();
            }

            request.TipoOperacaoAutomacaoEmissor = TipoOperacaoAutomacaoEmissor.ChangeGuardaEmissor;
            SaveIntegrationEmissorLog(request);

            return new IntegracaoResponse();
        }

        /// <summary>
        /// Retrieve the log records from Automation Data
        /// </summary>
        /// <param name="fromDate">Start Date time period</param>
        /// <param name="toDate">End date time period</param>
        /// <returns>Object holding the period (From, To) and the records (data). Each record holds the values of:
        /// RazaoSocial, CNPJ, DataCadastro, IdGrupoEconomico, Origem
        /// </returns>
        public object GenerateAutomacaoReport(DateTime? fromDate, DateTime? toDate)
        {
            // With both dates missing, the window runs from now to the same time tomorrow. A
            // missing end date is always set to tomorrow at the current time.
            fromDate = fromDate ?? DateTime.Now;
            toDate = toDate ?? DateTime.Now.AddDays(1);

            // Rejects only a start after the end; equal dates pass and select records stamped at
            // exactly that instant.
            if ((fromDate > toDate) || (toDate < fromDate))
            {
                throw new DomainException(
                    "Período de datas inválido");
            }

            using (IDBScope scope = DBScope.Begin<MID6601>())
            {
                MID6601 ctx = scope.ObjectContextAs<MID6601>();

                // Read-only, untracked query on both inclusive bounds, filtered to origins in
                // AutomacaoUsuarioHandler.SourceNames and sorted newest first. ToArray
                // materializes the rows before the scope is disposed, because the result is
                // returned after disposal.
                var query = ctx.MID_PFJ
                    .AsNoTracking()
                    .Where(x => AutomacaoUsuarioHandler.SourceNames.Contains(x.ORIGEM) &&
                                (x.DATA_CADASTRO >= fromDate && x.DATA_CADASTRO <= toDate))
                    .Select(x => new
                    {
                        RazaoSocial = x.RAZAO_SOCIAL_NOME_COMPLETO,
                        CNPJ = x.CNPJ_CPF,
                        DataCadastro = x.DATA_CADASTRO,
                        IdGrupoEconomico = x.ID_GPECON_FK,
                        Origem = x.ORIGEM
                    })
                    .OrderByDescending(x => x.DataCadastro)
                    .ToArray();

                // Returned as an anonymous object, so consumers reach From, To and data only by
                // reflection or serialization.
                return new
                {
                    From = fromDate,
                    To = toDate,
                    data = query
                };
            }
        }

        /// <summary>
        /// Treats Senha as either encrypted or plain. If decryption succeeds, the stored value was
        /// encrypted and is kept as EncryptPassword. If it throws, Senha is taken as plain text and
        /// encrypted. The PFX is then opened with the plain password into the machine key set, and
        /// its serial and validity dates are copied. Any failure becomes an invalid-value error on
        /// Senha, whose message shows NumeroSerie as it stood before the failure.
        /// </summary>
        private static void LoadCertificadoData(Certificado certificado)
        {
            try
            {
                try
                {
                    certificado.PlainTextPassword = Criptografia.Descriptografa(certificado.Senha);
                    certificado.EncryptPassword = certificado.Senha;
                }
                catch (Exception)
                {
                    certificado.EncryptPassword = Criptografia.Criptografa(certificado.Senha);
                    certificado.PlainTextPassword = certificado.Senha;
                }

                certificado.x509Certificado = new X509Certificate2(
                    certificado.Conteudo,
                    certificado.PlainTextPassword,
                    X509KeyStorageFlags.MachineKeySet);
                certificado.NumeroSerie = certificado.x509Certificado.SerialNumber;
                // GetEffectiveDateString and GetExpirationDateString produce local-time strings in
                // the current culture, and Convert.ToDateTime parses them back with that same
                // culture.
                certificado.InicioValidade = Convert.ToDateTime(certificado.x509Certificado.GetEffectiveDateString());
                certificado.FinalValidade = Convert.ToDateTime(certificado.x509Certificado.GetExpirationDateString());
            }
            catch (Exception e)
            {
                string message = string.Format("{0}. (NumeroSerie: {1})", e.Message, certificado.NumeroSerie);
                DomainExceptionHelper.ThrowAsInvalidValueException<Certificado>(x => x.Senha, message);
            }
        }

        /// <summary>
        /// Key selectors: product Id, token Id as a nullable Guid, and certificate serial number.
        /// </summary>
        private static int SelectProdutoId(Produto p)
        {
            return p.Id;
        }

        private static Guid? SelectTokenId(Token t)
        {
            return t.Id;
        }

        private static string SelectNumeroSerie(Certificado t)
        {
            return t.NumeroSerie;
        }
    }

}
