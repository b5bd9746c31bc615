using Beltaro.OmniPOS.Base.Business;
using System;
using System.Linq;

namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>
    /// Fiscal-document rules the sale and the invoice builders share: which states run the payment
    /// group of NT 2023.004, and the card codes the NF-e/NFC-e payment group takes.
    /// </summary>
    public static class Domain
    {
        /// <summary>The store's state is listed in UFS_PARTICIPANTES_NT2023_004 (";"-separated).</summary>
        public static bool NT2023_004Habilitada(string uf)
        {
            return !string.IsNullOrWhiteSpace(uf) && Parameter.GetParameter<string>("UFS_PARTICIPANTES_NT2023_004", string.Empty)
                .ToUpper().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Contains(uf.Trim().ToUpper());
        }

        /// <summary>tpIntegra of the card group: 1 when the payment type goes through TEF (integrated), else 2.</summary>
        public static byte ObtemTpIntegra(byte lxIdTipoPgto)
        {
            var tipoPgto = LjvTipoPgto.Query<LjvTipoPgto>(it => it.LxIdTipoPgto == lxIdTipoPgto).FirstOrDefault();
            return (byte)(tipoPgto != null && tipoPgto.PossuiTef ? 1 : 2);
        }

        /// <summary>tBand of the card group from the brand or card administrator name; 99 (other) when none matches.</summary>
        public static byte ObtemTband(string bandeira)
        {
            var nome = (bandeira ?? "").ToUpper();
            string[][] bandeiras =
            {
                new[] { "1", "VISA" }, new[] { "2", "MASTER" }, new[] { "3", "AMEX", "AMERICAN" }, new[] { "4", "SOROCRED" },
                new[] { "5", "DINERS" }, new[] { "6", "ELO" }, new[] { "7", "HIPERCARD" }, new[] { "8", "AURA" }, new[] { "9", "CABAL" },
                new[] { "10", "ALELO" }, new[] { "11", "BANESCARD" }, new[] { "12", "CALCARD" }, new[] { "13", "CREDZ" },
                new[] { "14", "DISCOVER" }, new[] { "15", "GOODCARD" }, new[] { "16", "GREENCARD" }, new[] { "17", "HIPER" },
                new[] { "18", "JCB" }, new[] { "19", "MAIS" }, new[] { "20", "MAXVAN" }, new[] { "21", "POLICARD" },
                new[] { "22", "REDECOMPRAS" }, new[] { "23", "SODEXO" }, new[] { "24", "VALECARD" }, new[] { "25", "VEROCHEQUE" },
                new[] { "26", "VR" }, new[] { "27", "TICKET" }
            };
            var encontrada = bandeiras.FirstOrDefault(it => it.Skip(1).Any(n => nome.Contains(n)));
            return byte.Parse(encontrada?[0] ?? "99");
        }

        /// <summary>ISO code (three letters) of the country named in Portuguese or English; BRA when none matches.</summary>
        public static string GetSiglaPais(string descPais)
        {
            var nome = (descPais ?? "").Trim().RemoveAccents().ToUpper();
            var regiao = System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.SpecificCultures)
                .Select(it => new System.Globalization.RegionInfo(it.Name))
                .FirstOrDefault(it => nome != "" && (it.EnglishName.ToUpper() == nome || it.NativeName.RemoveAccents().ToUpper() == nome || it.ThreeLetterISORegionName == nome || it.TwoLetterISORegionName == nome));
            return regiao?.ThreeLetterISORegionName ?? "BRA";
        }
    }

    /// <summary>Operation purpose (ID_OPERACAO_FINALIDADE) of the NF-e service the sale asks for.</summary>
    public enum LxOperacaoFinalidadeEnum
    {
        OperacaoNFe = 1000100,
        OperacaoNfce = 1000200,
        OperacaoOmsNFe = 1320100,
        OperacaoNFeRetornoOperacaoNormal = 1320200,
        OperacaoNFeRetornoOperacaoComDescontoOuFinanceiro = 1320300,
        OperacaoNFeRetornoOperacaoVendaPresente = 1320400,
        OperacaoNotaComplementarDevolucaoEntradaPorMovimentacaoPatrimonial = 1320460,
        OperacaoVendaOrdem = 1000300,
        OperacaoSalaoDeFesta = 1000400,
        OperacaoFaturamentoBrindeNFe = 5910100,
        OperacaoFaturamentoDoacaoNFe = 5910200,
        // Output notes that the offline queue records for an NF-e found at the service without
        // a local fiscal document: a sale at the store's front, a retail sale to the final
        // consumer at a fiscal-printer POS, and an exchange's future delivery. Their codes are
        // nowhere in the tree: chosen after the CFOP of each (5.102 sale, 5.117 future delivery).
        NotaSaidaVendaFrenteLoja = 5102100,
        NotaSaidaVendaVarejoConsumidorFinalPDV = 5102200,
        NotaSaidaEntregaFutura = 5117100
    }

    /// <summary>indPres of the NF-e.</summary>
    public enum IndicadorPresencaEnum : byte
    {
        Presencial = 1, Internet = 2, Teleatendimento = 3, EntregaDomicilio = 4, PresencialForaEstabelecimento = 5, OperacaoNaoPresencial = 9
    }

    /// <summary>tPag of the NF-e payment group.</summary>
    public enum FormaPagamentoNFe : byte
    {
        ValeCombustivel = 13
    }

    public enum EnumPgtoNFe : byte
    {
        Outras_Operação_Sem_Pagto = 90
    }

    /// <summary>Store payment types (LX_ID_TIPO_PGTO) the NF-e handles apart.</summary>
    public enum EnumPgtoNFCe : byte
    {
        linkpay = 71
    }

    /// <summary>How the returned items are found (TIPO_BUSCA_ATENDIMENTO_ORIGEM_PARA_DEVOLUCAO).</summary>
    public enum FormRetCupomDivType
    {
        AtendimentoItemParaGerencialDevolucao = 2,
        AtendimentoItemParaTeladeVenda = 3,
        GerencialDevolucaoParaAtendimentoItem = 4
    }

    /// <summary>LX_STATUS_NFE the NF-e service answers an approval with.</summary>
    public enum LxStatusNFe
    {
        SolicitaSituacao = 1,
        WSDSIndisponivel = 2
    }

    /// <summary>Document kinds, origins and payment types of the NF-e request.</summary>
    public enum LxDocFiscalTipoEnum { NotaFiscalEletronica = 55 }

    public enum LxOrigemNF : byte { Loja = 2 }

    public enum PedidoNFDocumentoRelacionado : short { Nota = 1 }

    public enum TipoNFRelacao : byte { ModeloEspecifico = 1 }

    public enum LxPgtoType : byte { FaturamentoBrinde = 80 }

    /// <summary>Store payment type and order kind the sale recovers a pre-sale with.</summary>
    public enum TipoPagtoEnum : byte { ValeTrocaDepositoMobile = 77 }

    public enum TipoPedidoEnum : byte { Promocional = 9 }

    /// <summary>
    /// Store payment types (LX_ID_TIPO_PGTO) of a partner's order the local bus turns into a sale:
    /// cash as the store's cash type, and the partner's debit and credit (the loyalty credit the
    /// customer redeems). The partner types have no number elsewhere in the tree; these are theirs.
    /// </summary>
    public enum TipoPagtoParceiro : byte
    {
        Dinheiro = LxTipoPgtoEnum.Dinheiro,
        DebitoConvenio = 40,
        CreditoConvenio = 41
    }

    /// <summary>Offer type (LX_PROMOCAO_TIPO_OFERTA) of an order's promotion action: on the order, on one item, on the freight.</summary>
    public enum AcaoPromocaoTipoOfertaEnum : byte
    {
        DescontoPedido = 1,
        DescontoEitemEspecifico = 2,
        DescontoFrete = 3
    }

    /// <summary>How a loyalty program redeems points (LX_TIPO_RESGATE): as a payment or as a discount on the sale.</summary>
    public enum LoyaltyRedemptionType : byte
    {
        Payment = 0,
        Discount = 1
    }
}
