/*
 * Represents one row of the FILIAIS entity set as an Entity Framework EntityObject whose scalar
 * properties and relationship navigations are tracked by an ObjectContext. Every scalar setter
 * calls ReportPropertyChanging, stores the value through StructuralObject.SetValidValue, then
 * calls ReportPropertyChanged, so the change tracker and any PropertyChanging/PropertyChanged
 * subscribers see each assignment. Navigation properties keep no fields of their own; they read
 * and write through the RelationshipManager, keyed by association name and role name, so both ends
 * of a relationship are kept in step. CreateFILIAIS builds a new, unattached instance with every
 * non-nullable scalar filled in, and FILIAL is the only property flagged as entity key.
 */
namespace Beltaro.POS9531.EDM {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Maps this class to the FILIAIS entity type of the PriviNia9531EDM conceptual model. The
    /// names must match the model for the context to materialize it.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="FILIAIS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FILIAIS : EntityObject {
        /// <summary>
        /// Backing fields for the scalar properties; in this class each one is assigned only inside
        /// its own setter, so writing a field directly would bypass change notification and the
        /// tracker would not see the modification.
        /// </summary>
        private string _CGC_CPF;

        private string _CLIFOR_FK;

        private string _COD_FILIAL_FK;

        /// <summary>
        /// Nullable dates: null is a state distinct from every date, so readers must test HasValue
        /// before using Value.
        /// </summary>
        private System.Nullable<System.DateTime> _DATA_PARA_TRANSFERENCIA;

        /// <summary>
        /// A plain int, so a fresh instance holds 0 until assigned; CreateFILIAIS always sets it.
        /// </summary>
        private int _EMPRESA;

        private bool _ESTOQUE_CTRL_PECA;

        private bool _ESTOQUE_CTRL_PECA_UNICA;

        /// <summary>
        /// Backing field of FILIAL, the entity key; its setter is the only one guarded by an
        /// equality test.
        /// </summary>
        private string _FILIAL;

        private bool _FILIAL_PROPRIA;

        private bool _INDICA_FRANQUIA;

        private string _MATRIZ_FK;

        private string _MATRIZ_FISCAL;

        /// <summary>
        /// Held as a nullable short rather than a bool, so null and any value from -32768 to 32767
        /// are accepted; nothing in this class narrows that range.
        /// </summary>
        private System.Nullable<short> _NAO_GERA_ENTRADA_LOJA_AUTO;

        private string _REDE_LOJAS;

        private string _REGIAO;

        private string _SEQUENCIA_PECAS;

        private System.Nullable<short> _TEMPO_ATENDIMENTO;

        private string _TIPO_FILIAL;

        private System.Nullable<System.DateTime> _DATA_ABERTURA;

        /// <summary>
        /// Three-state flag: null, false and true are separate values, and a new instance starts at
        /// null.
        /// </summary>
        private System.Nullable<bool> _EXCLUI_ICMS_PIS_COFINS_XML;

        private System.Nullable<System.DateTime> _DATA_INICIO_EXCLUSAO_ICMS_PIS_COFINS_XML;

        private System.Nullable<bool> _EXCLUI_FECP_PIS_COFINS;

        private string _TIPO_TRIBUTACAO;

        /// <summary>
        /// Assigns exactly the eleven properties whose attribute says IsNullable=false, going
        /// through the public setters rather than the fields, so each string argument passes
        /// SetValidValue(value, false) and a null one throws ConstraintException before the object
        /// is returned. Nullable scalars stay null and navigations stay empty. The instance belongs
        /// to no context, so it is tracked only once the caller adds it to one.
        /// </summary>
        public static FILIAIS CreateFILIAIS(string cGC_CPF, string cLIFOR_FK, string cOD_FILIAL_FK, int eMPRESA, bool eSTOQUE_CTRL_PECA, bool eSTOQUE_CTRL_PECA_UNICA, string fILIAL, bool fILIAL_PROPRIA, bool iNDICA_FRANQUIA, string rEGIAO, string tIPO_TRIBUTACAO) {
            FILIAIS fILIAIS = new FILIAIS();
            // Each setter reads only its own field, so these assignments could run in any order
            // with the same result.
            fILIAIS.CGC_CPF = cGC_CPF;
            fILIAIS.CLIFOR_FK = cLIFOR_FK;
            fILIAIS.COD_FILIAL_FK = cOD_FILIAL_FK;
            fILIAIS.EMPRESA = eMPRESA;
            fILIAIS.ESTOQUE_CTRL_PECA = eSTOQUE_CTRL_PECA;
            fILIAIS.ESTOQUE_CTRL_PECA_UNICA = eSTOQUE_CTRL_PECA_UNICA;
            // On a fresh instance _FILIAL is null, so the key setter's inequality test passes for
            // any non-null argument; a null argument compares equal, the body is skipped, and
            // FILIAL stays null without the ConstraintException that the other string arguments
            // would raise.
            fILIAIS.FILIAL = fILIAL;
            fILIAIS.FILIAL_PROPRIA = fILIAL_PROPRIA;
            fILIAIS.INDICA_FRANQUIA = iNDICA_FRANQUIA;
            fILIAIS.REGIAO = rEGIAO;
            fILIAIS.TIPO_TRIBUTACAO = tIPO_TRIBUTACAO;
            return fILIAIS;
        }

        /// <summary>
        /// Non-nullable string: SetValidValue(value, false) throws ConstraintException on null,
        /// leaving the old value in place; by then PropertyChanging has already been raised but
        /// PropertyChanged is not. An empty string passes, since only null is rejected.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CGC_CPF {
            get {
                return this._CGC_CPF;
            }
            set {
                // Changing is reported before the field is overwritten so the tracker can capture
                // the original value; reporting after the store would lose it.
                this.ReportPropertyChanging("CGC_CPF");
                this._CGC_CPF = StructuralObject.SetValidValue(value, false);
                // Raised after the store, and raised even when the new value equals the old one,
                // since this setter has no equality test.
                this.ReportPropertyChanged("CGC_CPF");
            }
        }

        /// <summary>
        /// Same non-nullable rule as CGC_CPF; it is enforced only when the setter runs, so an
        /// instance made with the parameterless constructor holds null here until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CLIFOR_FK {
            get {
                return this._CLIFOR_FK;
            }
            set {
                this.ReportPropertyChanging("CLIFOR_FK");
                this._CLIFOR_FK = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CLIFOR_FK");
            }
        }

        /// <summary>
        /// Non-nullable like the other key-suffixed strings above; the setter only stores the text
        /// and does not consult any navigation property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string COD_FILIAL_FK {
            get {
                return this._COD_FILIAL_FK;
            }
            set {
                this.ReportPropertyChanging("COD_FILIAL_FK");
                this._COD_FILIAL_FK = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("COD_FILIAL_FK");
            }
        }

        /// <summary>
        /// Nullable date: the SetValidValue overload used here takes no nullability flag, so null
        /// is stored as given and no date range is checked in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return this._DATA_PARA_TRANSFERENCIA;
            }
            set {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                this._DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }

        /// <summary>
        /// Value type, so null cannot reach it; the value is stored and both notifications fire on
        /// every assignment.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int EMPRESA {
            get {
                return this._EMPRESA;
            }
            set {
                this.ReportPropertyChanging("EMPRESA");
                this._EMPRESA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMPRESA");
            }
        }

        /// <summary>
        /// Two independent bool flags that default to false; nothing in this class keeps
        /// ESTOQUE_CTRL_PECA and ESTOQUE_CTRL_PECA_UNICA consistent with each other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool ESTOQUE_CTRL_PECA {
            get {
                return this._ESTOQUE_CTRL_PECA;
            }
            set {
                this.ReportPropertyChanging("ESTOQUE_CTRL_PECA");
                this._ESTOQUE_CTRL_PECA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ESTOQUE_CTRL_PECA");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool ESTOQUE_CTRL_PECA_UNICA {
            get {
                return this._ESTOQUE_CTRL_PECA_UNICA;
            }
            set {
                this.ReportPropertyChanging("ESTOQUE_CTRL_PECA_UNICA");
                this._ESTOQUE_CTRL_PECA_UNICA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ESTOQUE_CTRL_PECA_UNICA");
            }
        }

        /// <summary>
        /// Entity key. The inequality guard makes assigning the current value a no-op, which
        /// matters because the change tracker rejects a reported change to a key member of an
        /// attached entity; assigning a different value to an attached instance still reaches
        /// ReportPropertyChanging and fails there. The comparison is ordinal, so "a" and "A" count
        /// as different.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string FILIAL {
            get {
                return this._FILIAL;
            }
            set {
                if ((this._FILIAL != value)) {
                    this.ReportPropertyChanging("FILIAL");
                    // Once the key holds a non-null value, assigning null passes the guard and
                    // SetValidValue(value, false) throws ConstraintException.
                    this._FILIAL = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FILIAL");
                }
            }
        }

        /// <summary>
        /// Plain bools default to false, so an unset flag and an explicit false cannot be told
        /// apart.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool FILIAL_PROPRIA {
            get {
                return this._FILIAL_PROPRIA;
            }
            set {
                this.ReportPropertyChanging("FILIAL_PROPRIA");
                this._FILIAL_PROPRIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FILIAL_PROPRIA");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INDICA_FRANQUIA {
            get {
                return this._INDICA_FRANQUIA;
            }
            set {
                this.ReportPropertyChanging("INDICA_FRANQUIA");
                this._INDICA_FRANQUIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_FRANQUIA");
            }
        }

        /// <summary>
        /// Nullable string: SetValidValue(value, true) accepts null, so assigning null clears the
        /// value instead of throwing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MATRIZ_FK {
            get {
                return this._MATRIZ_FK;
            }
            set {
                this.ReportPropertyChanging("MATRIZ_FK");
                this._MATRIZ_FK = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MATRIZ_FK");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MATRIZ_FISCAL {
            get {
                return this._MATRIZ_FISCAL;
            }
            set {
                this.ReportPropertyChanging("MATRIZ_FISCAL");
                this._MATRIZ_FISCAL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MATRIZ_FISCAL");
            }
        }

        /// <summary>
        /// The setter passes null through unchanged; any non-null short is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<short> NAO_GERA_ENTRADA_LOJA_AUTO {
            get {
                return this._NAO_GERA_ENTRADA_LOJA_AUTO;
            }
            set {
                this.ReportPropertyChanging("NAO_GERA_ENTRADA_LOJA_AUTO");
                this._NAO_GERA_ENTRADA_LOJA_AUTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NAO_GERA_ENTRADA_LOJA_AUTO");
            }
        }

        /// <summary>
        /// Nullable like MATRIZ_FK, so clearing it with null is allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string REDE_LOJAS {
            get {
                return this._REDE_LOJAS;
            }
            set {
                this.ReportPropertyChanging("REDE_LOJAS");
                this._REDE_LOJAS = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("REDE_LOJAS");
            }
        }

        /// <summary>
        /// Non-nullable and required by CreateFILIAIS; assigning null throws ConstraintException.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string REGIAO {
            get {
                return this._REGIAO;
            }
            set {
                this.ReportPropertyChanging("REGIAO");
                this._REGIAO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("REGIAO");
            }
        }

        /// <summary>
        /// Nullable string; nothing here checks its format or length before storing it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SEQUENCIA_PECAS {
            get {
                return this._SEQUENCIA_PECAS;
            }
            set {
                this.ReportPropertyChanging("SEQUENCIA_PECAS");
                this._SEQUENCIA_PECAS = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SEQUENCIA_PECAS");
            }
        }

        /// <summary>
        /// Nullable short with no unit or range check here; any short value or null is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<short> TEMPO_ATENDIMENTO {
            get {
                return this._TEMPO_ATENDIMENTO;
            }
            set {
                this.ReportPropertyChanging("TEMPO_ATENDIMENTO");
                this._TEMPO_ATENDIMENTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TEMPO_ATENDIMENTO");
            }
        }

        /// <summary>
        /// Nullable string, unlike REGIAO and TIPO_TRIBUTACAO, so it may be left unset at creation.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TIPO_FILIAL {
            get {
                return this._TIPO_FILIAL;
            }
            set {
                this.ReportPropertyChanging("TIPO_FILIAL");
                this._TIPO_FILIAL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_FILIAL");
            }
        }

        /// <summary>
        /// Nullable date; not set by CreateFILIAIS, so it stays null until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> DATA_ABERTURA {
            get {
                return this._DATA_ABERTURA;
            }
            set {
                this.ReportPropertyChanging("DATA_ABERTURA");
                this._DATA_ABERTURA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_ABERTURA");
            }
        }

        /// <summary>
        /// Nullable bool: readers must treat null separately from false rather than reading .Value
        /// directly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<bool> EXCLUI_ICMS_PIS_COFINS_XML {
            get {
                return this._EXCLUI_ICMS_PIS_COFINS_XML;
            }
            set {
                this.ReportPropertyChanging("EXCLUI_ICMS_PIS_COFINS_XML");
                this._EXCLUI_ICMS_PIS_COFINS_XML = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EXCLUI_ICMS_PIS_COFINS_XML");
            }
        }

        /// <summary>
        /// Nullable date stored independently of EXCLUI_ICMS_PIS_COFINS_XML; this class does not
        /// require one to be set when the other is.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> DATA_INICIO_EXCLUSAO_ICMS_PIS_COFINS_XML {
            get {
                return this._DATA_INICIO_EXCLUSAO_ICMS_PIS_COFINS_XML;
            }
            set {
                this.ReportPropertyChanging("DATA_INICIO_EXCLUSAO_ICMS_PIS_COFINS_XML");
                this._DATA_INICIO_EXCLUSAO_ICMS_PIS_COFINS_XML = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_INICIO_EXCLUSAO_ICMS_PIS_COFINS_XML");
            }
        }

        /// <summary>
        /// Another three-state flag, independent of the two properties above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<bool> EXCLUI_FECP_PIS_COFINS {
            get {
                return this._EXCLUI_FECP_PIS_COFINS;
            }
            set {
                this.ReportPropertyChanging("EXCLUI_FECP_PIS_COFINS");
                this._EXCLUI_FECP_PIS_COFINS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EXCLUI_FECP_PIS_COFINS");
            }
        }

        /// <summary>
        /// The last non-nullable scalar; the same null rule applies as for REGIAO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string TIPO_TRIBUTACAO {
            get {
                return this._TIPO_TRIBUTACAO;
            }
            set {
                this.ReportPropertyChanging("TIPO_TRIBUTACAO");
                this._TIPO_TRIBUTACAO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TIPO_TRIBUTACAO");
            }
        }

        /// <summary>
        /// Collection navigation over association XFK2666_CLIENTES_VAREJO toward role
        /// CLIENTES_VAREJO. XmlIgnore and SoapIgnore keep XmlSerializer and SOAP formatting from
        /// walking the object graph, while DataMember together with the class-level
        /// IsReference=true lets DataContractSerializer carry it with shared references preserved.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2666_CLIENTES_VAREJO", "CLIENTES_VAREJO")]
        public EntityCollection<CLIENTES_VAREJO> CLIENTES_VAREJO_LISTA {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<CLIENTES_VAREJO>("PriviNia9531EDM.XFK2666_CLIENTES_VAREJO", "CLIENTES_VAREJO");
            }
            // A settable member is what lets deserialization restore the collection. Null is
            // ignored, so the current collection stays; a non-null value goes to
            // InitializeRelatedCollection, which installs it as this entity's end of the
            // association.
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<CLIENTES_VAREJO>("PriviNia9531EDM.XFK2666_CLIENTES_VAREJO", "CLIENTES_VAREJO", value);
                }
            }
        }

        /// <summary>
        /// MATRIZ_LISTA and MATRIZ share association XFK2523_FILIAIS with roles FILIAIS1 and
        /// FILIAIS, so FILIAIS relates to itself: MATRIZ is the single-valued end and MATRIZ_LISTA
        /// the collection end. For example, after a.MATRIZ = b, a appears in b.MATRIZ_LISTA,
        /// because the relationship manager updates both ends.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2523_FILIAIS", "FILIAIS1")]
        public EntityCollection<FILIAIS> MATRIZ_LISTA {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<FILIAIS>("PriviNia9531EDM.XFK2523_FILIAIS", "FILIAIS1");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<FILIAIS>("PriviNia9531EDM.XFK2523_FILIAIS", "FILIAIS1", value);
                }
            }
        }

        /// <summary>
        /// Collection of ENTRADAS related through XFK439_ENTRADAS; whether it holds rows depends on
        /// what the owning context has loaded, not on this getter.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK439_ENTRADAS", "ENTRADAS")]
        public EntityCollection<ENTRADAS> ENTRADAS_LISTA {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ENTRADAS>("PriviNia9531EDM.XFK439_ENTRADAS", "ENTRADAS");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ENTRADAS>("PriviNia9531EDM.XFK439_ENTRADAS", "ENTRADAS", value);
                }
            }
        }

        /// <summary>
        /// ESTOQUE_SUGESTAO_PRODUTO_LISTA and FILIAL_DESTINO_LISTA target the same entity type
        /// through two different associations, XFK12230 and XFK12228. The association name alone
        /// decides which one is read, so one suggestion row may relate to two FILIAIS rows in
        /// different roles.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12230_ESTOQUE_SUGESTAO_PRODUTO", "ESTOQUE_SUGESTAO_PRODUTO")]
        public EntityCollection<ESTOQUE_SUGESTAO_PRODUTO> ESTOQUE_SUGESTAO_PRODUTO_LISTA {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ESTOQUE_SUGESTAO_PRODUTO>("PriviNia9531EDM.XFK12230_ESTOQUE_SUGESTAO_PRODUTO", "ESTOQUE_SUGESTAO_PRODUTO");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ESTOQUE_SUGESTAO_PRODUTO>("PriviNia9531EDM.XFK12230_ESTOQUE_SUGESTAO_PRODUTO", "ESTOQUE_SUGESTAO_PRODUTO", value);
                }
            }
        }

        /// <summary>
        /// Uses association XFK12228, not the XFK12230 used by ESTOQUE_SUGESTAO_PRODUTO_LISTA;
        /// adding an item here does not place it in that other collection.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12228_ESTOQUE_SUGESTAO_PRODUTO", "ESTOQUE_SUGESTAO_PRODUTO")]
        public EntityCollection<ESTOQUE_SUGESTAO_PRODUTO> FILIAL_DESTINO_LISTA {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ESTOQUE_SUGESTAO_PRODUTO>("PriviNia9531EDM.XFK12228_ESTOQUE_SUGESTAO_PRODUTO", "ESTOQUE_SUGESTAO_PRODUTO");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ESTOQUE_SUGESTAO_PRODUTO>("PriviNia9531EDM.XFK12228_ESTOQUE_SUGESTAO_PRODUTO", "ESTOQUE_SUGESTAO_PRODUTO", value);
                }
            }
        }

        /// <summary>
        /// Collection over XFK12795_FATURAMENTO_SEQUENCIAIS; it follows the same getter and
        /// null-ignoring setter pattern as the other collections.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12795_FATURAMENTO_SEQUENCIAIS", "FATURAMENTO_SEQUENCIAIS")]
        public EntityCollection<FATURAMENTO_SEQUENCIAIS> FATURAMENTO_SEQUENCIAIS_LISTA {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<FATURAMENTO_SEQUENCIAIS>("PriviNia9531EDM.XFK12795_FATURAMENTO_SEQUENCIAIS", "FATURAMENTO_SEQUENCIAIS");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<FATURAMENTO_SEQUENCIAIS>("PriviNia9531EDM.XFK12795_FATURAMENTO_SEQUENCIAIS", "FATURAMENTO_SEQUENCIAIS", value);
                }
            }
        }

        /// <summary>
        /// Single-valued navigation: the getter returns the reference's Value, which is null when
        /// no related CADASTRO_CLI_FOR is present in memory. Unlike the collection setters there is
        /// no null check, so assigning null removes the relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2502_FILIAIS", "CADASTRO_CLI_FOR")]
        public CADASTRO_CLI_FOR FILIAL2 {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CADASTRO_CLI_FOR>("PriviNia9531EDM.XFK2502_FILIAIS", "CADASTRO_CLI_FOR").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CADASTRO_CLI_FOR>("PriviNia9531EDM.XFK2502_FILIAIS", "CADASTRO_CLI_FOR").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference itself, through which callers can check IsLoaded and call
        /// Load; Browsable(false) hides it from designers and property grids. A null assignment is
        /// ignored, and a non-null one is installed through InitializeRelatedReference.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CADASTRO_CLI_FOR> FILIAL2Reference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CADASTRO_CLI_FOR>("PriviNia9531EDM.XFK2502_FILIAIS", "CADASTRO_CLI_FOR");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<CADASTRO_CLI_FOR>("PriviNia9531EDM.XFK2502_FILIAIS", "CADASTRO_CLI_FOR", value);
                }
            }
        }

        /// <summary>
        /// The single-valued end of the self-association shared with MATRIZ_LISTA; assigning b here
        /// also changes b.MATRIZ_LISTA, and assigning null removes this entity from its current
        /// MATRIZ's list.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2523_FILIAIS", "FILIAIS")]
        public FILIAIS MATRIZ {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK2523_FILIAIS", "FILIAIS").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK2523_FILIAIS", "FILIAIS").Value = value;
            }
        }

        /// <summary>
        /// Reference object for MATRIZ over the same association and role; setting it is meant for
        /// restoring a deserialized reference, and null is ignored.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FILIAIS> MATRIZReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK2523_FILIAIS", "FILIAIS");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<FILIAIS>("PriviNia9531EDM.XFK2523_FILIAIS", "FILIAIS", value);
                }
            }
        }

        /// <summary>
        /// Collection property named the same as its element type; inside this class
        /// PRODUTOS_PRECO_FILIAL therefore names both the property and the type.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK99003_PRODUTOS_PRECO_FILIAL", "PRODUTOS_PRECO_FILIAL")]
        public EntityCollection<PRODUTOS_PRECO_FILIAL> PRODUTOS_PRECO_FILIAL {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<PRODUTOS_PRECO_FILIAL>("PriviNia9531EDM.XFK99003_PRODUTOS_PRECO_FILIAL", "PRODUTOS_PRECO_FILIAL");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<PRODUTOS_PRECO_FILIAL>("PriviNia9531EDM.XFK99003_PRODUTOS_PRECO_FILIAL", "PRODUTOS_PRECO_FILIAL", value);
                }
            }
        }

        /// <summary>
        /// Same pattern over XFK99004_TABELAS_PRECO_FILIAL, and its property also shares its name
        /// with its element type.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK99004_TABELAS_PRECO_FILIAL", "TABELAS_PRECO_FILIAL")]
        public EntityCollection<TABELAS_PRECO_FILIAL> TABELAS_PRECO_FILIAL {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<TABELAS_PRECO_FILIAL>("PriviNia9531EDM.XFK99004_TABELAS_PRECO_FILIAL", "TABELAS_PRECO_FILIAL");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<TABELAS_PRECO_FILIAL>("PriviNia9531EDM.XFK99004_TABELAS_PRECO_FILIAL", "TABELAS_PRECO_FILIAL", value);
                }
            }
        }

        /// <summary>
        /// Collection over XFK12052_ESTOQUE_PRODUTOS; a null assignment leaves the existing
        /// collection attached.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12052_ESTOQUE_PRODUTOS", "ESTOQUE_PRODUTOS")]
        public EntityCollection<ESTOQUE_PRODUTOS> ESTOQUE_PRODUTOS {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ESTOQUE_PRODUTOS>("PriviNia9531EDM.XFK12052_ESTOQUE_PRODUTOS", "ESTOQUE_PRODUTOS");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ESTOQUE_PRODUTOS>("PriviNia9531EDM.XFK12052_ESTOQUE_PRODUTOS", "ESTOQUE_PRODUTOS", value);
                }
            }
        }

        /// <summary>
        /// Collection over XFK12317_PRODUTOS_INDICADOR_CFOP with the same XML and SOAP exclusions
        /// as the other navigations.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12317_PRODUTOS_INDICADOR_CFOP", "PRODUTOS_INDICADOR_CFOP")]
        public EntityCollection<PRODUTOS_INDICADOR_CFOP> PRODUTOS_INDICADOR_CFOP {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<PRODUTOS_INDICADOR_CFOP>("PriviNia9531EDM.XFK12317_PRODUTOS_INDICADOR_CFOP", "PRODUTOS_INDICADOR_CFOP");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<PRODUTOS_INDICADOR_CFOP>("PriviNia9531EDM.XFK12317_PRODUTOS_INDICADOR_CFOP", "PRODUTOS_INDICADOR_CFOP", value);
                }
            }
        }

        /// <summary>
        /// CONTROLE_SALDO_ST and CONTROLE_SALDO_ST_UF are separate associations with separate
        /// element types, even though both association names begin with XFK10001.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK10001_CONTROLE_SALDO_ST", "CONTROLE_SALDO_ST")]
        public EntityCollection<CONTROLE_SALDO_ST> CONTROLE_SALDO_ST {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<CONTROLE_SALDO_ST>("PriviNia9531EDM.XFK10001_CONTROLE_SALDO_ST", "CONTROLE_SALDO_ST");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<CONTROLE_SALDO_ST>("PriviNia9531EDM.XFK10001_CONTROLE_SALDO_ST", "CONTROLE_SALDO_ST", value);
                }
            }
        }

        /// <summary>
        /// Collection over XFK10001_CONTROLE_SALDO_ST_UF; changes here do not touch
        /// CONTROLE_SALDO_ST.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK10001_CONTROLE_SALDO_ST_UF", "CONTROLE_SALDO_ST_UF")]
        public EntityCollection<CONTROLE_SALDO_ST_UF> CONTROLE_SALDO_ST_UF {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<CONTROLE_SALDO_ST_UF>("PriviNia9531EDM.XFK10001_CONTROLE_SALDO_ST_UF", "CONTROLE_SALDO_ST_UF");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<CONTROLE_SALDO_ST_UF>("PriviNia9531EDM.XFK10001_CONTROLE_SALDO_ST_UF", "CONTROLE_SALDO_ST_UF", value);
                }
            }
        }

        /// <summary>
        /// Last navigation, over XFKFILIAIS_MODELOS; like every collection here, its setter only
        /// installs a non-null collection and leaves the current one in place when given null.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFKFILIAIS_MODELOS", "FILIAIS_MODELOS")]
        public EntityCollection<FILIAIS_MODELOS> FILIAIS_MODELOS {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<FILIAIS_MODELOS>("PriviNia9531EDM.XFKFILIAIS_MODELOS", "FILIAIS_MODELOS");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<FILIAIS_MODELOS>("PriviNia9531EDM.XFKFILIAIS_MODELOS", "FILIAIS_MODELOS", value);
                }
            }
        }
    }
}
