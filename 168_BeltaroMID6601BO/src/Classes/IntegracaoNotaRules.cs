/*
 * Moves notes between the MID database and callers in three ways. RetrieveNotasData reads a stored
 * query row by row and folds rows that share a note id into one DadosNota, with its events, CC
 * entries and conciliations. HandleNota validates an incoming DadosNota and looks up what is
 * stored for the same serie, number, CNPJ and product; it then leaves it, promotes a stored SAT
 * status, or deletes it and inserts a new MID_NOTA graph. SetAsDeliveredToMiddleware stamps
 * DT_INTEGRACAO on the given note ids. All database work goes through one lazily started scope per
 * instance, committed at the end of each write, while service detail ids and merged read results
 * are kept in per-instance dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.Nota;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using Newtonsoft.Json;

namespace Beltaro.MID6601.BO.Classes
{
    public partial class IntegracaoNotaRules : IDisposable
    {
        /// <summary>
        /// Name of the MID parameter read into _PDEId at the start of RetrieveNotasData, with the
        /// machine name passed as the fallback; its value ends up in each DadosNota's IdPDE and,
        /// upper-cased, in MID_NOTA.SERVIDOR.
        /// </summary>
        private const string PDEIdParameter = "PDE_ID";
        /// <summary>
        /// MID parameter consulted by DefineResultSetfRecordsCount only when a filter query gives
        /// no QtdMaxRegistros.
        /// </summary>
        private const string DefaultMaxNumberOfRecordsParameter = "INTEGRA_NOTA_MAX_RECORDS";
        /// <summary>
        /// Stored query RetrieveNotasData runs when the caller passes a null or empty dadosNotaSP.
        /// </summary>
        private const string DadosNotaSP = "LX_MID.MID_CONSULTA_DADOS_NOTA";
        /// <summary>
        /// Stored command DeleteNotaRecords runs to remove a stored note before PersistNota inserts
        /// its replacement.
        /// </summary>
        private const string RemoveDadosNotaSP = "LX_MID.MID_REMOVE_DADOS_NOTA";
        /// <summary>
        /// Timeout handed to every stored query and stored command this class runs.
        /// </summary>
        private const int TresMinutosTimeOut = 180000;

        /// <summary>
        /// Read results keyed by note id (IdOrigem): the stored query returns one row per
        /// combination of child records, so several rows for note 42 all land in the single
        /// DadosNota stored under 42. RetrieveNotasData returns its Values.
        /// </summary>
        private IDictionary<int, DadosNota> _responseRecords;
        /// <summary>
        /// The DadosNota the current reader row belongs to; FillDataPerType sets it through
        /// TryCreateRecord's out parameter and then reads its Nota.
        /// </summary>
        private DadosNota _currentNotaData;
        /// <summary>
        /// Set once per RetrieveNotasData call before reading, so every DadosNota created by
        /// TryCreateRecord during that read carries the same IdPDE.
        /// </summary>
        private string _PDEId;
        /// <summary>
        /// The database scope only begins on first access to Value, as ReadCommitted; every read
        /// and write of the instance shares it, and each write path ends with Commit on it.
        /// </summary>
        protected Lazy<IDBScope> _scope;
        /// <summary>
        /// Set by Dispose(bool); CheckDisposableObject turns it into ObjectDisposedException.
        /// </summary>
        private bool _disposed;
        /// <summary>
        /// Cache of ID_SERVICO_DETALHE per lookup key; SvcDetalheQuery is a struct, so two keys
        /// match when all five properties are equal, and only successful lookups are stored.
        /// </summary>
        private IDictionary<SvcDetalheQuery, int> _servicoDetalheMap;

        /// <summary>
        /// Never null: the constructor substitutes a NullLogger, so calls on it need no null
        /// checks.
        /// </summary>
        protected readonly ILogger _logger;

        private void CheckDisposableObject()
        {
            if (_disposed)
            {
                throw new ObjectDisposedException(GetType().Name);
            }
        }

        /// <summary>
        /// Safe to call repeatedly: after the first call it returns at once. The scope is disposed
        /// only when the Lazy already created it, because reading Value here would otherwise open a
        /// database scope just to close it.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                if (_scope != null && _scope.IsValueCreated)
                {
                    _scope.Value.Dispose();
                }
            }

            _disposed = true;
        }

        /// <summary>
        /// Throws DomainException on the first invalid field. In key mode each key needs CNPJ and
        /// Serie, and the CNPJ must pass IsCnpj; in filter mode QtdMaxRegistros, Estado and Tipo
        /// are checked. For example QtdMaxRegistros 0 or -5 is rejected, while null passes and lets
        /// DefineResultSetfRecordsCount fall back to the MID parameter.
        /// </summary>
        private void CheckQueryParameter(NotaQuery query)
        {
            if (query == null)
            {
                throw new DomainException("Dados para consulta não foram especificados");
            }

            // Key mode ignores QtdMaxRegistros, Estado and Tipo, matching ExecuteRead, which sends
            // nulls or empty values for them when UsingKey is set.
            if (query.UsingKey)
            {
                foreach (var key in query.Keys)
                {
                    Util.ValidateStringProperty(key, x => x.CNPJ, isRequired: true);
                    Util.ValidateStringProperty(key, x => x.Serie, isRequired: true);

                    var validate = new Beltaro.Business.Tools.Validation();
                    if (!validate.IsCnpj(key.CNPJ))
                    {
                        DomainExceptionHelper.ThrowAsInvalidValueException<NotaKey>(q => q.CNPJ);
                    }
                }
            }
            else
            {
                if (query.QtdMaxRegistros.HasValue && query.QtdMaxRegistros <= 0)
                {
                    DomainExceptionHelper.ThrowAsInvalidValueException<NotaQuery>(d => d.QtdMaxRegistros, "Valor deve ser maior que zero");
                }

                // Estado is length-checked to exactly two characters.
                Util.ValidateStringProperty(query, x => x.Estado, minLength: 2, maxLength: 2);

                // Tipo is only checked when given; a value outside ProdutoTipo fails here instead
                // of reaching the stored query.
                if (query.Tipo != null)
                {
                    var isValid = Enum.IsDefined(typeof(ProdutoTipo), query.Tipo);
                    if (!isValid)
                    {
                        DomainExceptionHelper.ThrowAsInvalidValueException<NotaQuery>(d => d.Tipo, "Tipo de nota não suportado");
                    }
                }
            }
        }

        /// <summary>
        /// Reads the note id column of the current row and looks it up in _responseRecords. On a
        /// miss it returns true with a new DadosNota holding the id, _PDEId and product, but does
        /// not add it, since the caller must fill Nota first. On a hit it returns false and hands
        /// back the existing record, so rows two and three of note 42 reuse the object built from
        /// row one.
        /// </summary>
        private bool TryCreateRecord(DbDataReader reader, int idProduto, out DadosNota data)
        {
            var notaId = reader.GetValueAs<int>(DbReaderColumn.IdNameFrom<NotaBase>());
            var isNewRecord = !_responseRecords.TryGetValue(notaId, out data);

            if (isNewRecord)
            {
                data = new DadosNota
                {
                    IdOrigem = notaId,
                    IdPDE = _PDEId,
                    Tipo = idProduto
                };
            }

            return isNewRecord;
        }

        /// <summary>
        /// Builds the typed note on the first row of a note id: base columns by the NotaBase
        /// prefix, then type columns by the TNota prefix, after which the record joins
        /// _responseRecords. Every row, first or not, may then contribute one event, looked up by
        /// its own id column.
        /// </summary>
        private void FillDataPerType<TNota, TNotaEvento>(DbDataReader reader, int idProduto, out NotaBase nota)
            where TNota : NotaBase, new()
            where TNotaEvento : NotaEvento, new()
        {
            // The out argument is the _currentNotaData field itself, so after this call it points
            // at the record this row belongs to, new or existing.
            if (TryCreateRecord(reader, idProduto, out _currentNotaData))
            {
                nota = new TNota();
                reader.FillObject(nota, DbReaderColumn.PrefixNameFrom<NotaBase>());
                reader.FillObject(nota, DbReaderColumn.PrefixNameFrom<TNota>());

                _currentNotaData.Nota = nota;
                // Added only after Nota is set, so a record in _responseRecords always has its
                // typed note.
                _responseRecords.Add(_currentNotaData.IdOrigem, _currentNotaData);
            }

            // The cast expects a note id to arrive with the same product type on all its rows; a
            // different type on a later row would throw InvalidCastException.
            nota = (TNota)_currentNotaData.Nota;

            // A null event id means this row carries no event, only other child data.
            var recordId = reader.GetValueAs<int?>(DbReaderColumn.IdNameFrom<TNotaEvento>());
            if (recordId.HasValue)
            {
                // The same event id recurs on rows that differ only in other child columns, so it
                // is added once, from the first row that shows it.
                var record = nota.NotaEventos.FirstOrDefault(x => x.Id == recordId);
                if (record == null)
                {
                    record = new TNotaEvento();
                    reader.FillObject(record, DbReaderColumn.PrefixNameFrom<TNotaEvento>());
                    nota.NotaEventos.Add(record);
                }
            }
        }

        /// <summary>
        /// Generic merge of one child level: returns null when the collection is null or the row's
        /// id column for TData is null; otherwise returns the child with that id, creating it from
        /// the row's TData-prefixed columns and adding it on first sight. Returning the record lets
        /// callers descend into its own children.
        /// </summary>
        private TData LoadRelatedData<TData>(DbDataReader reader, ICollection<TData> records)
            where TData : EntityIdentity, new()
        {
            if (records != null)
            {
                var recordId = reader.GetValueAs<int?>(DbReaderColumn.IdNameFrom<TData>());
                if (recordId.HasValue)
                {
                    var record = records.FirstOrDefault(x => x.Id == recordId.Value);
                    if (record == null)
                    {
                        record = new TData();
                        reader.FillObject(record, DbReaderColumn.PrefixNameFrom<TData>());
                        records.Add(record);
                    }

                    return record;
                }
            }

            return default(TData);
        }

        /// <summary>
        /// Merges three nested levels from one row: lote, its movement, and that movement's e-mail.
        /// When a level yields null, the ?. operator passes a null collection to the next
        /// LoadRelatedData, which then returns null too, so deeper levels are skipped.
        /// </summary>
        private void FillLoteData(DbDataReader reader, NotaBase nota)
        {
            var lote = LoadRelatedData(reader, nota.NotaLotes);

            var loteMovs = lote?.NotaLoteMov;
            var loteMov = LoadRelatedData(reader, loteMovs);

            var loteMovEmails = loteMov?.NotaLoteMovEmail;
            LoadRelatedData(reader, loteMovEmails);
        }

        /// <summary>
        /// For a rejected note whose rows brought no lote, fetches the first contingency lote for
        /// the note's id and attaches it. It runs on every row of the note, but once a lote is
        /// attached NotaLotes.Any() is true, so the stored query runs at most once per note unless
        /// it finds nothing.
        /// </summary>
        private void LoadLoteContigenciaIntoRejeitada(NotaBase nota)
        {
            // Despite its name, this flag is true when the note's status is REJEITADO.
            var loteStatus = nota.StatusNota == Convert.ToByte(dmvLxStatusNota.REJEITADO.Value);
            if (loteStatus && !nota.NotaLotes.Any())
            {
                var ctx = _scope.Value.ObjectContextAs<EDM.MID6601>();
                var loteContigencia = ctx
                    .FromStoredQuery<NotaLote>("LX_MID.MID_CONS_LOTE_CONTIGENCIA", TresMinutosTimeOut, new object[] { new { ID_NOTA = nota.Id } })
                    .FirstOrDefault();

                if (loteContigencia != null)
                {
                    nota.NotaLotes.Add(loteContigencia);
                }
            }
        }

        /// <summary>
        /// Identifies the stored note by the same four values GetNotaSummaryData uses, so the
        /// removal hits the note the summary reported. It runs on the instance's scope, so it is
        /// only made permanent by the Commit at the end of PersistNota.
        /// </summary>
        private void DeleteNotaRecords(string notaCnpj, long notaNumero, string notaSerie, int idProduto)
        {
            var queryParameters = new object[]
            {
                new { NF_SERIE = notaSerie },
                new { NF_NUMERO = notaNumero },
                new { NF_CNPJ = notaCnpj },
                new { ID_PRODUTO_FK = idProduto }
            };

            var ctx = _scope.Value.ObjectContextAs<EDM.MID6601>();
            ctx.FromStoredCommand(RemoveDadosNotaSP, TresMinutosTimeOut, queryParameters);
        }

        /// <summary>
        /// Resolves the service detail id for a lote, e-mail or event from its group, UF, schema
        /// version, service type and product. Hits come from _servicoDetalheMap; misses run the
        /// compiled query, cache the result and return it. No match throws DomainException naming
        /// TEntity and the key as JSON, which aborts the whole persist before SaveChanges.
        /// </summary>
        private int IDServicoDetalheFrom<TEntity>(SvcDetalheQuery queryParameter)
            where TEntity : class
        {
            // CFeSAT is looked up as NFC, so both products share service details and one cache
            // entry. The struct is a by-value copy, so the caller's instance keeps its original
            // IdProduto.
            queryParameter.IdProduto = (queryParameter.IdProduto == (int)ProdutoTipo.CFeSAT) ? (int)ProdutoTipo.NFC : queryParameter.IdProduto;

            int identifier;
            if (!_servicoDetalheMap.TryGetValue(queryParameter, out identifier))
            {
                var ctx = _scope.Value.ObjectContextAs<EDM.MID6601>();
                var svcDetalhe = ServicoDetalheCompiledQuery(ctx, queryParameter);
                if (svcDetalhe == null)
                {
                    var svcDetalheStr = JsonConvert.SerializeObject(queryParameter);
                    throw new DomainException($"Não foi possível associar um SERVICO_DETALHE ao tipo {typeof(TEntity).Name} ({svcDetalheStr})");
                }

                identifier = svcDetalhe.ID_SERVICO_DETALHE;
                // Cached only after a match, so a failed lookup is queried again on the next call.
                _servicoDetalheMap.Add(queryParameter, identifier);
            }

            return identifier;
        }

        /// <summary>
        /// Builds the whole MID_NOTA graph in memory: CC entries, lotes with their movements and
        /// movement e-mails, and integrator conciliations. Nothing is added to the context here;
        /// PersistNota adds the root after the type record is attached. Null child collections are
        /// skipped.
        /// </summary>
        private MID_NOTA CreateNotaEntityRecord(NotaBase nota, DadosNota data, NotaSummaryDataReturn ntFK)
        {
            // Reading _scope.Value starts the database scope if it was not yet started; the
            // returned context is not used here.
            _scope.Value.ObjectContextAs<EDM.MID6601>();

            var notaRecord = new MID_NOTA()
            {
                ID_CADASTRO_EMISSOR_FK = ntFK.IdEmissor,
                ID_NOTA_FILA_FK = null,
                ID_PRODUTO_FK = nota.IdProduto,
                NF_NUMERO = nota.Numero,
                NF_NUMERO_FINAL = nota.NumeroFinal,
                NF_SERIE = nota.Serie,
                LX_MODELO_NF = nota.Modelo,
                NF_EMAIL_TERCEIRO = nota.Email,
                CNPJ_EMISSOR_NFE_ENTRADA = nota.CNPJEmissorEntrada,
                DATA_HORA_REC_AUTORIZACAO = nota.DtHoraRecAutoriza,
                DATA_HORA_RET_AUTORIZACAO = nota.DtHoraRetAutoriza,
                DATA_HORA_REC_CANCELAMENTO = nota.DtHoraRecCancela,
                DATA_HORA_RET_CANCELAMENTO = nota.DtHoraRetCancela,
                DATA_HORA_REC_INUTILIZACAO = nota.DtHoraRecInutiliza,
                DATA_HORA_RET_INUTILIZACAO = nota.DtHoraRetInutiliza,
                DATA_HORA_REC_DENEGADA = nota.DtHoraRecDenegada,
                DATA_HORA_RET_DENEGADA = nota.DtHoraRetDenegada,
                DATA_HORA_REC_CLIENT = nota.DtHoraRecClient,
                DATA_HORA_RET_CLIENT = nota.DtHoraRetClient,
                DT_INTEGRACAO = DateTime.Now,
                SERVIDOR = data.IdPDE.ToUpper()
            };

            if (nota.NotaCC != null)
            {
                foreach (NotaCC notacc in nota.NotaCC)
                {
                    var notaCC = new MID_NOTA_CC()
                    {
                        EMISSAO_CC = notacc.Emissao,
                        ITEM_EVENTO_CC = notacc.ItemEvento,
                        CORRECAO = notacc.Correcao,
                        LX_STATUS_CC = notacc.Status,
                        PROTOCOLO_EVENTO_CC = notacc.ProtocoloEvento,
                        DATA_EVENTO_CC = notacc.DataEvento
                    };

                    notaRecord.MNOTA_CC_LISTA.Add(notaCC);
                }
            }

            if (nota.NotaLotes != null)
            {
                foreach (var lote in nota.NotaLotes)
                {
                    var notaLote = new MID_NOTA_LOTE
                    {
                        XML_LOTE = lote.XmlLote,
                        NR_RECIBO = lote.NrRecibo,
                        LX_STATUS_LOTE = lote.Status,
                        ID_PRODUTO_FK = nota.IdProduto,
                        DATA_LOTE = lote.DataLote,
                        ID_GPECON_FK = ntFK.IdGpEcon,
                        ID_NOTA_CC_FK = null,
                        NF_EMISSAO = lote.Emissao,
                        ID_CADASTRO_EMISSOR_FK = ntFK.IdEmissor
                    };

                    var svcDetalheQuery = new SvcDetalheQuery
                    {
                        GrupoServico = lote.GrupoServico,
                        IdProduto = nota.IdProduto,
                        TipoServico = lote.IdTpServico,
                        UF = lote.UF,
                        VersaoSchema = lote.VersaoSchema
                    };

                    // Each lote resolves its own service detail from its own fields plus the
                    // note's product; a CFeSAT note is looked up as NFC.
                    var svcDetalhe = IDServicoDetalheFrom<MID_NOTA_LOTE>(svcDetalheQuery);
                    notaLote.ID_SERVICO_DETALHE_FK = svcDetalhe;
                    notaLote.ID_TOKEN_FK = null;

                    notaRecord.MNOTA_LOTE_LISTA.Add(notaLote);

                    if (lote.NotaLoteMov != null)
                    {
                        foreach (var loteMov in lote.NotaLoteMov)
                        {
                            // The movement points to its lote by navigation, so the key is filled
                            // in when the graph is saved, not here.
                            var notaLoteMov = new MID_NOTA_LOTE_MOV
                            {
                                MNOTA_LOTE = notaLote,
                                ID_PRODUTO_FK = nota.IdProduto,
                                ID_GPECON_FK = ntFK.IdGpEcon,
                                DATA_ENVIO = loteMov.Envio,
                                DATA_RETORNO = loteMov.Retorno,
                                COD_STATUS = loteMov.CodStatus,
                                DESCR_STATUS = loteMov.DescrStatus,
                                COD_STATUS_NOTA = loteMov.CodStatusNota,
                                DESCR_STATUS_NOTA = loteMov.DescrStatusNota,
                                LX_STATUS_LOTE_MOV = loteMov.StatusLoteMov,
                                QTDE_ENVIO = loteMov.QtdEnvio,
                                XML_RETORNO = loteMov.XmlRetorno
                            };

                            notaLote.MNOTA_LOTE_MOV_LISTA.Add(notaLoteMov);

                            if (loteMov.NotaLoteMovEmail != null)
                            {
                                foreach (var movEmail in loteMov.NotaLoteMovEmail)
                                {
                                    // The variable is reused: each e-mail builds its own key from
                                    // its own service fields, separate from the lote's.
                                    svcDetalheQuery = new SvcDetalheQuery
                                    {
                                        GrupoServico = movEmail.GrupoServico,
                                        IdProduto = nota.IdProduto,
                                        TipoServico = movEmail.IdTpServico,
                                        UF = movEmail.UF,
                                        VersaoSchema = movEmail.VersaoSchema
                                    };

                                    svcDetalhe = IDServicoDetalheFrom<MID_NOTA_LOTE_MOV_EMAIL>(svcDetalheQuery);

                                    // Linked to both its lote and its movement, yet added to the
                                    // note's e-mail list rather than the movement's.
                                    var notaLoteMovEmail = new MID_NOTA_LOTE_MOV_EMAIL
                                    {
                                        MNOTA_LOTE = notaLote,
                                        MNOTA_LOTE_MOV = notaLoteMov,
                                        ID_SERVICO_DETALHE_FK = svcDetalhe,
                                        ID_GPECON_FK = ntFK.IdGpEcon,
                                        DATA_ENVIO = movEmail.Envio,
                                        DATA_RETORNO = movEmail.Retorno,
                                        OBS = movEmail.Obs,
                                        LX_STATUS_EMAIL = movEmail.StatusEmail,
                                        EMAIL_ENVIO = movEmail.EmailEnvio,
                                    };

                                    notaRecord.MNOTA_LOTE_MOV_EMAIL_LISTA.Add(notaLoteMovEmail);
                                }
                            }
                        }
                    }
                }
            }

            if (nota.NotaConciliacoesIntegrador != null)
            {
                foreach (var notaConciliacao in nota.NotaConciliacoesIntegrador)
                {
                    var conciliacaoIntegrador = new MID_CONCILIACAO_INTEGRADOR
                    {
                        ID_FILA = notaConciliacao.IdFila,
                        ID_PAGAMENTO = notaConciliacao.IdPagamento,
                        ID_REFERENCIA = notaConciliacao.IdReferencia,
                        RETORNO_RESPOSTA_FISCAL = notaConciliacao.RespostaFiscal,
                    };

                    // Conciliations copy four fields and link to the note only through this
                    // collection.
                    notaRecord.MID_CONCILIACAO_INTEGRADOR.Add(conciliacaoIntegrador);
                }
            }

            return notaRecord;
        }

        /// <summary>
        /// Key mode returns 1, an explicit QtdMaxRegistros returns as given (25 gives 25), and
        /// otherwise the INTEGRA_NOTA_MAX_RECORDS parameter is read, with 10 passed as its
        /// fallback. In key mode ExecuteRead does not use the count: it sends a null MaxNrRegs.
        /// </summary>
        private int DefineResultSetfRecordsCount(NotaQuery query)
        {
            if (query.UsingKey)
            {
                return 1;
            }
            else if (query.QtdMaxRegistros != null)
            {
                return query.QtdMaxRegistros.Value;
            }

            var ctx = _scope.Value.ObjectContextAs<EDM.MID6601>();
            var recordsCount = ctx.MIDParameterAs(DefaultMaxNumberOfRecordsParameter, 10);
            return recordsCount;
        }

        /// <summary>
        /// Builds the five stored-query parameters in the same order for both modes, each either a
        /// value or an explicit null. Key mode sends the keys table and nulls the count, Tipo and
        /// status table, with an empty UF. Filter mode sends count, UF, Tipo and the
        /// StatusNotaValidos table, with a null keys table. The caller owns the returned reader and
        /// disposes it.
        /// </summary>
        private DbDataReader ExecuteRead(NotaQuery query, int recordsCount, string dadosNotaSP)
        {
            var ctx = _scope.Value.ObjectContextAs<EDM.MID6601>();

            object[] spParams;

            if (query.UsingKey)
            {
                spParams = new object[]
                {
                    new { MaxNrRegs = default(int?) },
                    new { UF = string.Empty },
                    new { Tipo = default(int?) },
                    UDTParameter.Value<NotaKey>(query.Keys),
                    UDTParameter.AsNull<NotaStatus>()
                };
            }
            else
            {
                spParams = new object[]
                {
                    new { MaxNrRegs = recordsCount },
                    new { UF = query.Estado },
                    new { Tipo = query.Tipo },
                    UDTParameter.AsNull<NotaKey>(),
                    UDTParameter.Value<NotaStatus>(StatusNotaValidos)
                };
            }

            return ctx.FromStoredQuery(dadosNotaSP, TresMinutosTimeOut, spParams);
        }

        /// <summary>
        /// Decides whether a payload may replace what is stored. Nothing stored returns true. A
        /// stored cancelled note is never replaced. A rejected payload (REJEITADO or
        /// INUTILIZACAO_REPROVADA) is accepted only when the stored status is the same and the
        /// access keys match ignoring case. Any other payload status replaces the stored note.
        /// Example: stored AUTORIZADO with a REJEITADO payload gives false.
        /// </summary>
        protected virtual bool CanHandleNota(NotaSummaryDataReturn currentNotaSummary, NotaBase payload)
        {
            if (currentNotaSummary.IdNota.HasValue)
            {
                // StatusNota.Value expects the summary to carry a status whenever IdNota is set; a
                // null would throw InvalidOperationException.
                if (currentNotaSummary.StatusNota.Value == Convert.ToByte(dmvLxStatusNota.CANCELADO.Value))
                {
                    return false;
                }

                var isRejeitada = StatusNotasRejeitadas.Any(n => n == payload.StatusNota);
                if (isRejeitada)
                {
                    var sameStatus = payload.StatusNota == currentNotaSummary.StatusNota.Value;
                    // Each side uses the MID access key when present, else the received one, so a
                    // note keyed only by the received key still compares.
                    var payloadChave = payload.ChaveAcessoMid ?? payload.ChaveAcessoRecebida;
                    var currentChave = currentNotaSummary.ChaveAcessoMid ?? currentNotaSummary.ChaveAcessoRecebida;
                    var sameChave = string.Equals(payloadChave, currentChave, StringComparison.InvariantCultureIgnoreCase);

                    return sameStatus && sameChave;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the first summary row for serie, number, CNPJ and product. PersistNota
        /// dereferences the result without a null check and uses IdEmissor and IdGpEcon even when
        /// IdNota is null, so the stored query is expected to return a row for notes not yet
        /// stored.
        /// </summary>
        private NotaSummaryDataReturn GetNotaSummaryData(string serie, string cnpj, long numero, int idproduto)
        {
            var queryParameters = new object[]
            {
                new { NF_SERIE = serie },
                new { NF_NUMERO = numero },
                new { NF_CNPJ = cnpj },
                new { ID_PRODUTO_FK = idproduto }
            };

            var ctx = _scope.Value.ObjectContextAs<EDM.MID6601>();
            return ctx
                .FromStoredQuery<NotaSummaryDataReturn>("LX_MID.MID_CONSULTA_RESUMO_NOTA", TresMinutosTimeOut, queryParameters)
                .FirstOrDefault();
        }

        /// <summary>
        /// Returns true, meaning the payload is fully handled, only when a note is stored as
        /// AUTORIZADO_SAT and the payload says AUTORIZADO_SEFAZ. It then updates that note's
        /// MID_NOTA_NFC status with one statement, commits and logs the transition. Any other
        /// combination returns false and leaves PersistNota to its usual path.
        /// </summary>
        private bool TryUpdateNFCSATStatus(int payloadStatus, NotaSummaryDataReturn notaSummaryData)
        {
            if (!notaSummaryData.IdNota.HasValue)
            {
                return false;
            }

            var canUpdate = false;
            if (payloadStatus == Convert.ToByte(dmvLxStatusNota.AUTORIZADO_SEFAZ.Value))
            {
                // StatusNota is nullable, so a stored note without status compares false and is
                // not promoted.
                canUpdate = notaSummaryData.StatusNota == Convert.ToByte(dmvLxStatusNota.AUTORIZADO_SAT.Value);
                if (canUpdate)
                {
                    var ctx = _scope.Value.ObjectContextAs<EDM.MID6601>();
                    ctx.MID_NOTA_NFC.UpdateAtOnce(x => new MID_NOTA_NFC
                    {
                        LX_STATUS_NOTA = Convert.ToByte(dmvLxStatusNota.AUTORIZADO_SEFAZ.Value)
                    },
                    x => new MID_NOTA_NFC
                    {
                        ID_NOTA = notaSummaryData.IdNota.Value
                    });

                    _scope.Value.Commit();
                    _logger.Debug($"Integração Notas Fiscais - Atualizando status NFCSAT {dmvLxStatusNota.AUTORIZADO_SAT.Value} => {dmvLxStatusNota.AUTORIZADO_SEFAZ.Value} (ID_NOTA: {notaSummaryData.IdNota.Value})");
                }
            }

            return canUpdate;
        }

        /// <summary>
        /// Builds the NFC row for the note and links it to notaRecord through MNOTA; it is never
        /// added to the context itself and is saved only as part of the graph PersistNota adds.
        /// Events get their service detail id resolved, and an event whose id is already in the
        /// list is dropped.
        /// </summary>
        private void FillNFCRecord(NFC nota, MID_NOTA notaRecord, NotaSummaryDataReturn ntFK)
        {
            var notaNfc = new MID_NOTA_NFC
            {
                MNOTA = notaRecord,
                QRCODE = nota.QrCode,
                CHAVE_ACESSO_RECEBIDA = nota.ChaveAcessoRecebida,
                CHAVE_ACESSO_MID = nota.ChaveAcessoMid,
                ARQUIVO_RECEBIDO = null,
                XML_DISTRIBUICAO = nota.XmlDistribuicao,
                XML_RECEBIDO = nota.XmlRecebido,
                PROTOCOLO_AUTORIZACAO = nota.ProtocoloAutoriza,
                PROTOCOLO_CANCELAMENTO = nota.ProtocoloCancela,
                PROTOCOLO_INUTILIZACAO = nota.ProtocoloInutiliza,
                PROTOCOLO_DENEGADA = nota.ProtocoloDenegada,
                LX_STATUS_NOTA = nota.StatusNota,
                LX_TIPO_AUTORIZACAO = nota.TipoAutorizacao,
                NF_NUMERO = nota.Numero,
                NF_NUMERO_FINAL = nota.NumeroFinal,
                NF_SERIE = nota.Serie,
                NF_EMISSAO = nota.Emissao,
                NF_EMAIL_TERCEIRO = nota.Email,
                DATA_HORA_CONTINGENCIA = nota.DataHoraContingencia,
                DATA_HORA_AUTORIZACAO = nota.DataHoraAutorizacao,
                DATA_HORA_CANCELAMENTO = nota.DataHoraCancelamento,
                DATA_HORA_INUTILIZACAO = nota.DataHoraInutilizacao,
                DATA_HORA_DENEGADA = nota.DataHoraDenegada,
                INDICA_CANCELADA = nota.IndicaCancelada,
                DATA_HORA_RECEPCAO = nota.DataHoraRecepcao,
                DATA_HORA_RETORNO = nota.DataHoraRetorno,
                JUSTIFICATIVA_CONTINGENCIA = nota.JustificaContingencia,
                ID_GPECON_FK = ntFK.IdGpEcon,
                ID_CADASTRO_EMISSOR_FK = ntFK.IdEmissor,
                COD_STATUS = nota.CodStatus,
                DESCR_STATUS = nota.DescrStatus,
                LX_STATUS_HUBFISCAL = nota.HubFiscal,
                CONSULTA_EXTERNA = nota.ConsultaExterna,
                XML_EXPORT_PATH = nota.XmlExportPath
            };

            if (nota.NotaEventos != null)
            {
                foreach (var evento in nota.NotaEventos)
                {
                    var svcDetalheQuery = new SvcDetalheQuery
                    {
                        GrupoServico = evento.GrupoServico,
                        IdProduto = nota.IdProduto,
                        TipoServico = evento.IdTpServico,
                        UF = evento.UF,
                        VersaoSchema = evento.VersaoSchema
                    };

                    var svcDetalheId = IDServicoDetalheFrom<MID_NOTA_NFC_EVENTO>(svcDetalheQuery);
                    // Deduplicates by service detail, not by protocol: with two events resolving
                    // to the same detail id, only the first one's protocol and XML are kept.
                    var eventoExists = notaNfc.MNOTA_NFC_EVENTO_LISTA.Any(ev => ev.ID_SERVICO_DETALHE == svcDetalheId);
                    if (!eventoExists)
                    {
                        var notaEvento = new MID_NOTA_NFC_EVENTO
                        {
                            ID_SERVICO_DETALHE = svcDetalheId,
                            PROTOCOLO_EVENTO = evento.Protocolo,
                            XML_EVENTO_DISTRIBUICAO = evento.XmlDistribuicao
                        };

                        notaNfc.MNOTA_NFC_EVENTO_LISTA.Add(notaEvento);
                    }
                }
            }
        }

        /// <summary>
        /// Same shape as FillNFCRecord for the NFE row, which also carries the migration flag and
        /// contingency protocol; events are deduplicated by service detail id the same way.
        /// </summary>
        private void FillNFERecord(NFE nota, MID_NOTA notaRecord, NotaSummaryDataReturn ntFK)
        {
            var notaNfe = new MID_NOTA_NFE
            {
                MNOTA = notaRecord,
                INDICA_MIGRACAO = nota.IndicaMigracao,
                PROTOCOLO_CONTINGENCIA = nota.ProtocoloContingencia,
                CHAVE_ACESSO_RECEBIDA = nota.ChaveAcessoRecebida,
                CHAVE_ACESSO_MID = nota.ChaveAcessoMid,
                ARQUIVO_RECEBIDO = null,
                XML_DISTRIBUICAO = nota.XmlDistribuicao,
                XML_RECEBIDO = nota.XmlRecebido,
                PROTOCOLO_AUTORIZACAO = nota.ProtocoloAutoriza,
                PROTOCOLO_CANCELAMENTO = nota.ProtocoloCancela,
                PROTOCOLO_INUTILIZACAO = nota.ProtocoloInutiliza,
                PROTOCOLO_DENEGADA = nota.ProtocoloDenegada,
                LX_STATUS_NOTA = nota.StatusNota,
                LX_TIPO_AUTORIZACAO = nota.TipoAutorizacao,
                NF_NUMERO = nota.Numero,
                NF_NUMERO_FINAL = nota.NumeroFinal,
                NF_SERIE = nota.Serie,
                NF_EMISSAO = nota.Emissao,
                NF_EMAIL_TERCEIRO = nota.Email,
                DATA_HORA_CONTINGENCIA = nota.DataHoraContingencia,
                DATA_HORA_AUTORIZACAO = nota.DataHoraAutorizacao,
                DATA_HORA_CANCELAMENTO = nota.DataHoraCancelamento,
                DATA_HORA_INUTILIZACAO = nota.DataHoraInutilizacao,
                DATA_HORA_DENEGADA = nota.DataHoraDenegada,
                INDICA_CANCELADA = nota.IndicaCancelada,
                DATA_HORA_RECEPCAO = nota.DataHoraRecepcao,
                DATA_HORA_RETORNO = nota.DataHoraRetorno,
                JUSTIFICATIVA_CONTINGENCIA = nota.JustificaContingencia,
                ID_GPECON_FK = ntFK.IdGpEcon,
                ID_CADASTRO_EMISSOR_FK = ntFK.IdEmissor,
                COD_STATUS = nota.CodStatus,
                DESCR_STATUS = nota.DescrStatus,
                LX_STATUS_HUBFISCAL = nota.HubFiscal,
                CONSULTA_EXTERNA = nota.ConsultaExterna,
                XML_EXPORT_PATH = nota.XmlExportPath
            };

            if (nota.NotaEventos != null)
            {
                foreach (var evento in nota.NotaEventos)
                {
                    var svcDetalheQuery = new SvcDetalheQuery
                    {
                        GrupoServico = evento.GrupoServico,
                        IdProduto = nota.IdProduto,
                        TipoServico = evento.IdTpServico,
                        UF = evento.UF,
                        VersaoSchema = evento.VersaoSchema
                    };

                    var svcDetalheId = IDServicoDetalheFrom<MID_NOTA_NFE_EVENTO>(svcDetalheQuery);
                    var eventoExists = notaNfe.MNOTA_NFE_EVENTO_LISTA.Any(ev => ev.ID_SERVICO_DETALHE == svcDetalheId);
                    if (!eventoExists)
                    {
                        var notaEvento = new MID_NOTA_NFE_EVENTO
                        {
                            ID_SERVICO_DETALHE = svcDetalheId,
                            PROTOCOLO_EVENTO = evento.Protocolo,
                            XML_EVENTO_DISTRIBUICAO = evento.XmlDistribuicao
                        };

                        notaNfe.MNOTA_NFE_EVENTO_LISTA.Add(notaEvento);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the entry note's row. Its recipient column takes the summary's IdEmissor, and it
        /// has no final number, MID key, rejected or cancelled protocol fields. Events follow the
        /// same dedupe by service detail id.
        /// </summary>
        private void FillNFEEntradaRecord(NFEntrada nota, MID_NOTA notaRecord, NotaSummaryDataReturn ntFK)
        {
            var notaEntrada = new MID_NOTA_ENTRADA
            {
                MNOTA = notaRecord,
                ID_CADASTRO_DESTINATARIO_FK = ntFK.IdEmissor,
                NF_CNPJ_TERCEIRO = nota.CNPJTerceiro,
                DIGEST_VALUE = nota.DigestValue,
                CHAVE_ACESSO_RECEBIDA = nota.ChaveAcessoRecebida,
                XML_RECEBIDO = nota.XmlRecebido,
                PROTOCOLO_AUTORIZACAO = nota.ProtocoloAutoriza,
                PROTOCOLO_CANCELAMENTO = nota.ProtocoloCancela,
                LX_STATUS_NOTA = nota.StatusNota,
                NF_NUMERO = nota.Numero,
                NF_SERIE = nota.Serie,
                NF_EMISSAO = nota.Emissao,
                NF_EMAIL_TERCEIRO = nota.Email,
                DATA_HORA_CONTINGENCIA = nota.DataHoraContingencia,
                DATA_HORA_AUTORIZACAO = nota.DataHoraAutorizacao,
                DATA_HORA_CANCELAMENTO = nota.DataHoraCancelamento,
                DATA_HORA_RECEPCAO = nota.DataHoraRecepcao,
                DATA_HORA_RETORNO = nota.DataHoraRetorno,
                JUSTIFICATIVA_CONTINGENCIA = nota.JustificaContingencia,
                ID_GPECON_FK = ntFK.IdGpEcon,
                COD_STATUS = nota.CodStatus,
                DESCR_STATUS = nota.DescrStatus,
                LX_STATUS_HUBFISCAL = nota.HubFiscal
            };

            if (nota.NotaEventos != null)
            {
                foreach (var evento in nota.NotaEventos)
                {
                    var svcDetalheQuery = new SvcDetalheQuery
                    {
                        GrupoServico = evento.GrupoServico,
                        IdProduto = nota.IdProduto,
                        TipoServico = evento.IdTpServico,
                        UF = evento.UF,
                        VersaoSchema = evento.VersaoSchema
                    };

                    var svcDetalheId = IDServicoDetalheFrom<MID_NOTA_ENTRADA_EVENTO>(svcDetalheQuery);
                    var eventoExists = notaEntrada.MNOTA_ENTRADA_EVENTO_LISTA.Any(ev => ev.ID_SERVICO_DETALHE == svcDetalheId);
                    if (!eventoExists)
                    {
                        var notaEvento = new MID_NOTA_ENTRADA_EVENTO
                        {
                            ID_SERVICO_DETALHE = svcDetalheId,
                            PROTOCOLO_EVENTO = evento.Protocolo,
                            XML_EVENTO_DISTRIBUICAO = evento.XmlDistribuicao
                        };

                        notaEntrada.MNOTA_ENTRADA_EVENTO_LISTA.Add(notaEvento);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the NFS row, which holds a single protocol and the NFE number in place of the
        /// authorization fields; events follow the same dedupe by service detail id.
        /// </summary>
        private void FillNFSRecord(NFS nota, MID_NOTA notaRecord, NotaSummaryDataReturn notaSummaryData)
        {
            var notaNfs = new MID_NOTA_NFS
            {
                MNOTA = notaRecord,
                ID_CADASTRO_EMISSOR_FK = notaSummaryData.IdEmissor,
                PROTOCOLO = nota.Protocolo,
                NF_NUMERO_NFE = nota.NumeroNFE,
                NF_CNPJ_TERCEIRO = nota.CNPJTerceiro,
                XML_RECEBIDO = nota.XmlRecebido,
                LX_STATUS_NOTA = nota.StatusNota,
                NF_NUMERO = nota.Numero,
                NF_SERIE = nota.Serie,
                NF_EMISSAO = nota.Emissao,
                NF_EMAIL_TERCEIRO = nota.Email,
                DATA_HORA_RECEPCAO = nota.DataHoraRecepcao,
                DATA_HORA_RETORNO = nota.DataHoraRetorno,
                LX_STATUS_HUBFISCAL = nota.HubFiscal
            };

            if (nota.NotaEventos != null)
            {
                foreach (var evento in nota.NotaEventos)
                {
                    var svcDetalheQuery = new SvcDetalheQuery
                    {
                        GrupoServico = evento.GrupoServico,
                        IdProduto = nota.IdProduto,
                        TipoServico = evento.IdTpServico,
                        UF = evento.UF,
                        VersaoSchema = evento.VersaoSchema
                    };

                    var svcDetalheId = IDServicoDetalheFrom<MID_NOTA_NFS_EVENTO>(svcDetalheQuery);
                    var eventoExists = notaNfs.MNOTA_NFS_EVENTO_LISTA.Any(ev => ev.ID_SERVICO_DETALHE == svcDetalheId);
                    if (!eventoExists)
                    {
                        var notaEvento = new MID_NOTA_NFS_EVENTO
                        {
                            ID_SERVICO_DETALHE = svcDetalheId,
                            PROTOCOLO_EVENTO = evento.Protocolo,
                            XML_EVENTO_DISTRIBUICAO = evento.XmlDistribuicao
                        };

                        notaNfs.MNOTA_NFS_EVENTO_LISTA.Add(notaEvento);
                    }
                }
            }
        }

        /// <summary>
        /// NFC and CFeSAT payloads both come here and share one row type.
        /// </summary>
        private void HandleNFCPersistence(DadosNota payload)
        {
            var nota = NotaFrom<NFC>(payload);
            IntegracaoNotaValidator.ValidateNFC(nota);
            // A CF-e SAT already stored as authorized by the SAT is only promoted to authorized by
            // SEFAZ; nothing else is written for it.
            PersistNota(nota, payload, summary => TryUpdateNFCSATStatus(nota.StatusNota, summary), (record, summary) => FillNFCRecord(nota, record, summary));
        }

        /// <summary>
        /// NFE, entry and NFS notes pass no status pre-check, so only CanHandleNota decides for
        /// them.
        /// </summary>
        private void HandleNFEPersistence(DadosNota payload)
        {
            var nota = NotaFrom<NFE>(payload);
            IntegracaoNotaValidator.ValidateNFE(nota);
            PersistNota(nota, payload, null, (record, summary) => FillNFERecord(nota, record, summary));
        }

        private void HandleNFEEntradaPersistence(DadosNota payload)
        {
            var nota = NotaFrom<NFEntrada>(payload);
            IntegracaoNotaValidator.ValidateNFEEntrada(nota);
            PersistNota(nota, payload, null, (record, summary) => FillNFEEntradaRecord(nota, record, summary));
        }

        private void HandleNFSPersistence(DadosNota payload)
        {
            var nota = NotaFrom<NFS>(payload);
            IntegracaoNotaValidator.ValidateNFS(nota);
            PersistNota(nota, payload, null, (record, summary) => FillNFSRecord(nota, record, summary));
        }

        /// <summary>
        /// The payload's note as its type: as sent in process, or read from the JSON the Web API left
        /// in the untyped DadosNota.Nota.
        /// </summary>
        private static TNota NotaFrom<TNota>(DadosNota payload)
            where TNota : NotaBase
        {
            // When the payload already holds the type it is returned as is; any other object is
            // converted through a JSON token, so properties match by name.
            return payload.Nota as TNota ?? Newtonsoft.Json.Linq.JToken.FromObject(payload.Nota).ToObject<TNota>();
        }

        /// <summary>
        /// Stores a note: the stored one (if any) is replaced when CanHandleNota allows it, by the
        /// MID_NOTA graph and the type's row, all in this instance's transaction.
        /// </summary>
        private void PersistNota(NotaBase nota, DadosNota payload, Func<NotaSummaryDataReturn, bool> handledBySummary, Action<MID_NOTA, NotaSummaryDataReturn> fillTypeRecord)
        {
            // Runs after the type-specific validator the caller already ran; subclasses can change
            // it by overriding Validate.
            Validate(nota);

            var summary = GetNotaSummaryData(nota.Serie, nota.CNPJ_CPF, nota.Numero, nota.IdProduto);
            // Short-circuit order: a pre-check that handled the note (the SAT promotion, already
            // committed) returns before CanHandleNota runs; a refusal from either returns without
            // touching the database.
            if ((handledBySummary != null && handledBySummary(summary)) || !CanHandleNota(summary, nota))
            {
                return;
            }

            // A stored note is removed first so the insert of the same serie, number, CNPJ and
            // product does not collide with it; a remaining unique-key clash surfaces as
            // UpdateException in HandleNota.
            if (summary.IdNota.HasValue)
            {
                DeleteNotaRecords(nota.CNPJ_CPF, nota.Numero, nota.Serie, nota.IdProduto);
            }

            var notaRecord = CreateNotaEntityRecord(nota, payload, summary);
            // The type record must be linked before the root is added, so the single AddToMID_NOTA
            // and SaveChanges take the whole graph.
            fillTypeRecord(notaRecord, summary);

            var ctx = _scope.Value.ObjectContextAs<EDM.MID6601>();
            ctx.AddToMID_NOTA(notaRecord);
            ctx.SaveChanges();
            // Commit makes the earlier stored-command delete and this insert permanent together.
            _scope.Value.Commit();
        }

        /// <summary>
        /// Compiled once and shared by all instances. It matches on the five key fields and returns
        /// the first match or null; IDServicoDetalheFrom turns null into a DomainException.
        /// </summary>
        private static readonly Func<EDM.MID6601, SvcDetalheQuery, MID_SERVICO_DETALHE> ServicoDetalheCompiledQuery = CompiledQuery.Compile(
            (EDM.MID6601 ctx, SvcDetalheQuery param) => ctx.MID_SERVICO_DETALHE.FirstOrDefault(x => (int)x.MSERVICO.LX_GRUPO_SERVICO == param.GrupoServico
                && x.MSERVICO.UF == param.UF
                && x.MSERVICO.ID_PRODUTO_FK == param.IdProduto
                && x.VERSAO_SCHEMA == param.VersaoSchema
                && x.ID_SERVICO_TIPO_FK == param.TipoServico));

        /// <summary>
        /// Lista de status inválidos para persistência da nota
        /// </summary>
        protected virtual void Validate(NotaBase nota)
        {
            // Delegates to the shared validator; overrides can add checks or replace this one.
            IntegracaoNotaValidator.Validate(nota);
        }

        /// <summary>
        /// Queues, in a T-SQL block, the removal of a stored NFC-e (the summary's IdNota): its
        /// lotes, its NFC row and its MID_NOTA row, in that order of the foreign keys.
        /// </summary>
        protected virtual void PrepareNFCDelete(NotaSummaryDataReturn summary, TSQLBlockCommandBuilder cmd)
        {
            // IdNota.Value throws InvalidOperationException when no note is stored, so this only
            // applies to a summary that found one.
            var idNota = summary.IdNota.Value;
            cmd.DeleteFrom<LX_MID, MID_NOTA_LOTE>(x => new MID_NOTA_LOTE { ID_NOTA_FK = idNota }, null);
            cmd.DeleteFrom<LX_MID, MID_NOTA_NFC>(x => new MID_NOTA_NFC { ID_NOTA = idNota }, null);
            cmd.DeleteFrom<LX_MID, MID_NOTA>(x => new MID_NOTA { ID_NOTA = idNota }, null);
        }

        /// <summary>
        /// Queues, in a T-SQL block, the insert of the nota's MID_NOTA row (its new id in @NEW_p0)
        /// and of its lotes (the last one's id in @NEW_IDLOTE), with the values CreateNotaEntityRecord
        /// gives the same records.
        /// </summary>
        protected virtual void PrepareNotaBaseInsert(NotaBase nota, NotaSummaryDataReturn summary, string pdeId, TSQLBlockCommandBuilder cmd)
        {
            // Declare captures SCOPE_IDENTITY right after the MID_NOTA insert, before any lote
            // insert could change it, so @NEW_p0 holds the note id.
            cmd.InsertInto<LX_MID, MID_NOTA>(x => new MID_NOTA
            {
                ID_CADASTRO_EMISSOR_FK = summary.IdEmissor,
                ID_PRODUTO_FK = nota.IdProduto,
                NF_NUMERO = nota.Numero,
                NF_NUMERO_FINAL = nota.NumeroFinal,
                NF_SERIE = nota.Serie,
                LX_MODELO_NF = nota.Modelo,
                NF_EMAIL_TERCEIRO = nota.Email,
                CNPJ_EMISSOR_NFE_ENTRADA = nota.CNPJEmissorEntrada,
                DATA_HORA_REC_AUTORIZACAO = nota.DtHoraRecAutoriza,
                DATA_HORA_RET_AUTORIZACAO = nota.DtHoraRetAutoriza,
                DATA_HORA_REC_CANCELAMENTO = nota.DtHoraRecCancela,
                DATA_HORA_RET_CANCELAMENTO = nota.DtHoraRetCancela,
                DATA_HORA_REC_INUTILIZACAO = nota.DtHoraRecInutiliza,
                DATA_HORA_RET_INUTILIZACAO = nota.DtHoraRetInutiliza,
                DATA_HORA_REC_DENEGADA = nota.DtHoraRecDenegada,
                DATA_HORA_RET_DENEGADA = nota.DtHoraRetDenegada,
                DATA_HORA_REC_CLIENT = nota.DtHoraRecClient,
                DATA_HORA_RET_CLIENT = nota.DtHoraRetClient,
                DT_INTEGRACAO = DateTime.Now,
                SERVIDOR = pdeId.ToUpper()
            }, null, x => x.ID_NOTA).Declare("@NEW_p0", "INT", TSQL.SCOPE_IDENTITY());

            // Declared once before the loop so each lote insert can overwrite it; with no lotes it
            // stays NULL. Only lotes are queued: CC entries, movements, e-mails and conciliations
            // are not inserted here.
            cmd.RawCommand("DECLARE @NEW_IDLOTE INT;");
            foreach (var lote in nota.NotaLotes.EmptyIfNull())
            {
                // Resolved through the same cache and CFeSAT mapping as the in-memory path; a
                // missing detail throws DomainException while the block is still being built.
                var svcDetalhe = IDServicoDetalheFrom<MID_NOTA_LOTE>(new SvcDetalheQuery
                {
                    GrupoServico = lote.GrupoServico,
                    IdProduto = nota.IdProduto,
                    TipoServico = lote.IdTpServico,
                    UF = lote.UF,
                    VersaoSchema = lote.VersaoSchema
                });

                // The dictionary sets ID_NOTA_FK to the variable @NEW_p0 instead of a literal,
                // tying each lote to the row inserted above.
                cmd.InsertInto<LX_MID, MID_NOTA_LOTE>(x => new MID_NOTA_LOTE
                {
                    XML_LOTE = lote.XmlLote,
                    NR_RECIBO = lote.NrRecibo,
                    LX_STATUS_LOTE = lote.Status,
                    ID_PRODUTO_FK = nota.IdProduto,
                    DATA_LOTE = lote.DataLote,
                    ID_GPECON_FK = summary.IdGpEcon,
                    NF_EMISSAO = lote.Emissao,
                    ID_CADASTRO_EMISSOR_FK = summary.IdEmissor,
                    ID_SERVICO_DETALHE_FK = svcDetalhe
                }, new Dictionary<string, object>
                {
                    { "ID_NOTA_FK", "@NEW_p0" }
                }, x => x.ID_NOTA_LOTE).RawCommand("SET @NEW_IDLOTE = SCOPE_IDENTITY();");
            }
        }

        /// <summary>
        /// Final statuses besides AUTORIZADO: a stored nota in one of them is done with.
        /// </summary>
        internal static readonly IEnumerable<NotaStatus> AllowedStatusNotaFinal = new[]
        {
            dmvLxStatusNota.INUTILIZADO.Value,
            dmvLxStatusNota.DENEGADO.Value,
            dmvLxStatusNota.CANCELADO.Value
        }.Select(x => new NotaStatus { IdStatus = Convert.ToInt32(x) }).ToArray();

        /// <summary>
        /// Payload statuses for which CanHandleNota requires the same stored status and the same
        /// access key.
        /// </summary>
        internal static readonly IEnumerable<int> StatusNotasRejeitadas = new[]
        {
            Convert.ToInt32(dmvLxStatusNota.REJEITADO.Value),
            Convert.ToInt32(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value)
        };

        /// <summary>
        /// Sent as the status table in filter-mode reads, as NotaStatus rows built once; key-mode
        /// reads send a null table instead.
        /// </summary>
        internal static readonly IEnumerable<NotaStatus> StatusNotaValidos = new[]
        {
            dmvLxStatusNota.AUTORIZADO.Value,
            dmvLxStatusNota.INUTILIZADO.Value,
            dmvLxStatusNota.DENEGADO.Value,
            dmvLxStatusNota.CANCELADO.Value,
            dmvLxStatusNota.AUTORIZADO_SAT.Value,
            dmvLxStatusNota.AUTORIZADO_SEFAZ.Value,
            dmvLxStatusNota.AUTORIZADO_SOMENTE_SEFAZ.Value,
            dmvLxStatusNota.CANCELADO_SAT.Value,
            dmvLxStatusNota.CANCELADO_SEFAZ.Value,
            dmvLxStatusNota.CANCELADO_SOMENTE_SEFAZ.Value,
            dmvLxStatusNota.REJEITADO.Value,
            dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value
        }
        .Select(x => new NotaStatus() { IdStatus = Convert.ToInt32(x) })
        .ToArray();

        /// <summary>
        /// Uses a NullLogger, so logging calls have no effect.
        /// </summary>
        public IntegracaoNotaRules()
            : this(null)
        {

        }

        /// <summary>
        /// Opens no database connection: the scope starts on first use. Each instance gets its own
        /// read results and service detail cache.
        /// </summary>
        public IntegracaoNotaRules(ILogger logger)
        {
            _logger = (logger == null) ? new NullLogger() : logger;
            _responseRecords = new Dictionary<int, DadosNota>();
            _scope = new Lazy<IDBScope>(() => DBScope.Begin<EDM.MID6601>(IsolationLevel.ReadCommitted, false));
            _servicoDetalheMap = new Dictionary<SvcDetalheQuery, int>();
        }

        /// <summary>
        /// Validates the payload, then dispatches on Tipo; an unsupported Tipo throws
        /// DomainException. UpdateException goes to the persistence helper with a predicate that is
        /// false for unique-key violations. Any other exception, including DomainException from the
        /// dispatch, is logged and rethrown unchanged. A successful call returns an empty
        /// IntegracaoResponse.
        /// </summary>
        public IntegracaoResponse HandleNota(DadosNota payload)
        {
            CheckDisposableObject();
            IntegracaoNotaValidator.Validate(payload);

            var type = (ProdutoTipo)payload.Tipo;

            try
            {
                switch (type)
                {
                    case ProdutoTipo.NFC:
                    case ProdutoTipo.CFeSAT:
                        HandleNFCPersistence(payload);
                        break;
                    case ProdutoTipo.NFE:
                        HandleNFEPersistence(payload);
                        break;
                    case ProdutoTipo.NFEntrada:
                        HandleNFEEntradaPersistence(payload);
                        break;
                    case ProdutoTipo.NFS:
                        HandleNFSPersistence(payload);
                        break;
                    default:
                        DomainExceptionHelper.ThrowAsInvalidValueException<DadosNota>(n => n.Tipo, "Tipo de produto não suportado");
                        break;
                }
            }
            catch (UpdateException ex)
            {
                // The predicate digs to the base exception, since the SqlException arrives wrapped
                // inside the UpdateException.
                DomainExceptionHelper.HandlePersistenceFailureAsDomainException(ex, e =>
                {
                    var sqlEx = e.GetBaseException() as SqlException;
                    return !sqlEx.IsUniqueKeyViolation();

                }, _logger.Error);
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
                throw;
            }

            return new IntegracaoResponse();
        }

        /// <param name="dadosNotaSP">The stored query that reads the notes; LX_MID.MID_CONSULTA_DADOS_NOTA when none is given.</param>
        public IntegracaoResponse<DadosNota> RetrieveNotasData(NotaQuery query, string dadosNotaSP = null)
        {
            CheckDisposableObject();
            CheckQueryParameter(query);

            // Column alias built from the NotaBase prefix, so the product is read before the typed
            // object exists.
            var productAlias = $"{DbReaderColumn.PrefixNameFrom<NotaBase>()}IdProduto";

            var ctx = _scope.Value.ObjectContextAs<EDM.MID6601>();
            // Read before any row so every DadosNota built in this call gets the same IdPDE.
            _PDEId = ctx.MIDParameterAs(PDEIdParameter, Environment.MachineName);

            var recordsCount = DefineResultSetfRecordsCount(query);

            using (var reader = ExecuteRead(query, recordsCount, string.IsNullOrEmpty(dadosNotaSP) ? DadosNotaSP : dadosNotaSP))
            {
                while (reader.Read())
                {
                    NotaBase nota = null;

                    var idProduto = reader.GetValueAs<int>(productAlias);
                    var type = (ProdutoTipo)idProduto;
                    switch (type)
                    {
                        case ProdutoTipo.NFE:
                            FillDataPerType<NFE, NFEEvento>(reader, idProduto, out nota);
                            break;
                        case ProdutoTipo.NFC:
                        case ProdutoTipo.CFeSAT:
                            FillDataPerType<NFC, NFCEvento>(reader, idProduto, out nota);
                            break;
                        case ProdutoTipo.NFEntrada:
                            FillDataPerType<NFEntrada, NFEntradaEvento>(reader, idProduto, out nota);
                            break;
                        case ProdutoTipo.NFS:
                            FillDataPerType<NFS, NFSEvento>(reader, idProduto, out nota);
                            break;
                        default:
                            throw new DomainException($"Tipo de nota não suportado ({idProduto})");
                    }

                    // Both calls return null without effect when the note's collection is null or
                    // the row has no id for that child.
                    LoadRelatedData(reader, nota.NotaCC);
                    LoadRelatedData(reader, nota.NotaConciliacoesIntegrador);
                    LoadLoteContigenciaIntoRejeitada(nota);
                }
            }

            return new IntegracaoResponse<DadosNota>(_responseRecords.Values);
        }

        /// <summary>
        /// Rejects a null or empty list before any database work. Duplicate ids are updated once,
        /// all rows get the same timestamp from the database clock, and one Commit covers every
        /// update. Any failure is logged and passed to the persistence helper.
        /// </summary>
        public IntegracaoResponse SetAsDeliveredToMiddleware(IEnumerable<int> notaKeyValues)
        {
            if (notaKeyValues == null || !notaKeyValues.Any())
            {
                throw new DomainException("Nenhum dado foi informado");
            }
            
            try
            {
                var ctx = _scope.Value.ObjectContextAs<EDM.MID6601>();
                // Read once so all ids in the call get the same timestamp from the database clock,
                // not the local one.
                var dtEvento = ctx.DatabaseCurrentDateTime();

                foreach (var keyValue in notaKeyValues.Distinct())
                {
                    ctx.MID_NOTA.UpdateAtOnce(x => new MID_NOTA
                    {
                        ID_NOTA = keyValue
                    },
                    x => new MID_NOTA
                    {
                        DT_INTEGRACAO = dtEvento
                    });
                }

                _scope.Value.Commit();
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
                DomainExceptionHelper.HandlePersistenceFailureAsDomainException(ex);
            }

            return new IntegracaoResponse();
        }

        public void Dispose()
        {
            // SuppressFinalize is called even though no finalizer is declared here.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Key of _servicoDetalheMap and the compiled query's parameter. As a struct it compares by
        /// value over its five properties, so a property added here changes cache matching. It is
        /// also serialized to JSON for the lookup-failure message.
        /// </summary>
        private struct SvcDetalheQuery
        {
            public int GrupoServico { get; set; }
            public string UF { get; set; }
            public string VersaoSchema { get; set; }
            public int TipoServico { get; set; }
            public int IdProduto { get; set; }
        }

        /// <summary>
        /// Row shape of the summary stored query. IdNota is null when no note is stored; StatusNota
        /// and the access keys then go unused. IdEmissor and IdGpEcon become foreign keys on every
        /// new row.
        /// </summary>
        protected class NotaSummaryDataReturn
        {
            public int? IdNota { get; set; }
            public byte? StatusNota { get; set; }
            public string ChaveAcessoMid { get; set; }
            public string ChaveAcessoRecebida { get; set; }
            public int IdEmissor { get; set; }
            public int IdGpEcon { get; set; }
        }
    }
}
