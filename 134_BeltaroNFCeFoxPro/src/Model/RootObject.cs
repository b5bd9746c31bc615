/*
 * Builds the NFC-e data for one sale from database views, reading a header row, its item rows, its
 * payment rows and its installment rows. The result is held in an object that exposes a dual COM
 * class interface and can be serialized as a data contract. FromDadoMfe is the entry point. It
 * finds the header in W_IMPRESSAO_CFE by filial, sale GUID, terminal and series, and copies caller
 * flags and header fields into DadosVenda. It then adds items, payments, totals and card data, in
 * that order. The header row also fills a FiltroDePesquisaModel that the payment and installment
 * repositories reuse, so ConnectionString must be set before the call. On success the method
 * returns the same instance; on each handled failure it returns null and leaves a message in
 * DadosVenda.sError.
 */
using Beltaro.Nfe.DanfeGenerator;
using Beltaro.NFCe.FoxPro;
using Beltaro.NFCe.FoxPro.DTOs;
using Beltaro.NFCe.FoxPro.Mfe;
using Beltaro.NFCe.FoxPro.Repositorios;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.NFCe.FoxPro.Model
{
    /// <summary>
    /// Esta classe e a principal referencia que armazena os dados necessários para emissão de NFC-e
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]

    [DataContract]
    public class RootObject : BindableBase
    {
        /// <summary>
        /// Holds a connection error message; IgnoreDataMember keeps it out of serialized output,
        /// and FromDadoMfe never writes it.
        /// </summary>
        private string _sErrorConnection;

        /// <summary>
        /// Retorna uma mensagem de erro caso encontre problemas ao conectar no banco
        /// </summary>
        [IgnoreDataMember]
        public string sErrorConnection
        {
            get { return _sErrorConnection; }
            set { SetProperty(ref _sErrorConnection, value); }
        }

        private string _StrJson;
        /// <summary>
        /// Essa propriedade armazena o retorno da classe que monta as notas e faz a autorização da Nota. 
        /// </summary>
        [IgnoreDataMember]
        public string StrJson
        {
            get { return _StrJson; }
            set { SetProperty(ref _StrJson, value); }
        }

        /// <summary>
        /// Read when FromDadoMfe opens NFCeEntities and copied into the filter handed to both
        /// repositories, so it must be set before that call.
        /// </summary>
        private string _connectionString;

        /// <summary>
        /// String de conexão passada pela importador para ser usada pelo componetne
        /// </summary>
        [IgnoreDataMember]
        public string ConnectionString
        {
            get { return _connectionString; }
            set { SetProperty(ref _connectionString, value); }
        }

        /// <summary>
        /// Envia uma exceção para o sistema de importação da nota.
        /// </summary>
        private string _sError;

        /// <summary>
        /// FromDadoMfe sets this only when no payment rows are found, just before it throws. Its
        /// catch then writes its own text to DadosVenda.sError, so callers of that method should
        /// read DadosVenda.sError.
        /// </summary>
        [IgnoreDataMember]
        public string sError
        {
            get { return _sError; }
            set { SetProperty(ref _sError, value); }
        }

        /// <summary>
        /// Starts as an empty list so FromDadoMfe can call Add without null checks. With
        /// EmitDefaultValue=false only a null list is left out when serialized; an empty list is
        /// still written.
        /// </summary>
        private List<PagamentoTEF> _pagamentosTEF = new List<PagamentoTEF>();

        [DataMember(EmitDefaultValue = false)]
        public List<PagamentoTEF> PagamentosTEF
        {
            get { return _pagamentosTEF; }
            set { SetProperty(ref _pagamentosTEF, value); }
        }

        /// <summary>
        /// Gets one entry, carrying only IdReferenciaClient, for each installment with code A, B or
        /// E and reconciliation flag 1.
        /// </summary>
        private List<PagamentosPOS> _pagamentosPOS = new List<PagamentosPOS>();

        [DataMember(EmitDefaultValue = false)]
        public List<PagamentosPOS> PagamentosPOS
        {
            get { return _pagamentosPOS; }
            set { SetProperty(ref _pagamentosPOS, value); }
        }

        /// <summary>
        /// Gets one entry for each installment with code A, B or E whose reconciliation flag is 0.
        /// </summary>
        private List<DadosPagamentoCartaoDigitado> _dadosPagamentoCartaoDigitado = new List<DadosPagamentoCartaoDigitado>();

        [DataMember(EmitDefaultValue = false)]
        public List<DadosPagamentoCartaoDigitado> DadosPagamentoCartaoDigitado
        {
            get { return _dadosPagamentoCartaoDigitado; }
            set { SetProperty(ref _dadosPagamentoCartaoDigitado, value); }
        }

        /// <summary>
        /// Receives every value FromDadoMfe copies. The method never replaces or clears it, so its
        /// lists and vTotTrib keep growing if FromDadoMfe runs twice on the same instance.
        /// </summary>
        private DadosSAT _dadosVenda = new DadosSAT();
        [DataMember(EmitDefaultValue = false)]
        public DadosSAT DadosVenda
        {
            get { return _dadosVenda; }
            set { SetProperty(ref _dadosVenda, value); }
        }

        [IgnoreDataMember]
        private const string cartaoDeCreditoPdv = "I";

        [IgnoreDataMember]
        private const string cartaoDeDeditoPdv = "K";

        /// <summary>
        /// Codes A, B and E send a row to DadosPagamentoCartaoDigitado or to PagamentosPOS,
        /// depending on INDICA_CARTAO_CONCILIADO.
        /// </summary>
        [IgnoreDataMember]
        private const string CartaoDeCreditoPos = "A";

        [IgnoreDataMember]
        private const string CartaoDeCreditoManual = "B";

        [IgnoreDataMember]
        private const string CartaoDeDebito = "E";


        ///<Summary>
        ///Este método carrega os valores entregue pelo FoxPro e adiciona ao objeto NFCe
        ///</Summary>
        public RootObject FromDadoMfe(DadosAtendimentoSatModel atendimentoSatModel)
        {

            // A null FilePdfName falls back to the system temp folder path.
            DadosVenda.FileName = atendimentoSatModel.FilePdfName ?? Path.GetTempPath();
            // Parsed before the try block, so a malformed GuidVendaSat throws FormatException
            // straight to the caller instead of returning null. The parsed GUID is used only in
            // the filter and the error text; the queries compare the raw string.
            Guid guidVenda = Guid.Parse(atendimentoSatModel.GuidVendaSat);

            // One context serves the header lookup and both item queries; the repositories get the
            // connection string through the filter instead.
            using (var contexto = new NFCeEntities(ConnectionString))
            {

                LogTools.GravaErroArquivo("String connection informada", "", "", "");
                try
                {

                    // Header lookup by the four caller keys. FirstOrDefault takes one row if
                    // several match and yields null if none do.
                    var impressaoModel = contexto.W_IMPRESSAO_CFE.Where(it => it.FILIAL == atendimentoSatModel.Filial && it.GUID_VENDA_SAT == atendimentoSatModel.GuidVendaSat && it.TERMINAL == atendimentoSatModel.Terminal && it.SERIE_NF == atendimentoSatModel.SerieNf).FirstOrDefault();

                    // A missing header ends the method before any other query, with the four keys
                    // echoed in DadosVenda.sError.
                    if (impressaoModel == null)
                    {
                        DadosVenda.sError = "Não existem registros para consulta: " +
                                            "\nFilial: " + atendimentoSatModel.Filial +
                                            "\nGuidVendaSAT: " + atendimentoSatModel.GuidVendaSat +
                                            "\nTerminal: " + atendimentoSatModel.Terminal +
                                            "\nSerie_NF: " + atendimentoSatModel.SerieNf;

                        return null;
                    }

                    // Every field except the GUID comes from the header row, not from the caller
                    // input. The repositories receive only this filter.
                    var _filtros = new FiltroDePesquisaModel
                    {
                        ConnectionString = _connectionString,
                        CodigoFilial = impressaoModel.CODIGO_FILIAL,
                        GuidVendaSat = guidVenda,
                        Terminal = impressaoModel.TERMINAL,
                        SerieNf = impressaoModel.SERIE_NF,
                        NfNumero = impressaoModel.NF.ToString(),
                        LancamentoCaixa = impressaoModel.LANCAMENTO_CAIXA
                    };

                    // Caller flags are copied before the protocol check, so they are already set
                    // on DadosVenda even when that check returns null.
                    DadosVenda.GeraDanfe = atendimentoSatModel.BGeraDanfe;
                    DadosVenda.DevolveXml = atendimentoSatModel.BDevolveXml;
                    DadosVenda.TpDanfe = atendimentoSatModel.TipoDanfe;
                    DadosVenda.tpAmb = atendimentoSatModel.TipoAmbiente;
                    DadosVenda.versao = atendimentoSatModel.VersaoNfCe;
                    DadosVenda.natOp = "VENDA DE MERCADORIA CONFORME CFOP";
                    DadosVenda.indPag = "0"; //0 = Pagamento à vista;   1 = Pagamento à prazo;   2 = Outros
                    DadosVenda.valorTotalCFe = impressaoModel.VALOR_TOTAL.ToString();
                    DadosVenda.serie = atendimentoSatModel.SerieNf;
                    // A null NF becomes 0 here.
                    DadosVenda.nNF = impressaoModel.NF == null ? 0 : (int)impressaoModel.NF;
                    // EMISSAO.Value throws InvalidOperationException on a null column, and the
                    // catch turns that into a null return. The format writes the time followed by
                    // a UTC offset such as -03:00.
                    DadosVenda.dhEmi = impressaoModel.EMISSAO.Value.ToString("yyyy-MM-ddTHH:mm:sszzz");
                    // A trimmed MODELO_FISCAL equal to "65" gives 0, and any other value gives 1;
                    // a null MODELO_FISCAL throws and ends in the catch.
                    DadosVenda.tipoemissao = impressaoModel.MODELO_FISCAL.Trim() == "65" ? (byte)0 : (byte)1;
                    // TERMINAL must hold only an integer after trimming; otherwise int.Parse
                    // throws and the method returns null through the catch.
                    DadosVenda.NumeroCaixa = int.Parse(impressaoModel.TERMINAL.Trim());
                    // A null, empty or whitespace-only ProtocoloPdv stops the build with null and
                    // a message in DadosVenda.sError.
                    if (!string.IsNullOrWhiteSpace(atendimentoSatModel.ProtocoloPdv))
                    {
                        DadosVenda.Protocolo = atendimentoSatModel.ProtocoloPdv;
                    }
                    else
                    {
                        LogTools.GravaErroArquivo("DadosSAT.FromImpressaoSAT", "Passou por aqui 1", "Não chegou a criar o json", "");
                        DadosVenda.sError = "O Parametro Protocolo está vazio";
                        LogTools.GravaErroArquivo("DadosSAT.FromImpressaoSAT", "Protocolo em branco ou vazio", "Não chegou a criar o json",
                            "");
                        return null;
                    }

                    // Only IntContigencia equal to 1 keeps the record's own emission type. Any
                    // other value, 0 included, takes the contingency branch: tpEmis 9, dhCont
                    // equal to the emission time, and the fixed justification text.
                    if (atendimentoSatModel.IntContigencia == 1)
                        DadosVenda.tpEmis = impressaoModel.TIPO_EMISSAO_CFE.Value;
                    else
                    {
                        DadosVenda.tpEmis = 9;
                        DadosVenda.dhCont = impressaoModel.EMISSAO.Value.ToString("yyyy-MM-ddTHH:mm:sszzz");
                        DadosVenda.xJust = "NFC-e emitida em contingencia devido a falhas tecnicas";

                    }

                    // FIN_EMISSAO_CFE must be non-null; its value is narrowed to byte.
                    DadosVenda.finNFe = (byte)impressaoModel.FIN_EMISSAO_CFE.Value;


                    // OpenExeConfiguration given the assembly path opens that assembly's own
                    // .config file beside it, not the host program's config.
                    var configurationFile = ConfigurationManager.OpenExeConfiguration(GetType().Assembly.Location);
                    var chaveCnpjEmitente = configurationFile.GetAppSetting("CNPJEMITENTESAT");

                    // A non-empty CNPJEMITENTESAT setting overrides the header's CNPJ_EMITENTE for
                    // every sale.
                    DadosVenda.CNPJ = string.IsNullOrEmpty(chaveCnpjEmitente) ? impressaoModel.CNPJ_EMITENTE.Trim() : chaveCnpjEmitente;

                    // Numbered markers 2 to 7 are written to the log as the build advances, so the
                    // last one logged shows how far a failed run got.
                    LogTools.GravaErroArquivo("DadosSAT.FromImpressaoSAT", "Passou por aqui 2", "Não chegou a criar o json", "");

                    //Dados do Emitente
                    if (impressaoModel.RAZAO_SOCIAL != null)
                    {
                        // The whole emitter block runs only when RAZAO_SOCIAL is non-null, so a
                        // null name also skips email, address and phone. A blank name leaves xNome
                        // unset and stores an empty string back into the header record.
                        if (!string.IsNullOrWhiteSpace(impressaoModel.RAZAO_SOCIAL))
                            DadosVenda.xNome = impressaoModel.RAZAO_SOCIAL.Trim().RemoverAcentos();
                        else
                            impressaoModel.RAZAO_SOCIAL = string.Empty;


                        // Email is read only here, so tpImp below also depends on RAZAO_SOCIAL
                        // being non-null.
                        if (!string.IsNullOrWhiteSpace(impressaoModel.EMAIL_CFE))
                            DadosVenda.email = impressaoModel.EMAIL_CFE.Trim().RemoverAcentos();
                        else
                            impressaoModel.EMAIL_CFE = string.Empty;

                        // The address is copied only as a group. If any one of these nine columns
                        // is blank, none of them is set, and neither are the complement or the
                        // phone.
                        if (!string.IsNullOrWhiteSpace(impressaoModel.ENDERECO) &&
                            !string.IsNullOrWhiteSpace(impressaoModel.NUMERO) &&
                            !string.IsNullOrWhiteSpace(impressaoModel.BAIRRO) &&
                            !string.IsNullOrWhiteSpace(impressaoModel.COD_MUNICIPIO_IBGE) &&
                            !string.IsNullOrWhiteSpace(impressaoModel.CIDADE) &&
                            !string.IsNullOrWhiteSpace(impressaoModel.UF) &&
                            !string.IsNullOrWhiteSpace(impressaoModel.CEP) &&
                            !string.IsNullOrWhiteSpace(impressaoModel.COD_PAIS_BC) &&
                            !string.IsNullOrWhiteSpace(impressaoModel.PAIS))
                        {
                            DadosVenda.xLgr = impressaoModel.ENDERECO.Trim().RemoverAcentos();
                            DadosVenda.nro = impressaoModel.NUMERO.Trim().RemoverAcentos();
                            DadosVenda.xBairro = impressaoModel.BAIRRO.Trim().RemoverAcentos();
                            DadosVenda.cMun = impressaoModel.COD_MUNICIPIO_IBGE.Trim().RemoverAcentos();
                            DadosVenda.xMun = impressaoModel.CIDADE.Trim().RemoverAcentos();
                            DadosVenda.UF = impressaoModel.UF.Trim().RemoverAcentos();
                            DadosVenda.CEP = impressaoModel.CEP.Trim().RemoverAcentos();
                            // COD_PAIS_BC must be an integer after trimming; a parse failure ends
                            // in the catch.
                            DadosVenda.cPais = int.Parse(impressaoModel.COD_PAIS_BC.Trim().RemoverAcentos());
                            DadosVenda.xPais = impressaoModel.PAIS.Trim().RemoverAcentos();
                            if (!string.IsNullOrWhiteSpace(impressaoModel.COMPLEMENTO))
                                DadosVenda.xCpl = impressaoModel.COMPLEMENTO.Trim().RemoverAcentos();
                            else
                                impressaoModel.COMPLEMENTO = string.Empty;

                            // The phone is DDD1 followed by TELEFONE1 with no separator, so "11"
                            // and "12345678" give "1112345678". DDD1 must be non-null whenever
                            // TELEFONE1 is filled.
                            if (!string.IsNullOrWhiteSpace(impressaoModel.TELEFONE1))
                                DadosVenda.fone = (impressaoModel.DDD1.Trim() + impressaoModel.TELEFONE1.Trim()).RemoverAcentos();
                            else
                            {
                                impressaoModel.DDD1 = string.Empty;
                                impressaoModel.TELEFONE1 = string.Empty;
                            }
                        }
                    }

                    LogTools.GravaErroArquivo("DadosSAT.FromImpressaoSAT", "Passou por aqui 3", "Não chegou a criar o json", "");

                    //Verifica se o tipo de Destinatario, caso a UF seja "EX" o tipo sera 3, o Id sempre sera obrigatorio
                    if (!string.IsNullOrWhiteSpace(impressaoModel.CNPJ_DESTINATARIO))
                    {
                        // UF here is the emitter UF set in the address block, so it is unset when
                        // that block was skipped.
                        if (DadosVenda.UF == "EX")
                        {
                            DadosVenda.TIPOIDCONS = "3";
                        }
                        else
                        {
                            // The trimmed document length picks the type: 11 characters give "1",
                            // 14 give "2", and any other length gives "3"; a 13-character value
                            // therefore becomes "3".
                            DadosVenda.TIPOIDCONS = impressaoModel.CNPJ_DESTINATARIO.Trim().Length == 11 ? "1" : impressaoModel.CNPJ_DESTINATARIO.Trim().Length == 14 ? "2" : "3";
                        }
                        DadosVenda.IDCONS = impressaoModel.CNPJ_DESTINATARIO.Trim();
                    }

                    // tpImp is 5 when an email was copied and 4 otherwise.
                    if (!string.IsNullOrWhiteSpace(DadosVenda.email))
                        DadosVenda.tpImp = 5;
                    else
                        DadosVenda.tpImp = 4;

                    LogTools.GravaErroArquivo("DadosSAT.FromImpressaoSAT", "Passou por aqui 4", "Não chegou a criar o json", "");

                    //Itens do cupom
                    foreach (var item in contexto.W_IMPRESSAO_CFE_ITENS.Where(c => c.GUID_VENDA_SAT == atendimentoSatModel.GuidVendaSat && c.TERMINAL == atendimentoSatModel.Terminal && c.FILIAL == atendimentoSatModel.Filial && c.SERIE_NF == atendimentoSatModel.SerieNf))
                    {
                        // Item rows match the same four keys as the header. nItem is taken from
                        // ITEM_CFE, not recounted. A null ITEM_CFE, CODIGO_ITEM, DESCRICAO_ITEM,
                        // EAN, CLASSIF_FISCAL, CFOP, UNIDADE, TRIBUT_ORIGEM or TRIBUT_ICMS throws,
                        // as does a non-numeric TRIBUT_ORIGEM, and the catch then returns null.
                        // All three ISSQN fields test ISS_BASE, so a base of 0 with a rate of 2
                        // still nulls them all; each IPI field tests its own value. NCM loses its
                        // dots, so "1234.56.78" becomes "12345678".
                        var nfceItem = new ItemNFCe
                        {
                            nItem = item.ITEM_CFE.Value,
                            cProd = item.CODIGO_ITEM.Trim().RemoverAcentos(),
                            xProd = item.DESCRICAO_ITEM.Trim().RemoverAcentos(),
                            cEAN = item.EAN.Trim(),
                            NCM = item.CLASSIF_FISCAL.Replace(".", "").Trim().RemoverAcentos(),
                            CFOP = item.CODIGO_FISCAL_OPERACAO.Trim().RemoverAcentos(),
                            uCom = item.UNIDADE.Trim().RemoverAcentos(),
                            qCom = item.QTDE_ITEM,
                            vUnCom = item.VALOR_UNITARIO_BRUTO,
                            vProd = item.VALOR_ITEM_BRUTO,
                            vDesc = item.DESCONTO_TOTAL_ITEM,
                            vOutro = item.ENCARGO,
                            orig = byte.Parse(item.TRIBUT_ORIGEM.Trim().RemoverAcentos()),
                            CST_CSOSN = item.TRIBUT_ICMS.Trim().RemoverAcentos(),
                            modBC = 3,
                            pRedBC = item.pREDBC,
                            vBC = item.ICMS_BASE,
                            pICMS = item.ICMS_ALIQUOTA,
                            pICMS_SAT = item.ICMS_ALIQUOTA_SAT,
                            vICMS = item.ICMS,
                            vBC_ISSQN = item.ISS_BASE == 0 ? (decimal?)null : item.ISS_BASE,
                            vAliq_ISSQN = item.ISS_BASE == 0 ? (decimal?)null : item.ISS_ALIQUOTA,
                            vISSQN = item.ISS_BASE == 0 ? (decimal?)null : item.ISS,
                            CST_IPI = item.CST_IPI == null ? null : item.CST_IPI,
                            vBC_IPI = item.IPI_BASE == 0 ? (decimal?)null : item.IPI_BASE,
                            pIPI = item.IPI_ALIQUOTA == 0 ? (decimal?)null : item.IPI_ALIQUOTA,
                            vIPI = item.IPI == 0 ? (decimal?)null : item.IPI,
                            CST_PIS = item.CST_PIS == null ? null : item.CST_PIS.Trim().RemoverAcentos(),
                            vBC_PIS = item.PIS_BASE,
                            pPIS = item.PIS_ALIQUOTA,
                            vPIS = item.PIS,
                            CST_COF = item.CST_COFINS == null ? null : item.CST_COFINS.Trim().RemoverAcentos(),
                            vBC_COF = item.COFINS_BASE,
                            pCOFINS = item.COFINS_ALIQUOTA,
                            vCOFINS = item.COFINS,
                            vTotTrib=item.VALOR_IMPOSTO_ITEM,
                            indRegra = "A"
                        };
                        // CEST is carried as a fiscal observation labelled "Cod. CEST" instead of
                        // as an item field.
                        if (!string.IsNullOrWhiteSpace(item.CODIGO_CEST))
                        {
                            var obsCest = new ObsItemFisco
                            {
                                xCampoDet = "Cod. CEST",
                                xTextoDet = item.CODIGO_CEST.ToString()
                            };
                            nfceItem.ObsFiscoDetList.Add(obsCest);
                        }
                        DadosVenda.ItemNFCeList.Add(nfceItem);
                    }

                    LogTools.GravaErroArquivo("DadosSAT.FromImpressaoSAT", "Passou por aqui 5", "Não chegou a criar o json", "");
                    // Payments come from the repository through the header-based filter, not from
                    // the EF context.
                    var DadosPagamentoRepositorio = new DadosDePagamentoSatRepositorio();
                    var pagamentoDTOs = DadosPagamentoRepositorio.RetornarPagamento(_filtros);

                    // A null or empty payment list builds an error holding the header keys and the
                    // repository's exception message, then throws. The catch below takes it,
                    // writes its own prefix plus the exception text to DadosVenda.sError, and
                    // returns null.
                    if (pagamentoDTOs == null || pagamentoDTOs.Count == 0)
                    {
                        string StrMsgException = string.IsNullOrEmpty(DadosPagamentoRepositorio.exception.Message) ? "" : "\nMensagem da exceção:" + DadosPagamentoRepositorio.exception.Message;
                        sError = string.Format("Não foi possível localizar os dados de pagamento para esta venda. Dados de pagamento \nCodigoFilial = {0} \nGuidVendaSat = {1}\n SerieNf = {2}.", impressaoModel.COD_FILIAL.Trim(), guidVenda.ToString(), impressaoModel.SERIE_NF.Trim()) + StrMsgException;
                        throw new Exception(sError);
                    }

                    foreach (var pagamento in pagamentoDTOs)
                    {
                        // TIPO_PAGAMENTO must parse to a byte. VALOR and TROCO are cast to
                        // decimal. A null credenciadora code stays null, and any other is trimmed.
                        var pag = new PagSAT
                        {
                            tPag = byte.Parse(pagamento.TIPO_PAGAMENTO),
                            vPag = (decimal)pagamento.VALOR,
                            vTroco = (decimal)pagamento.TROCO,
                            cAdmC = pagamento.COD_CREDENCIADORA == null ? null : pagamento.COD_CREDENCIADORA.Trim()
                        };
                        DadosVenda.PagNFCeList.Add(pag);
                    }

                    // Header totals; each .Value throws on a null column, which ends in the catch.
                    DadosVenda.vBC = impressaoModel.ICMS_BASE.Value;
                    // vProd adds the item discounts back onto the subtotal, so VALOR_SUB_ITENS 90
                    // and VALOR_DESCONTO_ITENS 10 give 100.
                    DadosVenda.vProd = (impressaoModel.VALOR_SUB_ITENS.Value + impressaoModel.VALOR_DESCONTO_ITENS.Value);
                    DadosVenda.vICMS = impressaoModel.ICMS.Value;
                    DadosVenda.vDesc = impressaoModel.DESCONTO.Value;
                    DadosVenda.vOutro = impressaoModel.ENCARGO.Value;
                    DadosVenda.vNF = impressaoModel.VALOR_TOTAL.Value;
                    DadosVenda.vIPI = impressaoModel.IPI.Value;
                    DadosVenda.vPIS = impressaoModel.PIS.Value;
                    DadosVenda.vCOFINS = impressaoModel.COFINS.Value;
                    // INFORMACAO_COMPLEMENTAR is split on ';'. The first part is trimmed and
                    // appended to the trimmed OBS_INTERESSE_FISCO. The second part is wrapped as
                    // "--x--", and each later part gets a trailing "--". So "A;B;C" yields obs +
                    // "A--B--C--", and text with no ';' adds only the whole string.
                    var myString = impressaoModel.INFORMACAO_COMPLEMENTAR.Trim();
                    var vndtext = "";
                    char delimiter = ';';
                    string[] substrings = myString.Split(delimiter);
                    DadosVenda.infCpl = impressaoModel.OBS_INTERESSE_FISCO.Trim().RemoverAcentos() + substrings[0].Trim();
                    // Starts at 1 because part 0 was already appended; parts from 1 on are not
                    // trimmed.
                    for (int i = 1; i < substrings.Length; i++)
                    {
                        if (i == 1)
                        {
                            vndtext = vndtext + "--" + substrings[i] + "--";
                        }
                        else
                        {
                            vndtext = vndtext + substrings[i] + "--";
                        }
                    }
                    DadosVenda.infCpl += vndtext;

                    LogTools.GravaErroArquivo("DadosSAT.FromImpressaoSAT", "Passou por aqui 6", "Não chegou a criar o json", "");

                    // A second pass over the same item rows sums VALOR_IMPOSTO_ITEM into the
                    // sale's vTotTrib; += adds to whatever total DadosVenda already held.
                    foreach (var item in contexto.W_IMPRESSAO_CFE_ITENS.Where(c => c.GUID_VENDA_SAT == atendimentoSatModel.GuidVendaSat && c.TERMINAL == atendimentoSatModel.Terminal && c.FILIAL == atendimentoSatModel.Filial && c.SERIE_NF == atendimentoSatModel.SerieNf))
                    {
                        DadosVenda.vTotTrib += item.VALOR_IMPOSTO_ITEM;
                    }

                    // Service totals are set only when ISS_BASE is positive, and vBCServ and vServ
                    // both take the ISS base.
                    if (impressaoModel.ISS_BASE.Value > 0)
                    {

                        DadosVenda.vBCServ = impressaoModel.ISS_BASE.Value;
                        DadosVenda.vServ = impressaoModel.ISS_BASE.Value;
                        DadosVenda.vISS = impressaoModel.ISS.Value;
                        DadosVenda.vPISServ = impressaoModel.PIS_S.Value;
                        DadosVenda.vCOFINSServ = impressaoModel.COFINS_S.Value;
                    }


                    // Installment rows are optional: a null or empty result leaves the three card
                    // lists unchanged.
                    var DadosParcelaRepositorio = new DadosDeParcelaSatRepositorio();
                    var parcelasDTOs = DadosParcelaRepositorio.RetornarParcela(_filtros);
                    if (parcelasDTOs != null && parcelasDTOs.Count > 0)
                    {

                        foreach (var parcelas in parcelasDTOs)
                        {


                            if (parcelas.TIPO_PGTO.Trim() == cartaoDeCreditoPdv || parcelas.TIPO_PGTO.Trim() == cartaoDeDeditoPdv)
                            {
                                var pagamentoTef = new PagamentoTEF
                                {
                                    Bin = parcelas.NUMERO_INICIAL_CARTAO,
                                    CodigoAutorizacao = parcelas.CODIGO_AUTORIZACAO,
                                    CodigoPagamento = parcelas.NSU,
                                    DataExpiracao = parcelas.DATA_EXPIRACAO,
                                    DonoCartao = parcelas.DONO_CARTAO,
                                    IdReferenciaClient = parcelas.ID_REFERENCIA_CLIENT,
                                    InstituicaoFinanceira = parcelas.DESC_BANDEIRA,
                                    Tipo = parcelas.DESC_ADQUIRENTE,
                                    Parcelas = parcelas.PARCELA,
                                    ValorPagamento = parcelas.VALOR_PAGAMENTO,
                                    UltimosQuatroDigitos = parcelas.NUMERO_FINAL_CARTAO
                                };

                                PagamentosTEF.Add(pagamentoTef);
                            }

                            if (parcelas.TIPO_PGTO.Trim() == CartaoDeCreditoPos || parcelas.TIPO_PGTO.Trim() == CartaoDeCreditoManual || parcelas.TIPO_PGTO.Trim() == CartaoDeDebito)
                            {
                                if (parcelas.INDICA_CARTAO_CONCILIADO == 0)
                                {
                                    var cartaoDigitado = new DadosPagamentoCartaoDigitado
                                    {
                                        Adquirente = parcelas.DESC_ADQUIRENTE,
                                        Bandeira = parcelas.DESC_BANDEIRA,
                                        NSU = parcelas.NSU,
                                        NumerodeAprovacao = parcelas.CODIGO_AUTORIZACAO,
                                        IdReferenciaClient = parcelas.ID_REFERENCIA_CLIENT
                                    };
                                    DadosPagamentoCartaoDigitado.Add(cartaoDigitado);
                                }

                            }
                            // Same code test as the block above, repeated for the reconciled case.
                            if (parcelas.TIPO_PGTO.Trim() == CartaoDeCreditoPos || parcelas.TIPO_PGTO.Trim() == CartaoDeCreditoManual || parcelas.TIPO_PGTO.Trim() == CartaoDeDebito)
                            {
                                if (parcelas.INDICA_CARTAO_CONCILIADO == 1)
                                {

                                    var pagamentoPos = new PagamentosPOS
                                    {
                                        IdReferenciaClient = parcelas.ID_REFERENCIA_CLIENT
                                    };
                                    PagamentosPOS.Add(pagamentoPos);
                                }
                            }



                        }
                    }
                    LogTools.GravaErroArquivo("DadosSAT.FromImpressaoSAT", "Passou por aqui 7", "Não chegou a criar o json", "");
                }
                catch (Exception ex)
                {
                    // Building the exception text is itself guarded, so a failure inside
                    // RetornaMsgExcessao still leaves the fixed message.
                    try
                    {
                        DadosVenda.sError = "Ocorreu um erro ao converter os dados da nota para json. \n" +
                                                    ex.RetornaMsgExcessao();
                    }
                    catch
                    {
                        DadosVenda.sError = "Ocorreu um erro ao converter os dados da nota para json.";
                    }
                    // The log receives the full exception plus DadosVenda as JSON, holding
                    // whatever fields were filled before the failure.
                    LogTools.GravaErroArquivo("DadosNFCe.Autoriza", ex.ToString(), DadosVenda.AsJson(), "");
                    return null;

                }
            }
            // Reached only on success, after the context is disposed.
            LogTools.GravaLogComponente(DadosVenda.nNF.ToString(), DadosVenda.serie.ToString(), DadosVenda.CNPJ, "DadosNFCe.FromDadoMfe", "8/8", "Fim da busca dos dados de parcela da nota.");
            // Returns the same instance, whose DadosVenda and card lists now hold the sale.
            return this;
        }

    }
}
