using FastReport.Table;

namespace FastReport
{
    /// <summary>
    /// The label layout (SC) that DANFeNFeEtiquetaSCReport fills: the class FastReport compiles from the layout's
    /// .frx, which is not in the tree. Its bands, objects and parameters are those the report's handlers name;
    /// each text shows its [p_...] parameters.
    /// </summary>
    public class DANFeNFeEtiquetaSc : Report
    {
        protected ReportPage NFeEtiqueSC = new ReportPage { Name = "NFeEtiqueSC" };
        protected ReportTitleBand ReportTitle = new ReportTitleBand { Name = "ReportTitle" };
        protected TableObject Table1 = new TableObject { Name = "Table1" };
        protected DataBand DivisaoIII = new DataBand { Name = "DivisaoIII", Height = 15 };
        protected DataBand DivisaoIV = new DataBand { Name = "DivisaoIV" };
        protected DataBand DivisaoV = new DataBand { Name = "DivisaoV" };
        protected DataBand DivisaoVI = new DataBand { Name = "DivisaoVI" };
        protected DataBand DivisaoVII = new DataBand { Name = "DivisaoVII" };
        protected ChildBand Child = new ChildBand { Name = "Child" };
        protected DataBand DivisaoIX = new DataBand { Name = "DivisaoIX" };
        protected DataBand DivisaoX = new DataBand { Name = "DivisaoX" };
        protected DataBand DivisaoXI = new DataBand { Name = "DivisaoXI" };
        protected DataBand DivisaoXII = new DataBand { Name = "DivisaoXII" };
        protected DataBand DivisaoXIII = new DataBand { Name = "DivisaoXIII" };
        protected DataBand DivisaoXIV = new DataBand { Name = "DivisaoXIV" };
        protected DataBand DivisaoXV = new DataBand { Name = "DivisaoXV" };
        protected DataBand DivisaoXVI = new DataBand { Name = "DivisaoXVI" };
        protected TextObject lblDescontoTitle = new TextObject { Name = "lblDescontoTitle", Text = "Desconto R$", Height = 7 };
        protected TextObject lblVlrDesconto = new TextObject { Name = "lblVlrDesconto", Text = "[p_Desconto]", Height = 7 };
        protected TextObject lblInfoTributos = new TextObject { Name = "lblInfoTributos", Text = "[p_infoTributos]" };

        public DANFeNFeEtiquetaSc()
        {
            foreach (string p in new[] { "p_emitNome", "p_emitCNPJ", "p_emitIE", "p_emitEndereco", "p_cProd", "p_xProd", "p_qTrib", "p_uTrib",
                "p_vlrUnit", "p_vlrTotal", "p_Desconto", "p_vlrOutros", "p_vlrFrete", "p_vNF", "p_tPag", "p_vPag", "p_Troco",
                "p_urlAutorizacao", "p_chave", "p_infoConsumidor", "p_nNF", "p_nSerie", "p_dhEmi", "p_tipoViaDocumento", "p_nProtAut",
                "p_dhRecbto", "p_tpNF", "p_Barcode", "p_infoTributos", "p_infAdicInfCpl", "p_vlrSubtotal" })
                AddParameter(p);

            Pages.Add(NFeEtiqueSC);
            Text(ReportTitle, "[p_emitNome]", "CNPJ: [p_emitCNPJ] IE: [p_emitIE]", "[p_emitEndereco]");
            Table1.Rows.Add("[p_cProd] [p_xProd] [p_qTrib] [p_uTrib] x [p_vlrUnit] = [p_vlrTotal]");
            Text(DivisaoXVI, "Valor total R$ [p_vlrSubtotal]");
            DivisaoIII.Objects.Add(lblDescontoTitle);
            DivisaoIII.Objects.Add(lblVlrDesconto);
            Text(DivisaoIV, "Valor outros (+) R$ [p_vlrOutros]");
            Text(DivisaoV, "Frete R$ [p_vlrFrete]");
            Text(DivisaoVI, "Valor a pagar R$ [p_vNF]");
            Text(DivisaoVII, "[p_tPag] [p_vPag]");
            Text(Child, "Troco R$ [p_Troco]");
            Text(DivisaoIX, "Consulte pela chave de acesso em [p_urlAutorizacao]", "[p_chave]");
            Text(DivisaoX, "CONSUMIDOR [p_infoConsumidor]");
            Text(DivisaoXI, "NFC-e n. [p_nNF] Serie [p_nSerie] [p_dhEmi]");
            Text(DivisaoXII, "Protocolo de autorizacao: [p_nProtAut] [p_dhRecbto]");
            Text(DivisaoXIII, "[p_tpNF] [p_tipoViaDocumento]");
            Text(DivisaoXIV, "[p_Barcode]");
            DivisaoXV.Objects.Add(lblInfoTributos);
            Text(DivisaoXV, "[p_infAdicInfCpl]");
            NFeEtiqueSC.Bands.AddRange(new ReportComponentBase[] { ReportTitle, Table1, DivisaoXVI, DivisaoIII, DivisaoIV, DivisaoV, DivisaoVI,
                DivisaoVII, Child, DivisaoIX, DivisaoX, DivisaoXI, DivisaoXII, DivisaoXIII, DivisaoXIV, DivisaoXV });
        }

        private static void Text(BandBase band, params string[] texts)
        {
            foreach (string t in texts)
                band.Objects.Add(new TextObject { Text = t });
        }
    }
}
