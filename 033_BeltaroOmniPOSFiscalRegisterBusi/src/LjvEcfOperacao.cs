/*
 * Records fiscal-printer documents (operations) in the local SQLite store and keeps PAF-ECF stock
 * data in step with them. AddNewOperation builds a row through AddNewOperationNew, saves it, and
 * for "cn" documents calls VerifyStockPafEcf. That method runs the product stock check for the
 * first qualifying document of a day or cash session, with a background loop showing elapsed time.
 * Each Save or SaveSingle first calls FiscalUpdateStock and, on success, queues the row for export
 * under code 1003. The static MessageAux, MessageThreadContinue and IdEcfOperacaoErroSTock are
 * shared by all callers, not held per instance.
 */
using Beltaro.OmniPOS.Base.Business;
using SQLite;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.FiscalFiles;
using Newtonsoft.Json;

namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    public class LjvEcfOperacao : LjvEcfOperacaoModel
    {
        /// <summary>When the document was closed (issued), as the Z reduction recovery names it.</summary>
        public DateTime? DataHoraEncerraDocumento => DataHoraEmissao;
        /// <summary>
        /// Json.NET calls this ShouldSerialize method and omits the alias, so only DataHoraEmissao
        /// is written.
        /// </summary>
        public bool ShouldSerializeDataHoraEncerraDocumento() => false;

        private ObservableCollection<LjvEcfReducao> _LjvEcfReducaoList;
        [One2Many(typeof(LjvEcfReducao))]
        public ObservableCollection<LjvEcfReducao> LjvEcfReducaoList
        {
            get
            {
                // When associations are ignored the getter returns null without loading, and
                // leaves the cached field untouched.
                if (IgnoreAssociations) { return null; }
                // The list is loaded only on a read that finds the field null; after that, the
                // cached collection is returned until a setter replaces it.
                if (_LjvEcfReducaoList == null) GetOne2Many(ref _LjvEcfReducaoList);
                return _LjvEcfReducaoList;
            }
            set
            {
                SetProperty(ref _LjvEcfReducaoList, value);
            }
        }

        private ObservableCollection<LjvCaixaLancamento> _LjvCaixaLancamentoList;
        [One2Many(typeof(LjvCaixaLancamento)), JsonIgnore]
        public ObservableCollection<LjvCaixaLancamento> LjvCaixaLancamentoList
        {
            get
            {
                if (_LjvCaixaLancamentoList == null) GetOne2Many(ref _LjvCaixaLancamentoList);
                return _LjvCaixaLancamentoList;
            }
            set
            {
                SetProperty(ref _LjvCaixaLancamentoList, value);
            }
        }

        private ObservableCollection<LjvCaixaRecebimentoPgto> _LjvCaixaRecebimentoPgtoList;
        [One2Many(typeof(LjvCaixaRecebimentoPgto))]
        public ObservableCollection<LjvCaixaRecebimentoPgto> LjvCaixaRecebimentoPgtoList
        {
            get
            {
                if (_LjvCaixaRecebimentoPgtoList == null) GetOne2Many(ref _LjvCaixaRecebimentoPgtoList);
                return _LjvCaixaRecebimentoPgtoList;
            }
            set
            {
                SetProperty(ref _LjvCaixaRecebimentoPgtoList, value);
            }
        }

        private LjvEcf _LjvEcfRef;
        [One2One(typeof(LjvEcf), "ID_ECF")]
        public LjvEcf LjvEcfRef
        {
            get
            {
                if (_LjvEcfRef == null) GetOne2One<LjvEcf>(ref _LjvEcfRef);
                return _LjvEcfRef;
            }
            set
            {
                SetProperty(ref _LjvEcfRef, value);
            }
        }

        private LjvCaixaCtrl _LjvCaixaCtrlRef;
        [One2One(typeof(LjvCaixaCtrl), "ID_CAIXA_CTRL"), JsonIgnore]
        public LjvCaixaCtrl LjvCaixaCtrlRef
        {
            get
            {
                if (_LjvCaixaCtrlRef == null) GetOne2One<LjvCaixaCtrl>(ref _LjvCaixaCtrlRef);
                return _LjvCaixaCtrlRef;
            }
            set
            {
                SetProperty(ref _LjvCaixaCtrlRef, value);
            }
        }

        /// <summary>
        /// Keeps the printer reference out of Json.NET output, even though the attribute on it
        /// allows serialization.
        /// </summary>
        public bool ShouldSerializeLjvEcfRef()
        {
            return false;
        }

        /// <summary>
        /// Informações das mensagens que foram exibidas na janela de espera (divide a linha por \n).
        /// </summary>
        public static string MessageAux { get; set; }

        /// <summary>
        /// Informa se o thread deve continuar rodando ou finalizar.
        /// </summary>
        public static bool MessageThreadContinue { get; set; }

        /// <summary>
        /// Holds the operation whose stock check last failed; the catch blocks in VerifyStockPafEcf
        /// set it and AddNewOperation resets it to null.
        /// </summary>
        public static Guid? IdEcfOperacaoErroSTock { get; set; }

        public static void VerifyStockPafEcf(Guid? idEcfOperacao, Guid? idCaixaCtrl = null)
        {
            int countRowAtendimento = 0;
            LjvEcfOperacao ecfOperacao = null;

            // The two modes decide "first of the period" in different ways. In PafNfceSc mode it
            // is the first attendance of the cash control. Otherwise it is the first cf/cn
            // document of the day on the same printer.
            if (LjvAtendimento.PafNfceSc)
            {
                // Without a cash-control id, the count stays 0 in this mode, so the check below
                // does not run. AddNewOperation calls the method that way.
                if (idCaixaCtrl != null)
                {
                    countRowAtendimento = DatabaseModel.Connection.ExecuteScalar<int>($"Select Count(*) From Ljv_Atendimento Where Id_Caixa_Ctrl = '{idCaixaCtrl}'");
                    if (countRowAtendimento == 1)
                    {
                        int idLoja = Parameter.GetParameter<int>("ID_LOJA");
                        int idTerminal = Parameter.GetParameter<int>("ID_TERMINAL");

                        string serie = LjvNotaFiscalSerie.Query<LjvNotaFiscalSerie>(it => it.IdTerminal == idTerminal && !it.Inativo)
                            .Select(it => it.SerieOficial)
                            .FirstOrDefault();

                        // The serial is built by plain concatenation, e.g. store 3, terminal 12,
                        // series "1" gives "3121". It must match LjvEcf.NumeroSerie exactly, or
                        // LjvEcfRef is left null.
                        string numeroSerie = $"{idLoja}{idTerminal}{serie}";

                        // In this mode a transient, unsaved operation dated now is built only to
                        // carry the printer to the stock routine.
                        ecfOperacao = new LjvEcfOperacao();
                        ecfOperacao.DataHoraEmissao = DateTime.Now;
                        ecfOperacao.LjvEcfRef = DatabaseModel.Connection.Table<LjvEcf>().FirstOrDefault(it => it.NumeroSerie == numeroSerie);
                    }
                }
            }
            else
            {
                ecfOperacao = DatabaseModel.Connection.Table<LjvEcfOperacao>().FirstOrDefault(it => it.IdEcfOperacao == idEcfOperacao);
                // Counts other documents of the same printer on the same calendar day whose
                // lowercased denomination is cf or cn. The interpolated list expands to 'cf',
                // 'cn'; excluding the current id lets a count of 0 mean this is the first.
                countRowAtendimento = DatabaseModel.Connection.ExecuteScalar<int>($"Select Count(*) From Ljv_ECF_Operacao Where Id_Ecf_Operacao != '{idEcfOperacao}' And Id_ECF = '{ecfOperacao.IdEcf}' And StrfTime('%Y-%m-%d', Data_Hora_Emissao) = '{ecfOperacao.DataHoraEmissao:yyyy-MM-dd}' And Lower(Denominacao_Documento) In ({"'" + "cf', 'cn'"})");
            }

            if ((!LjvAtendimento.PafNfceSc && countRowAtendimento == 0) || (LjvAtendimento.PafNfceSc && countRowAtendimento == 1))
            {
                OnDisplayStatusWindowStatic(new DisplayMessageWindowEventArgs
                {
                    BottomMessage = $"Verificando informações dos produtos para os registros P2 e E2 do PAF-ECF."
                });
                
                try
                {
                    // The flag must be true before the task starts, or the loop would exit at
                    // once. Both the success path and the catch blocks set it false to stop the
                    // loop.
                    MessageThreadContinue = true;
                    var dateTimeElapsed = DateTime.Now;
                    Task.Run(() =>
                    {
                        while (MessageThreadContinue)
                        {
                            // Each tick shows MessageAux (if any) above the elapsed whole seconds
                            // as hh:mm:ss; 75 seconds shows 00:01:15.
                            OnDisplayStatusWindowStatic(new DisplayMessageWindowEventArgs
                            {
                                BottomMessage = $"{(string.IsNullOrWhiteSpace(MessageAux) ? "" : MessageAux + "\n")}({new TimeSpan(0, 0, (int)(DateTime.Now - dateTimeElapsed).TotalSeconds):hh\\:mm\\:ss})\n",
                            });
                            // Refreshes about every 300 ms; the loop notices a cleared flag only
                            // on its next pass.
                            Task.Delay(300).Wait();
                        }
                    });

                    FiscalFileStockPAFECF.StockProductsPafEcf(DatabaseModel.IdTabPrecoPadrao, ecfOperacao);
                    MessageThreadContinue = false;
                }
                catch (StockErrorException ex)
                {
                    // Both catch paths stop the progress loop and clear the window before
                    // rethrowing. Otherwise the loop would keep posting messages after the
                    // failure.
                    IdEcfOperacaoErroSTock = idEcfOperacao;
                    MessageThreadContinue = false;
                    OnDisplayStatusWindowStatic(new DisplayMessageWindowEventArgs());
                    // The new exception carries only the complete message text, not the caught
                    // exception as inner exception.
                    throw new StockErrorException(ex.GetCompleteExceptionMessage());
                }
                catch (Exception exe)
                {
                    IdEcfOperacaoErroSTock = idEcfOperacao;
                    MessageThreadContinue = false;
                    OnDisplayStatusWindowStatic(new DisplayMessageWindowEventArgs());
                    throw new StockErrorException(exe.GetCompleteExceptionMessage());
                }
            }

            // Clears the status window when the check is skipped or completes. On failure the
            // catch blocks have already cleared it and thrown.
            OnDisplayStatusWindowStatic(new DisplayMessageWindowEventArgs());
        }

        public static Guid AddNewOperation(Guid? cashId, Guid fiscalPrinterId, byte printerNumber, string document, DateTime dateTime, int coo, int? ccf = null,
                                            int? gnf = null, int? cdc = null, int? grg = null, int? crz = null, Guid? idEcfOperacao = null)
        {
            LjvEcfOperacao ecfOperacao;
            // Clears any failure left from a previous call before this operation is processed.
            IdEcfOperacaoErroSTock = null;
            Logging.LogEnter("", false,
                () => cashId,
                () => fiscalPrinterId,
                () => printerNumber,
                () => document,
                () => dateTime,
                () => coo,
                () => ccf,
                () => gnf,
                () => cdc,
                () => grg,
                () => crz
            );
            ecfOperacao = AddNewOperationNew(cashId, fiscalPrinterId, printerNumber, document, dateTime, coo,
                                                ccf, gnf, cdc, grg, crz);

            // When the caller passes an existing id, the operation built above is not saved, and
            // that id is returned. The stock check still runs for it.
            if (idEcfOperacao == null)
            {
                if (!ecfOperacao.Save())
                {
                    Logging.LogExit($"Erro ao gravar o registro na tabela LJV_ECF_OPERACAO: {ecfOperacao.LastError ?? " Erro Indefinido."}", true);
                    // A failed save returns Guid.Empty and skips the stock check.
                    return Guid.Empty;
                }
                idEcfOperacao = ecfOperacao.IdEcfOperacao;
                Logging.LogExit("", false, () => idEcfOperacao);
            }

            #region PAF-ECF sc - Verifica estoque de produtos
            
            // The comparison is case-insensitive through ToLower, so "CN" and "cn" both trigger
            // the check. VerifyStockPafEcf may throw StockErrorException out of this method.
            if (document.ToLower().InList(new[] { "cn" }))
                VerifyStockPafEcf(idEcfOperacao ?? Guid.Empty);
            
            #endregion
            return idEcfOperacao ?? Guid.Empty;
        }

        public static LjvEcfOperacao AddNewOperationNew(Guid? cashId, Guid fiscalPrinterId, byte printerNumber, string document, DateTime dateTime, int coo, int? ccf = null,
                                                    int? gnf = null, int? cdc = null, int? grg = null, int? crz = null)
        {
            // DateTime.MinValue acts as "no date given" and is replaced by the current local time.
            if (dateTime == DateTime.MinValue)
                dateTime = DateTime.Now;

            if (document == "NC")
            {
                // Picks the CF with the highest COO in the same cash control.
                var lastCF = DatabaseModel.Connection.Table<LjvEcfOperacao>().Where(item => item.IdCaixaCtrl == cashId && item.DenominacaoDocumento == "CF")
                                .OrderByDescending(item => item.Coo).FirstOrDefault();
                if (lastCF != null)
                {
                    lastCF.Cancelado = true;
                    // Saving the cancelled CF goes through the overridden SaveSingle, so it also
                    // runs FiscalUpdateStock and queues an export row.
                    lastCF.SaveSingle();
                    // The new document's CCF follows the cancelled one, e.g. 7 becomes 8; a null
                    // Ccf yields null. Any ccf argument is overwritten here.
                    ccf = lastCF.Ccf + 1;
                }
            }

            var operation = new LjvEcfOperacao
            {
                IdCaixaCtrl = cashId,
                IdEcf = fiscalPrinterId,
                Ecf = printerNumber,
                DenominacaoDocumento = document,
                DataHoraEmissao = dateTime,
                Coo = coo,
                Ccf = ccf,
                Gnf = gnf,
                Cdc = cdc,
                Grg = grg,
                Crz = crz,
                Cancelado = false
            };

            // The operation is returned unsaved; persisting it is left to the caller.
            return operation;
        }

        /// <summary>
        /// Pego o último COO e incremento um.
        /// </summary>
        /// <returns></returns>
        public static int GetNextSequence()
        {
            var lastEcfOperation = DatabaseModel.Connection.Table<LjvEcfOperacao>()
                                .OrderByDescending(item => item.Coo)
                                .FirstOrDefault();

            // Returns the highest stored COO plus one, e.g. 41 gives 42. An empty table or a null
            // Coo gives 1.
            return (lastEcfOperation?.Coo).GetValueOrDefault() + 1;
        }

        public override bool Save()
        {
            return Save(null);
        }

        public bool Save(DateTime? dataEnvio = null)
        {
            // The stock refresh runs before the row is written. That way, the first save of a day
            // still finds no operation dated today and triggers it.
            FiscalUpdateStock();
            bool save = base.Save();

            if (save)
                LjEtlRepositorio.InsertNew(1003, this, false, dataEnvio);

            return save;
        }

        public override bool SaveSingle()
        {
            FiscalUpdateStock();
            bool save = base.SaveSingle();

            if (save)
                LjEtlRepositorio.InsertNew(1003, this, false, null);

            return save;
        }

        public static void FiscalUpdateStock()
        {
            // Only the ECF fiscal type keeps this stock table; other types leave it alone.
            if (FiscalFile.Default.FiscalType != FiscalTypeEnum.ECF)
                return;

            var startDate = DateTime.Now.Date;
            // Counts operations dated from today's midnight onward. A count of 0 means this is the
            // day's first save, so the refresh below runs at most until a row for today exists.
            var count = DatabaseModel.Connection.Table<LjvEcfOperacao>().Where(item => item.DataHoraEmissao >= startDate).Count();
            
            if (count == 0)
            {
                // Removes rows whose start-reference month differs from the current month. This
                // runs before the insert below, so those SKUs are re-added with a fresh start
                // date.
                var sqlDelete = $"DELETE FROM LJV_PAF_ECF_ESTOQUE WHERE strftime('%m', DATA_INICIAL_REF) != strftime('%m', DATETIME(CURRENT_TIMESTAMP, 'LOCALTIME'));";
                DatabaseModel.Connection.CreateCommand(sqlDelete).ExecuteNonQuery();

                // Writes each SKU already in the table again with its current balance and existing
                // DATA_INICIAL_REF, setting DATA_FINAL_REF to now. REPLACE overwrites a row where
                // it clashes with a unique key.
                var sqlUpdate = $@"REPLACE INTO LJV_PAF_ECF_ESTOQUE 
                                                select V.ID_SKU, V.COD_SKU, V.DESC_SKU, V.COD_ITEM_FISCAL, V.DESC_ITEM_FISCAL, V.STK_SALDO_QTDE, E.DATA_INICIAL_REF , DATETIME(CURRENT_TIMESTAMP, 'LOCALTIME') AS DATA_FINAL_REF  
                                                from CAT_VW_SKU V 
                                                INNER JOIN LJV_PAF_ECF_ESTOQUE E ON E.ID_SKU = V.ID_SKU;";
                DatabaseModel.Connection.CreateCommand(sqlUpdate).ExecuteNonQuery();

                // Adds SKUs whose indicator is 'P' and that have no row yet, with both reference
                // dates set to now.
                var sqlInsert = $@"INSERT INTO LJV_PAF_ECF_ESTOQUE (ID_SKU, COD_SKU, DESC_SKU, COD_ITEM_FISCAL, DESC_ITEM_FISCAL, STK_SALDO_QTDE, DATA_INICIAL_REF,DATA_FINAL_REF)
                                                select V.ID_SKU, V.COD_SKU, V.DESC_SKU, V.COD_ITEM_FISCAL, V.DESC_ITEM_FISCAL, V.STK_SALDO_QTDE,  DATETIME(CURRENT_TIMESTAMP, 'LOCALTIME') AS DATA_INCIAL_REF,  DATETIME(CURRENT_TIMESTAMP, 'LOCALTIME') AS DATA_FINAL_REF  
                                                from CAT_VW_SKU V 
                                                LEFT JOIN LJV_PAF_ECF_ESTOQUE E ON E.ID_SKU = V.ID_SKU
                                                where  LX_INDICADOR_MERCADORIA = 'P' AND E.ID_SKU IS NULL
                                                GROUP BY V.ID_SKU, V.COD_SKU, V.DESC_SKU, V.COD_ITEM_FISCAL, V.DESC_ITEM_FISCAL, V.STK_SALDO_QTDE,  DATA_INCIAL_REF,  DATA_FINAL_REF; ";
                DatabaseModel.Connection.CreateCommand(sqlInsert).ExecuteNonQuery();
            }
        }
    }
}
