/*
 * Fills a FastReport consumer-receipt layout from a DanfeDataSet by assigning report parameters
 * inside event handlers. The constructor sets the default thread culture and hooks the page
 * StartPage event, the title band, the product table's ManualBuild event and each numbered band's
 * BeforePrint event. StartPage resolves every parameter object by name, so the band handlers
 * depend on it having run before they write values. Most handlers read the first row of a data-set
 * table (NFe, emit, dest, total, infAd) and then either set a parameter or hide an optional band.
 * Subtotal values are found in SubTotais by exact match on their Descricao text.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using Beltaro.Danfe.Generator.Extensions;
using Parameter = FastReport.Data.Parameter;

namespace Beltaro.Danfe.Generator.FastReport.NFeEtiquetaSC
{
    public class DANFeNFeEtiquetaSCReport : global::FastReport.DANFeNFeEtiquetaSc
    {
        /// <summary>
        /// Source data passed to the constructor; only UrlAutorizacao is read from it here.
        /// </summary>
        private readonly DadosDanfe _dadosDanfe;
        /// <summary>
        /// Typed data set that every handler reads from, usually at row index 0, so those tables
        /// are expected to hold at least one row.
        /// </summary>
        private readonly DanfeDataSet _danfeDataSet;
        /// <summary>
        /// Parameter handles stay null until InitializeParameters assigns them at page start.
        /// </summary>
        private Parameter _p_Barcode;
        private Parameter _p_chave;
        private Parameter _p_cProd;
        private Parameter _p_Desconto;
        private Parameter _p_dhEmi;
        private Parameter _p_dhRecbto;
        private Parameter _p_emitCNPJ;
        private Parameter _p_emitEndereco;
        private Parameter _p_emitIE;
        private Parameter _p_emitNome;
        private Parameter _p_infAdicInfCpl;
        private Parameter _p_infoConsumidor;
        private Parameter _p_infoTributos;
        private Parameter _p_nNF;
        private Parameter _p_nProtAut;
        private Parameter _p_nSerie;
        private Parameter _p_qTrib;
        private Parameter _p_tipoViaDocumento;
        private Parameter _p_tPag;
        private Parameter _p_tpNF;
        private Parameter _p_Troco;
        private Parameter _p_urlAutorizacao;
        private Parameter _p_uTrib;
        private Parameter _p_vlrFrete;
        private Parameter _p_vlrOutros;
        private Parameter _p_vlrSubtotal;
        private Parameter _p_vlrTotal;
        private Parameter _p_vlrUnit;
        private Parameter _p_vNF;
        private Parameter _p_vPag;
        private Parameter _p_xProd;

        private UtilDanfeGenerator _utilDanfeGenerator;

        /// <summary>
        /// Hides the discount labels when there is no "Desconto R$" subtotal and shrinks the band
        /// by one label height so no blank gap is printed; otherwise the text is passed through
        /// unformatted.
        /// </summary>
        private void DivisaoIII_BeforePrint(object sender, EventArgs e)
        {
            // FirstOrDefault yields null when no row matches, and IsNullOrEmpty treats that the
            // same as an empty value.
            var result = _danfeDataSet.SubTotais.Where(x => x.Descricao == "Desconto R$").Select(x => x.Valor)
                .FirstOrDefault();

            if (string.IsNullOrEmpty(result))
            {
                lblDescontoTitle.Visible = false;
                lblVlrDesconto.Visible = false;
                DivisaoIII.Height -= lblVlrDesconto.Height;
            }
            else _p_Desconto.Value = result;
        }

        private void DivisaoIV_BeforePrint(object sender, EventArgs e)
        {
            var result = _danfeDataSet.SubTotais.Where(x => x.Descricao == "Valor outros (+) R$").Select(x => x.Valor)
                .FirstOrDefault();

            // Unlike the discount band, the whole band is hidden here, so no height adjustment is
            // needed.
            if (string.IsNullOrEmpty(result)) DivisaoIV.Visible = false;
            else _p_vlrOutros.Value = result;
        }

        private void DivisaoIX_BeforePrint(object sender, EventArgs e)
        {
            _p_urlAutorizacao.Value = _dadosDanfe.UrlAutorizacao;
            // Same access key that DivisaoXIV encodes as a barcode.
            _p_chave.Value = _danfeDataSet.NFe[0].chave;
        }

        private void DivisaoV_BeforePrint(object sender, EventArgs e)
        {
            var result = _danfeDataSet.SubTotais.Where(x => x.Descricao == "Frete R$").Select(x => x.Valor)
                .FirstOrDefault();

            // A zero freight is hidden as well as a missing one; decimal.Parse uses the current
            // culture's number format and throws FormatException on non-numeric text.
            if (string.IsNullOrEmpty(result) || decimal.Parse(result) == 0M)
                DivisaoV.Visible = false;
            else _p_vlrFrete.Value = result;
        }

        private void DivisaoVI_BeforePrint(object sender, EventArgs e)
        {
            _p_vNF.Value = _danfeDataSet.total[0].vNF;
        }

        /// <summary>
        /// Builds two parallel multiline columns, one line per payment, and computes change as the
        /// sum of payments minus vNF. For example, payments of 50 and 30 against a vNF of 72.50
        /// give 7.50 as Troco; if payments equal or fall short of the total, the Child band is
        /// hidden instead.
        /// </summary>
        private void DivisaoVII_BeforePrint(object sender, EventArgs e)
        {
            var totPag = 0M;
            for (var i = 0; i < _danfeDataSet.pag.Count; i++)
            {
                // The null-conditional call lets the first append start from an empty string when
                // the parameter has no value yet.
                _p_tPag.Value = _p_tPag.Value?.ToString() + _danfeDataSet.pag[i].tPag + "\n";
                _p_vPag.Value = _p_vPag.Value?.ToString() + "R$" + _danfeDataSet.pag[i].vPag + "\n";
                totPag += Convert.ToDecimal(_danfeDataSet.pag[i].vPag);
            }

            totPag -= Convert.ToDecimal(_danfeDataSet.total[0].vNF);

            if (totPag > 0M)
                _p_Troco.Value = totPag.ToString();
            else Child.Visible = false;
        }

        /// <summary>
        /// Builds the consumer line only when the recipient has a document: name, then each
        /// non-blank delivery address part with its separator, then the document and CPF. For
        /// example, name "NOME", xLgr "Rua A", nro "10", xMun "X" and UF "SC" give " NOME - Rua A,
        /// 10, X, SC - " followed by the document, with a leading space because result starts
        /// empty.
        /// </summary>
        private void DivisaoX_BeforePrint(object sender, EventArgs e)
        {
            var result = string.Empty;
            if (!string.IsNullOrWhiteSpace(_danfeDataSet.dest[0].documento))
            {
                if (!string.IsNullOrWhiteSpace(_danfeDataSet.dest[0].xNome))
                    result = result + " " + _danfeDataSet.dest[0].xNome;

                if (_danfeDataSet.entrega.Count > 0)
                {
                    if (!string.IsNullOrWhiteSpace(_danfeDataSet.entrega[0].xLgr))
                        result = result + " - " + _danfeDataSet.entrega[0].xLgr;

                    if (!string.IsNullOrWhiteSpace(_danfeDataSet.entrega[0].nro))
                        result = result + ", " + _danfeDataSet.entrega[0].nro;

                    if (!string.IsNullOrWhiteSpace(_danfeDataSet.entrega[0].xCpl))
                        result = result + ", " + _danfeDataSet.entrega[0].xCpl;

                    if (!string.IsNullOrWhiteSpace(_danfeDataSet.entrega[0].xBairro))
                        result = result + ", " + _danfeDataSet.entrega[0].xBairro;

                    if (!string.IsNullOrWhiteSpace(_danfeDataSet.entrega[0].xMun))
                        result = result + ", " + _danfeDataSet.entrega[0].xMun;

                    if (!string.IsNullOrWhiteSpace(_danfeDataSet.entrega[0].UF))
                        result = result + ", " + _danfeDataSet.entrega[0].UF;
                }

                result = result + " - " + _danfeDataSet.dest[0].documento;

                if (!string.IsNullOrWhiteSpace(_danfeDataSet.dest[0].CPF))
                    result = result + " " + _danfeDataSet.dest[0].CPF;
            }
            else
            {
                // Used whenever the recipient document is blank, even if a name or delivery
                // address exists.
                result = "NÃO IDENTIFICADO";
            }

            _p_infoConsumidor.Value = result;
        }

        private void DivisaoXI_BeforePrint(object sender, EventArgs e)
        {
            _p_nNF.Value = _danfeDataSet.NFe[0].nNF;
            _p_nSerie.Value = _danfeDataSet.NFe[0].serie;
            // Emission time comes from the registered data source column "ide.dhEmi", not from
            // _danfeDataSet, so it depends on the data registered by the caller before Prepare.
            _p_dhEmi.Value = GetValueStringFrom("ide", "dhEmi").FormatToDateTimeString();
        }

        private void DivisaoXII_BeforePrint(object sender, EventArgs e)
        {
            _p_nProtAut.Value = _danfeDataSet.NFe[0].nProt;
            _p_dhRecbto.Value = _danfeDataSet.NFe[0].dhRecbto.FormatToDateTimeString();
        }

        private void DivisaoXIII_BeforePrint(object sender, EventArgs e)
        {
            _p_tpNF.Value = _danfeDataSet.NFe[0].tpNF;
            // The via label is fixed; this layout always prints the consumer copy.
            _p_tipoViaDocumento.Value = "Via Consumidor";
        }

        private void DivisaoXIV_BeforePrint(object sender, EventArgs e)
        {
            _p_Barcode.Value = _danfeDataSet.NFe[0].chave;
        }

        private void DivisaoXV_BeforePrint(object sender, EventArgs e)
        {
            var vTotTrib = _danfeDataSet.total[0].vTotTrib;
            // The tax-information label is hidden when vTotTrib is empty, but infCpl is assigned
            // either way.
            if (!string.IsNullOrEmpty(vTotTrib))
                _p_infoTributos.Value =
                    $"Informação dos Tributos Totais Incidentes (Lei Federal 12.741 /2012). R$ {vTotTrib}";
            else lblInfoTributos.Visible = false;
            _p_infAdicInfCpl.Value = _danfeDataSet.infAd[0].infCpl;
        }

        private void DivisaoXVI_BeforePrint(object sender, EventArgs e)
        {
            // Unlike the other subtotal bands, nothing is hidden when this subtotal is missing;
            // the parameter just receives null.
            _p_vlrSubtotal.Value = _danfeDataSet.SubTotais.Where(x => x.Descricao == "Valor total R$").Select(x => x.Valor)
                .FirstOrDefault();
        }

        /// <summary>
        /// Binds each field to the layout's parameter of the same name; the handlers write through
        /// these fields, so this must run before any band prints.
        /// </summary>
        private void InitializeParameters()
        {
            _p_emitNome = Report.GetParameterByName("p_emitNome");
            _p_emitCNPJ = Report.GetParameterByName("p_emitCNPJ");
            _p_emitIE = Report.GetParameterByName("p_emitIE");
            _p_emitEndereco = Report.GetParameterByName("p_emitEndereco");
            _p_cProd = Report.GetParameterByName("p_cProd");
            _p_xProd = Report.GetParameterByName("p_xProd");
            _p_qTrib = Report.GetParameterByName("p_qTrib");
            _p_uTrib = Report.GetParameterByName("p_uTrib");
            _p_vlrUnit = Report.GetParameterByName("p_vlrUnit");
            _p_vlrTotal = Report.GetParameterByName("p_vlrTotal");
            _p_Desconto = Report.GetParameterByName("p_Desconto");
            _p_vlrOutros = Report.GetParameterByName("p_vlrOutros");
            _p_vlrFrete = Report.GetParameterByName("p_vlrFrete");
            _p_vNF = Report.GetParameterByName("p_vNF");
            _p_tPag = Report.GetParameterByName("p_tPag");
            _p_vPag = Report.GetParameterByName("p_vPag");
            _p_Troco = Report.GetParameterByName("p_Troco");
            _p_urlAutorizacao = Report.GetParameterByName("p_urlAutorizacao");
            _p_chave = Report.GetParameterByName("p_chave");
            _p_infoConsumidor = Report.GetParameterByName("p_infoConsumidor");
            _p_nNF = Report.GetParameterByName("p_nNF");
            _p_nSerie = Report.GetParameterByName("p_nSerie");
            _p_dhEmi = Report.GetParameterByName("p_dhEmi");
            _p_tipoViaDocumento = Report.GetParameterByName("p_tipoViaDocumento");
            _p_nProtAut = Report.GetParameterByName("p_nProtAut");
            _p_dhRecbto = Report.GetParameterByName("p_dhRecbto");
            _p_tpNF = Report.GetParameterByName("p_tpNF");
            _p_Barcode = Report.GetParameterByName("p_Barcode");
            _p_infoTributos = Report.GetParameterByName("p_infoTributos");
            _p_infAdicInfCpl = Report.GetParameterByName("p_infAdicInfCpl");
            _p_vlrSubtotal = Report.GetParameterByName("p_vlrSubtotal");
        }

        private void NFeEtiqueSC_StartPage(object sender, EventArgs e)
        {
            // Runs at every page start and resolves the same names again each time.
            InitializeParameters();
        }

        /// <summary>
        /// Builds the issuer block as "xLgr, nro[ xCpl][ - xBairro], xMun/UF - xPais" with a phone
        /// line after a newline. For example, "Rua B", "5", no complement, bairro "Centro", "X",
        /// "SC", "Brasil" give "Rua B, 5 - Centro, X/SC - Brasil". The trade name is appended to
        /// the legal name with " - " only when present.
        /// </summary>
        private void ReportTitle_BeforePrint(object sender, EventArgs e)
        {
            var enderecoCompleto = _danfeDataSet.emit[0].xLgr + ", " + _danfeDataSet.emit[0].nro;

            if (!string.IsNullOrEmpty(_danfeDataSet.emit[0].xCpl))
                enderecoCompleto = enderecoCompleto + " " + _danfeDataSet.emit[0].xCpl;

            if (!string.IsNullOrEmpty(_danfeDataSet.emit[0].xBairro))
                enderecoCompleto = enderecoCompleto + " - " + _danfeDataSet.emit[0].xBairro;

            enderecoCompleto = enderecoCompleto + ", " + _danfeDataSet.emit[0].xMun + "/" + _danfeDataSet.emit[0].UF +
                               " - " + _danfeDataSet.emit[0].xPais;

            enderecoCompleto = enderecoCompleto + "\nFone: " + _danfeDataSet.emit[0].fone;

            _p_emitNome.Value = _danfeDataSet.emit[0].xNome;
            if (!string.IsNullOrEmpty(_danfeDataSet.emit[0].xFant))
                _p_emitNome.Value = _p_emitNome.Value?.ToString() + " - " + _danfeDataSet.emit[0].xFant;
            _p_emitCNPJ.Value = _danfeDataSet.emit[0].CNPJ;
            _p_emitIE.Value = _danfeDataSet.emit[0].IE;
            _p_emitEndereco.Value = enderecoCompleto;
        }

        /// <summary>
        /// Expands template row 0 into one printed row per product by loading that product's values
        /// into the parameters and printing the row. PrintColumns follows each PrintRow so the
        /// cells of that row are emitted while they still hold the current product's values.
        /// </summary>
        private void Table1_ManualBuild(object sender, EventArgs e)
        {
            for (var i = 0; i < _danfeDataSet.prod.Count; i++)
            {
                // Set the variables
                _p_cProd.Value = _danfeDataSet.prod[i].cProd;
                _p_xProd.Value = _danfeDataSet.prod[i].xProd;
                _p_qTrib.Value = _danfeDataSet.prod[i].qTrib;
                _p_uTrib.Value = _danfeDataSet.prod[i].uTrib;
                _p_vlrUnit.Value = _danfeDataSet.prod[i].vUnit;
                _p_vlrTotal.Value = _danfeDataSet.prod[i].vTotal;

                Table1.PrintRow(0);
                Table1.PrintColumns();
            }
        }

        public DANFeNFeEtiquetaSCReport(DanfeDataSet danfeDataSet, DadosDanfe dadosDanfe)
        {
            // DefaultThreadCurrentCulture is app-domain wide, so it also affects other threads
            // that have no explicit culture, not only this report.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("pt-BR");
            _dadosDanfe = dadosDanfe;
            _danfeDataSet = danfeDataSet;
            _utilDanfeGenerator = new UtilDanfeGenerator();

            // Handlers are attached here, so they run during Prepare; StartPage must run before
            // the bands that use the parameter fields.
            NFeEtiqueSC.StartPage += NFeEtiqueSC_StartPage;
            ReportTitle.BeforePrint += ReportTitle_BeforePrint;
            Table1.ManualBuild += Table1_ManualBuild;
            DivisaoIII.BeforePrint += DivisaoIII_BeforePrint;
            DivisaoIV.BeforePrint += DivisaoIV_BeforePrint;
            DivisaoV.BeforePrint += DivisaoV_BeforePrint;
            DivisaoVI.BeforePrint += DivisaoVI_BeforePrint;
            DivisaoVII.BeforePrint += DivisaoVII_BeforePrint;
            DivisaoIX.BeforePrint += DivisaoIX_BeforePrint;
            DivisaoX.BeforePrint += DivisaoX_BeforePrint;
            DivisaoXI.BeforePrint += DivisaoXI_BeforePrint;
            DivisaoXII.BeforePrint += DivisaoXII_BeforePrint;
            DivisaoXIII.BeforePrint += DivisaoXIII_BeforePrint;
            DivisaoXIV.BeforePrint += DivisaoXIV_BeforePrint;
            DivisaoXV.BeforePrint += DivisaoXV_BeforePrint;
            DivisaoXVI.BeforePrint += DivisaoXVI_BeforePrint;
        }

        /// <summary>
        /// Reads a "table.column" value from the registered report data and returns null when the
        /// value is null.
        /// </summary>
        private string GetValueStringFrom(string table, string column)
        {
            var valor = Report.GetColumnValue($"{table}.{column}");

            return valor?.ToString();
        }
    }
}
