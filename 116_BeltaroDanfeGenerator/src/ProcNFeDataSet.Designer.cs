namespace Beltaro.Danfe.Generator {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ProcNFeDataSet : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tablenfeProc = ((nfeProcDataTable)(base.Tables["nfeProc"]));
            if ((initTable == true)) {
                if ((this.tablenfeProc != null)) {
                    this.tablenfeProc.InitVars();
                }
            }
            this.tableNFe = ((NFeDataTable)(base.Tables["NFe"]));
            if ((initTable == true)) {
                if ((this.tableNFe != null)) {
                    this.tableNFe.InitVars();
                }
            }
            this.tableinfNFe = ((infNFeDataTable)(base.Tables["infNFe"]));
            if ((initTable == true)) {
                if ((this.tableinfNFe != null)) {
                    this.tableinfNFe.InitVars();
                }
            }
            this.tableide = ((ideDataTable)(base.Tables["ide"]));
            if ((initTable == true)) {
                if ((this.tableide != null)) {
                    this.tableide.InitVars();
                }
            }
            this.tableNFref = ((NFrefDataTable)(base.Tables["NFref"]));
            if ((initTable == true)) {
                if ((this.tableNFref != null)) {
                    this.tableNFref.InitVars();
                }
            }
            this.tablerefNF = ((refNFDataTable)(base.Tables["refNF"]));
            if ((initTable == true)) {
                if ((this.tablerefNF != null)) {
                    this.tablerefNF.InitVars();
                }
            }
            this.tablerefNFP = ((refNFPDataTable)(base.Tables["refNFP"]));
            if ((initTable == true)) {
                if ((this.tablerefNFP != null)) {
                    this.tablerefNFP.InitVars();
                }
            }
            this.tablerefECF = ((refECFDataTable)(base.Tables["refECF"]));
            if ((initTable == true)) {
                if ((this.tablerefECF != null)) {
                    this.tablerefECF.InitVars();
                }
            }
            this.tableemit = ((emitDataTable)(base.Tables["emit"]));
            if ((initTable == true)) {
                if ((this.tableemit != null)) {
                    this.tableemit.InitVars();
                }
            }
            this.tableenderEmit = ((enderEmitDataTable)(base.Tables["enderEmit"]));
            if ((initTable == true)) {
                if ((this.tableenderEmit != null)) {
                    this.tableenderEmit.InitVars();
                }
            }
            this.tableavulsa = ((avulsaDataTable)(base.Tables["avulsa"]));
            if ((initTable == true)) {
                if ((this.tableavulsa != null)) {
                    this.tableavulsa.InitVars();
                }
            }
            this.tabledest = ((destDataTable)(base.Tables["dest"]));
            if ((initTable == true)) {
                if ((this.tabledest != null)) {
                    this.tabledest.InitVars();
                }
            }
            this.tableenderDest = ((enderDestDataTable)(base.Tables["enderDest"]));
            if ((initTable == true)) {
                if ((this.tableenderDest != null)) {
                    this.tableenderDest.InitVars();
                }
            }
            this.tableretirada = ((retiradaDataTable)(base.Tables["retirada"]));
            if ((initTable == true)) {
                if ((this.tableretirada != null)) {
                    this.tableretirada.InitVars();
                }
            }
            this.tableentrega = ((entregaDataTable)(base.Tables["entrega"]));
            if ((initTable == true)) {
                if ((this.tableentrega != null)) {
                    this.tableentrega.InitVars();
                }
            }
            this.tabledet = ((detTable)(base.Tables["det"]));
            if ((initTable == true)) {
                if ((this.tabledet != null)) {
                    this.tabledet.InitVars();
                }
            }
            this.tableprod = ((prodDataTable)(base.Tables["prod"]));
            if ((initTable == true)) {
                if ((this.tableprod != null)) {
                    this.tableprod.InitVars();
                }
            }
            this.tableDI = ((DIDataTable)(base.Tables["DI"]));
            if ((initTable == true)) {
                if ((this.tableDI != null)) {
                    this.tableDI.InitVars();
                }
            }
            this.tableadi = ((adiDataTable)(base.Tables["adi"]));
            if ((initTable == true)) {
                if ((this.tableadi != null)) {
                    this.tableadi.InitVars();
                }
            }
            this.tableveicProd = ((veicProdDataTable)(base.Tables["veicProd"]));
            if ((initTable == true)) {
                if ((this.tableveicProd != null)) {
                    this.tableveicProd.InitVars();
                }
            }
            this.tablemed = ((medDataTable)(base.Tables["med"]));
            if ((initTable == true)) {
                if ((this.tablemed != null)) {
                    this.tablemed.InitVars();
                }
            }
            this.tablearma = ((armaDataTable)(base.Tables["arma"]));
            if ((initTable == true)) {
                if ((this.tablearma != null)) {
                    this.tablearma.InitVars();
                }
            }
            this.tablecomb = ((combDataTable)(base.Tables["comb"]));
            if ((initTable == true)) {
                if ((this.tablecomb != null)) {
                    this.tablecomb.InitVars();
                }
            }
            this.tableCIDE = ((CIDEDataTable)(base.Tables["CIDE"]));
            if ((initTable == true)) {
                if ((this.tableCIDE != null)) {
                    this.tableCIDE.InitVars();
                }
            }
            this.tableimposto = ((impostoDataTable)(base.Tables["imposto"]));
            if ((initTable == true)) {
                if ((this.tableimposto != null)) {
                    this.tableimposto.InitVars();
                }
            }
            this.tableICMS = ((ICMSDataTable)(base.Tables["ICMS"]));
            if ((initTable == true)) {
                if ((this.tableICMS != null)) {
                    this.tableICMS.InitVars();
                }
            }
            this.tableICMS00 = ((ICMS00DataTable)(base.Tables["ICMS00"]));
            if ((initTable == true)) {
                if ((this.tableICMS00 != null)) {
                    this.tableICMS00.InitVars();
                }
            }
            this.tableICMS10 = ((ICMS10DataTable)(base.Tables["ICMS10"]));
            if ((initTable == true)) {
                if ((this.tableICMS10 != null)) {
                    this.tableICMS10.InitVars();
                }
            }
            this.tableICMS20 = ((ICMS20DataTable)(base.Tables["ICMS20"]));
            if ((initTable == true)) {
                if ((this.tableICMS20 != null)) {
                    this.tableICMS20.InitVars();
                }
            }
            this.tableICMS30 = ((ICMS30DataTable)(base.Tables["ICMS30"]));
            if ((initTable == true)) {
                if ((this.tableICMS30 != null)) {
                    this.tableICMS30.InitVars();
                }
            }
            this.tableICMS40 = ((ICMS40DataTable)(base.Tables["ICMS40"]));
            if ((initTable == true)) {
                if ((this.tableICMS40 != null)) {
                    this.tableICMS40.InitVars();
                }
            }
            this.tableICMS51 = ((ICMS51DataTable)(base.Tables["ICMS51"]));
            if ((initTable == true)) {
                if ((this.tableICMS51 != null)) {
                    this.tableICMS51.InitVars();
                }
            }
            this.tableICMS60 = ((ICMS60DataTable)(base.Tables["ICMS60"]));
            if ((initTable == true)) {
                if ((this.tableICMS60 != null)) {
                    this.tableICMS60.InitVars();
                }
            }
            this.tableICMS70 = ((ICMS70DataTable)(base.Tables["ICMS70"]));
            if ((initTable == true)) {
                if ((this.tableICMS70 != null)) {
                    this.tableICMS70.InitVars();
                }
            }
            this.tableICMS90 = ((ICMS90DataTable)(base.Tables["ICMS90"]));
            if ((initTable == true)) {
                if ((this.tableICMS90 != null)) {
                    this.tableICMS90.InitVars();
                }
            }
            this.tableICMSPart = ((ICMSPartDataTable)(base.Tables["ICMSPart"]));
            if ((initTable == true)) {
                if ((this.tableICMSPart != null)) {
                    this.tableICMSPart.InitVars();
                }
            }
            this.tableICMSST = ((ICMSSTDataTable)(base.Tables["ICMSST"]));
            if ((initTable == true)) {
                if ((this.tableICMSST != null)) {
                    this.tableICMSST.InitVars();
                }
            }
            this.tableICMSSN101 = ((ICMSSN101DataTable)(base.Tables["ICMSSN101"]));
            if ((initTable == true)) {
                if ((this.tableICMSSN101 != null)) {
                    this.tableICMSSN101.InitVars();
                }
            }
            this.tableICMSSN102 = ((ICMSSN102DataTable)(base.Tables["ICMSSN102"]));
            if ((initTable == true)) {
                if ((this.tableICMSSN102 != null)) {
                    this.tableICMSSN102.InitVars();
                }
            }
            this.tableICMSSN201 = ((ICMSSN201DataTable)(base.Tables["ICMSSN201"]));
            if ((initTable == true)) {
                if ((this.tableICMSSN201 != null)) {
                    this.tableICMSSN201.InitVars();
                }
            }
            this.tableICMSSN202 = ((ICMSSN202DataTable)(base.Tables["ICMSSN202"]));
            if ((initTable == true)) {
                if ((this.tableICMSSN202 != null)) {
                    this.tableICMSSN202.InitVars();
                }
            }
            this.tableICMSSN500 = ((ICMSSN500DataTable)(base.Tables["ICMSSN500"]));
            if ((initTable == true)) {
                if ((this.tableICMSSN500 != null)) {
                    this.tableICMSSN500.InitVars();
                }
            }
            this.tableICMSSN900 = ((ICMSSN900DataTable)(base.Tables["ICMSSN900"]));
            if ((initTable == true)) {
                if ((this.tableICMSSN900 != null)) {
                    this.tableICMSSN900.InitVars();
                }
            }
            this.tableIPI = ((IPIDataTable)(base.Tables["IPI"]));
            if ((initTable == true)) {
                if ((this.tableIPI != null)) {
                    this.tableIPI.InitVars();
                }
            }
            this.tableIPITrib = ((IPITribDataTable)(base.Tables["IPITrib"]));
            if ((initTable == true)) {
                if ((this.tableIPITrib != null)) {
                    this.tableIPITrib.InitVars();
                }
            }
            this.tableIPINT = ((IPINTDataTable)(base.Tables["IPINT"]));
            if ((initTable == true)) {
                if ((this.tableIPINT != null)) {
                    this.tableIPINT.InitVars();
                }
            }
            this.tableII = ((IIDataTable)(base.Tables["II"]));
            if ((initTable == true)) {
                if ((this.tableII != null)) {
                    this.tableII.InitVars();
                }
            }
            this.tableISSQN = ((ISSQNDataTable)(base.Tables["ISSQN"]));
            if ((initTable == true)) {
                if ((this.tableISSQN != null)) {
                    this.tableISSQN.InitVars();
                }
            }
            this.tablePIS = ((PISDataTable)(base.Tables["PIS"]));
            if ((initTable == true)) {
                if ((this.tablePIS != null)) {
                    this.tablePIS.InitVars();
                }
            }
            this.tablePISAliq = ((PISAliqDataTable)(base.Tables["PISAliq"]));
            if ((initTable == true)) {
                if ((this.tablePISAliq != null)) {
                    this.tablePISAliq.InitVars();
                }
            }
            this.tablePISQtde = ((PISQtdeDataTable)(base.Tables["PISQtde"]));
            if ((initTable == true)) {
                if ((this.tablePISQtde != null)) {
                    this.tablePISQtde.InitVars();
                }
            }
            this.tablePISNT = ((PISNTDataTable)(base.Tables["PISNT"]));
            if ((initTable == true)) {
                if ((this.tablePISNT != null)) {
                    this.tablePISNT.InitVars();
                }
            }
            this.tablePISOutr = ((PISOutrDataTable)(base.Tables["PISOutr"]));
            if ((initTable == true)) {
                if ((this.tablePISOutr != null)) {
                    this.tablePISOutr.InitVars();
                }
            }
            this.tablePISST = ((PISSTDataTable)(base.Tables["PISST"]));
            if ((initTable == true)) {
                if ((this.tablePISST != null)) {
                    this.tablePISST.InitVars();
                }
            }
            this.tableCOFINS = ((COFINSDataTable)(base.Tables["COFINS"]));
            if ((initTable == true)) {
                if ((this.tableCOFINS != null)) {
                    this.tableCOFINS.InitVars();
                }
            }
            this.tableCOFINSAliq = ((COFINSAliqDataTable)(base.Tables["COFINSAliq"]));
            if ((initTable == true)) {
                if ((this.tableCOFINSAliq != null)) {
                    this.tableCOFINSAliq.InitVars();
                }
            }
            this.tableCOFINSQtde = ((COFINSQtdeDataTable)(base.Tables["COFINSQtde"]));
            if ((initTable == true)) {
                if ((this.tableCOFINSQtde != null)) {
                    this.tableCOFINSQtde.InitVars();
                }
            }
            this.tableCOFINSNT = ((COFINSNTDataTable)(base.Tables["COFINSNT"]));
            if ((initTable == true)) {
                if ((this.tableCOFINSNT != null)) {
                    this.tableCOFINSNT.InitVars();
                }
            }
            this.tableCOFINSOutr = ((COFINSOutrDataTable)(base.Tables["COFINSOutr"]));
            if ((initTable == true)) {
                if ((this.tableCOFINSOutr != null)) {
                    this.tableCOFINSOutr.InitVars();
                }
            }
            this.tableCOFINSST = ((COFINSSTDataTable)(base.Tables["COFINSST"]));
            if ((initTable == true)) {
                if ((this.tableCOFINSST != null)) {
                    this.tableCOFINSST.InitVars();
                }
            }
            this.tabletotal = ((totalDataTable)(base.Tables["total"]));
            if ((initTable == true)) {
                if ((this.tabletotal != null)) {
                    this.tabletotal.InitVars();
                }
            }
            this.tableICMSTot = ((ICMSTotDataTable)(base.Tables["ICMSTot"]));
            if ((initTable == true)) {
                if ((this.tableICMSTot != null)) {
                    this.tableICMSTot.InitVars();
                }
            }
            this.tableISSQNtot = ((ISSQNtotDataTable)(base.Tables["ISSQNtot"]));
            if ((initTable == true)) {
                if ((this.tableISSQNtot != null)) {
                    this.tableISSQNtot.InitVars();
                }
            }
            this.tableretTrib = ((retTribDataTable)(base.Tables["retTrib"]));
            if ((initTable == true)) {
                if ((this.tableretTrib != null)) {
                    this.tableretTrib.InitVars();
                }
            }
            this.tabletransp = ((transpDataTable)(base.Tables["transp"]));
            if ((initTable == true)) {
                if ((this.tabletransp != null)) {
                    this.tabletransp.InitVars();
                }
            }
            this.tabletransporta = ((transportaDataTable)(base.Tables["transporta"]));
            if ((initTable == true)) {
                if ((this.tabletransporta != null)) {
                    this.tabletransporta.InitVars();
                }
            }
            this.tableretTransp = ((retTranspDataTable)(base.Tables["retTransp"]));
            if ((initTable == true)) {
                if ((this.tableretTransp != null)) {
                    this.tableretTransp.InitVars();
                }
            }
            this.tableveicTransp = ((veicTranspDataTable)(base.Tables["veicTransp"]));
            if ((initTable == true)) {
                if ((this.tableveicTransp != null)) {
                    this.tableveicTransp.InitVars();
                }
            }
            this.tablereboque = ((reboqueDataTable)(base.Tables["reboque"]));
            if ((initTable == true)) {
                if ((this.tablereboque != null)) {
                    this.tablereboque.InitVars();
                }
            }
            this.tablevol = ((volDataTable)(base.Tables["vol"]));
            if ((initTable == true)) {
                if ((this.tablevol != null)) {
                    this.tablevol.InitVars();
                }
            }
            this.tablelacres = ((lacresDataTable)(base.Tables["lacres"]));
            if ((initTable == true)) {
                if ((this.tablelacres != null)) {
                    this.tablelacres.InitVars();
                }
            }
            this.tablecobr = ((cobrDataTable)(base.Tables["cobr"]));
            if ((initTable == true)) {
                if ((this.tablecobr != null)) {
                    this.tablecobr.InitVars();
                }
            }
            this.tablefat = ((fatDataTable)(base.Tables["fat"]));
            if ((initTable == true)) {
                if ((this.tablefat != null)) {
                    this.tablefat.InitVars();
                }
            }
            this.tabledup = ((dupDataTable)(base.Tables["dup"]));
            if ((initTable == true)) {
                if ((this.tabledup != null)) {
                    this.tabledup.InitVars();
                }
            }
            this.tableinfAdic = ((infAdicDataTable)(base.Tables["infAdic"]));
            if ((initTable == true)) {
                if ((this.tableinfAdic != null)) {
                    this.tableinfAdic.InitVars();
                }
            }
            this.tableobsCont = ((obsContDataTable)(base.Tables["obsCont"]));
            if ((initTable == true)) {
                if ((this.tableobsCont != null)) {
                    this.tableobsCont.InitVars();
                }
            }
            this.tableobsFisco = ((obsFiscoDataTable)(base.Tables["obsFisco"]));
            if ((initTable == true)) {
                if ((this.tableobsFisco != null)) {
                    this.tableobsFisco.InitVars();
                }
            }
            this.tableprocRef = ((procRefDataTable)(base.Tables["procRef"]));
            if ((initTable == true)) {
                if ((this.tableprocRef != null)) {
                    this.tableprocRef.InitVars();
                }
            }
            this.tableexporta = ((exportaDataTable)(base.Tables["exporta"]));
            if ((initTable == true)) {
                if ((this.tableexporta != null)) {
                    this.tableexporta.InitVars();
                }
            }
            this.tablecompra = ((compraDataTable)(base.Tables["compra"]));
            if ((initTable == true)) {
                if ((this.tablecompra != null)) {
                    this.tablecompra.InitVars();
                }
            }
            this.tablecana = ((canaDataTable)(base.Tables["cana"]));
            if ((initTable == true)) {
                if ((this.tablecana != null)) {
                    this.tablecana.InitVars();
                }
            }
            this.tableforDia = ((forDiaDataTable)(base.Tables["forDia"]));
            if ((initTable == true)) {
                if ((this.tableforDia != null)) {
                    this.tableforDia.InitVars();
                }
            }
            this.tablededuc = ((deducDataTable)(base.Tables["deduc"]));
            if ((initTable == true)) {
                if ((this.tablededuc != null)) {
                    this.tablededuc.InitVars();
                }
            }
            this.tableSignature = ((SignatureDataTable)(base.Tables["Signature"]));
            if ((initTable == true)) {
                if ((this.tableSignature != null)) {
                    this.tableSignature.InitVars();
                }
            }
            this.tableSignedInfo = ((SignedInfoDataTable)(base.Tables["SignedInfo"]));
            if ((initTable == true)) {
                if ((this.tableSignedInfo != null)) {
                    this.tableSignedInfo.InitVars();
                }
            }
            this.tableCanonicalizationMethod = ((CanonicalizationMethodDataTable)(base.Tables["CanonicalizationMethod"]));
            if ((initTable == true)) {
                if ((this.tableCanonicalizationMethod != null)) {
                    this.tableCanonicalizationMethod.InitVars();
                }
            }
            this.tableSignatureMethod = ((SignatureMethodDataTable)(base.Tables["SignatureMethod"]));
            if ((initTable == true)) {
                if ((this.tableSignatureMethod != null)) {
                    this.tableSignatureMethod.InitVars();
                }
            }
            this.tableReference = ((ReferenceDataTable)(base.Tables["Reference"]));
            if ((initTable == true)) {
                if ((this.tableReference != null)) {
                    this.tableReference.InitVars();
                }
            }
            this.tableTransforms = ((TransformsDataTable)(base.Tables["Transforms"]));
            if ((initTable == true)) {
                if ((this.tableTransforms != null)) {
                    this.tableTransforms.InitVars();
                }
            }
            this.tableTransform = ((TransformDataTable)(base.Tables["Transform"]));
            if ((initTable == true)) {
                if ((this.tableTransform != null)) {
                    this.tableTransform.InitVars();
                }
            }
            this.tableDigestMethod = ((DigestMethodDataTable)(base.Tables["DigestMethod"]));
            if ((initTable == true)) {
                if ((this.tableDigestMethod != null)) {
                    this.tableDigestMethod.InitVars();
                }
            }
            this.tableSignatureValue = ((SignatureValueDataTable)(base.Tables["SignatureValue"]));
            if ((initTable == true)) {
                if ((this.tableSignatureValue != null)) {
                    this.tableSignatureValue.InitVars();
                }
            }
            this.tableKeyInfo = ((KeyInfoDataTable)(base.Tables["KeyInfo"]));
            if ((initTable == true)) {
                if ((this.tableKeyInfo != null)) {
                    this.tableKeyInfo.InitVars();
                }
            }
            this.tableX509Data = ((X509DataDataTable)(base.Tables["X509Data"]));
            if ((initTable == true)) {
                if ((this.tableX509Data != null)) {
                    this.tableX509Data.InitVars();
                }
            }
            this.tableprotNFe = ((protNFeDataTable)(base.Tables["protNFe"]));
            if ((initTable == true)) {
                if ((this.tableprotNFe != null)) {
                    this.tableprotNFe.InitVars();
                }
            }
            this.tableinfProt = ((infProtDataTable)(base.Tables["infProt"]));
            if ((initTable == true)) {
                if ((this.tableinfProt != null)) {
                    this.tableinfProt.InitVars();
                }
            }
            this.relationnfeProc_NFe = this.Relations["nfeProc_NFe"];
            this.relationNFe_infNFe = this.Relations["NFe_infNFe"];
            this.relationinfNFe_ide = this.Relations["infNFe_ide"];
            this.relationide_NFref = this.Relations["ide_NFref"];
            this.relationNFref_refNF = this.Relations["NFref_refNF"];
            this.relationNFref_refNFP = this.Relations["NFref_refNFP"];
            this.relationNFref_refECF = this.Relations["NFref_refECF"];
            this.relationinfNFe_emit = this.Relations["infNFe_emit"];
            this.relationemit_enderEmit = this.Relations["emit_enderEmit"];
            this.relationinfNFe_avulsa = this.Relations["infNFe_avulsa"];
            this.relationinfNFe_dest = this.Relations["infNFe_dest"];
            this.relationdest_enderDest = this.Relations["dest_enderDest"];
            this.relationinfNFe_retirada = this.Relations["infNFe_retirada"];
            this.relationinfNFe_entrega = this.Relations["infNFe_entrega"];
            this.relationinfNFe_det = this.Relations["infNFe_det"];
            this.relationdet_prod = this.Relations["det_prod"];
            this.relationprod_DI = this.Relations["prod_DI"];
            this.relationDI_adi = this.Relations["DI_adi"];
            this.relationprod_veicProd = this.Relations["prod_veicProd"];
            this.relationprod_med = this.Relations["prod_med"];
            this.relationprod_arma = this.Relations["prod_arma"];
            this.relationprod_comb = this.Relations["prod_comb"];
            this.relationcomb_CIDE = this.Relations["comb_CIDE"];
            this.relationdet_imposto = this.Relations["det_imposto"];
            this.relationimposto_ICMS = this.Relations["imposto_ICMS"];
            this.relationICMS_ICMS00 = this.Relations["ICMS_ICMS00"];
            this.relationICMS_ICMS10 = this.Relations["ICMS_ICMS10"];
            this.relationICMS_ICMS20 = this.Relations["ICMS_ICMS20"];
            this.relationICMS_ICMS30 = this.Relations["ICMS_ICMS30"];
            this.relationICMS_ICMS40 = this.Relations["ICMS_ICMS40"];
            this.relationICMS_ICMS51 = this.Relations["ICMS_ICMS51"];
            this.relationICMS_ICMS60 = this.Relations["ICMS_ICMS60"];
            this.relationICMS_ICMS70 = this.Relations["ICMS_ICMS70"];
            this.relationICMS_ICMS90 = this.Relations["ICMS_ICMS90"];
            this.relationICMS_ICMSPart = this.Relations["ICMS_ICMSPart"];
            this.relationICMS_ICMSST = this.Relations["ICMS_ICMSST"];
            this.relationICMS_ICMSSN101 = this.Relations["ICMS_ICMSSN101"];
            this.relationICMS_ICMSSN102 = this.Relations["ICMS_ICMSSN102"];
            this.relationICMS_ICMSSN201 = this.Relations["ICMS_ICMSSN201"];
            this.relationICMS_ICMSSN202 = this.Relations["ICMS_ICMSSN202"];
            this.relationICMS_ICMSSN500 = this.Relations["ICMS_ICMSSN500"];
            this.relationICMS_ICMSSN900 = this.Relations["ICMS_ICMSSN900"];
            this.relationimposto_IPI = this.Relations["imposto_IPI"];
            this.relationIPI_IPITrib = this.Relations["IPI_IPITrib"];
            this.relationIPI_IPINT = this.Relations["IPI_IPINT"];
            this.relationimposto_II = this.Relations["imposto_II"];
            this.relationimposto_ISSQN = this.Relations["imposto_ISSQN"];
            this.relationimposto_PIS = this.Relations["imposto_PIS"];
            this.relationPIS_PISAliq = this.Relations["PIS_PISAliq"];
            this.relationPIS_PISQtde = this.Relations["PIS_PISQtde"];
            this.relationPIS_PISNT = this.Relations["PIS_PISNT"];
            this.relationPIS_PISOutr = this.Relations["PIS_PISOutr"];
            this.relationimposto_PISST = this.Relations["imposto_PISST"];
            this.relationimposto_COFINS = this.Relations["imposto_COFINS"];
            this.relationCOFINS_COFINSAliq = this.Relations["COFINS_COFINSAliq"];
            this.relationCOFINS_COFINSQtde = this.Relations["COFINS_COFINSQtde"];
            this.relationCOFINS_COFINSNT = this.Relations["COFINS_COFINSNT"];
            this.relationCOFINS_COFINSOutr = this.Relations["COFINS_COFINSOutr"];
            this.relationimposto_COFINSST = this.Relations["imposto_COFINSST"];
            this.relationinfNFe_total = this.Relations["infNFe_total"];
            this.relationtotal_ICMSTot = this.Relations["total_ICMSTot"];
            this.relationtotal_ISSQNtot = this.Relations["total_ISSQNtot"];
            this.relationtotal_retTrib = this.Relations["total_retTrib"];
            this.relationinfNFe_transp = this.Relations["infNFe_transp"];
            this.relationtransp_transporta = this.Relations["transp_transporta"];
            this.relationtransp_retTransp = this.Relations["transp_retTransp"];
            this.relationtransp_veicTransp = this.Relations["transp_veicTransp"];
            this.relationtransp_reboque = this.Relations["transp_reboque"];
            this.relationtransp_vol = this.Relations["transp_vol"];
            this.relationvol_lacres = this.Relations["vol_lacres"];
            this.relationinfNFe_cobr = this.Relations["infNFe_cobr"];
            this.relationcobr_fat = this.Relations["cobr_fat"];
            this.relationcobr_dup = this.Relations["cobr_dup"];
            this.relationinfNFe_infAdic = this.Relations["infNFe_infAdic"];
            this.relationinfAdic_obsCont = this.Relations["infAdic_obsCont"];
            this.relationinfAdic_obsFisco = this.Relations["infAdic_obsFisco"];
            this.relationinfAdic_procRef = this.Relations["infAdic_procRef"];
            this.relationinfNFe_exporta = this.Relations["infNFe_exporta"];
            this.relationinfNFe_compra = this.Relations["infNFe_compra"];
            this.relationinfNFe_cana = this.Relations["infNFe_cana"];
            this.relationcana_forDia = this.Relations["cana_forDia"];
            this.relationcana_deduc = this.Relations["cana_deduc"];
            this.relationNFe_Signature = this.Relations["NFe_Signature"];
            this.relationSignature_SignedInfo = this.Relations["Signature_SignedInfo"];
            this.relationSignedInfo_CanonicalizationMethod = this.Relations["SignedInfo_CanonicalizationMethod"];
            this.relationSignedInfo_SignatureMethod = this.Relations["SignedInfo_SignatureMethod"];
            this.relationSignedInfo_Reference = this.Relations["SignedInfo_Reference"];
            this.relationReference_Transforms = this.Relations["Reference_Transforms"];
            this.relationTransforms_Transform = this.Relations["Transforms_Transform"];
            this.relationReference_DigestMethod = this.Relations["Reference_DigestMethod"];
            this.relationSignature_SignatureValue = this.Relations["Signature_SignatureValue"];
            this.relationSignature_KeyInfo = this.Relations["Signature_KeyInfo"];
            this.relationKeyInfo_X509Data = this.Relations["KeyInfo_X509Data"];
            this.relationnfeProc_protNFe = this.Relations["nfeProc_protNFe"];
            this.relationprotNFe_infProt = this.Relations["protNFe_infProt"];
        }
    }
}
#pragma warning restore 1591
