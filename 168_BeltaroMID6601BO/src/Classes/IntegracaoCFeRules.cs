using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    using Validation = Beltaro.Business.Tools.Validation;

    /// <summary>
    /// Implementa as regras para a Integração de Notas (SAT, CF-e, SAT-Hibrido).
    /// </summary>
    public partial class IntegracaoCFeRules : IDisposable
    {
        #region Consts

        /// <summary>
        /// Parâmetro que define a chave para identificação do agente requisitor dos dados.
        /// </summary>
        private const string PDEIdParameter = "PDE_ID";

        /// <summary>
        /// Usado quando dados de consulta não são enviados pelo integrador.
        /// </summary>
        private const string DefaultMaxNumberOfRecordsParameter = "INTEGRA_NOTA_MAX_RECORDS";

        /// <summary>
        /// Identifica a procedure que busca os dados que devem ser processados pelo integrador.
        /// </summary>
        private const string DadosCFeSP = "LX_MID.MID_CONSULTA_DADOS_CFE";

        /// <summary>
        /// Tempo limite de 3 minutos de espera para retornar os dados que devem ser processados pelo integrador
        /// </summary>
        private const int TresMinutosTimeOut = 180;

        #endregion

        #region Fields
        
        /// <summary>
        /// Status permititos para consulta.
        /// </summary>
        internal static IEnumerable<CFeStatus> AllowedStatusNota;

        /// <summary>
        /// Registros de notas a serem retornados.
        /// </summary>
        private IDictionary<int, DadosCFe> _responseRecords;

        /// <summary>
        /// Dados da nota atual.
        /// </summary>
        private DadosCFe _currentNotaData;

        /// <summary>
        /// Identificação do servidor (máquina) que está solicitando os dados.
        /// </summary>
        private string _PDEId;

        /// <summary>
        /// Indica se o recurso de dispose já foi invocado.
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// Usado para log de mensagens.
        /// </summary>
        protected readonly ILogger _logger;

        /// <summary>
        /// Contexto para transações do EF.
        /// </summary>
        protected IDBScope _scope;

        #endregion

        #region IDispose

        /// <summary>
        /// Verifica se o objeto foi descartado.
        /// </summary>
        private void CheckDisposableObject()
        {
            if (_disposed)
            {
                throw new ObjectDisposedException(GetType().Name);
            }
        }

        /// <summary>
        /// Invoca o metodo Dispose do escopo do EF.
        /// </summary>
        /// <param name="disposing">Indica se a chamada está sendo feita a partir dos métodos "Dispose" e não a partir do finalizador.</param>
        private void Dispose(bool disposing)
        {
            // Repeated calls do nothing after the first, so disposing twice is harmless.
            if (_disposed)
            {
                return;
            }

            // The EF scope is a managed object, so it is released only on an explicit Dispose and
            // not from a finalizer.
            if (disposing)
            {
                if (_scope != null)
                {
                    _scope.Dispose();
                }
            }

            _disposed = true;
        }

        #endregion

        #region Private Methods (Query)

        /// <summary>
        /// Valida os parâmetros da consulta.
        /// </summary>
        /// <param name="query">Parâmetros para consulta.</param>
        /// <exception cref="DomainException">Sempre que a consulta possuir chaves inválidas.</exception>
        /// <exception cref="DomainException">Sempre que os parâmetros usados na consulta forem incompatíveis.</exception>
        private void CheckQueryParameter(CFeQuery query)
        {
            if (query == null)
            {
                throw new DomainException("Dados para consulta não foram especificados.");
            }

            if (query.UsingKey)
            {
                foreach (var current in query.Keys)
                {
                    // Every key is checked, so one bad key rejects the whole query before any
                    // database call.
                    current.ValidateStringProperty(x => x.CNPJ);
                    current.ValidateStringProperty(x => x.Serie);
                    current.ValidateDateTimedProperty(x => x.NfEmissao);

                    using (Validation val = new Validation())
                    {
                        // Beyond being filled, the CNPJ must pass the check-digit validation, or
                        // the query is refused.
                        if (!val.IsCnpj(current.CNPJ))
                        {
                            DomainExceptionHelper.ThrowAsInvalidValueException<CFeKey>(q => q.CNPJ);
                        }
                    }
                }
            }
            else
            {
                if (query.QtdMaxRegistros.HasValue)
                {
                    // Zero or a negative value is rejected rather than treated as "no limit";
                    // leaving the value out is the way to fall back to the configured default.
                    if (query.QtdMaxRegistros.Value <= 0)
                    {
                        DomainExceptionHelper.ThrowAsInvalidValueException<CFeQuery>(
                            d => d.QtdMaxRegistros, "Valor deve ser maior que zero.");
                    }
                }

                // Without keys the region is required and must be exactly two characters, matching
                // a Brazilian state abbreviation.
                query.ValidateStringProperty(x => x.Estado, 2, 2, false);
            }
        }

        /// <summary>
        /// Tenta criar um registro a partir do <see cref="DbDataReader"/> informado.
        /// </summary>
        private bool TryCreateRecord(DbDataReader reader, out DadosCFe data)
        {
            int idNota = reader.GetValueAs<int>(DbReaderColumn.IdNameFrom<CFe>());

            // Each result row is one nota joined with one related record, so the same IdOrigem
            // repeats across rows; the dictionary keeps one DadosCFe per nota and later rows only
            // add related data to it.
            bool notFound = !_responseRecords.TryGetValue(idNota, out data);
            if (notFound)
            {
                data = new DadosCFe()
                {
                    IdOrigem = idNota,
                    IdPDE = _PDEId
                };
            }

            // Returns true only for the first row of a nota, which tells the caller to build and
            // register it; on later rows data is the instance already stored.
            return notFound;
        }

        /// <summary>
        /// Preenche os dados independentemente do tipo da nota.
        /// </summary>
        private void FillDataPerType<TNota>(DbDataReader reader, out CFe nota)
            where TNota : CFe
        {
            if (TryCreateRecord(reader, out _currentNotaData))
            {
                nota = Activator.CreateInstance<TNota>();

                // Columns shared by every nota type are filled first, then the columns prefixed
                // for the concrete type, so type-specific values are set last.
                reader.FillObject(nota, DbReaderColumn.PrefixNameFrom<CFe>());
                reader.FillObject(nota, DbReaderColumn.PrefixNameFrom<TNota>());

                _currentNotaData.Nota = nota;

                // Registering here, after the nota is attached, means later rows with the same id
                // find a complete record and skip creation.
                _responseRecords.Add(_currentNotaData.IdOrigem, _currentNotaData);
            }

            // On a repeated row this cast relies on the stored nota having been built with the
            // same TNota; a different type would throw InvalidCastException.
            nota = (TNota)_currentNotaData.Nota;
        }

        /// <summary>
        /// Busca os dados de dependentes pertinentes a nota atual (parâmetro reader) com base nos dados informados em records.
        /// </summary>
        private TData LoadRelatedData<TData>(DbDataReader reader, ICollection<TData> records)
            where TData : EntityIdentity
        {
            if (records != null)
            {
                int? recordId = reader.GetValueAs<int?>(DbReaderColumn.IdNameFrom<TData>());
                // A null id means the row carries no related record (an outer-joined side with no
                // match), so nothing is added and null is returned.
                if (recordId.HasValue)
                {
                    // A related record that already came on an earlier row is reused by Id instead
                    // of being added twice, so joins that repeat it do not create duplicates.
                    TData current = records.FirstOrDefault(x => x.Id == recordId.Value);
                    if (current == null)
                    {
                        current = Activator.CreateInstance<TData>();

                        reader.FillObject(current, DbReaderColumn.PrefixNameFrom<TData>());

                        records.Add(current);
                    }

                    return current;
                }
            }

            return null;
        }

        /// <summary>
        /// Identifica o total de registros que deverão ser carregados do banco.
        /// </summary>
        private int DefineResultSetfRecordsCount(CFeQuery query)
        {
            if (query.UsingKey)
            {
                // A key lookup names one nota precisely, so the limit is fixed at one row group
                // regardless of QtdMaxRegistros.
                return 1;
            }

            // Order of precedence: the integrator's own limit, then the stored parameter, then 10
            // when the parameter is absent. With QtdMaxRegistros = 50 the call asks for 50; with
            // no value and no parameter it asks for 10.
            return query.QtdMaxRegistros ?? _scope.ObjectContextAs<MID6601>().MIDParameterAs(
                DefaultMaxNumberOfRecordsParameter, 10);
        }

        /// <summary>
        /// Obtém o EF <see cref="ObjectContext"/> e invoca o método da procedure "LX_MID.MID_CONSULTA_DADOS_CFE".
        /// </summary>
        private DbDataReader ExecuteRead(CFeQuery query, int recordsCount)
        {
            MID6601 ctx = _scope.ObjectContextAs<MID6601>();

            object[] parameters = query.UsingKey
                ? new object[]
                {
                    new { QtdMaxRegistros = (int?)null },
                    new { Estado = string.Empty },
                    UDTParameter.Value(query.Keys),
                    UDTParameter.AsNull<CFeStatus>()
                }
                : new object[]
                {
                    new { QtdMaxRegistros = recordsCount },
                    new { Estado = query.Estado },
                    UDTParameter.AsNull<CFeKey>(),
                    UDTParameter.Value(AllowedStatusNota)
                };

            return ctx.FromStoredQuery(DadosCFeSP, TresMinutosTimeOut, parameters);
        }
        #endregion

        #region Private Methods (Persistence)

        /// <summary>
        /// Executa os comandos que serão persistidos em EF.
        /// </summary>
        /// <param name="cmds">Collection de <see cref="TSQLBlockCommandBuilder"/>.</param>
        private void ExecutePersistence(params TSQLBlockCommandBuilder[] cmds)
        {
            // The debug branch runs each command separately with a timer; both branches run the
            // same commands in the same order.
            if (_logger.IsDebugEnable())
            {
                foreach (TSQLBlockCommandBuilder item in cmds)
                {
                    Stopwatch sw = Stopwatch.StartNew();

                    _scope.ObjectContextAs<MID6601>().ExecuteTSQLBlockCommand(item);

                    sw.Stop();
                    _logger.Debug(string.Format("Execution time: {0} ms:: Command: {1}", sw.ElapsedMilliseconds, item));
                }

            }
            else
            {
                foreach (TSQLBlockCommandBuilder item in cmds)
                {
                    _scope.ObjectContextAs<MID6601>().ExecuteTSQLBlockCommand(item);
                }
            }
        }

        /// <summary>
        /// Grava a CFeSAT recebida: remove a já gravada (com seus XML, e-mails e conciliações) e insere
        /// a nova, com o emissor e o grupo econômico do resumo (ou do cadastro, se nenhuma foi gravada).
        /// </summary>
        private void HandleCFeSATPersistence(DadosCFe payload)
        {
            var nota = payload.Nota;
            Validate(nota);

            var summary = GetNotaSummaryData(nota.Serie, nota.CNPJ_CPF, nota.Numero, nota.Emissao) ?? GetInformationOfEmissor(nota);

            var deleteCommand = new TSQLBlockCommandBuilder();
            PrepareCFeSATDelete(summary, deleteCommand);

            var insertCommand = new TSQLBlockCommandBuilder();
            PrepareCFeInsert(nota, summary, payload.IdPDE.ToUpper(), insertCommand);

            ExecutePersistence(deleteCommand, insertCommand);
        }

        /// <summary>
        /// Obtém os dados do emissor.
        /// </summary>
        private CFeSummaryDataReturn GetInformationOfEmissor(CFe notaCFe)
        {
            var result = _scope.ObjectContextAs<MID6601>()
                .MID_PFJ
                .Where(x => x.CNPJ_CPF == notaCFe.CNPJ_CPF)
                .Select(s => new CFeSummaryDataReturn()
                {
                    IdEmissor = s.ID_MID_PFJ,
                    IdGpEcon = s.ID_GPECON_FK
                })
                .FirstOrDefault();

            return result;
        }

        /// <summary>
        /// Gera os comandos de PreparedStatement para a remoção do rollback da CFeSAT.
        /// </summary>
        private void PrepareCFeSATDelete(CFeSummaryDataReturn summary, TSQLBlockCommandBuilder cmd)
        {
            // With no existing IdNota there is nothing to remove and no command is added.
            if (summary.IdNota.HasValue)
            {
                // Dependent tables are deleted before MID_NOTA_SAT so the child rows referring to
                // ID_NOTA are removed before the header they point to.
                cmd.RawCommand("--CFeSAT DELETE")
                    .DeleteFrom<LX_MID, MID_CONCILIACAO_SAT>(x => new MID_CONCILIACAO_SAT { ID_NOTA = summary.IdNota.Value })
                    .DeleteFrom<LX_MID, MID_NOTA_SAT_EMAIL>(x => new MID_NOTA_SAT_EMAIL { ID_NOTA = summary.IdNota.Value })
                    .DeleteFrom<LX_MID, MID_NOTA_SAT_XML>(x => new MID_NOTA_SAT_XML { ID_NOTA = summary.IdNota.Value })
                    .DeleteFrom<LX_MID, MID_NOTA_SAT>(x => new MID_NOTA_SAT { ID_NOTA = summary.IdNota.Value });
            }
        }

        /// <summary>
        /// Obtém os dados resumidos de uma nota CFeSAT já existente.
        /// </summary>
        protected virtual CFeSummaryDataReturn GetNotaSummaryData(string serie, string cnpj, long numero, DateTime emissao)
        {
            var parameters = new object[] {
                new { Serie = serie }, new { Numero = numero },
                new { Cnpj = cnpj }, new { Emissao = emissao }
            };

            CFeSummaryDataReturn nota = _scope.ObjectContextAs<MID6601>().FromStoredQuery<CFeSummaryDataReturn>(
                "LX_MID.MID_CONSULTA_RESUMO_CFE", TresMinutosTimeOut, parameters).FirstOrDefault();

            return nota;
        }
        

        /// <summary>
        /// Gera os comandos de PreparedStatement para a persistência de notas CFeSAT.
        /// </summary>
        protected virtual void PrepareCFeInsert(CFe nota, CFeSummaryDataReturn summary, string pdeId,
            TSQLBlockCommandBuilder cmd)
        {
            // "@NEW_p0" refers to the variable declared after the header insert, so the XML and
            // reconciliation rows share the header's new ID_NOTA inside the same command block.
            var nfCabecalhoField = new Dictionary<string, object>()
            {
                { "ID_NOTA", "@NEW_p0" }
            };
 
            cmd.RawCommand("--NOTA SYNC INSERT")
                .InsertInto<LX_MID, MID_NOTA_SAT>(x => new MID_NOTA_SAT
                {
                    ID_CADASTRO_EMISSOR = summary.IdEmissor,
                    NF_EMISSAO = nota.Emissao,
                    NF_SERIE = nota.Serie,
                    NF_NUMERO = nota.Numero,
                    CHAVE_ACESSO_RECEBIDA = nota.ChaveAcessoRecebida,
                    CHAVE_ACESSO_MID = nota.ChaveAcessoMid,
                    LX_STATUS_NOTA = nota.StatusNota,
                    DATA_HORA_AUTORIZACAO = nota.DataHoraAutorizacao,
                    DATA_HORA_CANCELAMENTO = nota.DataHoraCancelamento,
                    DATA_HORA_RECEPCAO = nota.DataHoraRecepcao,
                    ID_GPECON = summary.IdGpEcon,
                    COD_STATUS = nota.CodStatus,
                    DESCR_STATUS = nota.DescrStatus,
                    QRCODE = nota.QrCode,
                    VERSAO_SCHEMA = nota.VersaoSchema,
                    XML_EXPORT_PATH = nota.XmlExportPath,
                    DATA_EXPORT_XML_S3 = nota.DataHoraExportXmlS3,
                    SERVIDOR = pdeId
                }, new Dictionary<string, object> { { "DT_INTEGRACAO", TSQL.GETDATE() } }, x => x.ID_NOTA)
             .Declare(
                "@NEW_p0", "INT", TSQL.SCOPE_IDENTITY());

            // The XML row is written only when XML content came with the nota; an empty string
            // produces no row.
            if (!string.IsNullOrEmpty(nota.XmlDistribuicao))
            {
                cmd
                .InsertInto<LX_MID, MID_NOTA_SAT_XML>(x => new MID_NOTA_SAT_XML()
                {
                    XML_DISTRIBUICAO = nota.XmlDistribuicao,
                }, nfCabecalhoField);
            }

            // A nota without reconciliation data is stored with no MID_CONCILIACAO_SAT rows.
            if (nota.CFeConciliacoesIntegrador != null)
            {
                foreach (var item in nota.CFeConciliacoesIntegrador)
                {
                    cmd.InsertInto<LX_MID, MID_CONCILIACAO_SAT>(x => new MID_CONCILIACAO_SAT
                    {
                        ID_FILA = item.IdFila,
                        ID_PAGAMENTO = item.IdPagamento,
                        ID_REFERENCIA = item.IdReferencia,
                        RETORNO_RESPOSTA_FISCAL = item.RespostaFiscal
                    }, nfCabecalhoField, x => x.ID_CONCILIACAO_SAT);
                }
            }
        }

        /// <summary>
        /// Valida o objeto <see cref="CFe"/>
        /// </summary>
        protected virtual void Validate(CFe nota)
        {
            IntegracaoCFeValidator.Validate(nota);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Inicializa uma nova instância da classe IntegracaoCFeRules.
        /// </summary>
        public IntegracaoCFeRules()
            : this(null)
        { }

        /// <summary>
        /// Inicializa uma nova instância da classe IntegracaoCFeRules.
        /// </summary>
        /// <param name="logger">Fornecedor de serviços de log a ser utilizado no processamento.</param>
        public IntegracaoCFeRules(ILogger logger)
        {
            _logger = logger ?? new NullLogger();

            _responseRecords = new Dictionary<int, DadosCFe>();

            // Each instance opens its own scope without a transaction, so statements in a block
            // are not rolled back together by this scope.
            _scope = DBScope.BeginNoTransaction<MID6601>(false);
        }

        /// <summary>
        /// Recebe a nota enviada, efetua a validação e execute todo o processamento sobre a mesma, de acordo com suas características.
        /// </summary>
        public IntegracaoResponse HandleNota(DadosCFe payload)
        {
            CheckDisposableObject();
            IntegracaoCFeValidator.Validate(payload);

            try
            {
                HandleCFeSATPersistence(payload);

            }
            catch (SqlException ex)
            {
                //// Mensagens de erro SQL com chave duplicadas ou com violação de unique constraint
                //// devem ser descartadas pois elas representam o envio de notas que já existem na base.
                if (!ex.IsUniqueKeyViolation())
                {
                    _logger.Error(ex);
                    throw;
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
                throw;
            }

            return new IntegracaoResponse();
        }

        /// <summary>
        /// Busca os dados necessários para processamento.
        /// </summary>
        public IntegracaoResponse<DadosCFe> RetrieveNotasData(CFeQuery query)
        {
            CheckDisposableObject();
            CheckQueryParameter(query);

            // The server id comes from the stored parameter, falling back to this machine's name;
            // it is stamped on every returned record.
            _PDEId = _scope.ObjectContextAs<MID6601>().MIDParameterAs(
                PDEIdParameter, Environment.MachineName);

            int recordsCount = DefineResultSetfRecordsCount(query);

            // Disposing the reader closes the result set even if filling a record throws.
            using (var reader = ExecuteRead(query, recordsCount))
            {
                while (reader.Read())
                {
                    CFe nota;

                    FillDataPerType<CFe>(reader, out nota);

                    LoadRelatedData(reader, nota.CFeConciliacoesIntegrador);
                }
            }

            // Records accumulate in an instance field that is never cleared here, so a second call
            // on the same instance also returns the notas from the first.
            return new IntegracaoResponse<DadosCFe>(_responseRecords.Values);
        }
        
        /// <summary>
        /// Marca os cupons utilizados no processamento com a data/hora da comunicação.
        /// </summary>
        public IntegracaoResponse SetAsDeliveredToMiddleware(IEnumerable<int> CFeKeyValues)
        {
            // An empty or null list is rejected before any command is built.
            if (CFeKeyValues == null || !CFeKeyValues.Any())
            {
                throw new DomainException("Nenhum dado para processamento foi informado.");
            }

            try
            {
                var tsqlCommand = new TSQLBlockCommandBuilder(useDBLink: true);

                var columnSet = new Dictionary<string, object>
                {
                    { "DT_INTEGRACAO", TSQL.GETDATE() }
                };

                // Distinct avoids issuing the same update twice when an id repeats in the input.
                foreach (int notaId in CFeKeyValues.Distinct())
                {
                    // Every listed nota gets the database server's current time as DT_INTEGRACAO,
                    // which marks it as delivered.
                    tsqlCommand.Update<LX_MID, MID_NOTA_SAT>(null, x => new MID_NOTA_SAT { ID_NOTA = notaId }, columnSet);
                }

                _scope.ObjectContextAs<MID6601>().ExecuteTSQLBlockCommand(tsqlCommand);

                _logger.Debug(() => tsqlCommand.ToString());
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
                // Any failure, including database errors, is logged and then turned into a
                // DomainException for the caller.
                DomainExceptionHelper.HandlePersistenceFailureAsDomainException(ex);
            }

            return new IntegracaoResponse();
        }

        /// <summary>
        /// Libera os recursos utilizados e suprime a finalização do objeto.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Static Methods

        /// <summary>
        /// Cria as condições necessárias para o funcionamento do processamento (Ex.: pré-carregar dados).
        /// </summary>
        static IntegracaoCFeRules()
        {
            string[] states = {
                dmvLxStatusNota.AUTORIZADO_SAT.Value,
                dmvLxStatusNota.AUTORIZADO_SEFAZ.Value,
                dmvLxStatusNota.AUTORIZADO_SOMENTE_SEFAZ.Value,
                dmvLxStatusNota.CANCELADO_SAT.Value,
                dmvLxStatusNota.CANCELADO_SEFAZ.Value,
                dmvLxStatusNota.CANCELADO_SOMENTE_SEFAZ.Value
            };

            // The status codes are turned once into the table parameter sent with every region
            // search, limiting results to authorised and cancelled notas; Convert.ToInt32 throws
            // if any code is not numeric, which fails type initialisation.
            AllowedStatusNota =
                states.Select(x => new CFeStatus() { IdStatus = Convert.ToInt32(x) }).ToArray();
        }

        #endregion
    }
}
