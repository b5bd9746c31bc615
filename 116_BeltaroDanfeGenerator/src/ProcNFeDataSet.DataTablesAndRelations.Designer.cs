namespace Beltaro.Danfe.Generator {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ProcNFeDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ProcNFeDataSet : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "ProcNFeDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.portalfiscal.inf.br/nfe";
            this.Locale = new global::System.Globalization.CultureInfo("");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablenfeProc = new nfeProcDataTable();
            base.Tables.Add(this.tablenfeProc);
            this.tableNFe = new NFeDataTable();
            base.Tables.Add(this.tableNFe);
            this.tableinfNFe = new infNFeDataTable();
            base.Tables.Add(this.tableinfNFe);
            this.tableide = new ideDataTable();
            base.Tables.Add(this.tableide);
            this.tableNFref = new NFrefDataTable();
            base.Tables.Add(this.tableNFref);
            this.tablerefNF = new refNFDataTable();
            base.Tables.Add(this.tablerefNF);
            this.tablerefNFP = new refNFPDataTable();
            base.Tables.Add(this.tablerefNFP);
            this.tablerefECF = new refECFDataTable();
            base.Tables.Add(this.tablerefECF);
            this.tableemit = new emitDataTable();
            base.Tables.Add(this.tableemit);
            this.tableenderEmit = new enderEmitDataTable();
            base.Tables.Add(this.tableenderEmit);
            this.tableavulsa = new avulsaDataTable();
            base.Tables.Add(this.tableavulsa);
            this.tabledest = new destDataTable();
            base.Tables.Add(this.tabledest);
            this.tableenderDest = new enderDestDataTable();
            base.Tables.Add(this.tableenderDest);
            this.tableretirada = new retiradaDataTable();
            base.Tables.Add(this.tableretirada);
            this.tableentrega = new entregaDataTable();
            base.Tables.Add(this.tableentrega);
            this.tabledet = new detTable();
            base.Tables.Add(this.tabledet);
            this.tableprod = new prodDataTable();
            base.Tables.Add(this.tableprod);
            this.tableDI = new DIDataTable();
            base.Tables.Add(this.tableDI);
            this.tableadi = new adiDataTable();
            base.Tables.Add(this.tableadi);
            this.tableveicProd = new veicProdDataTable();
            base.Tables.Add(this.tableveicProd);
            this.tablemed = new medDataTable();
            base.Tables.Add(this.tablemed);
            this.tablearma = new armaDataTable();
            base.Tables.Add(this.tablearma);
            this.tablecomb = new combDataTable();
            base.Tables.Add(this.tablecomb);
            this.tableCIDE = new CIDEDataTable();
            base.Tables.Add(this.tableCIDE);
            this.tableimposto = new impostoDataTable();
            base.Tables.Add(this.tableimposto);
            this.tableICMS = new ICMSDataTable();
            base.Tables.Add(this.tableICMS);
            this.tableICMS00 = new ICMS00DataTable();
            base.Tables.Add(this.tableICMS00);
            this.tableICMS10 = new ICMS10DataTable();
            base.Tables.Add(this.tableICMS10);
            this.tableICMS20 = new ICMS20DataTable();
            base.Tables.Add(this.tableICMS20);
            this.tableICMS30 = new ICMS30DataTable();
            base.Tables.Add(this.tableICMS30);
            this.tableICMS40 = new ICMS40DataTable();
            base.Tables.Add(this.tableICMS40);
            this.tableICMS51 = new ICMS51DataTable();
            base.Tables.Add(this.tableICMS51);
            this.tableICMS60 = new ICMS60DataTable();
            base.Tables.Add(this.tableICMS60);
            this.tableICMS70 = new ICMS70DataTable();
            base.Tables.Add(this.tableICMS70);
            this.tableICMS90 = new ICMS90DataTable();
            base.Tables.Add(this.tableICMS90);
            this.tableICMSPart = new ICMSPartDataTable();
            base.Tables.Add(this.tableICMSPart);
            this.tableICMSST = new ICMSSTDataTable();
            base.Tables.Add(this.tableICMSST);
            this.tableICMSSN101 = new ICMSSN101DataTable();
            base.Tables.Add(this.tableICMSSN101);
            this.tableICMSSN102 = new ICMSSN102DataTable();
            base.Tables.Add(this.tableICMSSN102);
            this.tableICMSSN201 = new ICMSSN201DataTable();
            base.Tables.Add(this.tableICMSSN201);
            this.tableICMSSN202 = new ICMSSN202DataTable();
            base.Tables.Add(this.tableICMSSN202);
            this.tableICMSSN500 = new ICMSSN500DataTable();
            base.Tables.Add(this.tableICMSSN500);
            this.tableICMSSN900 = new ICMSSN900DataTable();
            base.Tables.Add(this.tableICMSSN900);
            this.tableIPI = new IPIDataTable();
            base.Tables.Add(this.tableIPI);
            this.tableIPITrib = new IPITribDataTable();
            base.Tables.Add(this.tableIPITrib);
            this.tableIPINT = new IPINTDataTable();
            base.Tables.Add(this.tableIPINT);
            this.tableII = new IIDataTable();
            base.Tables.Add(this.tableII);
            this.tableISSQN = new ISSQNDataTable();
            base.Tables.Add(this.tableISSQN);
            this.tablePIS = new PISDataTable();
            base.Tables.Add(this.tablePIS);
            this.tablePISAliq = new PISAliqDataTable();
            base.Tables.Add(this.tablePISAliq);
            this.tablePISQtde = new PISQtdeDataTable();
            base.Tables.Add(this.tablePISQtde);
            this.tablePISNT = new PISNTDataTable();
            base.Tables.Add(this.tablePISNT);
            this.tablePISOutr = new PISOutrDataTable();
            base.Tables.Add(this.tablePISOutr);
            this.tablePISST = new PISSTDataTable();
            base.Tables.Add(this.tablePISST);
            this.tableCOFINS = new COFINSDataTable();
            base.Tables.Add(this.tableCOFINS);
            this.tableCOFINSAliq = new COFINSAliqDataTable();
            base.Tables.Add(this.tableCOFINSAliq);
            this.tableCOFINSQtde = new COFINSQtdeDataTable();
            base.Tables.Add(this.tableCOFINSQtde);
            this.tableCOFINSNT = new COFINSNTDataTable();
            base.Tables.Add(this.tableCOFINSNT);
            this.tableCOFINSOutr = new COFINSOutrDataTable();
            base.Tables.Add(this.tableCOFINSOutr);
            this.tableCOFINSST = new COFINSSTDataTable();
            base.Tables.Add(this.tableCOFINSST);
            this.tabletotal = new totalDataTable();
            base.Tables.Add(this.tabletotal);
            this.tableICMSTot = new ICMSTotDataTable();
            base.Tables.Add(this.tableICMSTot);
            this.tableISSQNtot = new ISSQNtotDataTable();
            base.Tables.Add(this.tableISSQNtot);
            this.tableretTrib = new retTribDataTable();
            base.Tables.Add(this.tableretTrib);
            this.tabletransp = new transpDataTable();
            base.Tables.Add(this.tabletransp);
            this.tabletransporta = new transportaDataTable();
            base.Tables.Add(this.tabletransporta);
            this.tableretTransp = new retTranspDataTable();
            base.Tables.Add(this.tableretTransp);
            this.tableveicTransp = new veicTranspDataTable();
            base.Tables.Add(this.tableveicTransp);
            this.tablereboque = new reboqueDataTable();
            base.Tables.Add(this.tablereboque);
            this.tablevol = new volDataTable();
            base.Tables.Add(this.tablevol);
            this.tablelacres = new lacresDataTable();
            base.Tables.Add(this.tablelacres);
            this.tablecobr = new cobrDataTable();
            base.Tables.Add(this.tablecobr);
            this.tablefat = new fatDataTable();
            base.Tables.Add(this.tablefat);
            this.tabledup = new dupDataTable();
            base.Tables.Add(this.tabledup);
            this.tableinfAdic = new infAdicDataTable();
            base.Tables.Add(this.tableinfAdic);
            this.tableobsCont = new obsContDataTable();
            base.Tables.Add(this.tableobsCont);
            this.tableobsFisco = new obsFiscoDataTable();
            base.Tables.Add(this.tableobsFisco);
            this.tableprocRef = new procRefDataTable();
            base.Tables.Add(this.tableprocRef);
            this.tableexporta = new exportaDataTable();
            base.Tables.Add(this.tableexporta);
            this.tablecompra = new compraDataTable();
            base.Tables.Add(this.tablecompra);
            this.tablecana = new canaDataTable();
            base.Tables.Add(this.tablecana);
            this.tableforDia = new forDiaDataTable();
            base.Tables.Add(this.tableforDia);
            this.tablededuc = new deducDataTable();
            base.Tables.Add(this.tablededuc);
            this.tableSignature = new SignatureDataTable();
            base.Tables.Add(this.tableSignature);
            this.tableSignedInfo = new SignedInfoDataTable();
            base.Tables.Add(this.tableSignedInfo);
            this.tableCanonicalizationMethod = new CanonicalizationMethodDataTable();
            base.Tables.Add(this.tableCanonicalizationMethod);
            this.tableSignatureMethod = new SignatureMethodDataTable();
            base.Tables.Add(this.tableSignatureMethod);
            this.tableReference = new ReferenceDataTable();
            base.Tables.Add(this.tableReference);
            this.tableTransforms = new TransformsDataTable();
            base.Tables.Add(this.tableTransforms);
            this.tableTransform = new TransformDataTable();
            base.Tables.Add(this.tableTransform);
            this.tableDigestMethod = new DigestMethodDataTable();
            base.Tables.Add(this.tableDigestMethod);
            this.tableSignatureValue = new SignatureValueDataTable();
            base.Tables.Add(this.tableSignatureValue);
            this.tableKeyInfo = new KeyInfoDataTable();
            base.Tables.Add(this.tableKeyInfo);
            this.tableX509Data = new X509DataDataTable();
            base.Tables.Add(this.tableX509Data);
            this.tableprotNFe = new protNFeDataTable();
            base.Tables.Add(this.tableprotNFe);
            this.tableinfProt = new infProtDataTable();
            base.Tables.Add(this.tableinfProt);
            global::System.Data.ForeignKeyConstraint fkc;
            fkc = new global::System.Data.ForeignKeyConstraint("nfeProc_NFe", new global::System.Data.DataColumn[] {
                        this.tablenfeProc.nfeProc_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNFe.nfeProc_IdColumn});
            this.tableNFe.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("NFe_infNFe", new global::System.Data.DataColumn[] {
                        this.tableNFe.NFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableinfNFe.NFe_IdColumn});
            this.tableinfNFe.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("infNFe_ide", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableide.infNFe_IdColumn});
            this.tableide.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ide_NFref", new global::System.Data.DataColumn[] {
                        this.tableide.ide_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNFref.ide_IdColumn});
            this.tableNFref.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("NFref_refNF", new global::System.Data.DataColumn[] {
                        this.tableNFref.NFref_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablerefNF.NFref_IdColumn});
            this.tablerefNF.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("NFref_refNFP", new global::System.Data.DataColumn[] {
                        this.tableNFref.NFref_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablerefNFP.NFref_IdColumn});
            this.tablerefNFP.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("NFref_refECF", new global::System.Data.DataColumn[] {
                        this.tableNFref.NFref_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablerefECF.NFref_IdColumn});
            this.tablerefECF.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("infNFe_emit", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableemit.infNFe_IdColumn});
            this.tableemit.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("emit_enderEmit", new global::System.Data.DataColumn[] {
                        this.tableemit.emit_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableenderEmit.emit_IdColumn});
            this.tableenderEmit.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("infNFe_avulsa", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableavulsa.infNFe_IdColumn});
            this.tableavulsa.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("infNFe_dest", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabledest.infNFe_IdColumn});
            this.tabledest.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("dest_enderDest", new global::System.Data.DataColumn[] {
                        this.tabledest.dest_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableenderDest.dest_IdColumn});
            this.tableenderDest.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("infNFe_retirada", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableretirada.infNFe_IdColumn});
            this.tableretirada.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("infNFe_entrega", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableentrega.infNFe_IdColumn});
            this.tableentrega.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("infNFe_det", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabledet.infNFe_IdColumn});
            this.tabledet.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("det_prod", new global::System.Data.DataColumn[] {
                        this.tabledet.det_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableprod.det_IdColumn});
            this.tableprod.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("prod_DI", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDI.prod_IdColumn});
            this.tableDI.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DI_adi", new global::System.Data.DataColumn[] {
                        this.tableDI.DI_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableadi.DI_IdColumn});
            this.tableadi.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("prod_veicProd", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicProd.prod_IdColumn});
            this.tableveicProd.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("prod_med", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablemed.prod_IdColumn});
            this.tablemed.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("prod_arma", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablearma.prod_IdColumn});
            this.tablearma.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("prod_comb", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablecomb.prod_IdColumn});
            this.tablecomb.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("comb_CIDE", new global::System.Data.DataColumn[] {
                        this.tablecomb.comb_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCIDE.comb_IdColumn});
            this.tableCIDE.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("det_imposto", new global::System.Data.DataColumn[] {
                        this.tabledet.det_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableimposto.det_IdColumn});
            this.tableimposto.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("imposto_ICMS", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS.imposto_IdColumn});
            this.tableICMS.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMS00", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS00.ICMS_IdColumn});
            this.tableICMS00.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMS10", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS10.ICMS_IdColumn});
            this.tableICMS10.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMS20", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS20.ICMS_IdColumn});
            this.tableICMS20.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMS30", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS30.ICMS_IdColumn});
            this.tableICMS30.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMS40", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS40.ICMS_IdColumn});
            this.tableICMS40.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMS51", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS51.ICMS_IdColumn});
            this.tableICMS51.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMS60", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS60.ICMS_IdColumn});
            this.tableICMS60.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMS70", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS70.ICMS_IdColumn});
            this.tableICMS70.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMS90", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS90.ICMS_IdColumn});
            this.tableICMS90.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMSPart", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSPart.ICMS_IdColumn});
            this.tableICMSPart.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMSST", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSST.ICMS_IdColumn});
            this.tableICMSST.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMSSN101", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN101.ICMS_IdColumn});
            this.tableICMSSN101.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMSSN102", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN102.ICMS_IdColumn});
            this.tableICMSSN102.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMSSN201", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN201.ICMS_IdColumn});
            this.tableICMSSN201.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMSSN202", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN202.ICMS_IdColumn});
            this.tableICMSSN202.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMSSN500", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN500.ICMS_IdColumn});
            this.tableICMSSN500.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMSSN900", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN900.ICMS_IdColumn});
            this.tableICMSSN900.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("imposto_IPI", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableIPI.imposto_IdColumn});
            this.tableIPI.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("IPI_IPITrib", new global::System.Data.DataColumn[] {
                        this.tableIPI.IPI_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableIPITrib.IPI_IdColumn});
            this.tableIPITrib.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("IPI_IPINT", new global::System.Data.DataColumn[] {
                        this.tableIPI.IPI_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableIPINT.IPI_IdColumn});
            this.tableIPINT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("imposto_II", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableII.imposto_IdColumn});
            this.tableII.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("imposto_ISSQN", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableISSQN.imposto_IdColumn});
            this.tableISSQN.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("imposto_PIS", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePIS.imposto_IdColumn});
            this.tablePIS.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("PIS_PISAliq", new global::System.Data.DataColumn[] {
                        this.tablePIS.PIS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePISAliq.PIS_IdColumn});
            this.tablePISAliq.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("PIS_PISQtde", new global::System.Data.DataColumn[] {
                        this.tablePIS.PIS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePISQtde.PIS_IdColumn});
            this.tablePISQtde.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("PIS_PISNT", new global::System.Data.DataColumn[] {
                        this.tablePIS.PIS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePISNT.PIS_IdColumn});
            this.tablePISNT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("PIS_PISOutr", new global::System.Data.DataColumn[] {
                        this.tablePIS.PIS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePISOutr.PIS_IdColumn});
            this.tablePISOutr.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("imposto_PISST", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePISST.imposto_IdColumn});
            this.tablePISST.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("imposto_COFINS", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINS.imposto_IdColumn});
            this.tableCOFINS.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("COFINS_COFINSAliq", new global::System.Data.DataColumn[] {
                        this.tableCOFINS.COFINS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINSAliq.COFINS_IdColumn});
            this.tableCOFINSAliq.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("COFINS_COFINSQtde", new global::System.Data.DataColumn[] {
                        this.tableCOFINS.COFINS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINSQtde.COFINS_IdColumn});
            this.tableCOFINSQtde.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("COFINS_COFINSNT", new global::System.Data.DataColumn[] {
                        this.tableCOFINS.COFINS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINSNT.COFINS_IdColumn});
            this.tableCOFINSNT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("COFINS_COFINSOutr", new global::System.Data.DataColumn[] {
                        this.tableCOFINS.COFINS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINSOutr.COFINS_IdColumn});
            this.tableCOFINSOutr.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("imposto_COFINSST", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINSST.imposto_IdColumn});
            this.tableCOFINSST.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("infNFe_total", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabletotal.infNFe_IdColumn});
            this.tabletotal.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("total_ICMSTot", new global::System.Data.DataColumn[] {
                        this.tabletotal.total_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSTot.total_IdColumn});
            this.tableICMSTot.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("total_ISSQNtot", new global::System.Data.DataColumn[] {
                        this.tabletotal.total_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableISSQNtot.total_IdColumn});
            this.tableISSQNtot.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("total_retTrib", new global::System.Data.DataColumn[] {
                        this.tabletotal.total_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableretTrib.total_IdColumn});
            this.tableretTrib.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("infNFe_transp", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabletransp.infNFe_IdColumn});
            this.tabletransp.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("transp_transporta", new global::System.Data.DataColumn[] {
                        this.tabletransp.transp_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabletransporta.transp_IdColumn});
            this.tabletransporta.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("transp_retTransp", new global::System.Data.DataColumn[] {
                        this.tabletransp.transp_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableretTransp.transp_IdColumn});
            this.tableretTransp.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("transp_veicTransp", new global::System.Data.DataColumn[] {
                        this.tabletransp.transp_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicTransp.transp_IdColumn});
            this.tableveicTransp.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("transp_reboque", new global::System.Data.DataColumn[] {
                        this.tabletransp.transp_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablereboque.transp_IdColumn});
            this.tablereboque.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("transp_vol", new global::System.Data.DataColumn[] {
                        this.tabletransp.transp_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablevol.transp_IdColumn});
            this.tablevol.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("vol_lacres", new global::System.Data.DataColumn[] {
                        this.tablevol.vol_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablelacres.vol_IdColumn});
            this.tablelacres.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("infNFe_cobr", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablecobr.infNFe_IdColumn});
            this.tablecobr.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("cobr_fat", new global::System.Data.DataColumn[] {
                        this.tablecobr.cobr_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablefat.cobr_IdColumn});
            this.tablefat.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("cobr_dup", new global::System.Data.DataColumn[] {
                        this.tablecobr.cobr_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabledup.cobr_IdColumn});
            this.tabledup.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("infNFe_infAdic", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableinfAdic.infNFe_IdColumn});
            this.tableinfAdic.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("infAdic_obsCont", new global::System.Data.DataColumn[] {
                        this.tableinfAdic.infAdic_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableobsCont.infAdic_IdColumn});
            this.tableobsCont.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("infAdic_obsFisco", new global::System.Data.DataColumn[] {
                        this.tableinfAdic.infAdic_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableobsFisco.infAdic_IdColumn});
            this.tableobsFisco.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("infAdic_procRef", new global::System.Data.DataColumn[] {
                        this.tableinfAdic.infAdic_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableprocRef.infAdic_IdColumn});
            this.tableprocRef.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("infNFe_exporta", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableexporta.infNFe_IdColumn});
            this.tableexporta.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("infNFe_compra", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablecompra.infNFe_IdColumn});
            this.tablecompra.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("infNFe_cana", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablecana.infNFe_IdColumn});
            this.tablecana.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("cana_forDia", new global::System.Data.DataColumn[] {
                        this.tablecana.cana_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableforDia.cana_IdColumn});
            this.tableforDia.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("cana_deduc", new global::System.Data.DataColumn[] {
                        this.tablecana.cana_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablededuc.cana_IdColumn});
            this.tablededuc.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("NFe_Signature", new global::System.Data.DataColumn[] {
                        this.tableNFe.NFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSignature.NFe_IdColumn});
            this.tableSignature.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Signature_SignedInfo", new global::System.Data.DataColumn[] {
                        this.tableSignature.Signature_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSignedInfo.Signature_IdColumn});
            this.tableSignedInfo.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SignedInfo_CanonicalizationMethod", new global::System.Data.DataColumn[] {
                        this.tableSignedInfo.SignedInfo_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCanonicalizationMethod.SignedInfo_IdColumn});
            this.tableCanonicalizationMethod.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SignedInfo_SignatureMethod", new global::System.Data.DataColumn[] {
                        this.tableSignedInfo.SignedInfo_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSignatureMethod.SignedInfo_IdColumn});
            this.tableSignatureMethod.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SignedInfo_Reference", new global::System.Data.DataColumn[] {
                        this.tableSignedInfo.SignedInfo_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableReference.SignedInfo_IdColumn});
            this.tableReference.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Reference_Transforms", new global::System.Data.DataColumn[] {
                        this.tableReference.Reference_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTransforms.Reference_IdColumn});
            this.tableTransforms.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Transforms_Transform", new global::System.Data.DataColumn[] {
                        this.tableTransforms.Transforms_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTransform.Transforms_IdColumn});
            this.tableTransform.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Reference_DigestMethod", new global::System.Data.DataColumn[] {
                        this.tableReference.Reference_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDigestMethod.Reference_IdColumn});
            this.tableDigestMethod.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Signature_SignatureValue", new global::System.Data.DataColumn[] {
                        this.tableSignature.Signature_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSignatureValue.Signature_IdColumn});
            this.tableSignatureValue.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Signature_KeyInfo", new global::System.Data.DataColumn[] {
                        this.tableSignature.Signature_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableKeyInfo.Signature_IdColumn});
            this.tableKeyInfo.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("KeyInfo_X509Data", new global::System.Data.DataColumn[] {
                        this.tableKeyInfo.KeyInfo_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableX509Data.KeyInfo_IdColumn});
            this.tableX509Data.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("nfeProc_protNFe", new global::System.Data.DataColumn[] {
                        this.tablenfeProc.nfeProc_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableprotNFe.nfeProc_IdColumn});
            this.tableprotNFe.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("protNFe_infProt", new global::System.Data.DataColumn[] {
                        this.tableprotNFe.protNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableinfProt.protNFe_IdColumn});
            this.tableinfProt.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationnfeProc_NFe = new global::System.Data.DataRelation("nfeProc_NFe", new global::System.Data.DataColumn[] {
                        this.tablenfeProc.nfeProc_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNFe.nfeProc_IdColumn}, false);
            this.relationnfeProc_NFe.Nested = true;
            this.Relations.Add(this.relationnfeProc_NFe);
            this.relationNFe_infNFe = new global::System.Data.DataRelation("NFe_infNFe", new global::System.Data.DataColumn[] {
                        this.tableNFe.NFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableinfNFe.NFe_IdColumn}, false);
            this.relationNFe_infNFe.Nested = true;
            this.Relations.Add(this.relationNFe_infNFe);
            this.relationinfNFe_ide = new global::System.Data.DataRelation("infNFe_ide", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableide.infNFe_IdColumn}, false);
            this.relationinfNFe_ide.Nested = true;
            this.Relations.Add(this.relationinfNFe_ide);
            this.relationide_NFref = new global::System.Data.DataRelation("ide_NFref", new global::System.Data.DataColumn[] {
                        this.tableide.ide_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNFref.ide_IdColumn}, false);
            this.relationide_NFref.Nested = true;
            this.Relations.Add(this.relationide_NFref);
            this.relationNFref_refNF = new global::System.Data.DataRelation("NFref_refNF", new global::System.Data.DataColumn[] {
                        this.tableNFref.NFref_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablerefNF.NFref_IdColumn}, false);
            this.relationNFref_refNF.Nested = true;
            this.Relations.Add(this.relationNFref_refNF);
            this.relationNFref_refNFP = new global::System.Data.DataRelation("NFref_refNFP", new global::System.Data.DataColumn[] {
                        this.tableNFref.NFref_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablerefNFP.NFref_IdColumn}, false);
            this.relationNFref_refNFP.Nested = true;
            this.Relations.Add(this.relationNFref_refNFP);
            this.relationNFref_refECF = new global::System.Data.DataRelation("NFref_refECF", new global::System.Data.DataColumn[] {
                        this.tableNFref.NFref_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablerefECF.NFref_IdColumn}, false);
            this.relationNFref_refECF.Nested = true;
            this.Relations.Add(this.relationNFref_refECF);
            this.relationinfNFe_emit = new global::System.Data.DataRelation("infNFe_emit", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableemit.infNFe_IdColumn}, false);
            this.relationinfNFe_emit.Nested = true;
            this.Relations.Add(this.relationinfNFe_emit);
            this.relationemit_enderEmit = new global::System.Data.DataRelation("emit_enderEmit", new global::System.Data.DataColumn[] {
                        this.tableemit.emit_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableenderEmit.emit_IdColumn}, false);
            this.relationemit_enderEmit.Nested = true;
            this.Relations.Add(this.relationemit_enderEmit);
            this.relationinfNFe_avulsa = new global::System.Data.DataRelation("infNFe_avulsa", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableavulsa.infNFe_IdColumn}, false);
            this.relationinfNFe_avulsa.Nested = true;
            this.Relations.Add(this.relationinfNFe_avulsa);
            this.relationinfNFe_dest = new global::System.Data.DataRelation("infNFe_dest", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabledest.infNFe_IdColumn}, false);
            this.relationinfNFe_dest.Nested = true;
            this.Relations.Add(this.relationinfNFe_dest);
            this.relationdest_enderDest = new global::System.Data.DataRelation("dest_enderDest", new global::System.Data.DataColumn[] {
                        this.tabledest.dest_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableenderDest.dest_IdColumn}, false);
            this.relationdest_enderDest.Nested = true;
            this.Relations.Add(this.relationdest_enderDest);
            this.relationinfNFe_retirada = new global::System.Data.DataRelation("infNFe_retirada", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableretirada.infNFe_IdColumn}, false);
            this.relationinfNFe_retirada.Nested = true;
            this.Relations.Add(this.relationinfNFe_retirada);
            this.relationinfNFe_entrega = new global::System.Data.DataRelation("infNFe_entrega", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableentrega.infNFe_IdColumn}, false);
            this.relationinfNFe_entrega.Nested = true;
            this.Relations.Add(this.relationinfNFe_entrega);
            this.relationinfNFe_det = new global::System.Data.DataRelation("infNFe_det", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabledet.infNFe_IdColumn}, false);
            this.relationinfNFe_det.Nested = true;
            this.Relations.Add(this.relationinfNFe_det);
            this.relationdet_prod = new global::System.Data.DataRelation("det_prod", new global::System.Data.DataColumn[] {
                        this.tabledet.det_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableprod.det_IdColumn}, false);
            this.relationdet_prod.Nested = true;
            this.Relations.Add(this.relationdet_prod);
            this.relationprod_DI = new global::System.Data.DataRelation("prod_DI", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDI.prod_IdColumn}, false);
            this.relationprod_DI.Nested = true;
            this.Relations.Add(this.relationprod_DI);
            this.relationDI_adi = new global::System.Data.DataRelation("DI_adi", new global::System.Data.DataColumn[] {
                        this.tableDI.DI_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableadi.DI_IdColumn}, false);
            this.relationDI_adi.Nested = true;
            this.Relations.Add(this.relationDI_adi);
            this.relationprod_veicProd = new global::System.Data.DataRelation("prod_veicProd", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicProd.prod_IdColumn}, false);
            this.relationprod_veicProd.Nested = true;
            this.Relations.Add(this.relationprod_veicProd);
            this.relationprod_med = new global::System.Data.DataRelation("prod_med", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablemed.prod_IdColumn}, false);
            this.relationprod_med.Nested = true;
            this.Relations.Add(this.relationprod_med);
            this.relationprod_arma = new global::System.Data.DataRelation("prod_arma", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablearma.prod_IdColumn}, false);
            this.relationprod_arma.Nested = true;
            this.Relations.Add(this.relationprod_arma);
            this.relationprod_comb = new global::System.Data.DataRelation("prod_comb", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablecomb.prod_IdColumn}, false);
            this.relationprod_comb.Nested = true;
            this.Relations.Add(this.relationprod_comb);
            this.relationcomb_CIDE = new global::System.Data.DataRelation("comb_CIDE", new global::System.Data.DataColumn[] {
                        this.tablecomb.comb_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCIDE.comb_IdColumn}, false);
            this.relationcomb_CIDE.Nested = true;
            this.Relations.Add(this.relationcomb_CIDE);
            this.relationdet_imposto = new global::System.Data.DataRelation("det_imposto", new global::System.Data.DataColumn[] {
                        this.tabledet.det_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableimposto.det_IdColumn}, false);
            this.relationdet_imposto.Nested = true;
            this.Relations.Add(this.relationdet_imposto);
            this.relationimposto_ICMS = new global::System.Data.DataRelation("imposto_ICMS", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS.imposto_IdColumn}, false);
            this.relationimposto_ICMS.Nested = true;
            this.Relations.Add(this.relationimposto_ICMS);
            this.relationICMS_ICMS00 = new global::System.Data.DataRelation("ICMS_ICMS00", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS00.ICMS_IdColumn}, false);
            this.relationICMS_ICMS00.Nested = true;
            this.Relations.Add(this.relationICMS_ICMS00);
            this.relationICMS_ICMS10 = new global::System.Data.DataRelation("ICMS_ICMS10", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS10.ICMS_IdColumn}, false);
            this.relationICMS_ICMS10.Nested = true;
            this.Relations.Add(this.relationICMS_ICMS10);
            this.relationICMS_ICMS20 = new global::System.Data.DataRelation("ICMS_ICMS20", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS20.ICMS_IdColumn}, false);
            this.relationICMS_ICMS20.Nested = true;
            this.Relations.Add(this.relationICMS_ICMS20);
            this.relationICMS_ICMS30 = new global::System.Data.DataRelation("ICMS_ICMS30", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS30.ICMS_IdColumn}, false);
            this.relationICMS_ICMS30.Nested = true;
            this.Relations.Add(this.relationICMS_ICMS30);
            this.relationICMS_ICMS40 = new global::System.Data.DataRelation("ICMS_ICMS40", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS40.ICMS_IdColumn}, false);
            this.relationICMS_ICMS40.Nested = true;
            this.Relations.Add(this.relationICMS_ICMS40);
            this.relationICMS_ICMS51 = new global::System.Data.DataRelation("ICMS_ICMS51", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS51.ICMS_IdColumn}, false);
            this.relationICMS_ICMS51.Nested = true;
            this.Relations.Add(this.relationICMS_ICMS51);
            this.relationICMS_ICMS60 = new global::System.Data.DataRelation("ICMS_ICMS60", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS60.ICMS_IdColumn}, false);
            this.relationICMS_ICMS60.Nested = true;
            this.Relations.Add(this.relationICMS_ICMS60);
            this.relationICMS_ICMS70 = new global::System.Data.DataRelation("ICMS_ICMS70", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS70.ICMS_IdColumn}, false);
            this.relationICMS_ICMS70.Nested = true;
            this.Relations.Add(this.relationICMS_ICMS70);
            this.relationICMS_ICMS90 = new global::System.Data.DataRelation("ICMS_ICMS90", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS90.ICMS_IdColumn}, false);
            this.relationICMS_ICMS90.Nested = true;
            this.Relations.Add(this.relationICMS_ICMS90);
            this.relationICMS_ICMSPart = new global::System.Data.DataRelation("ICMS_ICMSPart", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSPart.ICMS_IdColumn}, false);
            this.relationICMS_ICMSPart.Nested = true;
            this.Relations.Add(this.relationICMS_ICMSPart);
            this.relationICMS_ICMSST = new global::System.Data.DataRelation("ICMS_ICMSST", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSST.ICMS_IdColumn}, false);
            this.relationICMS_ICMSST.Nested = true;
            this.Relations.Add(this.relationICMS_ICMSST);
            this.relationICMS_ICMSSN101 = new global::System.Data.DataRelation("ICMS_ICMSSN101", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN101.ICMS_IdColumn}, false);
            this.relationICMS_ICMSSN101.Nested = true;
            this.Relations.Add(this.relationICMS_ICMSSN101);
            this.relationICMS_ICMSSN102 = new global::System.Data.DataRelation("ICMS_ICMSSN102", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN102.ICMS_IdColumn}, false);
            this.relationICMS_ICMSSN102.Nested = true;
            this.Relations.Add(this.relationICMS_ICMSSN102);
            this.relationICMS_ICMSSN201 = new global::System.Data.DataRelation("ICMS_ICMSSN201", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN201.ICMS_IdColumn}, false);
            this.relationICMS_ICMSSN201.Nested = true;
            this.Relations.Add(this.relationICMS_ICMSSN201);
            this.relationICMS_ICMSSN202 = new global::System.Data.DataRelation("ICMS_ICMSSN202", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN202.ICMS_IdColumn}, false);
            this.relationICMS_ICMSSN202.Nested = true;
            this.Relations.Add(this.relationICMS_ICMSSN202);
            this.relationICMS_ICMSSN500 = new global::System.Data.DataRelation("ICMS_ICMSSN500", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN500.ICMS_IdColumn}, false);
            this.relationICMS_ICMSSN500.Nested = true;
            this.Relations.Add(this.relationICMS_ICMSSN500);
            this.relationICMS_ICMSSN900 = new global::System.Data.DataRelation("ICMS_ICMSSN900", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN900.ICMS_IdColumn}, false);
            this.relationICMS_ICMSSN900.Nested = true;
            this.Relations.Add(this.relationICMS_ICMSSN900);
            this.relationimposto_IPI = new global::System.Data.DataRelation("imposto_IPI", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableIPI.imposto_IdColumn}, false);
            this.relationimposto_IPI.Nested = true;
            this.Relations.Add(this.relationimposto_IPI);
            this.relationIPI_IPITrib = new global::System.Data.DataRelation("IPI_IPITrib", new global::System.Data.DataColumn[] {
                        this.tableIPI.IPI_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableIPITrib.IPI_IdColumn}, false);
            this.relationIPI_IPITrib.Nested = true;
            this.Relations.Add(this.relationIPI_IPITrib);
            this.relationIPI_IPINT = new global::System.Data.DataRelation("IPI_IPINT", new global::System.Data.DataColumn[] {
                        this.tableIPI.IPI_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableIPINT.IPI_IdColumn}, false);
            this.relationIPI_IPINT.Nested = true;
            this.Relations.Add(this.relationIPI_IPINT);
            this.relationimposto_II = new global::System.Data.DataRelation("imposto_II", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableII.imposto_IdColumn}, false);
            this.relationimposto_II.Nested = true;
            this.Relations.Add(this.relationimposto_II);
            this.relationimposto_ISSQN = new global::System.Data.DataRelation("imposto_ISSQN", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableISSQN.imposto_IdColumn}, false);
            this.relationimposto_ISSQN.Nested = true;
            this.Relations.Add(this.relationimposto_ISSQN);
            this.relationimposto_PIS = new global::System.Data.DataRelation("imposto_PIS", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePIS.imposto_IdColumn}, false);
            this.relationimposto_PIS.Nested = true;
            this.Relations.Add(this.relationimposto_PIS);
            this.relationPIS_PISAliq = new global::System.Data.DataRelation("PIS_PISAliq", new global::System.Data.DataColumn[] {
                        this.tablePIS.PIS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePISAliq.PIS_IdColumn}, false);
            this.relationPIS_PISAliq.Nested = true;
            this.Relations.Add(this.relationPIS_PISAliq);
            this.relationPIS_PISQtde = new global::System.Data.DataRelation("PIS_PISQtde", new global::System.Data.DataColumn[] {
                        this.tablePIS.PIS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePISQtde.PIS_IdColumn}, false);
            this.relationPIS_PISQtde.Nested = true;
            this.Relations.Add(this.relationPIS_PISQtde);
            this.relationPIS_PISNT = new global::System.Data.DataRelation("PIS_PISNT", new global::System.Data.DataColumn[] {
                        this.tablePIS.PIS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePISNT.PIS_IdColumn}, false);
            this.relationPIS_PISNT.Nested = true;
            this.Relations.Add(this.relationPIS_PISNT);
            this.relationPIS_PISOutr = new global::System.Data.DataRelation("PIS_PISOutr", new global::System.Data.DataColumn[] {
                        this.tablePIS.PIS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePISOutr.PIS_IdColumn}, false);
            this.relationPIS_PISOutr.Nested = true;
            this.Relations.Add(this.relationPIS_PISOutr);
            this.relationimposto_PISST = new global::System.Data.DataRelation("imposto_PISST", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePISST.imposto_IdColumn}, false);
            this.relationimposto_PISST.Nested = true;
            this.Relations.Add(this.relationimposto_PISST);
            this.relationimposto_COFINS = new global::System.Data.DataRelation("imposto_COFINS", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINS.imposto_IdColumn}, false);
            this.relationimposto_COFINS.Nested = true;
            this.Relations.Add(this.relationimposto_COFINS);
            this.relationCOFINS_COFINSAliq = new global::System.Data.DataRelation("COFINS_COFINSAliq", new global::System.Data.DataColumn[] {
                        this.tableCOFINS.COFINS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINSAliq.COFINS_IdColumn}, false);
            this.relationCOFINS_COFINSAliq.Nested = true;
            this.Relations.Add(this.relationCOFINS_COFINSAliq);
            this.relationCOFINS_COFINSQtde = new global::System.Data.DataRelation("COFINS_COFINSQtde", new global::System.Data.DataColumn[] {
                        this.tableCOFINS.COFINS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINSQtde.COFINS_IdColumn}, false);
            this.relationCOFINS_COFINSQtde.Nested = true;
            this.Relations.Add(this.relationCOFINS_COFINSQtde);
            this.relationCOFINS_COFINSNT = new global::System.Data.DataRelation("COFINS_COFINSNT", new global::System.Data.DataColumn[] {
                        this.tableCOFINS.COFINS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINSNT.COFINS_IdColumn}, false);
            this.relationCOFINS_COFINSNT.Nested = true;
            this.Relations.Add(this.relationCOFINS_COFINSNT);
            this.relationCOFINS_COFINSOutr = new global::System.Data.DataRelation("COFINS_COFINSOutr", new global::System.Data.DataColumn[] {
                        this.tableCOFINS.COFINS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINSOutr.COFINS_IdColumn}, false);
            this.relationCOFINS_COFINSOutr.Nested = true;
            this.Relations.Add(this.relationCOFINS_COFINSOutr);
            this.relationimposto_COFINSST = new global::System.Data.DataRelation("imposto_COFINSST", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINSST.imposto_IdColumn}, false);
            this.relationimposto_COFINSST.Nested = true;
            this.Relations.Add(this.relationimposto_COFINSST);
            this.relationinfNFe_total = new global::System.Data.DataRelation("infNFe_total", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabletotal.infNFe_IdColumn}, false);
            this.relationinfNFe_total.Nested = true;
            this.Relations.Add(this.relationinfNFe_total);
            this.relationtotal_ICMSTot = new global::System.Data.DataRelation("total_ICMSTot", new global::System.Data.DataColumn[] {
                        this.tabletotal.total_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSTot.total_IdColumn}, false);
            this.relationtotal_ICMSTot.Nested = true;
            this.Relations.Add(this.relationtotal_ICMSTot);
            this.relationtotal_ISSQNtot = new global::System.Data.DataRelation("total_ISSQNtot", new global::System.Data.DataColumn[] {
                        this.tabletotal.total_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableISSQNtot.total_IdColumn}, false);
            this.relationtotal_ISSQNtot.Nested = true;
            this.Relations.Add(this.relationtotal_ISSQNtot);
            this.relationtotal_retTrib = new global::System.Data.DataRelation("total_retTrib", new global::System.Data.DataColumn[] {
                        this.tabletotal.total_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableretTrib.total_IdColumn}, false);
            this.relationtotal_retTrib.Nested = true;
            this.Relations.Add(this.relationtotal_retTrib);
            this.relationinfNFe_transp = new global::System.Data.DataRelation("infNFe_transp", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabletransp.infNFe_IdColumn}, false);
            this.relationinfNFe_transp.Nested = true;
            this.Relations.Add(this.relationinfNFe_transp);
            this.relationtransp_transporta = new global::System.Data.DataRelation("transp_transporta", new global::System.Data.DataColumn[] {
                        this.tabletransp.transp_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabletransporta.transp_IdColumn}, false);
            this.relationtransp_transporta.Nested = true;
            this.Relations.Add(this.relationtransp_transporta);
            this.relationtransp_retTransp = new global::System.Data.DataRelation("transp_retTransp", new global::System.Data.DataColumn[] {
                        this.tabletransp.transp_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableretTransp.transp_IdColumn}, false);
            this.relationtransp_retTransp.Nested = true;
            this.Relations.Add(this.relationtransp_retTransp);
            this.relationtransp_veicTransp = new global::System.Data.DataRelation("transp_veicTransp", new global::System.Data.DataColumn[] {
                        this.tabletransp.transp_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicTransp.transp_IdColumn}, false);
            this.relationtransp_veicTransp.Nested = true;
            this.Relations.Add(this.relationtransp_veicTransp);
            this.relationtransp_reboque = new global::System.Data.DataRelation("transp_reboque", new global::System.Data.DataColumn[] {
                        this.tabletransp.transp_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablereboque.transp_IdColumn}, false);
            this.relationtransp_reboque.Nested = true;
            this.Relations.Add(this.relationtransp_reboque);
            this.relationtransp_vol = new global::System.Data.DataRelation("transp_vol", new global::System.Data.DataColumn[] {
                        this.tabletransp.transp_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablevol.transp_IdColumn}, false);
            this.relationtransp_vol.Nested = true;
            this.Relations.Add(this.relationtransp_vol);
            this.relationvol_lacres = new global::System.Data.DataRelation("vol_lacres", new global::System.Data.DataColumn[] {
                        this.tablevol.vol_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablelacres.vol_IdColumn}, false);
            this.relationvol_lacres.Nested = true;
            this.Relations.Add(this.relationvol_lacres);
            this.relationinfNFe_cobr = new global::System.Data.DataRelation("infNFe_cobr", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablecobr.infNFe_IdColumn}, false);
            this.relationinfNFe_cobr.Nested = true;
            this.Relations.Add(this.relationinfNFe_cobr);
            this.relationcobr_fat = new global::System.Data.DataRelation("cobr_fat", new global::System.Data.DataColumn[] {
                        this.tablecobr.cobr_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablefat.cobr_IdColumn}, false);
            this.relationcobr_fat.Nested = true;
            this.Relations.Add(this.relationcobr_fat);
            this.relationcobr_dup = new global::System.Data.DataRelation("cobr_dup", new global::System.Data.DataColumn[] {
                        this.tablecobr.cobr_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabledup.cobr_IdColumn}, false);
            this.relationcobr_dup.Nested = true;
            this.Relations.Add(this.relationcobr_dup);
            this.relationinfNFe_infAdic = new global::System.Data.DataRelation("infNFe_infAdic", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableinfAdic.infNFe_IdColumn}, false);
            this.relationinfNFe_infAdic.Nested = true;
            this.Relations.Add(this.relationinfNFe_infAdic);
            this.relationinfAdic_obsCont = new global::System.Data.DataRelation("infAdic_obsCont", new global::System.Data.DataColumn[] {
                        this.tableinfAdic.infAdic_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableobsCont.infAdic_IdColumn}, false);
            this.relationinfAdic_obsCont.Nested = true;
            this.Relations.Add(this.relationinfAdic_obsCont);
            this.relationinfAdic_obsFisco = new global::System.Data.DataRelation("infAdic_obsFisco", new global::System.Data.DataColumn[] {
                        this.tableinfAdic.infAdic_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableobsFisco.infAdic_IdColumn}, false);
            this.relationinfAdic_obsFisco.Nested = true;
            this.Relations.Add(this.relationinfAdic_obsFisco);
            this.relationinfAdic_procRef = new global::System.Data.DataRelation("infAdic_procRef", new global::System.Data.DataColumn[] {
                        this.tableinfAdic.infAdic_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableprocRef.infAdic_IdColumn}, false);
            this.relationinfAdic_procRef.Nested = true;
            this.Relations.Add(this.relationinfAdic_procRef);
            this.relationinfNFe_exporta = new global::System.Data.DataRelation("infNFe_exporta", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableexporta.infNFe_IdColumn}, false);
            this.relationinfNFe_exporta.Nested = true;
            this.Relations.Add(this.relationinfNFe_exporta);
            this.relationinfNFe_compra = new global::System.Data.DataRelation("infNFe_compra", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablecompra.infNFe_IdColumn}, false);
            this.relationinfNFe_compra.Nested = true;
            this.Relations.Add(this.relationinfNFe_compra);
            this.relationinfNFe_cana = new global::System.Data.DataRelation("infNFe_cana", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablecana.infNFe_IdColumn}, false);
            this.relationinfNFe_cana.Nested = true;
            this.Relations.Add(this.relationinfNFe_cana);
            this.relationcana_forDia = new global::System.Data.DataRelation("cana_forDia", new global::System.Data.DataColumn[] {
                        this.tablecana.cana_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableforDia.cana_IdColumn}, false);
            this.relationcana_forDia.Nested = true;
            this.Relations.Add(this.relationcana_forDia);
            this.relationcana_deduc = new global::System.Data.DataRelation("cana_deduc", new global::System.Data.DataColumn[] {
                        this.tablecana.cana_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablededuc.cana_IdColumn}, false);
            this.relationcana_deduc.Nested = true;
            this.Relations.Add(this.relationcana_deduc);
            this.relationNFe_Signature = new global::System.Data.DataRelation("NFe_Signature", new global::System.Data.DataColumn[] {
                        this.tableNFe.NFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSignature.NFe_IdColumn}, false);
            this.relationNFe_Signature.Nested = true;
            this.Relations.Add(this.relationNFe_Signature);
            this.relationSignature_SignedInfo = new global::System.Data.DataRelation("Signature_SignedInfo", new global::System.Data.DataColumn[] {
                        this.tableSignature.Signature_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSignedInfo.Signature_IdColumn}, false);
            this.relationSignature_SignedInfo.Nested = true;
            this.Relations.Add(this.relationSignature_SignedInfo);
            this.relationSignedInfo_CanonicalizationMethod = new global::System.Data.DataRelation("SignedInfo_CanonicalizationMethod", new global::System.Data.DataColumn[] {
                        this.tableSignedInfo.SignedInfo_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCanonicalizationMethod.SignedInfo_IdColumn}, false);
            this.relationSignedInfo_CanonicalizationMethod.Nested = true;
            this.Relations.Add(this.relationSignedInfo_CanonicalizationMethod);
            this.relationSignedInfo_SignatureMethod = new global::System.Data.DataRelation("SignedInfo_SignatureMethod", new global::System.Data.DataColumn[] {
                        this.tableSignedInfo.SignedInfo_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSignatureMethod.SignedInfo_IdColumn}, false);
            this.relationSignedInfo_SignatureMethod.Nested = true;
            this.Relations.Add(this.relationSignedInfo_SignatureMethod);
            this.relationSignedInfo_Reference = new global::System.Data.DataRelation("SignedInfo_Reference", new global::System.Data.DataColumn[] {
                        this.tableSignedInfo.SignedInfo_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableReference.SignedInfo_IdColumn}, false);
            this.relationSignedInfo_Reference.Nested = true;
            this.Relations.Add(this.relationSignedInfo_Reference);
            this.relationReference_Transforms = new global::System.Data.DataRelation("Reference_Transforms", new global::System.Data.DataColumn[] {
                        this.tableReference.Reference_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTransforms.Reference_IdColumn}, false);
            this.relationReference_Transforms.Nested = true;
            this.Relations.Add(this.relationReference_Transforms);
            this.relationTransforms_Transform = new global::System.Data.DataRelation("Transforms_Transform", new global::System.Data.DataColumn[] {
                        this.tableTransforms.Transforms_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTransform.Transforms_IdColumn}, false);
            this.relationTransforms_Transform.Nested = true;
            this.Relations.Add(this.relationTransforms_Transform);
            this.relationReference_DigestMethod = new global::System.Data.DataRelation("Reference_DigestMethod", new global::System.Data.DataColumn[] {
                        this.tableReference.Reference_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDigestMethod.Reference_IdColumn}, false);
            this.relationReference_DigestMethod.Nested = true;
            this.Relations.Add(this.relationReference_DigestMethod);
            this.relationSignature_SignatureValue = new global::System.Data.DataRelation("Signature_SignatureValue", new global::System.Data.DataColumn[] {
                        this.tableSignature.Signature_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSignatureValue.Signature_IdColumn}, false);
            this.relationSignature_SignatureValue.Nested = true;
            this.Relations.Add(this.relationSignature_SignatureValue);
            this.relationSignature_KeyInfo = new global::System.Data.DataRelation("Signature_KeyInfo", new global::System.Data.DataColumn[] {
                        this.tableSignature.Signature_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableKeyInfo.Signature_IdColumn}, false);
            this.relationSignature_KeyInfo.Nested = true;
            this.Relations.Add(this.relationSignature_KeyInfo);
            this.relationKeyInfo_X509Data = new global::System.Data.DataRelation("KeyInfo_X509Data", new global::System.Data.DataColumn[] {
                        this.tableKeyInfo.KeyInfo_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableX509Data.KeyInfo_IdColumn}, false);
            this.relationKeyInfo_X509Data.Nested = true;
            this.Relations.Add(this.relationKeyInfo_X509Data);
            this.relationnfeProc_protNFe = new global::System.Data.DataRelation("nfeProc_protNFe", new global::System.Data.DataColumn[] {
                        this.tablenfeProc.nfeProc_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableprotNFe.nfeProc_IdColumn}, false);
            this.relationnfeProc_protNFe.Nested = true;
            this.Relations.Add(this.relationnfeProc_protNFe);
            this.relationprotNFe_infProt = new global::System.Data.DataRelation("protNFe_infProt", new global::System.Data.DataColumn[] {
                        this.tableprotNFe.protNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableinfProt.protNFe_IdColumn}, false);
            this.relationprotNFe_infProt.Nested = true;
            this.Relations.Add(this.relationprotNFe_infProt);
        }
    }
}
#pragma warning restore 1591
