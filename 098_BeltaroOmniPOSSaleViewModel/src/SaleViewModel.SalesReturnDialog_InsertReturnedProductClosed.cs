/*
 * Checks the returned-product dialog when it closes with a positive result, and blocks the close
 * by setting e.Cancel whenever input is missing or invalid, after showing a message and moving
 * focus to the field that needs fixing. The checks run in a fixed order. When an original service
 * is loaded, one of its items must be picked. An origin document must exist if the fiscal setting
 * requires one. Manual-entry fields are parsed, copied into the ItemSource properties and checked,
 * and if no original service was chosen the user is offered manual entry. For the ManualSghCD
 * search type the item is then built into an ItemTrocaUX request and, outside manual entry, sent
 * to ProcessaTrocaUX. A cancelled close keeps every property assigned so far for the next attempt.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.View;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Events;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.Invoice;
using Beltaro.OmniPOS.Promotion.Business;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SQLite;
using Beltaro.OmniPOS.Sale.View;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    public partial class SaleViewModel : ShoppingCartViewModelBase
    {
        private void SalesReturnDialog_InsertReturnedProductClosed(object sender, DialogClosingEventArgs e)
        {
            // A negative result skips all checks, so cancelling the dialog is never blocked.
            if (!e.DialogResult)
                return;

            // An original service is loaded, but neither its exchange item nor its plain item
            // selection is set, so there is nothing to return.
            if (ProdutoDevolucaoAtendimentoOriginal != null && ProdutoDevolucaoAtendimentoOriginalItemSelTrocaUX == null && ProdutoDevolucaoAtendimentoOriginalItemSel == null)
            {
                e.Cancel = true;
                DisplayMessage(new DisplayMessageWindowEventArgs
                {
                    Image = MessageWindowImage.Information,
                    Message = "Selecione um produto.",
                    Buttons = MessageWindowButton.OK
                });
                return;
            }

            // True when the source document key is empty and the operation number is missing or
            // not positive. The first clause is needed because a null nullable compared with <= 0
            // is false.
            if ((ItemSourceOperation.IsNullOrEmpty() && ItemSourceDocument.IsNullOrEmpty()) || (ItemSourceOperation <= 0 && ItemSourceDocument.IsNullOrEmpty()))
            {
                // When the fiscal setting requires an origin document, both origin number fields
                // on the read item must be empty to reject. With no read item at all, the setting
                // alone decides.
                if (ProdutoDevolucaoRead != null)
                {
                    if (ProdutoDevolucaoRead.NumeroDocFiscalOrigem.IsNullOrEmpty() && ProdutoDevolucaoRead.CooCupomFiscalOrigem.IsNullOrEmpty() &&
                        FiscalFile.Default.ObrigaDocumentoFiscalOrigemDevolucao)
                    {
                        e.Cancel = true;
                        DisplayMessage(new DisplayMessageWindowEventArgs
                        {
                            Message = string.Format("Número do {0} inválido.", ProdutoDevolucaoCupomFiscal ? "cupom fiscal" : "documento")
                        });
                        // Focus goes to the COO field for a fiscal coupon, otherwise to the fiscal
                        // document number field, matching the wording chosen above.
                        RaiseMoveFocus("ProdutoDevolucaoRead." + (ProdutoDevolucaoCupomFiscal ? "CooCupomFiscalOrigem" : "NumeroDocFiscalOrigem"));
                        // The property is raised unchanged, likely so bindings on the operation
                        // field refresh after the rejection.
                        OnPropertyChanged(nameof(ItemSourceOperation));
                        return;
                    }
                }
                else if (FiscalFile.Default.ObrigaDocumentoFiscalOrigemDevolucao)
                {
                    e.Cancel = true;
                    DisplayMessage(new DisplayMessageWindowEventArgs
                    {
                        Message = string.Format("Número do {0} inválido.", ProdutoDevolucaoCupomFiscal ? "cupom fiscal" : "documento")
                    });
                    RaiseMoveFocus("ProdutoDevolucaoRead." + (ProdutoDevolucaoCupomFiscal ? "CooCupomFiscalOrigem" : "NumeroDocFiscalOrigem"));
                    OnPropertyChanged(nameof(ItemSourceOperation));
                    return;
                }
            }


            // Covers manual entry and the case with no search type: the source data must come from
            // the ItemSource fields, filled either by the user or from the manual-entry block
            // below.
            if (ProdutoDevolucaoTipoBusca == TipoBuscaAtendimentoOrigemEnum.Nenhum || ProdutoDevolucaoEntradaManual)
            {
                if (ProdutoDevolucaoEntradaManual)
                {
                    // The document counts as electronic only when the electronic flag is on and an
                    // access key was actually typed.
                    DocumentTypeElectronic = ProdutoDevolucaoDocEletronico && !string.IsNullOrWhiteSpace(ProdutoDevolucaoRead.ChaveAcessoDocEletronico);

                    int _noDoc = 0;

                    try
                    {
                        // The electronic flag picks which field is parsed. Any failure (null,
                        // non-numeric or too large for int) is swallowed and leaves _noDoc at 0.
                        // For example, "00123" gives 123, while "12A" gives 0 and is rejected just
                        // below.
                        _noDoc = int.Parse(ProdutoDevolucaoDocEletronico ? ProdutoDevolucaoRead.NumeroDocFiscalOrigem : ProdutoDevolucaoRead.CooCupomFiscalOrigem);
                    }
                    catch
                    {

                    }

                    if (_noDoc == 0)
                    {
                        e.Cancel = true;
                        DisplayMessage(new DisplayMessageWindowEventArgs
                        {
                            Message = string.Format("Número do {0} inválido.", ProdutoDevolucaoCupomFiscal ? "cupom fiscal" : "documento")
                        });
                        RaiseMoveFocus("ProdutoDevolucaoRead." + (ProdutoDevolucaoCupomFiscal ? "CooCupomFiscalOrigem" : "NumeroDocFiscalOrigem"));
                        return;
                    }

                    // Copies the manual entry into the ItemSource fields so the checks that follow
                    // apply the same way to typed and searched data.
                    ProdutoDevolucaoRead.CooOrigem = _noDoc;

                    ItemSourceOperation = ProdutoDevolucaoRead.CooOrigem;
                    // A fiscal coupon has no access key and an electronic document has no printer
                    // number. The unused field is set to null so it does not carry a stale value.
                    ItemSourceDocument = ProdutoDevolucaoCupomFiscal ? null : ProdutoDevolucaoRead.ChaveAcessoDocEletronico;
                    ItemSourcePrice = ProdutoDevolucaoRead.PrecoBrutoItemOriginal;
                    ItemSourcePrinterId = ProdutoDevolucaoCupomFiscal ? (short?)(short)ProdutoDevolucaoRead.NumeroECFOrigem : null;
                }

                // The operation number is required unless the source item is marked unavailable or
                // the document is electronic, since an electronic document is identified by its
                // key instead.
                if (!ItemSourceUnavailable && !DocumentTypeElectronic && ItemSourceOperation.GetValueOrDefault() == 0)
                {
                    DisplayMessage(new DisplayMessageWindowEventArgs
                    {
                        Message = "Você deve informar o documento de origem para a devolução."
                    });
                    // Manual entry focuses the field on ProdutoDevolucaoRead. Otherwise the focus
                    // goes to the matching ItemSource field bound in the dialog. The checks below
                    // follow the same pattern.
                    if (ProdutoDevolucaoEntradaManual)
                        RaiseMoveFocus("ProdutoDevolucaoRead." + (ProdutoDevolucaoCupomFiscal ? "CooCupomFiscalOrigem" : "NumeroDocFiscalOrigem"));
                    else
                        RaiseMoveFocus("ItemSourceOperation");
                    e.Cancel = true;
                    return;
                }

                if (!ItemSourceUnavailable && DocumentTypeElectronic && !EnvironmentBase.ChaveAcessoNFeNFCeSATValid(ItemSourceDocument))
                {
                    // This reduces to "the setting requires an origin document, or a key was
                    // typed". An empty key is therefore accepted only when the origin document is
                    // optional, and a typed but invalid key is always rejected.
                    if ((FiscalFile.Default.ObrigaDocumentoFiscalOrigemDevolucao) || (!FiscalFile.Default.ObrigaDocumentoFiscalOrigemDevolucao && !ItemSourceDocument.IsNullOrEmpty()))
                    {
                        DisplayMessage(new DisplayMessageWindowEventArgs
                        {
                            Message = ItemSourceDocument.IsNullOrEmpty() ? "A chave de acesso do documento de origem não foi preenchida." : "A chave de acesso do documento de origem é inválida.",
                            Image = MessageWindowImage.Error
                        });
                        if (ProdutoDevolucaoEntradaManual)
                            RaiseMoveFocus("ProdutoDevolucaoRead.ChaveAcessoDocEletronico");
                        else
                            RaiseMoveFocus("ItemSourceDocument");
                        e.Cancel = true;
                        return;
                    }
                }

                // A fiscal coupon must name its printer (ECF). A null or zero printer number is
                // rejected.
                if (!ItemSourceUnavailable && ProdutoDevolucaoCupomFiscal && ItemSourcePrinterId.GetValueOrDefault() == 0)
                {
                    DisplayMessage(new DisplayMessageWindowEventArgs
                    {
                        Message = "Você deve informar o número do ECF do documento de origem para a devolução."
                    });
                    if (ProdutoDevolucaoEntradaManual)
                        RaiseMoveFocus("ProdutoDevolucaoRead.CooCupomFiscalOrigem");
                    else
                        RaiseMoveFocus("ItemSourcePrinterId");
                    e.Cancel = true;
                    return;
                }

                // The original gross price must be positive, so both zero and negative prices are
                // rejected here.
                if (!ItemSourceUnavailable && ItemSourcePrice <= 0m)
                {
                    DisplayMessage(new DisplayMessageWindowEventArgs
                    {
                        Message = "O preço origem não foi informado ou está com R$ 0.00"
                    });
                    if (ProdutoDevolucaoEntradaManual)
                        RaiseMoveFocus("ProdutoDevolucaoRead.PrecoBrutoItemOriginal");
                    else
                        RaiseMoveFocus("ItemSourcePrice");
                    e.Cancel = true;
                    return;
                }
            }
            else if (ProdutoDevolucaoAtendimentoOriginal == null)
            {
                // The default button is the second one, No, so pressing Enter does not switch to
                // manual entry by accident.
                MessageWindowReturn result = DisplayMessage(new DisplayMessageWindowEventArgs
                {
                    Message = "Não foi escolhido nenhum documento, você deseja entrar com os dados manualmente?",
                    DefaultButton = MessageWindowDefaultButton.Button2,
                    Buttons = MessageWindowButton.YesNo
                }).Result;

                // This branch is reached only when manual entry was off. If the parameter demands
                // it, a Yes for ManualSghCD needs a supervisor login, and a failed login leaves
                // manual entry off.
                if(Parameter.GetParameter<bool>("SOLICITA_GERENTE_DEVOL_MANUAL", true, true) && ProdutoDevolucaoTipoBusca == TipoBuscaAtendimentoOrigemEnum.ManualSghCD && result == MessageWindowReturn.Yes)
                {
                    if(RequestOperator(OperatorTypeEnum.Supervisor) > 0)
                    {
                        ProdutoDevolucaoEntradaManual = true;
                    }
                }
                else
                {
                    ProdutoDevolucaoEntradaManual = result == MessageWindowReturn.Yes;
                }

                // The product data panel is only ever switched on here, never hidden.
                if (ProdutoDevolucaoEntradaManual)
                    ProdutoDevolucaoBuscaDadosProdutoVisible = ProdutoDevolucaoEntradaManual;

                // The close is always cancelled on this path. The user fills in the fields that
                // are now shown, and the next close runs the manual-entry checks above.
                RaiseMoveFocus("ProdutoDevolucaoRead." + (ProdutoDevolucaoBuscaIdAtendimentoVisible ? "IdAtendimentoOrigem" : (ProdutoDevolucaoDocEletronico ? "ChaveAcessoDocEletronico" : "NumeroDocumentoOrigem")));
                e.Cancel = true;
                return;
            }

            //parte da troca UX
            if (ProdutoDevolucaoTipoBusca == TipoBuscaAtendimentoOrigemEnum.ManualSghCD && ProdutoDevolucaoRead != null)
            {
                // Reaching this point means the checks passed. The status line stays up until one
                // of the DisplayStatus(null, null) calls below clears it.
                DisplayStatus(this, new DisplayMessageWindowEventArgs { WriteLog = false, Message = "Processando item " + ProdutoDevolucaoRead.CodSku + " de troca no UX." });

                List<ProcessaTrocaUXResult> results = new List<ProcessaTrocaUXResult>();

                int idLoja = Parameter.GetParameter<int>("ID_LOJA");
                // The store's own CNPJ/CPF is read from the local store table, using the store id
                // from the parameters.
                LjvLoja loja = ModelBase<LjvLojaModel>.Query<LjvLoja>(lj => lj.IdLoja == idLoja).FirstOrDefault();

                DateTime? dataFiltroInicioReferenciaSaleViewModel = null, dataFiltroFimReferenciaSaleViewModel = null;
                try
                {
                    // The source date text is rebuilt as day/month/year from its first two, next
                    // two and last four characters, then parsed with the current culture.
                    dataFiltroInicioReferenciaSaleViewModel = DateTime.Parse(ProdutoDevolucaoRead.DataAtendimentoOrigem.Left(2) + "/" + ProdutoDevolucaoRead.DataAtendimentoOrigem.Substring(2, 2) + "/" + ProdutoDevolucaoRead.DataAtendimentoOrigem.Right(4));
                    dataFiltroFimReferenciaSaleViewModel = DateTime.Parse(ProdutoDevolucaoRead.DataAtendimentoOrigemFim.Left(2) + "/" + ProdutoDevolucaoRead.DataAtendimentoOrigemFim.Substring(2, 2) + "/" + ProdutoDevolucaoRead.DataAtendimentoOrigemFim.Right(4));
                }
                catch
                {
                    // If either date fails to parse, both are cleared, so the request never
                    // carries only one end of the period.
                    dataFiltroInicioReferenciaSaleViewModel = null;
                    dataFiltroFimReferenciaSaleViewModel = null;
                }

                // Empty COO and fiscal number strings become null instead of being sent empty. The
                // quantity passes through int, so any fraction is dropped. The ECF number defaults
                // to 1. A new exchange id is generated only while the current exchange has none.
                ItemTrocaUX itemTroca = new ItemTrocaUX
                {
                    chaveAcesso = ProdutoDevolucaoRead.ChaveAcessoDocEletronico,
                    cnpjLoja = loja.CnpjCpf,
                    codSKU = ProdutoDevolucaoRead.CodSku,
                    coo = ProdutoDevolucaoRead.CooCupomFiscalOrigem.IsNullOrEmpty() ? null : ProdutoDevolucaoRead.CooCupomFiscalOrigem.ToString(),
                    dataAtendimento = ProdutoDevolucaoRead.DataAtendimentoOrigem,
                    valorUnitarioInformado = ProdutoDevolucaoRead.ValorItem.Value,
                    serie = ProdutoDevolucaoRead.NumeroSerie,
                    qtde = (decimal)(int)ProdutoDevolucaoRead.QtdeItem,
                    qtdeInformada = (decimal)(int)ProdutoDevolucaoRead.QtdeItem,
                    cpf_cnpjCliente =  SearchCustomerDocument.IsNullOrEmpty() ? ProdutoDevolucaoRead.CpfCnpj : null,
                    ecf = ProdutoDevolucaoRead.EcfOrigem.IsNullOrEmpty() == false ? ProdutoDevolucaoRead.EcfOrigem.Value : 1,
                    idAtendimentoTroca = CurrentExchange.IdAtendimento == Guid.Empty ? Guid.NewGuid() : CurrentExchange.IdAtendimento,
                    idTransacao = ProdutoDevolucaoRead.IdTransacao.Value,
                    cnpjLojaClientePresente = loja.CnpjCpf,
                    cnpjLojaEfetuaTroca = ProdutoDevolucaoRead.ChaveAcessoDocEletronico.IsNullOrEmpty() ? (LojasTrocaSelecionada == null ? loja.CnpjCpf : LojasTrocaSelecionada.CNPJ_CPF) : (ProdutoDevolucaoRead.ChaveAcessoDocEletronico.Length == 44 ? ProdutoDevolucaoRead.ChaveAcessoDocEletronico.Substring(6, 14) : loja.CnpjCpf),
                    dataInicio = ProdutoDevolucaoRead.ChaveAcessoDocEletronico.IsNullOrEmpty() ? dataFiltroInicioReferenciaSaleViewModel : null,
                    dataFim = ProdutoDevolucaoRead.ChaveAcessoDocEletronico.IsNullOrEmpty() ? dataFiltroFimReferenciaSaleViewModel : null,
                    numeroNF = ProdutoDevolucaoRead.NumeroDocFiscalOrigem.IsNullOrEmpty() ? null : ProdutoDevolucaoRead.NumeroDocFiscalOrigem
                };
                if(!ProdutoDevolucaoEntradaManual)
                {
                    // Outside manual entry, the store doing the exchange is always the selected
                    // store, or this store if none is selected. This overrides the value derived
                    // from the access key above.
                    itemTroca.cnpjLojaEfetuaTroca = LojasTrocaSelecionada.IsNullOrEmpty() ? loja.CnpjCpf : LojasTrocaSelecionada.CNPJ_CPF;
                    results = ProcessaTrocaUX(itemTroca);
                    // A null or empty result list is not treated as a failure: the code falls
                    // through, clears the status and lets the dialog close.
                    if (results != null && results.Count() > 0)
                    {
                        // Only the first result is checked. No store list in its return counts as
                        // a rejected exchange. The message shown prefers MensagemAlerta, then
                        // MensagemErro, then Mensagem.
                        if (results.FirstOrDefault().AtendimentoItemTrocaRetornoLojas == null || results.FirstOrDefault().AtendimentoItemTrocaRetornoLojas.Count() <= 0)
                        {
                            DisplayMessage(new DisplayMessageWindowEventArgs
                            {
                                Message = "Ocorreu um erro ao confirmar a troca:" + "\r\n" + (!results.FirstOrDefault().MensagemAlerta.IsNullOrEmpty() ? results.FirstOrDefault().MensagemAlerta : !results.FirstOrDefault().MensagemErro.IsNullOrEmpty() ? results.FirstOrDefault().MensagemErro : results.FirstOrDefault().Mensagem),
                                Image = MessageWindowImage.Information,
                                Buttons = MessageWindowButton.OK
                            });
                            // The status bar set before the call is cleared on this path, and
                            // e.Cancel is set, so the dialog stays open.
                            DisplayStatus(null, null);
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                // Reached on success and in manual entry, where the request is built but not sent.
                // It clears the processing status shown at the start of this block.
                DisplayStatus(null, null);
            }

        }
    }
}
