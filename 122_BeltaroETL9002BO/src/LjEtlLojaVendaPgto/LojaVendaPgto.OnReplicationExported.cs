/*
 * Decides whether one sale-payment record that is about to be exported by replication may leave
 * now, and reports the answer through valResult while always returning the same entity it was
 * given. It reads two flags from the parameter tables. When either flag is on, it checks that the
 * sale total matches both the sum of the installments and the sum of the amounts paid. It then
 * runs a fixed chain of lookups in the ETL repository for related ECF documents, invoices and the
 * retail customer, and the first related record still pending export holds the sale back. Failures
 * inside each check are written to LJ_ETL_LOG and also hold the sale back, and optional audit
 * entries go through SaveAuditLog.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto {
    /// <summary>
    /// Represents the Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaPgto entity.
    /// </summary>
    public partial class LojaVendaPgto : Entity
    {
        /// <summary>
        /// Operações que devem ser feitas antes do objeto ser exportado.
        /// Objetos com o atributo BeltaroPublicationView são salvos na classe de contexto
        /// selecionada através do atributo [BeltaroPublicationView("[Nome da Primary Key da entidade em questão]", "[Nome da classe de contexto que inclui essa entidade]", true|false);]. 
        ///  OBS.: Alias devem ser considerados na Primary Key. Ex: POS9502.VENDAS deve se chamar LOJA_VENDA
        /// </summary>
        public Entity OnReplicationExported(Beltaro.POS9502.EDM.ExtendedPOS9502 context, Entity entity, out bool valResult)
        {
            // valResult stays true only if execution falls through every check below; each path
            // that holds the sale back sets it to false just before returning.
            valResult = true; 

            // This second ETL context serves every LJ_ETL_REPOSITORIO lookup in the method, so the
            // same instance is reused across all the pending-record checks.
            var solsaDex = new SolsaDex.EDM.ETL();            
            // filtro is rebuilt before each repository lookup, and each lookup's lambda captures
            // the current value when its query runs.
            string filtro = string.Empty;
            string textoLog = String.Empty;

            try
            {
                // The cast throws if the entity is not a LojaVendaPgto. That happens outside the
                // inner try blocks, so the outer catch rethrows it as an ArgumentException instead
                // of logging it.
                var lojaVenda = (LojaVendaPgto)entity;
                string codigoFilial = lojaVenda.CodigoFilial;
                string idEquipamento = lojaVenda.IdEquipamento;
                
                // A separate ETL context is opened only to read the configuration tables
                // PARAMETROS_LOJA and PARAMETROS.
                SolsaDex.EDM.ExtendedETL contextETL = new SolsaDex.EDM.ExtendedETL();

                string valorParametro = "ETL_VALIDA_LJ_VENDA_PGTO";

                // Sale validation defaults to enabled, so a missing ETL_VALIDA_LJ_VENDA_PGTO row
                // keeps the consistency check active and able to block.
                bool habilitaValidacaoVenda = true;

                var listParemetrosLojaVda = contextETL.PARAMETROS_LOJA.Where(it => it.PARAMETRO == valorParametro).ToList();

                if (listParemetrosLojaVda.Any())
                {
                    // Only the first matching row is used. Its VALOR_ATUAL is upper-cased before
                    // it is compared with ".T.", so ".t." also enables the flag and any other text
                    // disables it. A null VALOR_ATUAL would throw and reach the outer catch.
                    habilitaValidacaoVenda = listParemetrosLojaVda.FirstOrDefault().VALOR_ATUAL.ToUpper() == ".T.";
                }

                valorParametro = "ETL_GERA_AUDITORIA";

                // The audit flag is read from PARAMETROS, not PARAMETROS_LOJA, and defaults to
                // false when no row exists.
                var listParemetros = contextETL.PARAMETROS.Where(it => it.PARAMETRO == valorParametro).ToList();

                bool isGerarAuditoria = false;

                if (listParemetros.Any())
                {
                    isGerarAuditoria = listParemetros.FirstOrDefault().VALOR_ATUAL.ToUpper() == ".T.";
                }

                // The consistency check runs when either flag is on. With only auditing on, a
                // mismatch is logged and audited but the sale is not held back, because blocking
                // depends on habilitaValidacaoVenda alone.
                if (habilitaValidacaoVenda || isGerarAuditoria)
                {
                    try
                    {
                        decimal? totVenda = lojaVenda.TotalVenda;

                        // Summing nullable decimals skips null values. Example: TotalVenda 100,
                        // installments 60 and 40 (SomaPQ 100), payments 100 (SomaTotal 100)
                        // passes; payments of 90 fail the next test.
                        decimal? SomaPQ = lojaVenda.LojaVendaParcelasList.Sum(it => it.Valor) ?? 0;
                        decimal? SomaTotal = lojaVenda.LojaVendaList.Sum(it => it.ValorPago) ?? 0;

                        // The sale is consistent only when the total equals both sums. A null
                        // TotalVenda compared with a numeric sum is false, so a sale with no total
                        // is treated as inconsistent.
                        if (!(totVenda == SomaPQ && totVenda == SomaTotal))
                        {
                            try
                            {
                                // This key string (branch, terminal, cash entry) identifies the
                                // sale inside existing log messages without including the amounts.
                                string erro = string.Format("CODIGO_FILIAL: [{0}] - TERMINAL: [{1}] - LANCAMENTO_CAIXA: [{2}]"
                                                                            , lojaVenda.CodigoFilial, lojaVenda.Terminal, lojaVenda.LancamentoCaixa);

                                // Searches for an earlier validation log for the same sale, so
                                // that repeated export attempts of an inconsistent sale refresh
                                // one row instead of adding a new row each time.
                                var log1 = context.LJ_ETL_LOG.Where(it => it.METODO.Equals("Beltaro.ETL9002.BO - OnReplicationExported - Validação de Venda") && it.ERRO.Contains(erro)).FirstOrDefault();

                                if (log1.IsNullOrEmpty())
                                {
                                    var log = new LJ_ETL_LOG();
                                    log.METODO = "Beltaro.ETL9002.BO - OnReplicationExported - Validação de Venda";

                                    // The full message also records the total and both sums. It
                                    // recomputes them from the lists rather than reusing SomaPQ
                                    // and SomaTotal, which gives the same values.
                                    log.ERRO = string.Format("CODIGO_FILIAL: [{0}] - TERMINAL: [{1}] - LANCAMENTO_CAIXA: [{2}] - TOTAL_VENDA: [{3}] - VALOR DE PARCELAS: [{4}] - VALOR_PAGO: [{5}] - Existem inconsistências na venda e ela não será enviada à retaguarda!"
                                                                            , lojaVenda.CodigoFilial, lojaVenda.Terminal, lojaVenda.LancamentoCaixa
                                                                            , lojaVenda.TotalVenda, lojaVenda.LojaVendaParcelasList.Sum(it => it.Valor) ?? 0, lojaVenda.LojaVendaList.Sum(it => it.ValorPago) ?? 0);

                                    log.DATA_HORA_LOG = DateTime.Now;
                                    log.CODIGO_FILIAL = lojaVenda.CodigoFilial;

                                    context.AddToLJ_ETL_LOG(log);
                                }
                                else
                                {
                                    // An existing log row only gets its timestamp refreshed; its
                                    // original message, including the amounts, is kept.
                                    log1.DATA_HORA_LOG = DateTime.Now;
                                    context.LJ_ETL_LOG.ApplyCurrentValues(log1);
                                }

                                // SaveChanges followed by AcceptAllChanges commits the log row.
                                // Any failure in this logging block is swallowed by the empty
                                // catch, so a logging error never changes whether the sale is held
                                // back.
                                context.SaveChanges();

                                context.AcceptAllChanges();
                            }
                            catch
                            {
                            }

                            // The audit entry is written whenever auditing is on, whether or not
                            // validation will block the sale.
                            if (isGerarAuditoria)
                            {
                                textoLog = string.Format("Existem inconsistências na venda entre os Valores do Total da Venda, Pagamento e as Parcelas!{0} TOTAL_VENDA: [{1}] - VALOR DE PARCELAS: [{2}] - VALOR_PAGO: [{3}]"
                                                                            , "\n", lojaVenda.TotalVenda, lojaVenda.LojaVendaParcelasList.Sum(it => it.Valor) ?? 0, lojaVenda.LojaVendaList.Sum(it => it.ValorPago) ?? 0);

                                // The final argument true appears on every audit call made when
                                // something is wrong; the only call with false is the one made
                                // after all checks pass.
                                SaveAuditLog(context, lojaVenda, textoLog, true);
                            }

                            // Only the validation flag turns a mismatch into a refusal. With
                            // validation off, execution continues to the pending-record checks.
                            if (habilitaValidacaoVenda)
                            {
                                valResult = false;

                                return entity;
                            }
                        }
                    }
                    catch (Exception ex1)
                    {
                        // Any exception in the consistency block, including one from SaveAuditLog,
                        // is logged as a new row and holds the sale back, whatever the flags say.
                        var log = new LJ_ETL_LOG();
                        log.METODO = "Beltaro.ETL9002.BO - OnReplicationExported - Validação de Venda";

                        log.ERRO = string.Format("CODIGO_FILIAL: [{0}] - TERMINAL: [{1}] - LANCAMENTO_CAIXA: [{2}] - Ocorreu um erro ao Verificar se existem inconsistencias na Venda. Erro: {3}"
                                                                    , lojaVenda.CodigoFilial, lojaVenda.Terminal, lojaVenda.LancamentoCaixa, ex1.GetCompleteMessage());

                        log.DATA_HORA_LOG = DateTime.Now;
                        log.CODIGO_FILIAL = lojaVenda.CodigoFilial;

                        context.AddToLJ_ETL_LOG(log);

                        context.SaveChanges();

                        valResult = false;

                        return entity;
                    }
                }

                // From here the pending-record checks run in a fixed order: sale ECF, exchange
                // ECF, gift-voucher ECF, installment ECFs, sale invoice, exchange invoice,
                // cancellation invoice, customer. The first pending match returns.
                try
                {
                    // NumeroCcf is a counter number, not a document id, so it must be translated
                    // to ID_DOCUMENTO_ECF before the repository can be searched.
                    int? codigoNfFiscal = lojaVenda.NumeroCcf; ;

                    if (!codigoNfFiscal.IsNullOrEmpty())
                    {
                        // Resolves the counter number to the document id within the same branch
                        // and equipment. FirstOrDefault on an int projection yields 0 when no
                        // document matches.
                        int idDocumentoNF = context.LJ_DOCUMENTO_ECF
                                            .Where(entity0 => entity0.CODIGO_FILIAL == codigoFilial
                                                                && entity0.ID_EQUIPAMENTO == idEquipamento
                                                                && entity0.CCF == codigoNfFiscal)
                                            .Select(entity0 => entity0.ID_DOCUMENTO_ECF).FirstOrDefault();

                        if (!idDocumentoNF.IsNullOrEmpty())
                        {
                            // Repository filters use "KEY=value" pairs joined by "{#}". Example:
                            // branch "01" and document 55 give
                            // "CODIGO_FILIAL=01{#}ID_DOCUMENTO_ECF=55".
                            filtro = "CODIGO_FILIAL=" + codigoFilial + "{#}ID_DOCUMENTO_ECF=" + idDocumentoNF ;

                            // A row matches when its TABELA is LJ_DOCUMENTO_ECF and its stored
                            // FILTRO occurs as a substring of the filter built here.
                            var lojaEtlRepositorio = solsaDex.LJ_ETL_REPOSITORIO
                                                                .Where(it => (it.TABELA == "LJ_DOCUMENTO_ECF") && (filtro.Contains(it.FILTRO)))
                                                                .FirstOrDefault();
                                                     

                            // A repository row means the related document has not been exported
                            // yet, so the sale waits for a later run.
                            if (!lojaEtlRepositorio.IsNullOrEmpty())
                            {
                                if (isGerarAuditoria)
                                {
                                    textoLog = string.Format("O documento ECF pendente para envio à retaguarda!{0} ID_DOCUMENTO_ECF: [{1}]"
                                                                            , "\n", codigoNfFiscal);

                                    SaveAuditLog(context, lojaVenda, textoLog, true);
                                }

                                // The sale is held back whether or not an audit entry was written.
                                valResult = false;

                                return entity;
                            }
                            lojaEtlRepositorio = null;
                        }
                    }
                }
                catch (Exception ex1)
                {
                    // An error in this check is logged and holds the sale back instead of
                    // propagating. The log row here does not set CODIGO_FILIAL, unlike the
                    // consistency-check log.
                    var log = new LJ_ETL_LOG();
                    log.METODO = "Beltaro.ETL9002.BO - OnReplicationExported - Validação de Venda";

                    log.ERRO = string.Format("CODIGO_FILIAL: [{0}] - TERMINAL: [{1}] - LANCAMENTO_CAIXA: [{2}] - Ocorreu um erro ao Verificar se existe Documento ECF pendente para envio à retaguarda. Erro: {3}"
                                                                , lojaVenda.CodigoFilial, lojaVenda.Terminal, lojaVenda.LancamentoCaixa, ex1.GetCompleteMessage());

                    log.DATA_HORA_LOG = DateTime.Now;

                    context.AddToLJ_ETL_LOG(log);

                    context.SaveChanges();

                    valResult = false;

                    return entity;
                }

                try
                {
                    // The exchange document reference is already an ID_DOCUMENTO_ECF, so it goes
                    // straight into the filter without the counter lookup used for the sale's own
                    // ECF.
                    int? codigoNfFiscal = lojaVenda.IdDocumentoEcfTrocaFk;

                    if (!codigoNfFiscal.IsNullOrEmpty())
                    {
                        // Same filter shape as the sale ECF check, searched in the same
                        // LJ_DOCUMENTO_ECF entries.
                        filtro = "CODIGO_FILIAL=" + codigoFilial + "{#}ID_DOCUMENTO_ECF=" + codigoNfFiscal;

                        var lojaEtlRepositorio = solsaDex.LJ_ETL_REPOSITORIO
                                                            .Where(it => (it.TABELA == "LJ_DOCUMENTO_ECF") && (filtro.Contains(it.FILTRO)))
                                                            .FirstOrDefault();


                        if (!lojaEtlRepositorio.IsNullOrEmpty())
                        {

                            if (isGerarAuditoria)
                            {
                                textoLog = string.Format("O documento ECF da troca esta pendente para envio à retaguarda!{0} ID_DOCUMENTO_ECF: [{1}]"
                                                                        , "\n", codigoNfFiscal);

                                // The audit message names the exchange document so it can be told
                                // apart from the other ECF checks.
                                SaveAuditLog(context, lojaVenda, textoLog, true);
                            }

                            valResult = false;

                            return entity;
                        }
                        lojaEtlRepositorio = null;
                    }
                }
                catch (Exception ex1)
                {
                    // Errors in the exchange check are logged under the same METODO as the other
                    // checks; only the message text tells them apart.
                    var log = new LJ_ETL_LOG();
                    log.METODO = "Beltaro.ETL9002.BO - OnReplicationExported - Validação de Venda";

                    log.ERRO = string.Format("CODIGO_FILIAL: [{0}] - TERMINAL: [{1}] - LANCAMENTO_CAIXA: [{2}] - Ocorreu um erro ao Verificar se existe Documento ECF de troca pendente para envio à retaguarda. Erro: {3}"
                                                                , lojaVenda.CodigoFilial, lojaVenda.Terminal, lojaVenda.LancamentoCaixa, ex1.GetCompleteMessage());

                    log.DATA_HORA_LOG = DateTime.Now;

                    context.AddToLJ_ETL_LOG(log);

                    context.SaveChanges();

                    valResult = false;

                    return entity;
                }

                try
                {
                    // The gift-voucher document reference is also a direct ECF id and is checked
                    // the same way as the exchange document.
                    int? codigoNfFiscal = lojaVenda.IdDocumentoEcfValeFk;

                    if (!codigoNfFiscal.IsNullOrEmpty())
                    {
                        filtro = "CODIGO_FILIAL=" + codigoFilial + "{#}ID_DOCUMENTO_ECF=" + codigoNfFiscal;

                        var lojaEtlRepositorio = solsaDex.LJ_ETL_REPOSITORIO
                                                                .Where(it => (it.TABELA == "LJ_DOCUMENTO_ECF") && (filtro.Contains(it.FILTRO)))
                                                                .FirstOrDefault();

                        if (!lojaEtlRepositorio.IsNullOrEmpty())
                        {

                            if (isGerarAuditoria)
                            {
                                textoLog = string.Format("O documento ECF do vale presente esta pendente para envio à retaguarda!{0} ID_DOCUMENTO_ECF: [{1}]"
                                                                        , "\n", codigoNfFiscal);

                                SaveAuditLog(context, lojaVenda, textoLog, true);
                            }

                            valResult = false;

                            return entity;
                        }
                        lojaEtlRepositorio = null;
                    }
                }
                catch (Exception ex1)
                {
                    // The gift-voucher check logs its failures with the same METODO and then holds
                    // the sale back.
                    var log = new LJ_ETL_LOG();
                    log.METODO = "Beltaro.ETL9002.BO - OnReplicationExported - Validação de Venda";

                    log.ERRO = string.Format("CODIGO_FILIAL: [{0}] - TERMINAL: [{1}] - LANCAMENTO_CAIXA: [{2}] - Ocorreu um erro ao Verificar se existem inconsistências na Venda e grava o Log de processamento. Erro: {3}"
                                                                , lojaVenda.CodigoFilial, lojaVenda.Terminal, lojaVenda.LancamentoCaixa, ex1.GetCompleteMessage());

                    log.DATA_HORA_LOG = DateTime.Now;

                    context.AddToLJ_ETL_LOG(log);

                    context.SaveChanges();

                    valResult = false;

                    return entity;
                }

                try
                {
                    // Every installment's ECF document is checked in list order, and the first
                    // pending one stops the loop and holds the sale back. Installments without a
                    // document reference are skipped.
                    foreach (var item in lojaVenda.LojaVendaParcelasList)
                    {
                        var codigoNfFiscal = item.IdDocumentoEcfFk;

                        if (!codigoNfFiscal.IsNullOrEmpty())
                        {
                            // The filter is rebuilt for each installment, so each lookup uses that
                            // installment's document id.
                            filtro = "CODIGO_FILIAL=" + codigoFilial + "{#}ID_DOCUMENTO_ECF=" + codigoNfFiscal;

                            var lojaEtlRepositorio = solsaDex.LJ_ETL_REPOSITORIO
                                                                .Where(it => (it.TABELA == "LJ_DOCUMENTO_ECF") && (filtro.Contains(it.FILTRO)))
                                                                .FirstOrDefault();

                            if (!lojaEtlRepositorio.IsNullOrEmpty())
                            {

                                if (isGerarAuditoria)
                                {
                                    textoLog = string.Format("O documento ECF da Parcela esta pendente para envio à retaguarda!{0} ID_DOCUMENTO_ECF: [{1}]"
                                                                            , "\n", codigoNfFiscal);

                                    SaveAuditLog(context, lojaVenda, textoLog, true);
                                }

                                valResult = false;

                                return entity;
                            }
                            lojaEtlRepositorio = null;
                        }
                    }
                }
                catch (Exception ex1)
                {
                    // An exception on any installment, including one raised while the list is
                    // being enumerated, ends the whole loop and holds the sale back.
                    var log = new LJ_ETL_LOG();
                    log.METODO = "Beltaro.ETL9002.BO - OnReplicationExported - Validação de Venda";

                    log.ERRO = string.Format("CODIGO_FILIAL: [{0}] - TERMINAL: [{1}] - LANCAMENTO_CAIXA: [{2}] - Ocorreu um erro ao Verificar se existe Documento ECF de Parcela Pendente para envio à retaguarda. Erro: {3}"
                                                                , lojaVenda.CodigoFilial, lojaVenda.Terminal, lojaVenda.LancamentoCaixa, ex1.GetCompleteMessage());

                    log.DATA_HORA_LOG = DateTime.Now;

                    context.AddToLJ_ETL_LOG(log);

                    context.SaveChanges();

                    valResult = false;

                    return entity;
                }

                try
                {
                    // Invoice checks switch to the LOJA_NOTA_FISCAL entries and key on branch,
                    // number and series instead of a document id.
                    var numeroNfFiscal = lojaVenda.NumeroFiscalVenda;

                    if (!numeroNfFiscal.IsNullOrEmpty())
                    {
                        var serieNfFiscalSaida = lojaVenda.SerieNfSaida;

                        // Example: branch "01", invoice "123", series "1" give
                        // "CODIGO_FILIAL=01{#}NF_NUMERO=123{#}SERIE_NF=1". A null series
                        // concatenates as empty text.
                        filtro = "CODIGO_FILIAL=" + codigoFilial + "{#}NF_NUMERO=" + numeroNfFiscal + "{#}SERIE_NF=" + serieNfFiscalSaida;

                        var lojaEtlRepositorio = solsaDex.LJ_ETL_REPOSITORIO
                                                            .Where(it => (it.TABELA == "LOJA_NOTA_FISCAL") && (filtro.Contains(it.FILTRO)))
                                                            .FirstOrDefault();

                        // A pending sale invoice holds the sale back in the same way as a pending
                        // ECF document.
                        if (!lojaEtlRepositorio.IsNullOrEmpty())
                        {

                            if (isGerarAuditoria)
                            {
                                textoLog = string.Format("Existe nota fiscal de venda pendente para envio à retaguarda!{0} SERIE: [{1}] - NF : [{2}] "
                                                                        , "\n", serieNfFiscalSaida, numeroNfFiscal);

                                SaveAuditLog(context, lojaVenda, textoLog, true);
                            }

                            valResult = false;

                            return entity;
                        }
                        lojaEtlRepositorio = null;
                    }

                }
                catch (Exception ex1)
                {
                    // Invoice-check failures are logged like the other checks and hold the sale
                    // back.
                    var log = new LJ_ETL_LOG();
                    log.METODO = "Beltaro.ETL9002.BO - OnReplicationExported - Validação de Venda";

                    log.ERRO = string.Format("CODIGO_FILIAL: [{0}] - TERMINAL: [{1}] - LANCAMENTO_CAIXA: [{2}] - Ocorreu um erro ao Verificar se existe nota fiscal de Venda pendente para envio à retaguarda. Erro: {3}"
                                                                , lojaVenda.CodigoFilial, lojaVenda.Terminal, lojaVenda.LancamentoCaixa, ex1.GetCompleteMessage());

                    log.DATA_HORA_LOG = DateTime.Now;

                    context.AddToLJ_ETL_LOG(log);

                    context.SaveChanges();

                    valResult = false;

                    return entity;
                }

                try
                {
                    // The exchange invoice is paired with SerieNfEntrada. The variable name
                    // serieNfFiscalSaida is reused from the previous block but holds the entry
                    // series here.
                    var numeroNfFiscal = lojaVenda.NumeroFiscalTroca;

                    if (!numeroNfFiscal.IsNullOrEmpty())
                    {
                        var serieNfFiscalSaida = lojaVenda.SerieNfEntrada;

                        // The filter format matches the sale invoice check, so both invoice kinds
                        // are found in the same repository table.
                        filtro = "CODIGO_FILIAL=" + codigoFilial + "{#}NF_NUMERO=" + numeroNfFiscal + "{#}SERIE_NF=" + serieNfFiscalSaida;

                        var lojaEtlRepositorio = solsaDex.LJ_ETL_REPOSITORIO
                                                            .Where(it => (it.TABELA == "LOJA_NOTA_FISCAL") && (filtro.Contains(it.FILTRO)))
                                                            .FirstOrDefault();

                        if (!lojaEtlRepositorio.IsNullOrEmpty())
                        {

                            if (isGerarAuditoria)
                            {
                                // The audit message reports series and number in that order.
                                textoLog = string.Format("Existe nota fiscal de troca pendente para envio à retaguarda!{0} SERIE: [{1}] - NF : [{2}] "
                                                                        , "\n", serieNfFiscalSaida, numeroNfFiscal);

                                SaveAuditLog(context, lojaVenda, textoLog, true);
                            }

                            valResult = false;

                            return entity;
                        }
                        lojaEtlRepositorio = null;
                    }

                }
                catch (Exception ex1)
                {
                    // Errors in the exchange-invoice check are logged and hold the sale back.
                    var log = new LJ_ETL_LOG();
                    log.METODO = "Beltaro.ETL9002.BO - OnReplicationExported - Validação de Venda";

                    log.ERRO = string.Format("CODIGO_FILIAL: [{0}] - TERMINAL: [{1}] - LANCAMENTO_CAIXA: [{2}] - Ocorreu um erro ao Verificar se existe nota fiscal de troca pendente para envio à retaguarda. Erro: {3}"
                                                                , lojaVenda.CodigoFilial, lojaVenda.Terminal, lojaVenda.LancamentoCaixa, ex1.GetCompleteMessage());

                    log.DATA_HORA_LOG = DateTime.Now;

                    context.AddToLJ_ETL_LOG(log);

                    context.SaveChanges();

                    valResult = false;

                    return entity;
                }

                try
                {
                    // The cancellation invoice is paired with SerieNfCancelamento and checked
                    // against the same LOJA_NOTA_FISCAL entries.
                    var numeroNfFiscal = lojaVenda.NumeroFiscalCancelamento;

                    if (!numeroNfFiscal.IsNullOrEmpty())
                    {
                        var serieNfFiscalSaida = lojaVenda.SerieNfCancelamento;

                        filtro = "CODIGO_FILIAL=" + codigoFilial + "{#}NF_NUMERO=" + numeroNfFiscal + "{#}SERIE_NF=" + serieNfFiscalSaida;

                        var lojaEtlRepositorio = solsaDex.LJ_ETL_REPOSITORIO
                                                            .Where(it => (it.TABELA == "LOJA_NOTA_FISCAL") && (filtro.Contains(it.FILTRO)))
                                                            .FirstOrDefault();

                        // A pending cancellation invoice also holds the sale back.
                        if (!lojaEtlRepositorio.IsNullOrEmpty())
                        {

                            if (isGerarAuditoria)
                            {
                                textoLog = string.Format("Existe nota fiscal de cancelamento pendente para envio à retaguarda!{0} SERIE: [{1}] - NF : [{2}] "
                                                                        , "\n", serieNfFiscalSaida, numeroNfFiscal);

                                SaveAuditLog(context, lojaVenda, textoLog, true);
                            }

                            valResult = false;

                            return entity;
                        }
                        lojaEtlRepositorio = null;
                    }

                }
                catch (Exception ex1)
                {
                    // Errors in the cancellation-invoice check are logged and hold the sale back.
                    var log = new LJ_ETL_LOG();
                    log.METODO = "Beltaro.ETL9002.BO - OnReplicationExported - Validação de Venda";

                    log.ERRO = string.Format("CODIGO_FILIAL: [{0}] - TERMINAL: [{1}] - LANCAMENTO_CAIXA: [{2}] - Ocorreu um erro ao Verificar se existe nota fiscal de cancelamento pendente para envio à retaguarda. Erro: {3}"
                                                                , lojaVenda.CodigoFilial, lojaVenda.Terminal, lojaVenda.LancamentoCaixa, ex1.GetCompleteMessage());

                    log.DATA_HORA_LOG = DateTime.Now;

                    context.AddToLJ_ETL_LOG(log);

                    context.SaveChanges();

                    valResult = false;

                    return entity;
                }

                try
                {
                    // The customer code starts empty, so a sale with no LojaVendaList rows skips
                    // the customer check.
                    string codigoCliente = string.Empty;

                    if (System.Linq.Enumerable.Any(lojaVenda.LojaVendaList))
                    {
                        // Only the first LojaVendaList row supplies the customer; other rows are
                        // not consulted.
                        codigoCliente = lojaVenda.LojaVendaList.FirstOrDefault().CodigoClienteFk;
                    }

                    if (!codigoCliente.IsNullOrEmpty())
                    {
                        // The customer filter has a single pair with no branch, for example
                        // "CODIGO_CLIENTE=000123", and is matched against CLIENTES_VAREJO entries.
                        filtro = "CODIGO_CLIENTE=" + codigoCliente;

                        var lojaEtlRepositorio = solsaDex.LJ_ETL_REPOSITORIO
                                                            .Where(it => (it.TABELA == "CLIENTES_VAREJO") && (filtro.Contains(it.FILTRO)))
                                                            .FirstOrDefault();

                        // A pending retail-customer record holds the sale back, so the customer
                        // goes out before the sale that refers to it.
                        if (!lojaEtlRepositorio.IsNullOrEmpty())
                        {

                            if (isGerarAuditoria)
                            {
                                textoLog = string.Format("O cadastro do cliente varejo pendente para envio à retaguarda!{0} CODIGO_CLIENTE: [{1}] "
                                                                        , "\n", codigoCliente);

                                SaveAuditLog(context, lojaVenda, textoLog, true);
                            }

                            valResult = false;

                            return entity;
                        }
                        lojaEtlRepositorio = null;
                    }

                }
                catch (Exception ex1)
                {
                    // Errors in the customer check are logged and hold the sale back, like the
                    // other checks.
                    var log = new LJ_ETL_LOG();
                    log.METODO = "Beltaro.ETL9002.BO - OnReplicationExported - Validação de Venda";

                    log.ERRO = string.Format("CODIGO_FILIAL: [{0}] - TERMINAL: [{1}] - LANCAMENTO_CAIXA: [{2}] - Ocorreu um erro ao Verificar se existe Cliente Varejo pendente para envio à retaguarda. Erro: {3}"
                                                                , lojaVenda.CodigoFilial, lojaVenda.Terminal, lojaVenda.LancamentoCaixa, ex1.GetCompleteMessage());

                    log.DATA_HORA_LOG = DateTime.Now;

                    context.AddToLJ_ETL_LOG(log);

                    context.SaveChanges();

                    valResult = false;

                    return entity;
                }

                // Reached only when no check held the sale back. With auditing on, an entry with
                // empty text and false records a sale that passed.
                if (isGerarAuditoria)
                {
                    SaveAuditLog(context, lojaVenda, "", false);
                }
                
                // The repository context is released here, on the path where every check has
                // passed.
                if (solsaDex != null) solsaDex.Dispose();
                
                // valResult is still true here, so the caller may export the returned entity.
                return entity;
            }
            catch (Exception ex)
            {
                // Exceptions from outside the inner try blocks, such as the cast or the parameter
                // reads, are rethrown as an ArgumentException that carries the complete message
                // and keeps the original as the inner exception.
                throw new System.ArgumentException(ex.GetCompleteMessage(), ex);
            }
        }
    }
}
