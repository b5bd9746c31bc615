/*
 * Client-side RIA Services entity for one column row of LJ_ETL_CARGA_COLUNA, which is the child of
 * an LjEtlCarga parent joined through IdTabela. Each persisted property setter skips unchanged
 * values, then raises the data-member Changing notice, validates the incoming value, stores it and
 * raises the Changed notice, so edits reach the Entity base class's change tracking. The
 * LjEtlCarga navigation property keeps both sides of the link in step: it moves this instance
 * between the parents' LjEtlCargaColunaList collections and copies the parent's IdTabela into the
 * foreign key. A new instance gets its IdTabelaColuna key in OnAfterAdd. ClientContext and
 * BusinessControl are reached only through the parent, so both are null while no parent is
 * attached.
 */
namespace Beltaro.ETL9003.BO.ManterTabelasCarga
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using Beltaro.Tools;
    using System.Xml.Serialization;
    using Beltaro.Tools.Serialization.LooseXml;
    
    /// <summary>
    /// Domain object representing an entity of type 'LjEtlCargaColuna'.
    /// </summary>
    [BeltaroPublicationView(EdmName="SolsaDex.EDM.ETL", PrimaryKeys = "LJ_ETL_CARGA_COLUNA.ID_TABELA_COLUNA" )]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Colunas];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdTabelaColuna];ReadOnly[false];Entities[LJ_ETL_CARGA_COLUNA:IdTabelaColuna];SubQueryInfo[Select 1 From LJ_ETL_CARGA_COLUNA as #Alias#  where #Alias#.ID_TABELA == #ParentAlias#.ID_TABELA];EdmEntityName[LJ_ETL_CARGA_COLUNA];EdmParentEntityName[LJ_ETL_CARGA];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.ETL9003.BO.ManterTabelasCarga", Name="LjEtlCargaColuna")]
    public sealed class LjEtlCargaColuna : Entity
    {
        
        /// <summary>
        /// Backing fields for the persisted values; in this class they are written only inside
        /// their property setters, so notification and validation always run on a change.
        /// </summary>
        private bool _chave;
        
        private string _coluna;
        
        /// <summary>
        /// Foreign key to the parent; the LjEtlCarga setter overwrites it with the parent's
        /// IdTabela, or with 0 when the parent is cleared.
        /// </summary>
        private int _idTabela;
        
        /// <summary>
        /// Primary key, also returned by GetIdentity; OnAfterAdd fills it with a pseudo-random
        /// non-negative value.
        /// </summary>
        private int _idTabelaColuna;
        
        /// <summary>
        /// Link to the parent, created lazily by the LjEtlCarga getter, so it stays null until that
        /// property is first read.
        /// </summary>
        private EntityRef<LjEtlCarga> _ljEtlCarga;
        
        private Nullable<int> _numericoEscala;
        
        /// <summary>
        /// A nullable byte, so the precision is either null or a value from 0 to 255.
        /// </summary>
        private Nullable<byte> _numericoPrecisao;
        
        private Nullable<int> _tamanho;

        private int _temporaryIdTabelaColuna;
        
        private string _tipoDado;
        
        /// <summary>
        /// Per-field display rules; their public properties are marked to be ignored by XML and
        /// data-contract serialization.
        /// </summary>
        private VisualStateRule _ChaveStateRule;
        
        private VisualStateRule _ColunaStateRule;
        
        private VisualStateRule _IdTabelaStateRule;
        
        private VisualStateRule _IdTabelaColunaStateRule;
        
        private VisualStateRule _NumericoEscalaStateRule;
        
        private VisualStateRule _NumericoPrecisaoStateRule;
        
        private VisualStateRule _TamanhoStateRule;
        
        private VisualStateRule _TipoDadoStateRule;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LjEtlCargaColuna"/> class.
        /// </summary>
        public LjEtlCargaColuna()
        {
        }
        
        [EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA_COLUNA.CHAVE]")]
        [DisplayAttribute(AutoGenerateField=true, Name="Chave", Order=1)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_CARGA_COLUNA.CHAVE", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public bool Chave
        {
            get
            {
                return this._chave;
            }
            set
            {
                // The inequality test keeps a no-op assignment from raising change notifications
                // or running validation.
                if ((this._chave != value))
                {
                    // Changing is raised before validation and assignment, and Changed after, so
                    // listeners see the old value first and the new one last; every data setter
                    // here keeps this order.
                    this.RaiseDataMemberChanging("Chave");
                    // Validation runs on the incoming value before it is stored, using the
                    // attributes declared on the property.
                    this.ValidateProperty("Chave", value);
                    this._chave = value;
                    this.RaiseDataMemberChanged("Chave");
                }
            }
        }

        [EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute]
        [FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA_COLUNA.COLUNA]")]
        [DisplayAttribute(AutoGenerateField=true, Name="Coluna", Order=2)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_CARGA_COLUNA.COLUNA", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(200)]
        [RoundtripOriginal()]
        public string Coluna
        {
            get
            {
                return this._coluna;
            }
            set
            {
                // Strings compare by value, so assigning an equal string does nothing, while null
                // and an empty string count as different.
                if ((this._coluna != value))
                {
                    this.RaiseDataMemberChanging("Coluna");
                    // The new value is checked against the required rule and the 200-character
                    // BeltaroStringLength limit before it is stored.
                    this.ValidateProperty("Coluna", value);
                    this._coluna = value;
                    this.RaiseDataMemberChanged("Coluna");
                }
            }
        }
        
        [EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA_COLUNA.ID_TABELA]")]
        [DisplayAttribute(AutoGenerateField=true, Name="Id Tabela", Order=3)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_CARGA_COLUNA.ID_TABELA", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public int IdTabela
        {
            get
            {
                return this._idTabela;
            }
            set
            {
                // Setting this directly changes only the key and does not replace the cached
                // parent, although FilterLjEtlCarga compares candidate parents against this value.
                if ((this._idTabela != value))
                {
                    this.RaiseDataMemberChanging("IdTabela");
                    this.ValidateProperty("IdTabela", value);
                    this._idTabela = value;
                    this.RaiseDataMemberChanged("IdTabela");
                }
            }
        }
        
        /// <summary>
        /// KeyAttribute makes this the entity key, which matches GetIdentity and the PrimaryKeys
        /// entry on the class.
        /// </summary>
        [EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA_COLUNA.ID_TABELA_COLUNA]")]
        [DisplayAttribute(AutoGenerateField=true, Name="Id Tabela Coluna", Order=4)]
        [KeyAttribute]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_CARGA_COLUNA.ID_TABELA_COLUNA", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public int IdTabelaColuna
        {
            get
            {
                return this._idTabelaColuna;
            }
            set
            {
                if ((this._idTabelaColuna != value))
                {
                    this.RaiseDataMemberChanging("IdTabelaColuna");
                    this.ValidateProperty("IdTabelaColuna", value);
                    this._idTabelaColuna = value;
                    this.RaiseDataMemberChanged("IdTabelaColuna");
                }
            }
        }

        /// <summary>
        /// The association pairs this entity's IdTabela with the parent's IdTabela and marks this
        /// side as the one holding the foreign key.
        /// </summary>
        [AssociationAttribute("FK_LjEtlCarga_LjEtlCargaColuna", "IdTabela", "IdTabela", IsForeignKey=true)]
        [DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.XmlAttribute]
        public LjEtlCarga LjEtlCarga
        {
            get
            {
                // Builds the EntityRef on first use and passes FilterLjEtlCarga, so the reference
                // resolves to the parent whose IdTabela equals this one.
                if ((this._ljEtlCarga == null))
                {
                    this._ljEtlCarga = ((EntityRef<LjEtlCarga>)(new EntityRef<LjEtlCarga>(this, "LjEtlCarga", this.FilterLjEtlCarga)));
                }
                // Returns whatever the EntityRef resolves, which can be null when no parent is set
                // or found.
                return this._ljEtlCarga.Entity;
            }
            set
            {
                // Reading through the getter also ensures that _ljEtlCarga exists before its
                // Entity is written below.
                LjEtlCarga previous = this.LjEtlCarga;
                if ((previous != value))
                {
                    // Validation runs before any link or key is changed.
                    this.ValidateProperty("LjEtlCarga", value);
                    if ((previous != null))
                    {
                        // The old parent is detached on both sides: the reference is cleared
                        // first, and then this column is removed from the old parent's list.
                        this._ljEtlCarga.Entity = null;
						previous.LjEtlCargaColunaList.Remove(this);
                    }
                    // The foreign key follows the new parent, and clearing the parent resets it to
                    // 0. For example, moving from a parent with IdTabela 5 to one with IdTabela 9
                    // sets IdTabela to 9 through its own setter, which raises its own change
                    // notices.
                    if (value != null)
                    {
                        this.IdTabela = value.IdTabela;
                    }
                    else
                    {
                        this.IdTabela = 0;
                    }

                    // The reference is set after the key, so the new parent and IdTabela already
                    // agree when the link is made.
                    this._ljEtlCarga.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new list comes last, so the collection receives a column
                        // that already points at its parent.
                        value.LjEtlCargaColunaList.Add(this);
                    }
                    // Only PropertyChanged is raised here; the data-member notices for the key
                    // come from the IdTabela setter above.
                    this.RaisePropertyChanged("LjEtlCarga");
                }
            }
        }
        
        [EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA_COLUNA.NUMERICO_ESCALA]")]
        [DisplayAttribute(AutoGenerateField=true, Name="Númerico Escala", Order=5)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_CARGA_COLUNA.NUMERICO_ESCALA", LookUpInfo = "")]
        [RoundtripOriginal()]
        public Nullable<int> NumericoEscala
        {
            get
            {
                return this._numericoEscala;
            }
            set
            {
                // For nullable values, null compared with null counts as equal, and null compared
                // with a number counts as a change.
                if ((this._numericoEscala != value))
                {
                    this.RaiseDataMemberChanging("NumericoEscala");
                    this.ValidateProperty("NumericoEscala", value);
                    this._numericoEscala = value;
                    this.RaiseDataMemberChanged("NumericoEscala");
                }
            }
        }
        
        [EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA_COLUNA.NUMERICO_PRECISAO]")]
        [DisplayAttribute(AutoGenerateField=true, Name="Númerico Precisão", Order=6)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_CARGA_COLUNA.NUMERICO_PRECISAO", LookUpInfo = "")]
        [RoundtripOriginal()]
        public Nullable<byte> NumericoPrecisao
        {
            get
            {
                return this._numericoPrecisao;
            }
            set
            {
                if ((this._numericoPrecisao != value))
                {
                    this.RaiseDataMemberChanging("NumericoPrecisao");
                    // Validates the nullable byte before storing it; null is accepted, because
                    // this property has no required attribute.
                    this.ValidateProperty("NumericoPrecisao", value);
                    this._numericoPrecisao = value;
                    this.RaiseDataMemberChanged("NumericoPrecisao");
                }
            }
        }
        
        [EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA_COLUNA.TAMANHO]")]
        [DisplayAttribute(AutoGenerateField=true, Name="Tamanho", Order=7)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_CARGA_COLUNA.TAMANHO", LookUpInfo = "")]
        [RoundtripOriginal()]
        public Nullable<int> Tamanho
        {
            get
            {
                return this._tamanho;
            }
            set
            {
                if ((this._tamanho != value))
                {
                    this.RaiseDataMemberChanging("Tamanho");
                    // Tamanho is optional, like the two numeric properties above, so null passes
                    // through to storage.
                    this.ValidateProperty("Tamanho", value);
                    this._tamanho = value;
                    this.RaiseDataMemberChanged("Tamanho");
                }
            }
        }

        /// <summary>
        /// Temporary Key
        /// </summary>
        [EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute]
        [DisplayAttribute(AutoGenerateField=false, Name="Id Tabela Coluna (Tmp)", Description="Temporary Key", Order=4)]
        public int TemporaryIdTabelaColuna
        {
            get
            {
                return this._temporaryIdTabelaColuna;
            }
            set
            {
                // Takes the same change-tracking and validation path as the persisted fields,
                // although no publication or required attributes are declared on it.
                if ((this._temporaryIdTabelaColuna != value))
                {
                    this.RaiseDataMemberChanging("TemporaryIdTabelaColuna");
                    this.ValidateProperty("TemporaryIdTabelaColuna", value);
                    this._temporaryIdTabelaColuna = value;
                    this.RaiseDataMemberChanged("TemporaryIdTabelaColuna");
                }
            }
        }
        
        [EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute]
        [FunctionalPoint("Precision[26:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA_COLUNA.TIPO_DADO]")]
        [DisplayAttribute(AutoGenerateField=true, Name="Tipo Dado", Order=8)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_CARGA_COLUNA.TIPO_DADO", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(26)]
        [RoundtripOriginal()]
        public string TipoDado
        {
            get
            {
                return this._tipoDado;
            }
            set
            {
                if ((this._tipoDado != value))
                {
                    this.RaiseDataMemberChanging("TipoDado");
                    // Checked against the required rule and the 26-character BeltaroStringLength
                    // limit before storage.
                    this.ValidateProperty("TipoDado", value);
                    this._tipoDado = value;
                    this.RaiseDataMemberChanged("TipoDado");
                }
            }
        }

        /// <summary>
        /// Filter method for the navigation property <see cref="LjEtlCarga"/>.
        /// </summary>
        /// <param name="entity">The LjEtlCarga entity to filter.</param>
        /// <returns>True if the entity passes the filter, false otherwise.</returns>
        private bool FilterLjEtlCarga(LjEtlCarga entity)
        {
            // Called by the EntityRef for each candidate parent; a parent matches only when its
            // IdTabela equals this column's IdTabela, so a parent with IdTabela 9 matches a column
            // with IdTabela 9.
            return (entity.IdTabela == this.IdTabela);
        }

        public override object GetIdentity()
        {
            // Identity is the primary key alone, boxed as an int; IdTabela plays no part in it.
            return this._idTabelaColuna;
        }
        
        public Entity GetEntityInstanceByName(string entityName)
        {
            Entity res = null;
            // Only the exact, case-sensitive class name returns this instance; any other name,
            // including null, falls through and returns null.
            switch (entityName)
            {
                case "LjEtlCargaColuna":
                    res = this;
                    break;
            }
            return res;
        }

        public void OnAfterAdd()
        {
            // SetBusinessValues runs only when a main module is available; GetMainModule is called
            // once to test and once to use.
            if (Application.Current.GetMainModule() != null)
                Application.Current.GetMainModule().SetBusinessValues(this);
            // The key is assigned after SetBusinessValues, so it replaces any key that call may
            // have set. The first four bytes of a new GUID become an int, and the AND with
            // int.MaxValue clears the sign bit: 0xFFFFFFFB (-5) becomes 2147483643, so the key is
            // never negative.
            this.IdTabelaColuna = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Empty hook; nothing runs here before a column is deleted.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public ManterTabelasCargaDomainContext ClientContext
        {
            get
            {
                // The context lives on the parent, so with no parent the getter returns null.
                return this.LjEtlCarga == null ?
                       null :
                       this.LjEtlCarga.ClientContext;
            }
            set
            {
                // Without a parent the assignment has no effect, so the parent must be attached
                // before a context can be set.
                if (this.LjEtlCarga != null)
                {
                    this.LjEtlCarga.ClientContext = value;
                }
            }
        }

        /// <summary>
        /// Empty: nothing is loaded, whatever context, detailName or force is passed.
        /// </summary>
        public void LoadDetails(ManterTabelasCargaDomainContext context = null, string detailName = "", bool force = false)
        {
        }

        /// <summary>
        /// Empty hook; selecting a column does no extra work here.
        /// </summary>
        public void OnAfterSelect(ManterTabelasCargaDomainContext context)
        {
        }

        /// <summary>
        /// Empty; there are no details to requery for this entity.
        /// </summary>
        public void RequeryDetails(ManterTabelasCargaDomainContext context)
        {
        }
        
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            // Null whenever ClientContext is null, and that includes the case where no parent is
            // attached.
            get { return ClientContext == null ? null : ClientContext.BusinessControl; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule ChaveStateRule
        {
            get
            {
                return this._ChaveStateRule;
            }
            set
            {
                // Uses the same check as the data setters to skip unchanged values.
                if ((this._ChaveStateRule != value))
                {
                    this._ChaveStateRule = value;
                    // Only PropertyChanged is raised; unlike the data setters, there is no
                    // Changing notice and no validation step.
                    this.RaisePropertyChanged("ChaveStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule ColunaStateRule
        {
            get
            {
                return this._ColunaStateRule;
            }
            set
            {
                if ((this._ColunaStateRule != value))
                {
                    this._ColunaStateRule = value;
                    // Like the other rule setters, this only notifies bindings of the new display
                    // rule.
                    this.RaisePropertyChanged("ColunaStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule IdTabelaStateRule
        {
            get
            {
                return this._IdTabelaStateRule;
            }
            set
            {
                if ((this._IdTabelaStateRule != value))
                {
                    this._IdTabelaStateRule = value;
                    this.RaisePropertyChanged("IdTabelaStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule IdTabelaColunaStateRule
        {
            get
            {
                return this._IdTabelaColunaStateRule;
            }
            set
            {
                if ((this._IdTabelaColunaStateRule != value))
                {
                    this._IdTabelaColunaStateRule = value;
                    this.RaisePropertyChanged("IdTabelaColunaStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule NumericoEscalaStateRule
        {
            get
            {
                return this._NumericoEscalaStateRule;
            }
            set
            {
                if ((this._NumericoEscalaStateRule != value))
                {
                    this._NumericoEscalaStateRule = value;
                    this.RaisePropertyChanged("NumericoEscalaStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule NumericoPrecisaoStateRule
        {
            get
            {
                return this._NumericoPrecisaoStateRule;
            }
            set
            {
                if ((this._NumericoPrecisaoStateRule != value))
                {
                    this._NumericoPrecisaoStateRule = value;
                    this.RaisePropertyChanged("NumericoPrecisaoStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule TamanhoStateRule
        {
            get
            {
                return this._TamanhoStateRule;
            }
            set
            {
                if ((this._TamanhoStateRule != value))
                {
                    this._TamanhoStateRule = value;
                    this.RaisePropertyChanged("TamanhoStateRule");
                }
            }
        }
        
        /// <summary>
        /// The last of eight rule properties, one for each displayed data field; the navigation
        /// property and the temporary key have no rule.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule TipoDadoStateRule
        {
            get
            {
                return this._TipoDadoStateRule;
            }
            set
            {
                if ((this._TipoDadoStateRule != value))
                {
                    this._TipoDadoStateRule = value;
                    this.RaisePropertyChanged("TipoDadoStateRule");
                }
            }
        }
    }
    
    /// <summary>
    /// An empty ComplexObject under the same data-contract namespace as the entity; this class
    /// declares no members besides its constructor.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.ETL9003.BO.ManterTabelasCarga")]
    public sealed class LjEtlCargaColunaVisualStateRule : ComplexObject
    {
        public LjEtlCargaColunaVisualStateRule()
        {
        }
    }
}
