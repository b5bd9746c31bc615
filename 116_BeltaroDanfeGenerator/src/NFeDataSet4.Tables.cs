namespace Beltaro.Danfe.Generator {
    // The typed tables of NFeDataSet4: the generated classes its InitClass and InitVars use (TypedDataSetGenerator
    // output, which the tree does not hold), each with its table name and the key columns of its relations.
    public partial class NFeDataSet4 {
        private nfeProcDataTable tablenfeProc;
        private NFeDataTable tableNFe;
        private infNFeDataTable tableinfNFe;
        private ideDataTable tableide;
        private NFrefDataTable tableNFref;
        private refNFDataTable tablerefNF;
        private refNFPDataTable tablerefNFP;
        private refECFDataTable tablerefECF;
        private emitDataTable tableemit;
        private enderEmitDataTable tableenderEmit;
        private avulsaDataTable tableavulsa;
        private destDataTable tabledest;
        private enderDestDataTable tableenderDest;
        private retiradaDataTable tableretirada;
        private entregaDataTable tableentrega;
        private detDataTable tabledet;
        private prodDataTable tableprod;
        private DIDataTable tableDI;
        private adiDataTable tableadi;
        private veicProdDataTable tableveicProd;
        private medDataTable tablemed;
        private armaDataTable tablearma;
        private combDataTable tablecomb;
        private CIDEDataTable tableCIDE;
        private impostoDataTable tableimposto;
        private ICMSDataTable tableICMS;
        private ICMS00DataTable tableICMS00;
        private ICMS10DataTable tableICMS10;
        private ICMS20DataTable tableICMS20;
        private ICMS30DataTable tableICMS30;
        private ICMS40DataTable tableICMS40;
        private ICMS51DataTable tableICMS51;
        private ICMS60DataTable tableICMS60;
        private ICMS70DataTable tableICMS70;
        private ICMS90DataTable tableICMS90;
        private ICMSPartDataTable tableICMSPart;
        private ICMSSTDataTable tableICMSST;
        private ICMSSN101DataTable tableICMSSN101;
        private ICMSSN102DataTable tableICMSSN102;
        private ICMSSN201DataTable tableICMSSN201;
        private ICMSSN202DataTable tableICMSSN202;
        private ICMSSN500DataTable tableICMSSN500;
        private ICMSSN900DataTable tableICMSSN900;
        private IPIDataTable tableIPI;
        private IPITribDataTable tableIPITrib;
        private IPINTDataTable tableIPINT;
        private IIDataTable tableII;
        private ISSQNDataTable tableISSQN;
        private PISDataTable tablePIS;
        private PISAliqDataTable tablePISAliq;
        private PISQtdeDataTable tablePISQtde;
        private PISNTDataTable tablePISNT;
        private PISOutrDataTable tablePISOutr;
        private PISSTDataTable tablePISST;
        private COFINSDataTable tableCOFINS;
        private COFINSAliqDataTable tableCOFINSAliq;
        private COFINSQtdeDataTable tableCOFINSQtde;
        private COFINSNTDataTable tableCOFINSNT;
        private COFINSOutrDataTable tableCOFINSOutr;
        private COFINSSTDataTable tableCOFINSST;
        private totalDataTable tabletotal;
        private ICMSTotDataTable tableICMSTot;
        private ISSQNtotDataTable tableISSQNtot;
        private retTribDataTable tableretTrib;
        private transpDataTable tabletransp;
        private transportaDataTable tabletransporta;
        private retTranspDataTable tableretTransp;
        private veicTranspDataTable tableveicTransp;
        private reboqueDataTable tablereboque;
        private volDataTable tablevol;
        private lacresDataTable tablelacres;
        private cobrDataTable tablecobr;
        private fatDataTable tablefat;
        private dupDataTable tabledup;
        private pagDataTable tablepag;
        private detPagDataTable tabledetPag;
        private cardDataTable tablecard;
        private infAdicDataTable tableinfAdic;
        private obsContDataTable tableobsCont;
        private obsFiscoDataTable tableobsFisco;
        private procRefDataTable tableprocRef;
        private exportaDataTable tableexporta;
        private compraDataTable tablecompra;
        private canaDataTable tablecana;
        private forDiaDataTable tableforDia;
        private deducDataTable tablededuc;
        private SignatureDataTable tableSignature;
        private SignedInfoDataTable tableSignedInfo;
        private CanonicalizationMethodDataTable tableCanonicalizationMethod;
        private SignatureMethodDataTable tableSignatureMethod;
        private ReferenceDataTable tableReference;
        private TransformsDataTable tableTransforms;
        private TransformDataTable tableTransform;
        private DigestMethodDataTable tableDigestMethod;
        private SignatureValueDataTable tableSignatureValue;
        private KeyInfoDataTable tableKeyInfo;
        private X509DataDataTable tableX509Data;
        private protNFeDataTable tableprotNFe;
        private infProtDataTable tableinfProt;
        private global::System.Data.DataRelation relationCOFINS_COFINSAliq;
        private global::System.Data.DataRelation relationCOFINS_COFINSNT;
        private global::System.Data.DataRelation relationCOFINS_COFINSOutr;
        private global::System.Data.DataRelation relationCOFINS_COFINSQtde;
        private global::System.Data.DataRelation relationDI_adi;
        private global::System.Data.DataRelation relationICMS_ICMS00;
        private global::System.Data.DataRelation relationICMS_ICMS10;
        private global::System.Data.DataRelation relationICMS_ICMS20;
        private global::System.Data.DataRelation relationICMS_ICMS30;
        private global::System.Data.DataRelation relationICMS_ICMS40;
        private global::System.Data.DataRelation relationICMS_ICMS51;
        private global::System.Data.DataRelation relationICMS_ICMS60;
        private global::System.Data.DataRelation relationICMS_ICMS70;
        private global::System.Data.DataRelation relationICMS_ICMS90;
        private global::System.Data.DataRelation relationICMS_ICMSPart;
        private global::System.Data.DataRelation relationICMS_ICMSSN101;
        private global::System.Data.DataRelation relationICMS_ICMSSN102;
        private global::System.Data.DataRelation relationICMS_ICMSSN201;
        private global::System.Data.DataRelation relationICMS_ICMSSN202;
        private global::System.Data.DataRelation relationICMS_ICMSSN500;
        private global::System.Data.DataRelation relationICMS_ICMSSN900;
        private global::System.Data.DataRelation relationICMS_ICMSST;
        private global::System.Data.DataRelation relationIPI_IPINT;
        private global::System.Data.DataRelation relationIPI_IPITrib;
        private global::System.Data.DataRelation relationKeyInfo_X509Data;
        private global::System.Data.DataRelation relationNFe_Signature;
        private global::System.Data.DataRelation relationNFe_infNFe;
        private global::System.Data.DataRelation relationNFref_refECF;
        private global::System.Data.DataRelation relationNFref_refNF;
        private global::System.Data.DataRelation relationNFref_refNFP;
        private global::System.Data.DataRelation relationPIS_PISAliq;
        private global::System.Data.DataRelation relationPIS_PISNT;
        private global::System.Data.DataRelation relationPIS_PISOutr;
        private global::System.Data.DataRelation relationPIS_PISQtde;
        private global::System.Data.DataRelation relationReference_DigestMethod;
        private global::System.Data.DataRelation relationReference_Transforms;
        private global::System.Data.DataRelation relationSignature_KeyInfo;
        private global::System.Data.DataRelation relationSignature_SignatureValue;
        private global::System.Data.DataRelation relationSignature_SignedInfo;
        private global::System.Data.DataRelation relationSignedInfo_CanonicalizationMethod;
        private global::System.Data.DataRelation relationSignedInfo_Reference;
        private global::System.Data.DataRelation relationSignedInfo_SignatureMethod;
        private global::System.Data.DataRelation relationTransforms_Transform;
        private global::System.Data.DataRelation relationcana_deduc;
        private global::System.Data.DataRelation relationcana_forDia;
        private global::System.Data.DataRelation relationcobr_dup;
        private global::System.Data.DataRelation relationcobr_fat;
        private global::System.Data.DataRelation relationcomb_CIDE;
        private global::System.Data.DataRelation relationdest_enderDest;
        private global::System.Data.DataRelation relationdetPag_card;
        private global::System.Data.DataRelation relationdet_imposto;
        private global::System.Data.DataRelation relationdet_prod;
        private global::System.Data.DataRelation relationemit_enderEmit;
        private global::System.Data.DataRelation relationide_NFref;
        private global::System.Data.DataRelation relationimposto_COFINS;
        private global::System.Data.DataRelation relationimposto_COFINSST;
        private global::System.Data.DataRelation relationimposto_ICMS;
        private global::System.Data.DataRelation relationimposto_II;
        private global::System.Data.DataRelation relationimposto_IPI;
        private global::System.Data.DataRelation relationimposto_ISSQN;
        private global::System.Data.DataRelation relationimposto_PIS;
        private global::System.Data.DataRelation relationimposto_PISST;
        private global::System.Data.DataRelation relationinfAdic_obsCont;
        private global::System.Data.DataRelation relationinfAdic_obsFisco;
        private global::System.Data.DataRelation relationinfAdic_procRef;
        private global::System.Data.DataRelation relationinfNFe_avulsa;
        private global::System.Data.DataRelation relationinfNFe_cana;
        private global::System.Data.DataRelation relationinfNFe_cobr;
        private global::System.Data.DataRelation relationinfNFe_compra;
        private global::System.Data.DataRelation relationinfNFe_dest;
        private global::System.Data.DataRelation relationinfNFe_det;
        private global::System.Data.DataRelation relationinfNFe_emit;
        private global::System.Data.DataRelation relationinfNFe_entrega;
        private global::System.Data.DataRelation relationinfNFe_exporta;
        private global::System.Data.DataRelation relationinfNFe_ide;
        private global::System.Data.DataRelation relationinfNFe_infAdic;
        private global::System.Data.DataRelation relationinfNFe_pag;
        private global::System.Data.DataRelation relationinfNFe_retirada;
        private global::System.Data.DataRelation relationinfNFe_total;
        private global::System.Data.DataRelation relationinfNFe_transp;
        private global::System.Data.DataRelation relationnfeProc_NFe;
        private global::System.Data.DataRelation relationnfeProc_protNFe;
        private global::System.Data.DataRelation relationpag_detPag;
        private global::System.Data.DataRelation relationprod_DI;
        private global::System.Data.DataRelation relationprod_arma;
        private global::System.Data.DataRelation relationprod_comb;
        private global::System.Data.DataRelation relationprod_med;
        private global::System.Data.DataRelation relationprod_veicProd;
        private global::System.Data.DataRelation relationprotNFe_infProt;
        private global::System.Data.DataRelation relationtotal_ICMSTot;
        private global::System.Data.DataRelation relationtotal_ISSQNtot;
        private global::System.Data.DataRelation relationtotal_retTrib;
        private global::System.Data.DataRelation relationtransp_reboque;
        private global::System.Data.DataRelation relationtransp_retTransp;
        private global::System.Data.DataRelation relationtransp_transporta;
        private global::System.Data.DataRelation relationtransp_veicTransp;
        private global::System.Data.DataRelation relationtransp_vol;
        private global::System.Data.DataRelation relationvol_lacres;
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        public NFeDataSet4() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        internal void InitVars() {
            this.InitVars(true);
        }

        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        public partial class nfeProcDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnnfeProc_Id;

            public nfeProcDataTable() {
                this.TableName = "nfeProc";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn nfeProc_IdColumn {
                get {
                    return this.columnnfeProc_Id;
                }
            }

            internal void InitVars() {
                this.columnnfeProc_Id = base.Columns["nfeProc_Id"];
            }

            private void InitClass() {
                this.columnnfeProc_Id = new global::System.Data.DataColumn("nfeProc_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnnfeProc_Id);
                this.columnnfeProc_Id.AutoIncrement = true;
                this.columnnfeProc_Id.AllowDBNull = false;
                this.columnnfeProc_Id.Unique = true;
            }
        }

        public partial class NFeDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnnfeProc_Id;
            private global::System.Data.DataColumn columnNFe_Id;

            public NFeDataTable() {
                this.TableName = "NFe";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn nfeProc_IdColumn {
                get {
                    return this.columnnfeProc_Id;
                }
            }

            public global::System.Data.DataColumn NFe_IdColumn {
                get {
                    return this.columnNFe_Id;
                }
            }

            internal void InitVars() {
                this.columnnfeProc_Id = base.Columns["nfeProc_Id"];
                this.columnNFe_Id = base.Columns["NFe_Id"];
            }

            private void InitClass() {
                this.columnnfeProc_Id = new global::System.Data.DataColumn("nfeProc_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnnfeProc_Id);
                this.columnNFe_Id = new global::System.Data.DataColumn("NFe_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnNFe_Id);
                this.columnNFe_Id.AutoIncrement = true;
                this.columnNFe_Id.AllowDBNull = false;
                this.columnNFe_Id.Unique = true;
            }
        }

        public partial class infNFeDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnNFe_Id;
            private global::System.Data.DataColumn columninfNFe_Id;

            public infNFeDataTable() {
                this.TableName = "infNFe";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NFe_IdColumn {
                get {
                    return this.columnNFe_Id;
                }
            }

            public global::System.Data.DataColumn infNFe_IdColumn {
                get {
                    return this.columninfNFe_Id;
                }
            }

            internal void InitVars() {
                this.columnNFe_Id = base.Columns["NFe_Id"];
                this.columninfNFe_Id = base.Columns["infNFe_Id"];
            }

            private void InitClass() {
                this.columnNFe_Id = new global::System.Data.DataColumn("NFe_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnNFe_Id);
                this.columninfNFe_Id = new global::System.Data.DataColumn("infNFe_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columninfNFe_Id);
                this.columninfNFe_Id.AutoIncrement = true;
                this.columninfNFe_Id.AllowDBNull = false;
                this.columninfNFe_Id.Unique = true;
            }
        }

        public partial class ideDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columninfNFe_Id;
            private global::System.Data.DataColumn columnide_Id;

            public ideDataTable() {
                this.TableName = "ide";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn infNFe_IdColumn {
                get {
                    return this.columninfNFe_Id;
                }
            }

            public global::System.Data.DataColumn ide_IdColumn {
                get {
                    return this.columnide_Id;
                }
            }

            internal void InitVars() {
                this.columninfNFe_Id = base.Columns["infNFe_Id"];
                this.columnide_Id = base.Columns["ide_Id"];
            }

            private void InitClass() {
                this.columninfNFe_Id = new global::System.Data.DataColumn("infNFe_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columninfNFe_Id);
                this.columnide_Id = new global::System.Data.DataColumn("ide_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnide_Id);
                this.columnide_Id.AutoIncrement = true;
                this.columnide_Id.AllowDBNull = false;
                this.columnide_Id.Unique = true;
            }
        }

        public partial class NFrefDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnide_Id;
            private global::System.Data.DataColumn columnNFref_Id;

            public NFrefDataTable() {
                this.TableName = "NFref";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ide_IdColumn {
                get {
                    return this.columnide_Id;
                }
            }

            public global::System.Data.DataColumn NFref_IdColumn {
                get {
                    return this.columnNFref_Id;
                }
            }

            internal void InitVars() {
                this.columnide_Id = base.Columns["ide_Id"];
                this.columnNFref_Id = base.Columns["NFref_Id"];
            }

            private void InitClass() {
                this.columnide_Id = new global::System.Data.DataColumn("ide_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnide_Id);
                this.columnNFref_Id = new global::System.Data.DataColumn("NFref_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnNFref_Id);
                this.columnNFref_Id.AutoIncrement = true;
                this.columnNFref_Id.AllowDBNull = false;
                this.columnNFref_Id.Unique = true;
            }
        }

        public partial class refNFDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnNFref_Id;

            public refNFDataTable() {
                this.TableName = "refNF";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NFref_IdColumn {
                get {
                    return this.columnNFref_Id;
                }
            }

            internal void InitVars() {
                this.columnNFref_Id = base.Columns["NFref_Id"];
            }

            private void InitClass() {
                this.columnNFref_Id = new global::System.Data.DataColumn("NFref_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnNFref_Id);
            }
        }

        public partial class refNFPDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnNFref_Id;

            public refNFPDataTable() {
                this.TableName = "refNFP";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NFref_IdColumn {
                get {
                    return this.columnNFref_Id;
                }
            }

            internal void InitVars() {
                this.columnNFref_Id = base.Columns["NFref_Id"];
            }

            private void InitClass() {
                this.columnNFref_Id = new global::System.Data.DataColumn("NFref_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnNFref_Id);
            }
        }

        public partial class refECFDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnNFref_Id;

            public refECFDataTable() {
                this.TableName = "refECF";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NFref_IdColumn {
                get {
                    return this.columnNFref_Id;
                }
            }

            internal void InitVars() {
                this.columnNFref_Id = base.Columns["NFref_Id"];
            }

            private void InitClass() {
                this.columnNFref_Id = new global::System.Data.DataColumn("NFref_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnNFref_Id);
            }
        }

        public partial class emitDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columninfNFe_Id;
            private global::System.Data.DataColumn columnemit_Id;

            public emitDataTable() {
                this.TableName = "emit";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn infNFe_IdColumn {
                get {
                    return this.columninfNFe_Id;
                }
            }

            public global::System.Data.DataColumn emit_IdColumn {
                get {
                    return this.columnemit_Id;
                }
            }

            internal void InitVars() {
                this.columninfNFe_Id = base.Columns["infNFe_Id"];
                this.columnemit_Id = base.Columns["emit_Id"];
            }

            private void InitClass() {
                this.columninfNFe_Id = new global::System.Data.DataColumn("infNFe_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columninfNFe_Id);
                this.columnemit_Id = new global::System.Data.DataColumn("emit_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnemit_Id);
                this.columnemit_Id.AutoIncrement = true;
                this.columnemit_Id.AllowDBNull = false;
                this.columnemit_Id.Unique = true;
            }
        }

        public partial class enderEmitDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnemit_Id;

            public enderEmitDataTable() {
                this.TableName = "enderEmit";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn emit_IdColumn {
                get {
                    return this.columnemit_Id;
                }
            }

            internal void InitVars() {
                this.columnemit_Id = base.Columns["emit_Id"];
            }

            private void InitClass() {
                this.columnemit_Id = new global::System.Data.DataColumn("emit_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnemit_Id);
            }
        }

        public partial class avulsaDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columninfNFe_Id;

            public avulsaDataTable() {
                this.TableName = "avulsa";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn infNFe_IdColumn {
                get {
                    return this.columninfNFe_Id;
                }
            }

            internal void InitVars() {
                this.columninfNFe_Id = base.Columns["infNFe_Id"];
            }

            private void InitClass() {
                this.columninfNFe_Id = new global::System.Data.DataColumn("infNFe_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columninfNFe_Id);
            }
        }

        public partial class destDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columninfNFe_Id;
            private global::System.Data.DataColumn columndest_Id;

            public destDataTable() {
                this.TableName = "dest";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn infNFe_IdColumn {
                get {
                    return this.columninfNFe_Id;
                }
            }

            public global::System.Data.DataColumn dest_IdColumn {
                get {
                    return this.columndest_Id;
                }
            }

            internal void InitVars() {
                this.columninfNFe_Id = base.Columns["infNFe_Id"];
                this.columndest_Id = base.Columns["dest_Id"];
            }

            private void InitClass() {
                this.columninfNFe_Id = new global::System.Data.DataColumn("infNFe_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columninfNFe_Id);
                this.columndest_Id = new global::System.Data.DataColumn("dest_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columndest_Id);
                this.columndest_Id.AutoIncrement = true;
                this.columndest_Id.AllowDBNull = false;
                this.columndest_Id.Unique = true;
            }
        }

        public partial class enderDestDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columndest_Id;

            public enderDestDataTable() {
                this.TableName = "enderDest";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn dest_IdColumn {
                get {
                    return this.columndest_Id;
                }
            }

            internal void InitVars() {
                this.columndest_Id = base.Columns["dest_Id"];
            }

            private void InitClass() {
                this.columndest_Id = new global::System.Data.DataColumn("dest_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columndest_Id);
            }
        }

        public partial class retiradaDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columninfNFe_Id;

            public retiradaDataTable() {
                this.TableName = "retirada";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn infNFe_IdColumn {
                get {
                    return this.columninfNFe_Id;
                }
            }

            internal void InitVars() {
                this.columninfNFe_Id = base.Columns["infNFe_Id"];
            }

            private void InitClass() {
                this.columninfNFe_Id = new global::System.Data.DataColumn("infNFe_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columninfNFe_Id);
            }
        }

        public partial class entregaDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columninfNFe_Id;

            public entregaDataTable() {
                this.TableName = "entrega";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn infNFe_IdColumn {
                get {
                    return this.columninfNFe_Id;
                }
            }

            internal void InitVars() {
                this.columninfNFe_Id = base.Columns["infNFe_Id"];
            }

            private void InitClass() {
                this.columninfNFe_Id = new global::System.Data.DataColumn("infNFe_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columninfNFe_Id);
            }
        }

        public partial class detDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columninfNFe_Id;
            private global::System.Data.DataColumn columndet_Id;

            public detDataTable() {
                this.TableName = "det";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn infNFe_IdColumn {
                get {
                    return this.columninfNFe_Id;
                }
            }

            public global::System.Data.DataColumn det_IdColumn {
                get {
                    return this.columndet_Id;
                }
            }

            internal void InitVars() {
                this.columninfNFe_Id = base.Columns["infNFe_Id"];
                this.columndet_Id = base.Columns["det_Id"];
            }

            private void InitClass() {
                this.columninfNFe_Id = new global::System.Data.DataColumn("infNFe_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columninfNFe_Id);
                this.columndet_Id = new global::System.Data.DataColumn("det_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columndet_Id);
                this.columndet_Id.AutoIncrement = true;
                this.columndet_Id.AllowDBNull = false;
                this.columndet_Id.Unique = true;
            }
        }

        public partial class prodDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columndet_Id;
            private global::System.Data.DataColumn columnprod_Id;

            public prodDataTable() {
                this.TableName = "prod";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn det_IdColumn {
                get {
                    return this.columndet_Id;
                }
            }

            public global::System.Data.DataColumn prod_IdColumn {
                get {
                    return this.columnprod_Id;
                }
            }

            internal void InitVars() {
                this.columndet_Id = base.Columns["det_Id"];
                this.columnprod_Id = base.Columns["prod_Id"];
            }

            private void InitClass() {
                this.columndet_Id = new global::System.Data.DataColumn("det_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columndet_Id);
                this.columnprod_Id = new global::System.Data.DataColumn("prod_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnprod_Id);
                this.columnprod_Id.AutoIncrement = true;
                this.columnprod_Id.AllowDBNull = false;
                this.columnprod_Id.Unique = true;
            }
        }

        public partial class DIDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnprod_Id;
            private global::System.Data.DataColumn columnDI_Id;

            public DIDataTable() {
                this.TableName = "DI";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn prod_IdColumn {
                get {
                    return this.columnprod_Id;
                }
            }

            public global::System.Data.DataColumn DI_IdColumn {
                get {
                    return this.columnDI_Id;
                }
            }

            internal void InitVars() {
                this.columnprod_Id = base.Columns["prod_Id"];
                this.columnDI_Id = base.Columns["DI_Id"];
            }

            private void InitClass() {
                this.columnprod_Id = new global::System.Data.DataColumn("prod_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnprod_Id);
                this.columnDI_Id = new global::System.Data.DataColumn("DI_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDI_Id);
                this.columnDI_Id.AutoIncrement = true;
                this.columnDI_Id.AllowDBNull = false;
                this.columnDI_Id.Unique = true;
            }
        }

        public partial class adiDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnDI_Id;

            public adiDataTable() {
                this.TableName = "adi";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn DI_IdColumn {
                get {
                    return this.columnDI_Id;
                }
            }

            internal void InitVars() {
                this.columnDI_Id = base.Columns["DI_Id"];
            }

            private void InitClass() {
                this.columnDI_Id = new global::System.Data.DataColumn("DI_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDI_Id);
            }
        }

        public partial class veicProdDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnprod_Id;

            public veicProdDataTable() {
                this.TableName = "veicProd";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn prod_IdColumn {
                get {
                    return this.columnprod_Id;
                }
            }

            internal void InitVars() {
                this.columnprod_Id = base.Columns["prod_Id"];
            }

            private void InitClass() {
                this.columnprod_Id = new global::System.Data.DataColumn("prod_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnprod_Id);
            }
        }

        public partial class medDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnprod_Id;

            public medDataTable() {
                this.TableName = "med";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn prod_IdColumn {
                get {
                    return this.columnprod_Id;
                }
            }

            internal void InitVars() {
                this.columnprod_Id = base.Columns["prod_Id"];
            }

            private void InitClass() {
                this.columnprod_Id = new global::System.Data.DataColumn("prod_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnprod_Id);
            }
        }

        public partial class armaDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnprod_Id;

            public armaDataTable() {
                this.TableName = "arma";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn prod_IdColumn {
                get {
                    return this.columnprod_Id;
                }
            }

            internal void InitVars() {
                this.columnprod_Id = base.Columns["prod_Id"];
            }

            private void InitClass() {
                this.columnprod_Id = new global::System.Data.DataColumn("prod_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnprod_Id);
            }
        }

        public partial class combDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnprod_Id;
            private global::System.Data.DataColumn columncomb_Id;

            public combDataTable() {
                this.TableName = "comb";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn prod_IdColumn {
                get {
                    return this.columnprod_Id;
                }
            }

            public global::System.Data.DataColumn comb_IdColumn {
                get {
                    return this.columncomb_Id;
                }
            }

            internal void InitVars() {
                this.columnprod_Id = base.Columns["prod_Id"];
                this.columncomb_Id = base.Columns["comb_Id"];
            }

            private void InitClass() {
                this.columnprod_Id = new global::System.Data.DataColumn("prod_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnprod_Id);
                this.columncomb_Id = new global::System.Data.DataColumn("comb_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columncomb_Id);
                this.columncomb_Id.AutoIncrement = true;
                this.columncomb_Id.AllowDBNull = false;
                this.columncomb_Id.Unique = true;
            }
        }

        public partial class CIDEDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columncomb_Id;

            public CIDEDataTable() {
                this.TableName = "CIDE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn comb_IdColumn {
                get {
                    return this.columncomb_Id;
                }
            }

            internal void InitVars() {
                this.columncomb_Id = base.Columns["comb_Id"];
            }

            private void InitClass() {
                this.columncomb_Id = new global::System.Data.DataColumn("comb_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columncomb_Id);
            }
        }

        public partial class impostoDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columndet_Id;
            private global::System.Data.DataColumn columnimposto_Id;

            public impostoDataTable() {
                this.TableName = "imposto";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn det_IdColumn {
                get {
                    return this.columndet_Id;
                }
            }

            public global::System.Data.DataColumn imposto_IdColumn {
                get {
                    return this.columnimposto_Id;
                }
            }

            internal void InitVars() {
                this.columndet_Id = base.Columns["det_Id"];
                this.columnimposto_Id = base.Columns["imposto_Id"];
            }

            private void InitClass() {
                this.columndet_Id = new global::System.Data.DataColumn("det_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columndet_Id);
                this.columnimposto_Id = new global::System.Data.DataColumn("imposto_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnimposto_Id);
                this.columnimposto_Id.AutoIncrement = true;
                this.columnimposto_Id.AllowDBNull = false;
                this.columnimposto_Id.Unique = true;
            }
        }

        public partial class ICMSDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnimposto_Id;
            private global::System.Data.DataColumn columnICMS_Id;

            public ICMSDataTable() {
                this.TableName = "ICMS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn imposto_IdColumn {
                get {
                    return this.columnimposto_Id;
                }
            }

            public global::System.Data.DataColumn ICMS_IdColumn {
                get {
                    return this.columnICMS_Id;
                }
            }

            internal void InitVars() {
                this.columnimposto_Id = base.Columns["imposto_Id"];
                this.columnICMS_Id = base.Columns["ICMS_Id"];
            }

            private void InitClass() {
                this.columnimposto_Id = new global::System.Data.DataColumn("imposto_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnimposto_Id);
                this.columnICMS_Id = new global::System.Data.DataColumn("ICMS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnICMS_Id);
                this.columnICMS_Id.AutoIncrement = true;
                this.columnICMS_Id.AllowDBNull = false;
                this.columnICMS_Id.Unique = true;
            }
        }

        public partial class ICMS00DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnICMS_Id;

            public ICMS00DataTable() {
                this.TableName = "ICMS00";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ICMS_IdColumn {
                get {
                    return this.columnICMS_Id;
                }
            }

            internal void InitVars() {
                this.columnICMS_Id = base.Columns["ICMS_Id"];
            }

            private void InitClass() {
                this.columnICMS_Id = new global::System.Data.DataColumn("ICMS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnICMS_Id);
            }
        }

        public partial class ICMS10DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnICMS_Id;

            public ICMS10DataTable() {
                this.TableName = "ICMS10";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ICMS_IdColumn {
                get {
                    return this.columnICMS_Id;
                }
            }

            internal void InitVars() {
                this.columnICMS_Id = base.Columns["ICMS_Id"];
            }

            private void InitClass() {
                this.columnICMS_Id = new global::System.Data.DataColumn("ICMS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnICMS_Id);
            }
        }

        public partial class ICMS20DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnICMS_Id;

            public ICMS20DataTable() {
                this.TableName = "ICMS20";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ICMS_IdColumn {
                get {
                    return this.columnICMS_Id;
                }
            }

            internal void InitVars() {
                this.columnICMS_Id = base.Columns["ICMS_Id"];
            }

            private void InitClass() {
                this.columnICMS_Id = new global::System.Data.DataColumn("ICMS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnICMS_Id);
            }
        }

        public partial class ICMS30DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnICMS_Id;

            public ICMS30DataTable() {
                this.TableName = "ICMS30";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ICMS_IdColumn {
                get {
                    return this.columnICMS_Id;
                }
            }

            internal void InitVars() {
                this.columnICMS_Id = base.Columns["ICMS_Id"];
            }

            private void InitClass() {
                this.columnICMS_Id = new global::System.Data.DataColumn("ICMS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnICMS_Id);
            }
        }

        public partial class ICMS40DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnICMS_Id;

            public ICMS40DataTable() {
                this.TableName = "ICMS40";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ICMS_IdColumn {
                get {
                    return this.columnICMS_Id;
                }
            }

            internal void InitVars() {
                this.columnICMS_Id = base.Columns["ICMS_Id"];
            }

            private void InitClass() {
                this.columnICMS_Id = new global::System.Data.DataColumn("ICMS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnICMS_Id);
            }
        }

        public partial class ICMS51DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnICMS_Id;

            public ICMS51DataTable() {
                this.TableName = "ICMS51";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ICMS_IdColumn {
                get {
                    return this.columnICMS_Id;
                }
            }

            internal void InitVars() {
                this.columnICMS_Id = base.Columns["ICMS_Id"];
            }

            private void InitClass() {
                this.columnICMS_Id = new global::System.Data.DataColumn("ICMS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnICMS_Id);
            }
        }

        public partial class ICMS60DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnICMS_Id;

            public ICMS60DataTable() {
                this.TableName = "ICMS60";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ICMS_IdColumn {
                get {
                    return this.columnICMS_Id;
                }
            }

            internal void InitVars() {
                this.columnICMS_Id = base.Columns["ICMS_Id"];
            }

            private void InitClass() {
                this.columnICMS_Id = new global::System.Data.DataColumn("ICMS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnICMS_Id);
            }
        }

        public partial class ICMS70DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnICMS_Id;

            public ICMS70DataTable() {
                this.TableName = "ICMS70";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ICMS_IdColumn {
                get {
                    return this.columnICMS_Id;
                }
            }

            internal void InitVars() {
                this.columnICMS_Id = base.Columns["ICMS_Id"];
            }

            private void InitClass() {
                this.columnICMS_Id = new global::System.Data.DataColumn("ICMS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnICMS_Id);
            }
        }

        public partial class ICMS90DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnICMS_Id;

            public ICMS90DataTable() {
                this.TableName = "ICMS90";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ICMS_IdColumn {
                get {
                    return this.columnICMS_Id;
                }
            }

            internal void InitVars() {
                this.columnICMS_Id = base.Columns["ICMS_Id"];
            }

            private void InitClass() {
                this.columnICMS_Id = new global::System.Data.DataColumn("ICMS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnICMS_Id);
            }
        }

        public partial class ICMSPartDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnICMS_Id;

            public ICMSPartDataTable() {
                this.TableName = "ICMSPart";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ICMS_IdColumn {
                get {
                    return this.columnICMS_Id;
                }
            }

            internal void InitVars() {
                this.columnICMS_Id = base.Columns["ICMS_Id"];
            }

            private void InitClass() {
                this.columnICMS_Id = new global::System.Data.DataColumn("ICMS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnICMS_Id);
            }
        }

        public partial class ICMSSTDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnICMS_Id;

            public ICMSSTDataTable() {
                this.TableName = "ICMSST";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ICMS_IdColumn {
                get {
                    return this.columnICMS_Id;
                }
            }

            internal void InitVars() {
                this.columnICMS_Id = base.Columns["ICMS_Id"];
            }

            private void InitClass() {
                this.columnICMS_Id = new global::System.Data.DataColumn("ICMS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnICMS_Id);
            }
        }

        public partial class ICMSSN101DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnICMS_Id;

            public ICMSSN101DataTable() {
                this.TableName = "ICMSSN101";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ICMS_IdColumn {
                get {
                    return this.columnICMS_Id;
                }
            }

            internal void InitVars() {
                this.columnICMS_Id = base.Columns["ICMS_Id"];
            }

            private void InitClass() {
                this.columnICMS_Id = new global::System.Data.DataColumn("ICMS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnICMS_Id);
            }
        }

        public partial class ICMSSN102DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnICMS_Id;

            public ICMSSN102DataTable() {
                this.TableName = "ICMSSN102";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ICMS_IdColumn {
                get {
                    return this.columnICMS_Id;
                }
            }

            internal void InitVars() {
                this.columnICMS_Id = base.Columns["ICMS_Id"];
            }

            private void InitClass() {
                this.columnICMS_Id = new global::System.Data.DataColumn("ICMS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnICMS_Id);
            }
        }

        public partial class ICMSSN201DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnICMS_Id;

            public ICMSSN201DataTable() {
                this.TableName = "ICMSSN201";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ICMS_IdColumn {
                get {
                    return this.columnICMS_Id;
                }
            }

            internal void InitVars() {
                this.columnICMS_Id = base.Columns["ICMS_Id"];
            }

            private void InitClass() {
                this.columnICMS_Id = new global::System.Data.DataColumn("ICMS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnICMS_Id);
            }
        }

        public partial class ICMSSN202DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnICMS_Id;

            public ICMSSN202DataTable() {
                this.TableName = "ICMSSN202";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ICMS_IdColumn {
                get {
                    return this.columnICMS_Id;
                }
            }

            internal void InitVars() {
                this.columnICMS_Id = base.Columns["ICMS_Id"];
            }

            private void InitClass() {
                this.columnICMS_Id = new global::System.Data.DataColumn("ICMS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnICMS_Id);
            }
        }

        public partial class ICMSSN500DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnICMS_Id;

            public ICMSSN500DataTable() {
                this.TableName = "ICMSSN500";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ICMS_IdColumn {
                get {
                    return this.columnICMS_Id;
                }
            }

            internal void InitVars() {
                this.columnICMS_Id = base.Columns["ICMS_Id"];
            }

            private void InitClass() {
                this.columnICMS_Id = new global::System.Data.DataColumn("ICMS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnICMS_Id);
            }
        }

        public partial class ICMSSN900DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnICMS_Id;

            public ICMSSN900DataTable() {
                this.TableName = "ICMSSN900";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ICMS_IdColumn {
                get {
                    return this.columnICMS_Id;
                }
            }

            internal void InitVars() {
                this.columnICMS_Id = base.Columns["ICMS_Id"];
            }

            private void InitClass() {
                this.columnICMS_Id = new global::System.Data.DataColumn("ICMS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnICMS_Id);
            }
        }

        public partial class IPIDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnimposto_Id;
            private global::System.Data.DataColumn columnIPI_Id;

            public IPIDataTable() {
                this.TableName = "IPI";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn imposto_IdColumn {
                get {
                    return this.columnimposto_Id;
                }
            }

            public global::System.Data.DataColumn IPI_IdColumn {
                get {
                    return this.columnIPI_Id;
                }
            }

            internal void InitVars() {
                this.columnimposto_Id = base.Columns["imposto_Id"];
                this.columnIPI_Id = base.Columns["IPI_Id"];
            }

            private void InitClass() {
                this.columnimposto_Id = new global::System.Data.DataColumn("imposto_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnimposto_Id);
                this.columnIPI_Id = new global::System.Data.DataColumn("IPI_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnIPI_Id);
                this.columnIPI_Id.AutoIncrement = true;
                this.columnIPI_Id.AllowDBNull = false;
                this.columnIPI_Id.Unique = true;
            }
        }

        public partial class IPITribDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnIPI_Id;

            public IPITribDataTable() {
                this.TableName = "IPITrib";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IPI_IdColumn {
                get {
                    return this.columnIPI_Id;
                }
            }

            internal void InitVars() {
                this.columnIPI_Id = base.Columns["IPI_Id"];
            }

            private void InitClass() {
                this.columnIPI_Id = new global::System.Data.DataColumn("IPI_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnIPI_Id);
            }
        }

        public partial class IPINTDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnIPI_Id;

            public IPINTDataTable() {
                this.TableName = "IPINT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IPI_IdColumn {
                get {
                    return this.columnIPI_Id;
                }
            }

            internal void InitVars() {
                this.columnIPI_Id = base.Columns["IPI_Id"];
            }

            private void InitClass() {
                this.columnIPI_Id = new global::System.Data.DataColumn("IPI_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnIPI_Id);
            }
        }

        public partial class IIDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnimposto_Id;

            public IIDataTable() {
                this.TableName = "II";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn imposto_IdColumn {
                get {
                    return this.columnimposto_Id;
                }
            }

            internal void InitVars() {
                this.columnimposto_Id = base.Columns["imposto_Id"];
            }

            private void InitClass() {
                this.columnimposto_Id = new global::System.Data.DataColumn("imposto_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnimposto_Id);
            }
        }

        public partial class ISSQNDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnimposto_Id;

            public ISSQNDataTable() {
                this.TableName = "ISSQN";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn imposto_IdColumn {
                get {
                    return this.columnimposto_Id;
                }
            }

            internal void InitVars() {
                this.columnimposto_Id = base.Columns["imposto_Id"];
            }

            private void InitClass() {
                this.columnimposto_Id = new global::System.Data.DataColumn("imposto_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnimposto_Id);
            }
        }

        public partial class PISDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnimposto_Id;
            private global::System.Data.DataColumn columnPIS_Id;

            public PISDataTable() {
                this.TableName = "PIS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn imposto_IdColumn {
                get {
                    return this.columnimposto_Id;
                }
            }

            public global::System.Data.DataColumn PIS_IdColumn {
                get {
                    return this.columnPIS_Id;
                }
            }

            internal void InitVars() {
                this.columnimposto_Id = base.Columns["imposto_Id"];
                this.columnPIS_Id = base.Columns["PIS_Id"];
            }

            private void InitClass() {
                this.columnimposto_Id = new global::System.Data.DataColumn("imposto_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnimposto_Id);
                this.columnPIS_Id = new global::System.Data.DataColumn("PIS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnPIS_Id);
                this.columnPIS_Id.AutoIncrement = true;
                this.columnPIS_Id.AllowDBNull = false;
                this.columnPIS_Id.Unique = true;
            }
        }

        public partial class PISAliqDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnPIS_Id;

            public PISAliqDataTable() {
                this.TableName = "PISAliq";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn PIS_IdColumn {
                get {
                    return this.columnPIS_Id;
                }
            }

            internal void InitVars() {
                this.columnPIS_Id = base.Columns["PIS_Id"];
            }

            private void InitClass() {
                this.columnPIS_Id = new global::System.Data.DataColumn("PIS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnPIS_Id);
            }
        }

        public partial class PISQtdeDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnPIS_Id;

            public PISQtdeDataTable() {
                this.TableName = "PISQtde";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn PIS_IdColumn {
                get {
                    return this.columnPIS_Id;
                }
            }

            internal void InitVars() {
                this.columnPIS_Id = base.Columns["PIS_Id"];
            }

            private void InitClass() {
                this.columnPIS_Id = new global::System.Data.DataColumn("PIS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnPIS_Id);
            }
        }

        public partial class PISNTDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnPIS_Id;

            public PISNTDataTable() {
                this.TableName = "PISNT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn PIS_IdColumn {
                get {
                    return this.columnPIS_Id;
                }
            }

            internal void InitVars() {
                this.columnPIS_Id = base.Columns["PIS_Id"];
            }

            private void InitClass() {
                this.columnPIS_Id = new global::System.Data.DataColumn("PIS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnPIS_Id);
            }
        }

        public partial class PISOutrDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnPIS_Id;

            public PISOutrDataTable() {
                this.TableName = "PISOutr";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn PIS_IdColumn {
                get {
                    return this.columnPIS_Id;
                }
            }

            internal void InitVars() {
                this.columnPIS_Id = base.Columns["PIS_Id"];
            }

            private void InitClass() {
                this.columnPIS_Id = new global::System.Data.DataColumn("PIS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnPIS_Id);
            }
        }

        public partial class PISSTDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnimposto_Id;

            public PISSTDataTable() {
                this.TableName = "PISST";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn imposto_IdColumn {
                get {
                    return this.columnimposto_Id;
                }
            }

            internal void InitVars() {
                this.columnimposto_Id = base.Columns["imposto_Id"];
            }

            private void InitClass() {
                this.columnimposto_Id = new global::System.Data.DataColumn("imposto_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnimposto_Id);
            }
        }

        public partial class COFINSDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnimposto_Id;
            private global::System.Data.DataColumn columnCOFINS_Id;

            public COFINSDataTable() {
                this.TableName = "COFINS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn imposto_IdColumn {
                get {
                    return this.columnimposto_Id;
                }
            }

            public global::System.Data.DataColumn COFINS_IdColumn {
                get {
                    return this.columnCOFINS_Id;
                }
            }

            internal void InitVars() {
                this.columnimposto_Id = base.Columns["imposto_Id"];
                this.columnCOFINS_Id = base.Columns["COFINS_Id"];
            }

            private void InitClass() {
                this.columnimposto_Id = new global::System.Data.DataColumn("imposto_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnimposto_Id);
                this.columnCOFINS_Id = new global::System.Data.DataColumn("COFINS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnCOFINS_Id);
                this.columnCOFINS_Id.AutoIncrement = true;
                this.columnCOFINS_Id.AllowDBNull = false;
                this.columnCOFINS_Id.Unique = true;
            }
        }

        public partial class COFINSAliqDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnCOFINS_Id;

            public COFINSAliqDataTable() {
                this.TableName = "COFINSAliq";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn COFINS_IdColumn {
                get {
                    return this.columnCOFINS_Id;
                }
            }

            internal void InitVars() {
                this.columnCOFINS_Id = base.Columns["COFINS_Id"];
            }

            private void InitClass() {
                this.columnCOFINS_Id = new global::System.Data.DataColumn("COFINS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnCOFINS_Id);
            }
        }

        public partial class COFINSQtdeDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnCOFINS_Id;

            public COFINSQtdeDataTable() {
                this.TableName = "COFINSQtde";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn COFINS_IdColumn {
                get {
                    return this.columnCOFINS_Id;
                }
            }

            internal void InitVars() {
                this.columnCOFINS_Id = base.Columns["COFINS_Id"];
            }

            private void InitClass() {
                this.columnCOFINS_Id = new global::System.Data.DataColumn("COFINS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnCOFINS_Id);
            }
        }

        public partial class COFINSNTDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnCOFINS_Id;

            public COFINSNTDataTable() {
                this.TableName = "COFINSNT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn COFINS_IdColumn {
                get {
                    return this.columnCOFINS_Id;
                }
            }

            internal void InitVars() {
                this.columnCOFINS_Id = base.Columns["COFINS_Id"];
            }

            private void InitClass() {
                this.columnCOFINS_Id = new global::System.Data.DataColumn("COFINS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnCOFINS_Id);
            }
        }

        public partial class COFINSOutrDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnCOFINS_Id;

            public COFINSOutrDataTable() {
                this.TableName = "COFINSOutr";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn COFINS_IdColumn {
                get {
                    return this.columnCOFINS_Id;
                }
            }

            internal void InitVars() {
                this.columnCOFINS_Id = base.Columns["COFINS_Id"];
            }

            private void InitClass() {
                this.columnCOFINS_Id = new global::System.Data.DataColumn("COFINS_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnCOFINS_Id);
            }
        }

        public partial class COFINSSTDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnimposto_Id;

            public COFINSSTDataTable() {
                this.TableName = "COFINSST";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn imposto_IdColumn {
                get {
                    return this.columnimposto_Id;
                }
            }

            internal void InitVars() {
                this.columnimposto_Id = base.Columns["imposto_Id"];
            }

            private void InitClass() {
                this.columnimposto_Id = new global::System.Data.DataColumn("imposto_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnimposto_Id);
            }
        }

        public partial class totalDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columninfNFe_Id;
            private global::System.Data.DataColumn columntotal_Id;

            public totalDataTable() {
                this.TableName = "total";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn infNFe_IdColumn {
                get {
                    return this.columninfNFe_Id;
                }
            }

            public global::System.Data.DataColumn total_IdColumn {
                get {
                    return this.columntotal_Id;
                }
            }

            internal void InitVars() {
                this.columninfNFe_Id = base.Columns["infNFe_Id"];
                this.columntotal_Id = base.Columns["total_Id"];
            }

            private void InitClass() {
                this.columninfNFe_Id = new global::System.Data.DataColumn("infNFe_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columninfNFe_Id);
                this.columntotal_Id = new global::System.Data.DataColumn("total_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columntotal_Id);
                this.columntotal_Id.AutoIncrement = true;
                this.columntotal_Id.AllowDBNull = false;
                this.columntotal_Id.Unique = true;
            }
        }

        public partial class ICMSTotDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columntotal_Id;

            public ICMSTotDataTable() {
                this.TableName = "ICMSTot";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn total_IdColumn {
                get {
                    return this.columntotal_Id;
                }
            }

            internal void InitVars() {
                this.columntotal_Id = base.Columns["total_Id"];
            }

            private void InitClass() {
                this.columntotal_Id = new global::System.Data.DataColumn("total_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columntotal_Id);
            }
        }

        public partial class ISSQNtotDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columntotal_Id;

            public ISSQNtotDataTable() {
                this.TableName = "ISSQNtot";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn total_IdColumn {
                get {
                    return this.columntotal_Id;
                }
            }

            internal void InitVars() {
                this.columntotal_Id = base.Columns["total_Id"];
            }

            private void InitClass() {
                this.columntotal_Id = new global::System.Data.DataColumn("total_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columntotal_Id);
            }
        }

        public partial class retTribDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columntotal_Id;

            public retTribDataTable() {
                this.TableName = "retTrib";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn total_IdColumn {
                get {
                    return this.columntotal_Id;
                }
            }

            internal void InitVars() {
                this.columntotal_Id = base.Columns["total_Id"];
            }

            private void InitClass() {
                this.columntotal_Id = new global::System.Data.DataColumn("total_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columntotal_Id);
            }
        }

        public partial class transpDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columninfNFe_Id;
            private global::System.Data.DataColumn columntransp_Id;

            public transpDataTable() {
                this.TableName = "transp";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn infNFe_IdColumn {
                get {
                    return this.columninfNFe_Id;
                }
            }

            public global::System.Data.DataColumn transp_IdColumn {
                get {
                    return this.columntransp_Id;
                }
            }

            internal void InitVars() {
                this.columninfNFe_Id = base.Columns["infNFe_Id"];
                this.columntransp_Id = base.Columns["transp_Id"];
            }

            private void InitClass() {
                this.columninfNFe_Id = new global::System.Data.DataColumn("infNFe_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columninfNFe_Id);
                this.columntransp_Id = new global::System.Data.DataColumn("transp_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columntransp_Id);
                this.columntransp_Id.AutoIncrement = true;
                this.columntransp_Id.AllowDBNull = false;
                this.columntransp_Id.Unique = true;
            }
        }

        public partial class transportaDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columntransp_Id;

            public transportaDataTable() {
                this.TableName = "transporta";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn transp_IdColumn {
                get {
                    return this.columntransp_Id;
                }
            }

            internal void InitVars() {
                this.columntransp_Id = base.Columns["transp_Id"];
            }

            private void InitClass() {
                this.columntransp_Id = new global::System.Data.DataColumn("transp_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columntransp_Id);
            }
        }

        public partial class retTranspDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columntransp_Id;

            public retTranspDataTable() {
                this.TableName = "retTransp";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn transp_IdColumn {
                get {
                    return this.columntransp_Id;
                }
            }

            internal void InitVars() {
                this.columntransp_Id = base.Columns["transp_Id"];
            }

            private void InitClass() {
                this.columntransp_Id = new global::System.Data.DataColumn("transp_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columntransp_Id);
            }
        }

        public partial class veicTranspDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columntransp_Id;

            public veicTranspDataTable() {
                this.TableName = "veicTransp";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn transp_IdColumn {
                get {
                    return this.columntransp_Id;
                }
            }

            internal void InitVars() {
                this.columntransp_Id = base.Columns["transp_Id"];
            }

            private void InitClass() {
                this.columntransp_Id = new global::System.Data.DataColumn("transp_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columntransp_Id);
            }
        }

        public partial class reboqueDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columntransp_Id;

            public reboqueDataTable() {
                this.TableName = "reboque";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn transp_IdColumn {
                get {
                    return this.columntransp_Id;
                }
            }

            internal void InitVars() {
                this.columntransp_Id = base.Columns["transp_Id"];
            }

            private void InitClass() {
                this.columntransp_Id = new global::System.Data.DataColumn("transp_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columntransp_Id);
            }
        }

        public partial class volDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columntransp_Id;
            private global::System.Data.DataColumn columnvol_Id;

            public volDataTable() {
                this.TableName = "vol";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn transp_IdColumn {
                get {
                    return this.columntransp_Id;
                }
            }

            public global::System.Data.DataColumn vol_IdColumn {
                get {
                    return this.columnvol_Id;
                }
            }

            internal void InitVars() {
                this.columntransp_Id = base.Columns["transp_Id"];
                this.columnvol_Id = base.Columns["vol_Id"];
            }

            private void InitClass() {
                this.columntransp_Id = new global::System.Data.DataColumn("transp_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columntransp_Id);
                this.columnvol_Id = new global::System.Data.DataColumn("vol_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnvol_Id);
                this.columnvol_Id.AutoIncrement = true;
                this.columnvol_Id.AllowDBNull = false;
                this.columnvol_Id.Unique = true;
            }
        }

        public partial class lacresDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnvol_Id;

            public lacresDataTable() {
                this.TableName = "lacres";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn vol_IdColumn {
                get {
                    return this.columnvol_Id;
                }
            }

            internal void InitVars() {
                this.columnvol_Id = base.Columns["vol_Id"];
            }

            private void InitClass() {
                this.columnvol_Id = new global::System.Data.DataColumn("vol_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnvol_Id);
            }
        }

        public partial class cobrDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columninfNFe_Id;
            private global::System.Data.DataColumn columncobr_Id;

            public cobrDataTable() {
                this.TableName = "cobr";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn infNFe_IdColumn {
                get {
                    return this.columninfNFe_Id;
                }
            }

            public global::System.Data.DataColumn cobr_IdColumn {
                get {
                    return this.columncobr_Id;
                }
            }

            internal void InitVars() {
                this.columninfNFe_Id = base.Columns["infNFe_Id"];
                this.columncobr_Id = base.Columns["cobr_Id"];
            }

            private void InitClass() {
                this.columninfNFe_Id = new global::System.Data.DataColumn("infNFe_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columninfNFe_Id);
                this.columncobr_Id = new global::System.Data.DataColumn("cobr_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columncobr_Id);
                this.columncobr_Id.AutoIncrement = true;
                this.columncobr_Id.AllowDBNull = false;
                this.columncobr_Id.Unique = true;
            }
        }

        public partial class fatDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columncobr_Id;

            public fatDataTable() {
                this.TableName = "fat";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn cobr_IdColumn {
                get {
                    return this.columncobr_Id;
                }
            }

            internal void InitVars() {
                this.columncobr_Id = base.Columns["cobr_Id"];
            }

            private void InitClass() {
                this.columncobr_Id = new global::System.Data.DataColumn("cobr_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columncobr_Id);
            }
        }

        public partial class dupDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columncobr_Id;

            public dupDataTable() {
                this.TableName = "dup";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn cobr_IdColumn {
                get {
                    return this.columncobr_Id;
                }
            }

            internal void InitVars() {
                this.columncobr_Id = base.Columns["cobr_Id"];
            }

            private void InitClass() {
                this.columncobr_Id = new global::System.Data.DataColumn("cobr_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columncobr_Id);
            }
        }

        public partial class pagDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columninfNFe_Id;
            private global::System.Data.DataColumn columnpag_Id;

            public pagDataTable() {
                this.TableName = "pag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn infNFe_IdColumn {
                get {
                    return this.columninfNFe_Id;
                }
            }

            public global::System.Data.DataColumn pag_IdColumn {
                get {
                    return this.columnpag_Id;
                }
            }

            internal void InitVars() {
                this.columninfNFe_Id = base.Columns["infNFe_Id"];
                this.columnpag_Id = base.Columns["pag_Id"];
            }

            private void InitClass() {
                this.columninfNFe_Id = new global::System.Data.DataColumn("infNFe_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columninfNFe_Id);
                this.columnpag_Id = new global::System.Data.DataColumn("pag_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnpag_Id);
                this.columnpag_Id.AutoIncrement = true;
                this.columnpag_Id.AllowDBNull = false;
                this.columnpag_Id.Unique = true;
            }
        }

        public partial class detPagDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnpag_Id;
            private global::System.Data.DataColumn columndetPag_Id;

            public detPagDataTable() {
                this.TableName = "detPag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn pag_IdColumn {
                get {
                    return this.columnpag_Id;
                }
            }

            public global::System.Data.DataColumn detPag_IdColumn {
                get {
                    return this.columndetPag_Id;
                }
            }

            internal void InitVars() {
                this.columnpag_Id = base.Columns["pag_Id"];
                this.columndetPag_Id = base.Columns["detPag_Id"];
            }

            private void InitClass() {
                this.columnpag_Id = new global::System.Data.DataColumn("pag_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnpag_Id);
                this.columndetPag_Id = new global::System.Data.DataColumn("detPag_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columndetPag_Id);
                this.columndetPag_Id.AutoIncrement = true;
                this.columndetPag_Id.AllowDBNull = false;
                this.columndetPag_Id.Unique = true;
            }
        }

        public partial class cardDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columndetPag_Id;

            public cardDataTable() {
                this.TableName = "card";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn detPag_IdColumn {
                get {
                    return this.columndetPag_Id;
                }
            }

            internal void InitVars() {
                this.columndetPag_Id = base.Columns["detPag_Id"];
            }

            private void InitClass() {
                this.columndetPag_Id = new global::System.Data.DataColumn("detPag_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columndetPag_Id);
            }
        }

        public partial class infAdicDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columninfNFe_Id;
            private global::System.Data.DataColumn columninfAdic_Id;

            public infAdicDataTable() {
                this.TableName = "infAdic";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn infNFe_IdColumn {
                get {
                    return this.columninfNFe_Id;
                }
            }

            public global::System.Data.DataColumn infAdic_IdColumn {
                get {
                    return this.columninfAdic_Id;
                }
            }

            internal void InitVars() {
                this.columninfNFe_Id = base.Columns["infNFe_Id"];
                this.columninfAdic_Id = base.Columns["infAdic_Id"];
            }

            private void InitClass() {
                this.columninfNFe_Id = new global::System.Data.DataColumn("infNFe_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columninfNFe_Id);
                this.columninfAdic_Id = new global::System.Data.DataColumn("infAdic_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columninfAdic_Id);
                this.columninfAdic_Id.AutoIncrement = true;
                this.columninfAdic_Id.AllowDBNull = false;
                this.columninfAdic_Id.Unique = true;
            }
        }

        public partial class obsContDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columninfAdic_Id;

            public obsContDataTable() {
                this.TableName = "obsCont";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn infAdic_IdColumn {
                get {
                    return this.columninfAdic_Id;
                }
            }

            internal void InitVars() {
                this.columninfAdic_Id = base.Columns["infAdic_Id"];
            }

            private void InitClass() {
                this.columninfAdic_Id = new global::System.Data.DataColumn("infAdic_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columninfAdic_Id);
            }
        }

        public partial class obsFiscoDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columninfAdic_Id;

            public obsFiscoDataTable() {
                this.TableName = "obsFisco";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn infAdic_IdColumn {
                get {
                    return this.columninfAdic_Id;
                }
            }

            internal void InitVars() {
                this.columninfAdic_Id = base.Columns["infAdic_Id"];
            }

            private void InitClass() {
                this.columninfAdic_Id = new global::System.Data.DataColumn("infAdic_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columninfAdic_Id);
            }
        }

        public partial class procRefDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columninfAdic_Id;

            public procRefDataTable() {
                this.TableName = "procRef";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn infAdic_IdColumn {
                get {
                    return this.columninfAdic_Id;
                }
            }

            internal void InitVars() {
                this.columninfAdic_Id = base.Columns["infAdic_Id"];
            }

            private void InitClass() {
                this.columninfAdic_Id = new global::System.Data.DataColumn("infAdic_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columninfAdic_Id);
            }
        }

        public partial class exportaDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columninfNFe_Id;

            public exportaDataTable() {
                this.TableName = "exporta";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn infNFe_IdColumn {
                get {
                    return this.columninfNFe_Id;
                }
            }

            internal void InitVars() {
                this.columninfNFe_Id = base.Columns["infNFe_Id"];
            }

            private void InitClass() {
                this.columninfNFe_Id = new global::System.Data.DataColumn("infNFe_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columninfNFe_Id);
            }
        }

        public partial class compraDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columninfNFe_Id;

            public compraDataTable() {
                this.TableName = "compra";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn infNFe_IdColumn {
                get {
                    return this.columninfNFe_Id;
                }
            }

            internal void InitVars() {
                this.columninfNFe_Id = base.Columns["infNFe_Id"];
            }

            private void InitClass() {
                this.columninfNFe_Id = new global::System.Data.DataColumn("infNFe_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columninfNFe_Id);
            }
        }

        public partial class canaDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columninfNFe_Id;
            private global::System.Data.DataColumn columncana_Id;

            public canaDataTable() {
                this.TableName = "cana";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn infNFe_IdColumn {
                get {
                    return this.columninfNFe_Id;
                }
            }

            public global::System.Data.DataColumn cana_IdColumn {
                get {
                    return this.columncana_Id;
                }
            }

            internal void InitVars() {
                this.columninfNFe_Id = base.Columns["infNFe_Id"];
                this.columncana_Id = base.Columns["cana_Id"];
            }

            private void InitClass() {
                this.columninfNFe_Id = new global::System.Data.DataColumn("infNFe_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columninfNFe_Id);
                this.columncana_Id = new global::System.Data.DataColumn("cana_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columncana_Id);
                this.columncana_Id.AutoIncrement = true;
                this.columncana_Id.AllowDBNull = false;
                this.columncana_Id.Unique = true;
            }
        }

        public partial class forDiaDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columncana_Id;

            public forDiaDataTable() {
                this.TableName = "forDia";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn cana_IdColumn {
                get {
                    return this.columncana_Id;
                }
            }

            internal void InitVars() {
                this.columncana_Id = base.Columns["cana_Id"];
            }

            private void InitClass() {
                this.columncana_Id = new global::System.Data.DataColumn("cana_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columncana_Id);
            }
        }

        public partial class deducDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columncana_Id;

            public deducDataTable() {
                this.TableName = "deduc";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn cana_IdColumn {
                get {
                    return this.columncana_Id;
                }
            }

            internal void InitVars() {
                this.columncana_Id = base.Columns["cana_Id"];
            }

            private void InitClass() {
                this.columncana_Id = new global::System.Data.DataColumn("cana_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columncana_Id);
            }
        }

        public partial class SignatureDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnNFe_Id;
            private global::System.Data.DataColumn columnprotNFe_Id;
            private global::System.Data.DataColumn columnSignature_Id;

            public SignatureDataTable() {
                this.TableName = "Signature";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NFe_IdColumn {
                get {
                    return this.columnNFe_Id;
                }
            }

            public global::System.Data.DataColumn protNFe_IdColumn {
                get {
                    return this.columnprotNFe_Id;
                }
            }

            public global::System.Data.DataColumn Signature_IdColumn {
                get {
                    return this.columnSignature_Id;
                }
            }

            internal void InitVars() {
                this.columnNFe_Id = base.Columns["NFe_Id"];
                this.columnprotNFe_Id = base.Columns["protNFe_Id"];
                this.columnSignature_Id = base.Columns["Signature_Id"];
            }

            private void InitClass() {
                this.columnNFe_Id = new global::System.Data.DataColumn("NFe_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnNFe_Id);
                this.columnprotNFe_Id = new global::System.Data.DataColumn("protNFe_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnprotNFe_Id);
                this.columnSignature_Id = new global::System.Data.DataColumn("Signature_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnSignature_Id);
                this.columnSignature_Id.AutoIncrement = true;
                this.columnSignature_Id.AllowDBNull = false;
                this.columnSignature_Id.Unique = true;
            }
        }

        public partial class SignedInfoDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnSignature_Id;
            private global::System.Data.DataColumn columnSignedInfo_Id;

            public SignedInfoDataTable() {
                this.TableName = "SignedInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn Signature_IdColumn {
                get {
                    return this.columnSignature_Id;
                }
            }

            public global::System.Data.DataColumn SignedInfo_IdColumn {
                get {
                    return this.columnSignedInfo_Id;
                }
            }

            internal void InitVars() {
                this.columnSignature_Id = base.Columns["Signature_Id"];
                this.columnSignedInfo_Id = base.Columns["SignedInfo_Id"];
            }

            private void InitClass() {
                this.columnSignature_Id = new global::System.Data.DataColumn("Signature_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnSignature_Id);
                this.columnSignedInfo_Id = new global::System.Data.DataColumn("SignedInfo_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnSignedInfo_Id);
                this.columnSignedInfo_Id.AutoIncrement = true;
                this.columnSignedInfo_Id.AllowDBNull = false;
                this.columnSignedInfo_Id.Unique = true;
            }
        }

        public partial class CanonicalizationMethodDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnSignedInfo_Id;

            public CanonicalizationMethodDataTable() {
                this.TableName = "CanonicalizationMethod";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn SignedInfo_IdColumn {
                get {
                    return this.columnSignedInfo_Id;
                }
            }

            internal void InitVars() {
                this.columnSignedInfo_Id = base.Columns["SignedInfo_Id"];
            }

            private void InitClass() {
                this.columnSignedInfo_Id = new global::System.Data.DataColumn("SignedInfo_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnSignedInfo_Id);
            }
        }

        public partial class SignatureMethodDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnSignedInfo_Id;

            public SignatureMethodDataTable() {
                this.TableName = "SignatureMethod";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn SignedInfo_IdColumn {
                get {
                    return this.columnSignedInfo_Id;
                }
            }

            internal void InitVars() {
                this.columnSignedInfo_Id = base.Columns["SignedInfo_Id"];
            }

            private void InitClass() {
                this.columnSignedInfo_Id = new global::System.Data.DataColumn("SignedInfo_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnSignedInfo_Id);
            }
        }

        public partial class ReferenceDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnSignedInfo_Id;
            private global::System.Data.DataColumn columnReference_Id;

            public ReferenceDataTable() {
                this.TableName = "Reference";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn SignedInfo_IdColumn {
                get {
                    return this.columnSignedInfo_Id;
                }
            }

            public global::System.Data.DataColumn Reference_IdColumn {
                get {
                    return this.columnReference_Id;
                }
            }

            internal void InitVars() {
                this.columnSignedInfo_Id = base.Columns["SignedInfo_Id"];
                this.columnReference_Id = base.Columns["Reference_Id"];
            }

            private void InitClass() {
                this.columnSignedInfo_Id = new global::System.Data.DataColumn("SignedInfo_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnSignedInfo_Id);
                this.columnReference_Id = new global::System.Data.DataColumn("Reference_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnReference_Id);
                this.columnReference_Id.AutoIncrement = true;
                this.columnReference_Id.AllowDBNull = false;
                this.columnReference_Id.Unique = true;
            }
        }

        public partial class TransformsDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnReference_Id;
            private global::System.Data.DataColumn columnTransforms_Id;

            public TransformsDataTable() {
                this.TableName = "Transforms";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn Reference_IdColumn {
                get {
                    return this.columnReference_Id;
                }
            }

            public global::System.Data.DataColumn Transforms_IdColumn {
                get {
                    return this.columnTransforms_Id;
                }
            }

            internal void InitVars() {
                this.columnReference_Id = base.Columns["Reference_Id"];
                this.columnTransforms_Id = base.Columns["Transforms_Id"];
            }

            private void InitClass() {
                this.columnReference_Id = new global::System.Data.DataColumn("Reference_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnReference_Id);
                this.columnTransforms_Id = new global::System.Data.DataColumn("Transforms_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnTransforms_Id);
                this.columnTransforms_Id.AutoIncrement = true;
                this.columnTransforms_Id.AllowDBNull = false;
                this.columnTransforms_Id.Unique = true;
            }
        }

        public partial class TransformDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnTransforms_Id;

            public TransformDataTable() {
                this.TableName = "Transform";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn Transforms_IdColumn {
                get {
                    return this.columnTransforms_Id;
                }
            }

            internal void InitVars() {
                this.columnTransforms_Id = base.Columns["Transforms_Id"];
            }

            private void InitClass() {
                this.columnTransforms_Id = new global::System.Data.DataColumn("Transforms_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnTransforms_Id);
            }
        }

        public partial class DigestMethodDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnReference_Id;

            public DigestMethodDataTable() {
                this.TableName = "DigestMethod";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn Reference_IdColumn {
                get {
                    return this.columnReference_Id;
                }
            }

            internal void InitVars() {
                this.columnReference_Id = base.Columns["Reference_Id"];
            }

            private void InitClass() {
                this.columnReference_Id = new global::System.Data.DataColumn("Reference_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnReference_Id);
            }
        }

        public partial class SignatureValueDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnSignature_Id;

            public SignatureValueDataTable() {
                this.TableName = "SignatureValue";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn Signature_IdColumn {
                get {
                    return this.columnSignature_Id;
                }
            }

            internal void InitVars() {
                this.columnSignature_Id = base.Columns["Signature_Id"];
            }

            private void InitClass() {
                this.columnSignature_Id = new global::System.Data.DataColumn("Signature_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnSignature_Id);
            }
        }

        public partial class KeyInfoDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnSignature_Id;
            private global::System.Data.DataColumn columnKeyInfo_Id;

            public KeyInfoDataTable() {
                this.TableName = "KeyInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn Signature_IdColumn {
                get {
                    return this.columnSignature_Id;
                }
            }

            public global::System.Data.DataColumn KeyInfo_IdColumn {
                get {
                    return this.columnKeyInfo_Id;
                }
            }

            internal void InitVars() {
                this.columnSignature_Id = base.Columns["Signature_Id"];
                this.columnKeyInfo_Id = base.Columns["KeyInfo_Id"];
            }

            private void InitClass() {
                this.columnSignature_Id = new global::System.Data.DataColumn("Signature_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnSignature_Id);
                this.columnKeyInfo_Id = new global::System.Data.DataColumn("KeyInfo_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnKeyInfo_Id);
                this.columnKeyInfo_Id.AutoIncrement = true;
                this.columnKeyInfo_Id.AllowDBNull = false;
                this.columnKeyInfo_Id.Unique = true;
            }
        }

        public partial class X509DataDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnKeyInfo_Id;

            public X509DataDataTable() {
                this.TableName = "X509Data";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn KeyInfo_IdColumn {
                get {
                    return this.columnKeyInfo_Id;
                }
            }

            internal void InitVars() {
                this.columnKeyInfo_Id = base.Columns["KeyInfo_Id"];
            }

            private void InitClass() {
                this.columnKeyInfo_Id = new global::System.Data.DataColumn("KeyInfo_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnKeyInfo_Id);
            }
        }

        public partial class protNFeDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnprotNFe_Id;
            private global::System.Data.DataColumn columnnfeProc_Id;

            public protNFeDataTable() {
                this.TableName = "protNFe";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn protNFe_IdColumn {
                get {
                    return this.columnprotNFe_Id;
                }
            }

            public global::System.Data.DataColumn nfeProc_IdColumn {
                get {
                    return this.columnnfeProc_Id;
                }
            }

            internal void InitVars() {
                this.columnprotNFe_Id = base.Columns["protNFe_Id"];
                this.columnnfeProc_Id = base.Columns["nfeProc_Id"];
            }

            private void InitClass() {
                this.columnprotNFe_Id = new global::System.Data.DataColumn("protNFe_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnprotNFe_Id);
                this.columnprotNFe_Id.AutoIncrement = true;
                this.columnprotNFe_Id.AllowDBNull = false;
                this.columnprotNFe_Id.Unique = true;
                this.columnnfeProc_Id = new global::System.Data.DataColumn("nfeProc_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnnfeProc_Id);
            }
        }

        public partial class infProtDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnprotNFe_Id;

            public infProtDataTable() {
                this.TableName = "infProt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn protNFe_IdColumn {
                get {
                    return this.columnprotNFe_Id;
                }
            }

            internal void InitVars() {
                this.columnprotNFe_Id = base.Columns["protNFe_Id"];
            }

            private void InitClass() {
                this.columnprotNFe_Id = new global::System.Data.DataColumn("protNFe_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnprotNFe_Id);
            }
        }
    }
}
