using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.ServiceClient.Customer;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>The sale as the local bus (remote control) loads, lists, finds and cancels it.</summary>
    public partial class LjvAtendimento
    {
        /// <summary>
        /// Recovers the order handed in (a remote-control or partner order) into this sale. The
        /// partner debit and credit flags tell how the caller carries the order's partner payments
        /// (it adds the payments itself after this); the items are recovered the same either way.
        /// </summary>
        public bool AddPreSale(LjvPedido ljvPedidoToSale, CrmPfj crmPfj, bool passarDebitoConvenioNaVenda, bool passarCreditoConvenioNaDevolucao)
        {
            return AddPreSale(ljvPedidoToSale.IdPedido, ljvPedidoToSale, ljvPedidoToSale.NumeroPedido, false, crmPfj);
        }

        /// <summary>
        /// The sale by its id (null when there is none), on the period when one is given; with
        /// loadLists its items, payments and discounts are read at once, so that it travels whole.
        /// </summary>
        public static LjvAtendimento LoadSale(Guid idAtendimento, Guid? idCaixaCtrl = null, bool loadLists = false)
        {
            var sale = Query<LjvAtendimento>(it => it.IdAtendimento == idAtendimento).FirstOrDefault();
            if (sale == null || (idCaixaCtrl.HasValue && sale.IdCaixaCtrl != idCaixaCtrl.Value))
                return null;
            if (loadLists)
            {
                sale.LjvAtendimentoItemList.ToList();
                sale.LjvAtendimentoPgtoList.ToList();
                sale.LjvAtendimentoDescontoList.ToList();
            }
            return sale;
        }

        /// <summary>
        /// The sales in a status (today's only with apenasHoje), cancelled ones too with
        /// cancelados; of one period, or of the periods of one cash operator; with loadPgto their
        /// payments are read at once. Newest first.
        /// </summary>
        public static IEnumerable<LjvAtendimento> LoadSaleList(bool apenasHoje, LxStatusAtendimentoEnum statusAtendimento, bool cancelados, Guid? idCaixaCtrl = null, int? idOperadorCaixa = null, bool loadPgto = false)
        {
            var today = DateTime.Today;
            var sales = Query<LjvAtendimento>(it => it.LxStatusAtendimento == statusAtendimento || (cancelados && it.AtendimentoCancelado))
                .Where(it => cancelados || !it.AtendimentoCancelado)
                .Where(it => !apenasHoje || it.DataAtendimento.Date == today);
            if (idCaixaCtrl.HasValue)
                sales = sales.Where(it => it.IdCaixaCtrl == idCaixaCtrl.Value);
            if (idOperadorCaixa.HasValue)
            {
                var periods = LjvCaixaCtrl.Query<LjvCaixaCtrl>(it => it.IdOperadorCaixa == idOperadorCaixa.Value).Select(it => it.IdCaixaCtrl).ToList();
                sales = sales.Where(it => periods.Contains(it.IdCaixaCtrl));
            }
            var list = sales.OrderByDescending(it => it.HoraInicio ?? it.DataAtendimento).ToList();
            if (loadPgto)
                list.ForEach(it => it.LjvAtendimentoPgtoList.ToList());
            return list;
        }

        /// <summary>The finished sales of the NF-e/NFC-e/SAT with this access key (as below).</summary>
        public static List<LjvAtendimento> BuscaAtendimentoOrigemDevolucao(string chaveAcessoDocEletronico)
        {
            return BuscaAtendimentoOrigemDevolucao(chaveAcessoDocEletronico: chaveAcessoDocEletronico, idAtendimentoAtual: default(Guid));
        }

        /// <summary>
        /// The finished sales a return may refer to: by the sale's id, by the access key of its
        /// NF-e/NFC-e/SAT, or by the filters given (the sale in progress left out; the item's SKU
        /// and gross price; the receipt's number, COO when ecf, else the fiscal document's; the
        /// date; the customer's CPF/CNPJ). Newest first.
        /// </summary>
        public static List<LjvAtendimento> BuscaAtendimentoOrigemDevolucao(Guid idAtendimentoAtual = default(Guid), int idSku = 0, bool ecf = false, int? numeroDocumentoOrigem = null,
            DateTime? dataAtendimento = null, string cpfCnpj = null, decimal? precoBrutoItem = null, Guid? idAtendimento = null, string chaveAcessoDocEletronico = null)
        {
            var sales = Query<LjvAtendimento>(it => !it.AtendimentoCancelado && it.LxStatusAtendimento == LxStatusAtendimentoEnum.Finished).AsEnumerable();
            if (idAtendimento.HasValue)
                return sales.Where(it => it.IdAtendimento == idAtendimento.Value).ToList();
            if (!string.IsNullOrWhiteSpace(chaveAcessoDocEletronico))
            {
                var chave = chaveAcessoDocEletronico.Trim();
                var ids = LjvAtendimentoDocFiscal.Query<LjvAtendimentoDocFiscal>(it => it.ChaveAcesso == chave).Select(it => it.IdAtendimento).ToList();
                return sales.Where(it => ids.Contains(it.IdAtendimento)).ToList();
            }

            sales = sales.Where(it => it.IdAtendimento != idAtendimentoAtual);
            if (dataAtendimento.HasValue)
                sales = sales.Where(it => it.DataAtendimento.Date == dataAtendimento.Value.Date);
            if (!string.IsNullOrWhiteSpace(cpfCnpj))
            {
                var documento = new string(cpfCnpj.Where(char.IsDigit).ToArray());
                sales = sales.Where(it => new string((it.CpfCnpj ?? "").Where(char.IsDigit).ToArray()) == documento);
            }
            if (numeroDocumentoOrigem.HasValue)
                sales = sales.Where(it => ecf
                    ? it.LjvEcfOperacaoRef != null && it.LjvEcfOperacaoRef.Coo == numeroDocumentoOrigem
                    : it.LjvAtendimentoDocFiscalList.Any(doc => doc.NumeroDocumento == numeroDocumentoOrigem.Value));
            if (idSku > 0)
                sales = sales.Where(it => it.LjvAtendimentoItemList.Any(item => !item.ItemCancelado && item.IdSku == idSku
                    && (!precoBrutoItem.HasValue || item.PrecoBrutoItem == precoBrutoItem)));
            return sales.OrderByDescending(it => it.HoraInicio ?? it.DataAtendimento).ToList();
        }

        /// <summary>
        /// Cancel as the remote control asks it: fromRemoteControl sends the messages back to the
        /// caller (IsSaleRemoteControl). The sale's fiscal documents keep their numbers either way
        /// (preserveFiscalNumbers changes nothing here).
        /// </summary>
        public bool Cancel(bool saveChanges, bool devolveMercadoria, short? idMotivoCancelamento, bool preserveFiscalNumbers, bool fromRemoteControl, bool desabilitaImpressora = false)
        {
            if (fromRemoteControl)
                IsSaleRemoteControl = true;
            return Cancel(saveChanges, devolveMercadoria, idMotivoCancelamento, desabilitaImpressora);
        }
    }
}
