/*
 * Client-side RIA Services entity for a row of TCS_PARAMETRO_VALOR, which holds a default value
 * text for a parent TCS_PARAMETRO and is keyed by the integer IdParametroValor. Scalar setters
 * skip unchanged values, then raise Changing, validate, store and raise Changed. The TcsParametro
 * navigation property keeps the parent reference, the IdParametro foreign key and the parent's
 * TcsParametroValorList consistent. FilterTcsParametro lets the lazily created EntityRef find that
 * parent by key.
 */
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using Beltaro.Tools;
namespace Beltaro.TCS0101.BO.TcsParametro {
    /// <summary>
    /// The published primary key is ID_PARAMETRO_VALOR, matching [Key] and GetIdentity, and
    /// SubQueryInfo links each value to its parent TCS_PARAMETRO through ID_PARAMETRO.
    /// </summary>
    [BeltaroPublicationView(EdmName = "Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys = "TCS_PARAMETRO_VALOR.ID_PARAMETRO_VALOR")]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsParametro", Name = "TcsParametroValor")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Valor padrão];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdParametroValor];ReadOnly[false];Entities[TCS_PARAMETRO_VALOR:IdParametroValor];SubQueryInfo[Select 1 From TCS_PARAMETRO_VALOR as #Alias#  where #Alias#.TCS_PARAMETRO.ID_PARAMETRO == #ParentAlias#.ID_PARAMETRO];EdmEntityName[TCS_PARAMETRO_VALOR];EdmParentEntityName[TCS_PARAMETRO];IsIQueryable[true]")]
    public sealed class TcsParametroValor : Entity
    {
        
        /// <summary>
        /// Foreign key, written either directly or by the TcsParametro setter, which copies the
        /// parent's id or resets it to 0.
        /// </summary>
        private int _idParametro;
        
        /// <summary>
        /// Integer key that stays 0 until assigned, which is also what GetIdentity returns for a
        /// new instance.
        /// </summary>
        private int _idParametroValor;
        
        private EntityRef<TcsParametro> _tcsParametro;
        
        /// <summary>
        /// Backing field of the temporary key that matches TemporaryKeyName in the class
        /// attributes.
        /// </summary>
        private int _temporaryIdParametroValor;
        
        private string _valorParametro;
        
        public TcsParametroValor()
        {
        }

        /// <summary>
        /// Required parent id; FilterTcsParametro compares each candidate parent against this
        /// value.
        /// </summary>
        [XmlAttribute()]
        [Display(AutoGenerateField = true, Name = "Id Parametro", Order = 7 )]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_VALOR.TCS_PARAMETRO.ID_PARAMETRO]")]
        [BeltaroPublicationField(EdmKey = "TCS_PARAMETRO_VALOR.TCS_PARAMETRO.ID_PARAMETRO", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public int IdParametro
        {
            get
            {
                return this._idParametro;
            }
            set
            {
                // Unchanged values are ignored, so they raise no notification and run no
                // validation.
                if ((this._idParametro != value))
                {
                    // Changing is raised while the field still holds the old value and Changed
                    // only after the store; the validation between them sees the incoming value.
                    this.RaiseDataMemberChanging("IdParametro");
                    this.ValidateProperty("IdParametro", value);
                    this._idParametro = value;
                    this.RaiseDataMemberChanged("IdParametro");
                }
            }
        }
        
        /// <summary>
        /// Key of the row, flagged as automatically sequenced; it is also the value GetIdentity
        /// returns.
        /// </summary>
        [Key()]
        [Display(AutoGenerateField = true, Name = "Id Parametro Valor", Order = 12 )]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_VALOR.ID_PARAMETRO_VALOR]")]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = "TCS_PARAMETRO_VALOR.ID_PARAMETRO_VALOR", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        public int IdParametroValor
        {
            get
            {
                return this._idParametroValor;
            }
            set
            {
                if ((this._idParametroValor != value))
                {
                    this.RaiseDataMemberChanging("IdParametroValor");
                    this.ValidateProperty("IdParametroValor", value);
                    this._idParametroValor = value;
                    this.RaiseDataMemberChanged("IdParametroValor");
                }
            }
        }
        
        /// <summary>
        /// Navigation to the parent TcsParametro through IdParametro, hidden from generated forms.
        /// </summary>
        [Association("FK_TcsParametro_TcsParametroValor", "IdParametro", "IdParametro", IsForeignKey = true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        public TcsParametro TcsParametro
        {
            get
            {
                // Creates the EntityRef on first read; the setter reads through this getter before
                // touching _tcsParametro, so the field is never null there.
                if ((this._tcsParametro == null))
                {
                    this._tcsParametro = new EntityRef<TcsParametro>(this, "TcsParametro", this.FilterTcsParametro);
                }
                return this._tcsParametro.Entity;
            }
            set
            {
                // Reparenting: clear the old reference and drop this row from the old parent's
                // TcsParametroValorList, then copy the new parent's IdParametro (0 when the value
                // is null). Next, attach the new reference and add this row to the new parent's
                // list. With a parent whose IdParametro is 7, IdParametro becomes 7 before the
                // reference is set, so FilterTcsParametro agrees with it.
                TcsParametro previous = this.TcsParametro;
                if ((previous != value))
                {
                    this.ValidateProperty("TcsParametro", value);
                    if ((previous != null))
                    {
                        this._tcsParametro.Entity = null;
                        previous.TcsParametroValorList.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.IdParametro = value.IdParametro;
                    }
                    else
                    {
                        this.IdParametro = default(int);
                    }
                    this._tcsParametro.Entity = value;
                    if ((value != null))
                    {
                        value.TcsParametroValorList.Add(this);
                    }
                    // Only PropertyChanged is raised for the navigation itself; the data-member
                    // notifications already came from the IdParametro setter.
                    this.RaisePropertyChanged("TcsParametro");
                }
            }
        }
        
        /// <summary>
        /// Temporary key, hidden from generated forms, with no required, length or publication
        /// attributes.
        /// </summary>
        [XmlAttribute()]
        [Display(AutoGenerateField = false, Name = "Id Parametro Valor (Tmp)", Order = 12, Description = "Temporary Key" )]
        [Editable(true)]
        public int TemporaryIdParametroValor
        {
            get
            {
                return this._temporaryIdParametroValor;
            }
            set
            {
                if ((this._temporaryIdParametroValor != value))
                {
                    this.RaiseDataMemberChanging("TemporaryIdParametroValor");
                    this.ValidateProperty("TemporaryIdParametroValor", value);
                    this._temporaryIdParametroValor = value;
                    this.RaiseDataMemberChanged("TemporaryIdParametroValor");
                }
            }
        }
        
        /// <summary>
        /// Default value text of the parameter. Unlike IdParametro and IdParametroValor, it has no
        /// BeltaroRequired, and its metadata marks it nullable; BeltaroStringLength caps it at 250
        /// characters.
        /// </summary>
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "Valor Padrão", Order = 16 )]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_VALOR.VALOR_PARAMETRO]")]
        [BeltaroPublicationField(EdmKey = "TCS_PARAMETRO_VALOR.VALOR_PARAMETRO", LookUpInfo = "")]
        [BeltaroStringLength(250)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string ValorParametro
        {
            get
            {
                return this._valorParametro;
            }
            set
            {
                if ((this._valorParametro != value))
                {
                    this.RaiseDataMemberChanging("ValorParametro");
                    this.ValidateProperty("ValorParametro", value);
                    this._valorParametro = value;
                    this.RaiseDataMemberChanged("ValorParametro");
                }
            }
        }
        
        /// <summary>
        /// Match predicate for the EntityRef: a TcsParametro is this row's parent when its
        /// IdParametro equals this row's.
        /// </summary>
        private bool FilterTcsParametro(TcsParametro entity)
        {
            return (entity.IdParametro == this.IdParametro);
        }
        
        /// <summary>
        /// Returns the boxed integer key, so entities with equal IdParametroValor share an
        /// identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _idParametroValor;
        }
    }
}
