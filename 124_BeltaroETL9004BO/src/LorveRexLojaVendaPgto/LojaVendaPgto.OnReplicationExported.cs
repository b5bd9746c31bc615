/*
 * Decides whether a store sale payment may go on in replication, returning the entity it was given
 * and reporting the verdict through valResult. It reads two flags from the ETL parameter tables
 * and, if either is on, checks that the sale total matches both the installment sum and the paid
 * sum. It then searches the ETL repository for pending rows the sale depends on: the ECF document
 * found by CCF, the exchange and gift voucher ECF documents, each installment's ECF document, the
 * sale, exchange and cancellation invoices, and the retail customer. The first pending dependency
 * or caught exception sets valResult to false and returns at once. Audit entries go through
 * SaveAuditLog and error entries go to LJ_ETL_LOG, both through a POS9502 context created for each
 * call.
 */
using System;
using Beltaro.Tools;
using Beltaro.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using System.Data.Objects;
using Beltaro.POS9508.EDM;
using System.Data;
using System.Linq.Expressions;
using System.Data.Common;

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    using LJ_ETL_LOG = Beltaro.POS9502.EDM.LJ_ETL_LOG;
	#region Metadata

	/// <summary>
	/// Representa os pagamentos realizados de uma venda.
	/// (Tabela: LOJA_VENDA_PGTO (a chave da tabela: CODIGO_FILIAL, LANCAMENTO_CAIXA, TERMINAL)).
	/// </summary>
	public partial class LojaVendaPgto : Entity
	{
        /// <summary>
        /// The entity is never modified and is returned on every path, so the result is carried
        /// only by valResult. It stays true only when every check either passes or is skipped,
        /// because each blocking path sets it to false before returning.
        /// </summary>
        public Entity OnReplicationExported(ExtendedPOS9508 context, Entity entity, out bool valResult)
        {
            valResult = true;

            // Both contexts are created for each call. _etl supplies the parameters and the
            // pending replication repository, while _pos9502 receives the error log entries and is
            // handed to SaveAuditLog.
            SolsaDex.EDM.ETL _etl = new SolsaDex.EDM.ETL();
            Beltaro.POS9502.EDM.POS9502 _pos9502 = new Beltaro.POS9502.EDM.POS9502();
            // The same variable holds the parameter name for both lookups: first the store
            // validation flag, then the audit flag.
            string parametroValidaLojaVendaPgto = "";
            string filtro = string.Empty;
            string log = "";
            LojaVendaPgto lojaVendaPgto = (LojaVendaPgto)entity;
            string codigoFilial = lojaVendaPgto.CodigoFilial;
            string idEquipamento = lojaVendaPgto.IdEquipamento;

            parametroValidaLojaVendaPgto = "ETL_VALIDA_LJ_VENDA_PGTO";

            // This defaults to true, so the total check runs and can block when
            // ETL_VALIDA_LJ_VENDA_PGTO has no row in PARAMETROS_LOJA.
            bool parametroValidaPgtoLiberado = true;
            //Verifica se o parametro de validação dos valores da venda esta ativo
            var parametroValidaPgto = _etl.PARAMETROS_LOJA.Where(it => it.PARAMETRO == parametroValidaLojaVendaPgto).ToList();

            if (parametroValidaPgto.Any())
            {
                // Only the first matching row counts. The value is upper-cased before it is
                // compared, so both '.t.' and '.T.' enable the check, and any other text, such as
                // '.F.', disables it.
                parametroValidaPgtoLiberado = parametroValidaPgto.FirstOrDefault().VALOR_ATUAL.ToUpper() == ".T." ? true : false;
            }
            parametroValidaLojaVendaPgto = "ETL_GERA_AUDITORIA";
            // This flag is read from PARAMETROS, not PARAMETROS_LOJA, and unlike the validation
            // flag it defaults to false when no row exists.
            var geraAuditoriaPass = _etl.PARAMETROS.Where(it => it.PARAMETRO == parametroValidaLojaVendaPgto).ToList();
            bool geraAuditoria = false;
            if (geraAuditoriaPass.Any())
            {
                geraAuditoria = geraAuditoriaPass.FirstOrDefault().VALOR_ATUAL.ToUpper() == ".T." ? true : false;
            }

            // The total check runs if either flag is on. With auditing on and validation off, a
            // mismatch is still logged and audited, but execution goes on to the dependency
            // checks.
            if (geraAuditoria || parametroValidaPgtoLiberado)
            {
                try
                {
                    // The sale passes only when TotalVenda equals both sums, with a null sum
                    // counted as zero. Example: a TotalVenda of 100, installments of 60 and 40,
                    // and ValorPago of 100 passes. Installments of 60 and 30 give 90, which fails
                    // even though the paid sum matches.
                    if (!(lojaVendaPgto.TotalVenda == (lojaVendaPgto.LojaVendaParcelasList.Sum(it => it.Valor) ?? 0M) && lojaVendaPgto.TotalVenda == (lojaVendaPgto.LojaVendaList.Sum(it => it.ValorPago) ?? 0M)))
                    {
                        // This key is used only to find an earlier log entry for the same sale.
                        // ERRO is matched by substring, so a rerun on the same sale finds the
                        // stored entry instead of adding a second one.
                        string erro = string.Format("CODIGO_FILIAL: [{0}] - TERMINAL: [{1}] - LANCAMENTO_CAIXA: [{2}]", lojaVendaPgto.CodigoFilial, lojaVendaPgto.Terminal, lojaVendaPgto.LancamentoCaixa);

                        // FirstOrDefault gives null when no entry has this exact METODO text and
                        // an ERRO that contains the key, which sends control into the insert
                        // branch below.
                        LJ_ETL_LOG objLog = _pos9502.LJ_ETL_LOG.Where(it => it.METODO.Equals("Beltaro.ETL9008.BO - OnReplicationExported - Validação de Venda") && it.ERRO.Contains(erro)).FirstOrDefault();
                        if (objLog.IsNullOrEmpty())
                        {
                            // A new entry records the branch, terminal, cash entry and all three
                            // amounts, so the mismatch can be read from the log alone.
                            objLog = new LJ_ETL_LOG
                            {
                                METODO = "Beltaro.ETL9002.BO - OnReplicationExported - Validação de Venda",
                                ERRO = string.Format("CODIGO_FILIAL: [{0}] - TERMINAL: [{1}] - LANCAMENTO_CAIXA: [{2}] - TOTAL_VENDA: [{3}] - VALOR DE PARCELAS: [{4}] - VALOR_PAGO: [{5}] - Existem inconsistências na venda e ela não será enviada à retaguarda!", lojaVendaPgto.CodigoFilial, lojaVendaPgto.Terminal, lojaVendaPgto.LancamentoCaixa, lojaVendaPgto.TotalVenda, lojaVendaPgto.LojaVendaParcelasList.Sum(it => it.Valor) ?? 0M, lojaVendaPgto.LojaVendaList.Sum(it => it.ValorPago) ?? 0M),
                                DATA_HORA_LOG = DateTime.Now,
                                CODIGO_FILIAL = lojaVendaPgto.CodigoFilial
                            };

                            _pos9502.AddToLJ_ETL_LOG(objLog);
                        }
                        else
                        {
                            // For an existing entry only the timestamp changes. ApplyCurrentValues
                            // copies it onto the tracked object with the same key before the save.
                            objLog.DATA_HORA_LOG = DateTime.Now;
                            _pos9502.LJ_ETL_LOG.ApplyCurrentValues(objLog);
                        }
                        // Persists the log entry through the local POS9502 context and accepts its
                        // changes, so the tracked state is clean before any early return.
                        _pos9502.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                        _pos9502.AcceptAllChanges();

                        if (geraAuditoria)
                        {
                            // Both sums are computed again for the audit text rather than reused,
                            // so they show the same values as the log entry above.
                            log = string.Format("Existem inconsistências na venda entre os Valores do Total da Venda, Pagamento e as Parcelas!\n TOTAL_VENDA: [{0}] - VALOR DE PARCELAS: [{1}] - VALOR_PAGO: [{2}]", lojaVendaPgto.TotalVenda, lojaVendaPgto.LojaVendaParcelasList.Sum(it => it.Valor) ?? 0M, lojaVendaPgto.LojaVendaList.Sum(it => it.ValorPago) ?? 0M);
                            SaveAuditLog(_pos9502, lojaVendaPgto, log, true);
                        }

                        // Blocking depends only on the validation flag. When just auditing is on,
                        // the mismatch is recorded and the sale is not held back here.
                        if (parametroValidaPgtoLiberado)
                        {
                            valResult = false;
                            return entity;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during the total check blocks the sale. This happens even when
                    // validation is off, provided auditing alone brought execution into this
                    // block.
                    _pos9502.AddToLJ_ETL_LOG(new LJ_ETL_LOG
                    {
                        METODO = "Beltaro.ETL9008.BO - OnReplicationExported - Validação de Venda",
                        ERRO = string.Format("CODIGO_FILIAL: [{0}] - TERMINAL: [{1}] - LANCAMENTO_CAIXA: [{2}] - Ocorreu um erro ao Verificar se existem inconsistencias na Venda. Erro: {3}", lojaVendaPgto.CodigoFilial, lojaVendaPgto.Terminal, lojaVendaPgto.LancamentoCaixa, ex.GetCompleteMessage()),
                        DATA_HORA_LOG = DateTime.Now,
                        CODIGO_FILIAL = lojaVendaPgto.CodigoFilial
                    });

                    _pos9502.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);

                    valResult = false;
                    return entity;
                }
            }

            // From here on, each dependency check runs in its own try block in a fixed order. The
            // first pending dependency returns at once, so later checks are not reached, and an
            // exception in one check also stops every check after it.
            try
            {
                var numeroCcf = lojaVendaPgto.NumeroCcf;
                if (!numeroCcf.IsNullOrEmpty())
                {

                    // FirstOrDefault gives 0 when no ECF document matches this branch, equipment
                    // and CCF, so the repository lookup below depends on how IsNullOrEmpty treats
                    // that 0.
                    int idDocumentoECF = _pos9502.LJ_DOCUMENTO_ECF.Where(entity0 => entity0.CODIGO_FILIAL == codigoFilial && entity0.ID_EQUIPAMENTO == idEquipamento && entity0.CCF == numeroCcf).Select(entity0 => entity0.ID_DOCUMENTO_ECF).FirstOrDefault();

                    if (!idDocumentoECF.IsNullOrEmpty())
                    {
                        // Example: branch 000001 and document 42 give
                        // "CODIGO_FILIAL=000001{#}ID_DOCUMENTO_ECF=42", with {#} separating the
                        // key pairs.
                        filtro = "CODIGO_FILIAL=" + codigoFilial + "{#}ID_DOCUMENTO_ECF=" + idDocumentoECF;

                        // A repository row matches when its stored FILTRO text appears inside the
                        // built string. That covers a row whose FILTRO equals the string and also
                        // one whose FILTRO is any part of it.
                        var existeDocumentoECF = _etl.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "LJ_DOCUMENTO_ECF" && filtro.Contains(it.FILTRO)).FirstOrDefault();

                        if (!existeDocumentoECF.IsNullOrEmpty())
                        {
                            if (geraAuditoria)
                            {
                                log = string.Format("O documento ECF pendente para envio à retaguarda!\n ID_DOCUMENTO_ECF: [{0}]", numeroCcf);
                                SaveAuditLog(_pos9502, lojaVendaPgto, log, true);
                            }
                            // The sale is held back whether or not auditing is on; the audit flag
                            // only controls whether a message is saved first.
                            valResult = false;
                            return entity;
                        }
                        existeDocumentoECF = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // This catch, like the ones after it, sets no CODIGO_FILIAL on the log entry,
                // unlike the catch of the total check.
                _pos9502.AddToLJ_ETL_LOG(new LJ_ETL_LOG
                {
                    METODO = "Beltaro.ETL9008.BO - OnReplicationExported - Validação de Venda",
                    ERRO = string.Format("CODIGO_FILIAL: [{0}] - TERMINAL: [{1}] - LANCAMENTO_CAIXA: [{2}] - Ocorreu um erro ao Verificar se existe Documento ECF pendente para envio à retaguarda. Erro: {3}", lojaVendaPgto.CodigoFilial, lojaVendaPgto.Terminal, lojaVendaPgto.LancamentoCaixa, ex.GetCompleteMessage()),
                    DATA_HORA_LOG = DateTime.Now
                });

                _pos9502.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);

                valResult = false;
                return entity;
            }

            try
            {
                // The exchange ECF document uses the same filter shape and the same repository
                // match as the CCF check, but it takes the id straight from the payment without a
                // lookup in LJ_DOCUMENTO_ECF.
                var idDocumentoEcfTroca = lojaVendaPgto.IdDocumentoEcfTroca;
                if (!idDocumentoEcfTroca.IsNullOrEmpty())
                {
                    filtro = "CODIGO_FILIAL=" + codigoFilial + "{#}ID_DOCUMENTO_ECF=" + idDocumentoEcfTroca;

                    var existeDocumentoECF = _etl.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "LJ_DOCUMENTO_ECF" && filtro.Contains(it.FILTRO)).FirstOrDefault();

                    if (!existeDocumentoECF.IsNullOrEmpty())
                    {
                        if (geraAuditoria)
                        {
                            log = string.Format("O documento ECF da troca esta pendente para envio à retaguarda!\n ID_DOCUMENTO_ECF: [{0}]", idDocumentoEcfTroca);
                            SaveAuditLog(_pos9502, lojaVendaPgto, log, true);
                        }
                        valResult = false;
                        return entity;
                    }
                    existeDocumentoECF = null;
                }
            }
            catch (Exception ex)
            {
                _pos9502.AddToLJ_ETL_LOG(new LJ_ETL_LOG
                {
                    METODO = "Beltaro.ETL9008.BO - OnReplicationExported - Validação de Venda",
                    ERRO = string.Format("CODIGO_FILIAL: [{0}] - TERMINAL: [{1}] - LANCAMENTO_CAIXA: [{2}] - Ocorreu um erro ao Verificar se existe Documento ECF de troca pendente para envio à retaguarda. Erro: {3}", lojaVendaPgto.CodigoFilial, lojaVendaPgto.Terminal, lojaVendaPgto.LancamentoCaixa, ex.GetCompleteMessage()),
                    DATA_HORA_LOG = DateTime.Now
                });

                _pos9502.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);

                valResult = false;
                return entity;
            }

            try
            {
                // The gift voucher ECF document is checked the same way as the exchange document,
                // using its id directly in the filter.
                var idDocumentoEcfVale = lojaVendaPgto.IdDocumentoEcfVale;
                if (!idDocumentoEcfVale.IsNullOrEmpty())
                {
                    filtro = "CODIGO_FILIAL=" + codigoFilial + "{#}ID_DOCUMENTO_ECF=" + idDocumentoEcfVale;

                    var existeDocumentoECF = _etl.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "LJ_DOCUMENTO_ECF" && filtro.Contains(it.FILTRO)).FirstOrDefault();

                    if (!existeDocumentoECF.IsNullOrEmpty())
                    {
                        if (geraAuditoria)
                        {
                            log = string.Format("O documento ECF do vale presente esta pendente para envio à retaguarda!\n ID_DOCUMENTO_ECF: [{0}]", idDocumentoEcfVale);
                            SaveAuditLog(_pos9502, lojaVendaPgto, log, true);
                        }
                        valResult = false;
                        return entity;
                    }
                    existeDocumentoECF = null;
                }
            }
            catch (Exception ex)
            {
                _pos9502.AddToLJ_ETL_LOG(new LJ_ETL_LOG
                {
                    METODO = "Beltaro.ETL9008.BO - OnReplicationExported - Validação de Venda",
                    ERRO = string.Format("CODIGO_FILIAL: [{0}] - TERMINAL: [{1}] - LANCAMENTO_CAIXA: [{2}] - Ocorreu um erro ao Verificar se existem inconsistências na Venda e grava o Log de processamento. Erro: {3}", lojaVendaPgto.CodigoFilial, lojaVendaPgto.Terminal, lojaVendaPgto.LancamentoCaixa, ex.GetCompleteMessage()),
                    DATA_HORA_LOG = DateTime.Now
                });

                _pos9502.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                valResult = false;
                return entity;
            }

            try
            {
                // Every installment with an ECF document is checked in list order. A single
                // pending installment document holds back the whole payment, and the remaining
                // installments are not examined.
                foreach (LojaVendaParcelas parcela in lojaVendaPgto.LojaVendaParcelasList)
                {
                    var idDocumentoECF = parcela.IdDocumentoEcf;
                    if (!idDocumentoECF.IsNullOrEmpty())
                    {
                        filtro = "CODIGO_FILIAL=" + codigoFilial + "{#}ID_DOCUMENTO_ECF=" + idDocumentoECF;

                        var existeDocumentoECF = _etl.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "LJ_DOCUMENTO_ECF" && filtro.Contains(it.FILTRO)).FirstOrDefault();

                        if (!existeDocumentoECF.IsNullOrEmpty())
                        {
                            if (geraAuditoria)
                            {
                                log = string.Format("O documento ECF da Parcela esta pendente para envio à retaguarda!\n ID_DOCUMENTO_ECF: [{0}]", idDocumentoECF);
                                SaveAuditLog(_pos9502, lojaVendaPgto, log, true);
                            }
                            valResult = false;
                            return entity;
                        }
                        existeDocumentoECF = null;
                    }
                }
            }
            catch (Exception ex)
            {
                _pos9502.AddToLJ_ETL_LOG(new LJ_ETL_LOG
                {
                    METODO = "Beltaro.ETL9008.BO - OnReplicationExported - Validação de Venda",
                    ERRO = string.Format("CODIGO_FILIAL: [{0}] - TERMINAL: [{1}] - LANCAMENTO_CAIXA: [{2}] - Ocorreu um erro ao Verificar se existe Documento ECF de Parcela Pendente para envio à retaguarda. Erro: {3}", lojaVendaPgto.CodigoFilial, lojaVendaPgto.Terminal, lojaVendaPgto.LancamentoCaixa, ex.GetCompleteMessage()),
                    DATA_HORA_LOG = DateTime.Now
                });

                _pos9502.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);

                valResult = false;
                return entity;
            }

            try
            {
                var numeroFiscalVenda = lojaVendaPgto.NumeroFiscalVenda;
                if (!numeroFiscalVenda.IsNullOrEmpty())
                {
                    var serieNfVenda = lojaVendaPgto.SerieNfSaida;
                    // Example: branch 000001, invoice 123 and series 1 give
                    // "CODIGO_FILIAL=000001{#}NF_NUMERO=123{#}SERIE_NF=1". The sale invoice pairs
                    // NumeroFiscalVenda with the output series SerieNfSaida.
                    filtro = "CODIGO_FILIAL=" + codigoFilial + "{#}NF_NUMERO=" + numeroFiscalVenda + "{#}SERIE_NF=" + serieNfVenda;

                    var existeNotaFiscalVenda = _etl.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "LOJA_NOTA_FISCAL" && filtro.Contains(it.FILTRO)).FirstOrDefault();

                    if (!existeNotaFiscalVenda.IsNullOrEmpty())
                    {
                        if (geraAuditoria)
                        {
                            log = string.Format("Existe nota fiscal de venda pendente para envio à retaguarda!\n SERIE: [{0}] - NF : [{1}] ", serieNfVenda, numeroFiscalVenda);
                            SaveAuditLog(_pos9502, lojaVendaPgto, log, true);
                        }
                        valResult = false;
                        return entity;
                    }
                    existeNotaFiscalVenda = null;
                }
            }
            catch (Exception ex)
            {
                _pos9502.AddToLJ_ETL_LOG(new LJ_ETL_LOG
                {
                    METODO = "Beltaro.ETL9008.BO - OnReplicationExported - Validação de Venda",
                    ERRO = string.Format("CODIGO_FILIAL: [{0}] - TERMINAL: [{1}] - LANCAMENTO_CAIXA: [{2}] - Ocorreu um erro ao Verificar se existe nota fiscal de Venda pendente para envio à retaguarda. Erro: {3}", lojaVendaPgto.CodigoFilial, lojaVendaPgto.Terminal, lojaVendaPgto.LancamentoCaixa, ex.GetCompleteMessage()),
                    DATA_HORA_LOG = DateTime.Now
                });

                _pos9502.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);

                valResult = false;
                return entity;
            }

            try
            {
                var numeroFiscalTroca = lojaVendaPgto.NumeroFiscalTroca;
                if (!numeroFiscalTroca.IsNullOrEmpty())
                {
                    // The exchange invoice pairs NumeroFiscalTroca with the entry series
                    // SerieNfEntrada, and it is searched in the same LOJA_NOTA_FISCAL repository
                    // rows as the sale invoice.
                    var serieNfTroca = lojaVendaPgto.SerieNfEntrada;
                    filtro = "CODIGO_FILIAL=" + codigoFilial + "{#}NF_NUMERO=" + numeroFiscalTroca + "{#}SERIE_NF=" + serieNfTroca;

                    var existeNotaFiscalVenda = _etl.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "LOJA_NOTA_FISCAL" && filtro.Contains(it.FILTRO)).FirstOrDefault();

                    if (!existeNotaFiscalVenda.IsNullOrEmpty())
                    {
                        if (geraAuditoria)
                        {
                            log = string.Format("Existe nota fiscal de troca pendente para envio à retaguarda!\n SERIE: [{0}] - NF : [{1}] ", serieNfTroca, numeroFiscalTroca);
                            SaveAuditLog(_pos9502, lojaVendaPgto, log, true);
                        }
                        valResult = false;
                        return entity;
                    }
                    existeNotaFiscalVenda = null;
                }
            }
            catch (Exception ex)
            {
                _pos9502.AddToLJ_ETL_LOG(new LJ_ETL_LOG
                {
                    METODO = "Beltaro.ETL9008.BO - OnReplicationExported - Validação de Venda",
                    ERRO = string.Format("CODIGO_FILIAL: [{0}] - TERMINAL: [{1}] - LANCAMENTO_CAIXA: [{2}] - Ocorreu um erro ao Verificar se existe nota fiscal de troca pendente para envio à retaguarda. Erro: {3}", lojaVendaPgto.CodigoFilial, lojaVendaPgto.Terminal, lojaVendaPgto.LancamentoCaixa, ex.GetCompleteMessage()),
                    DATA_HORA_LOG = DateTime.Now
                });

                _pos9502.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);

                valResult = false;
                return entity;
            }

            try
            {
                var numeroFiscalCancelamento = lojaVendaPgto.NumeroFiscalCancelamento;
                if (!numeroFiscalCancelamento.IsNullOrEmpty())
                {
                    // The cancellation invoice takes its own series, SerieNfCancelamento, and is
                    // otherwise matched exactly like the sale and exchange invoices.
                    var serieNfCancelamento = lojaVendaPgto.SerieNfCancelamento;
                    filtro = "CODIGO_FILIAL=" + codigoFilial + "{#}NF_NUMERO=" + numeroFiscalCancelamento + "{#}SERIE_NF=" + serieNfCancelamento;

                    var existeNotaFiscalVenda = _etl.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "LOJA_NOTA_FISCAL" && filtro.Contains(it.FILTRO)).FirstOrDefault();

                    if (!existeNotaFiscalVenda.IsNullOrEmpty())
                    {
                        if (geraAuditoria)
                        {
                            log = string.Format("Existe nota fiscal de cancelamento pendente para envio à retaguarda!\n SERIE: [{0}] - NF : [{1}] ", serieNfCancelamento, numeroFiscalCancelamento);
                            SaveAuditLog(_pos9502, lojaVendaPgto, log, true);
                        }
                        valResult = false;
                        return entity;
                    }
                    existeNotaFiscalVenda = null;
                }
            }
            catch (Exception ex)
            {
                _pos9502.AddToLJ_ETL_LOG(new LJ_ETL_LOG
                {
                    METODO = "Beltaro.ETL9008.BO - OnReplicationExported - Validação de Venda",
                    ERRO = string.Format("CODIGO_FILIAL: [{0}] - TERMINAL: [{1}] - LANCAMENTO_CAIXA: [{2}] - Ocorreu um erro ao Verificar se existe nota fiscal de cancelamento pendente para envio à retaguarda. Erro: {3}", lojaVendaPgto.CodigoFilial, lojaVendaPgto.Terminal, lojaVendaPgto.LancamentoCaixa, ex.GetCompleteMessage()),
                    DATA_HORA_LOG = DateTime.Now
                });
                _pos9502.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);

                valResult = false;
                return entity;
            }

            try
            {
                // This starts empty, so a payment with no linked sales skips the customer check
                // entirely.
                string codigoCliente = string.Empty;

                if (lojaVendaPgto.LojaVendaList.Any())
                {
                    // Only the first linked sale's customer is checked, even when the payment is
                    // linked to several sales.
                    codigoCliente = lojaVendaPgto.LojaVendaList.FirstOrDefault().CodigoCliente;
                }

                if (!codigoCliente.IsNullOrEmpty())
                {
                    // The customer filter carries no branch, so a pending customer row from any
                    // branch blocks the sale.
                    filtro = "CODIGO_CLIENTE=" + codigoCliente;

                    var existeClienteVarejo = _etl.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "CLIENTES_VAREJO" && filtro.Contains(it.FILTRO)).FirstOrDefault();

                    if (!existeClienteVarejo.IsNullOrEmpty())
                    {
                        if (geraAuditoria)
                        {
                            log = string.Format("O cadastro do cliente varejo pendente para envio à retaguarda!\n CODIGO_CLIENTE: [{0}] ", codigoCliente);
                            SaveAuditLog(_pos9502, lojaVendaPgto, log, true);
                        }
                        valResult = false;
                        return entity;
                    }
                    existeClienteVarejo = null;
                }
            }
            catch (Exception ex)
            {
                _pos9502.AddToLJ_ETL_LOG(new LJ_ETL_LOG
                {
                    METODO = "Beltaro.ETL9008.BO - OnReplicationExported - Validação de Venda",
                    ERRO = string.Format("CODIGO_FILIAL: [{0}] - TERMINAL: [{1}] - LANCAMENTO_CAIXA: [{2}] - Ocorreu um erro ao Verificar se existe Cliente Varejo pendente para envio à retaguarda. Erro: {3}", lojaVendaPgto.CodigoFilial, lojaVendaPgto.Terminal, lojaVendaPgto.LancamentoCaixa, ex.GetCompleteMessage()),
                    DATA_HORA_LOG = DateTime.Now
                });

                _pos9502.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);

                valResult = false;
                return entity;
            }

            // This is reached only when no check returned early. The call passes an empty message
            // and false, whereas every blocking path passes a message and true.
            if (geraAuditoria)
            {
                SaveAuditLog(_pos9502, lojaVendaPgto, "", false);
            }

            // Disposal of _etl happens only here, on the path where every check has passed or been
            // skipped.
            if (_etl != null)
                _etl.Dispose();
            return entity;
        }
	}
	#endregion

}
