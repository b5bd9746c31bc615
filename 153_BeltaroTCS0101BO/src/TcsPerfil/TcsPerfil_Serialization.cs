/*
 * Holds the profile's data members: five persisted fields, a temporary key, and five child
 * collections. Scalar setters skip unchanged values; otherwise they validate the new value, raise
 * the changing notice, store the value and raise the changed notice, in that order. Collection
 * getters never return null because they create an empty list on first read, and collection
 * setters raise a plain PropertyChanged instead of the data-member notices. The attributes fix
 * wire names, lengths and required flags, plus the IdPerfil-to-IdPerfil associations that the
 * Extended file uses for loading and linking.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsPerfil
{
    public partial class TcsPerfil : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing store for DescPerfil, which the property's attributes make required and limit to
        /// 60 characters.
        /// </summary>
        private string _DescPerfil;

        /// <summary>
        /// Key value written by OnAfterAdd and used to match child rows in FillDetails and
        /// AdjustHierarchyForSaving.
        /// </summary>
        private int _IdPerfil;

        /// <summary>
        /// Bool fields start false, so Inativo is false on a new profile until it is set.
        /// </summary>
        private bool _Inativo;

        private bool _IndicaPerfilBeltaro;

        private string _PerfilAutenticacao;

        /// <summary>
        /// Starts at 0 and is seeded from _IdPerfil on a read of TemporaryIdPerfil while it is
        /// still reported as empty.
        /// </summary>
        private int _TemporaryIdPerfil;

        /// <summary>
        /// The child collections start null; the public getters replace null with a new empty List,
        /// so callers always get a sequence.
        /// </summary>
        private IEnumerable<TcsPerfilRegraColuna> _TcsPerfilRegraColunaList;

        private IEnumerable<TcsPerfilRegraModulo> _TcsPerfilRegraModuloList;

        private IEnumerable<TcsPerfilRegraTransacao> _TcsPerfilRegraTransacaoList;

        private IEnumerable<TcsPerfilTransacaoFiltro> _TcsPerfilTransacaoFiltroList;

        private IEnumerable<TcsUsuarioPerfil> _TcsUsuarioPerfilList;
	
        /// <summary>
        /// Gets or sets the Description
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescPerfil", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroStringLength(60)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PERFIL.DESC_PERFIL")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL.DESC_PERFIL]")]
        [BeltaroRequired(ErrorMessage= "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Display(Name="Descrição", Description="", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescPerfil
        {
            get
            {
                return this._DescPerfil;
            }
            set
            {
                if ((this._DescPerfil != value))
                {
                    // Validation runs on the incoming value before any notice or assignment; if it
                    // throws, the stored description stays as it was.
                    ValidateProperty("DescPerfil", value);
                    // The changing notice comes before the write and the changed notice after it,
                    // so listeners see the old value first and then the new one.
                    this.RaiseDataMemberChanging("DescPerfil");
                    this._DescPerfil = value;
                    this.RaiseDataMemberChanged("DescPerfil");
                }
            }
        }
	
        /// <summary>
        /// Gets or sets the IdPerfil
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPerfil", EmitDefaultValue = true)]
        [Editable(true)]
        [Key()]
        [BeltaroRequired(ErrorMessage= "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PERFIL.ID_PERFIL")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL.ID_PERFIL]")]
        [Display(Name="Id Perfil", Description="", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int IdPerfil
        {
            get
            {
                return this._IdPerfil;
            }
            set
            {
                // Changing the key after FillDetails leaves the loaded child lists tied to the old
                // value, because they were matched by IdPerfil at load time.
                if ((this._IdPerfil != value))
                {
                    // OnAfterAdd also goes through this setter, so a generated key is validated
                    // and announced like any other value.
                    ValidateProperty("IdPerfil", value);
                    this.RaiseDataMemberChanging("IdPerfil");
                    this._IdPerfil = value;
                    this.RaiseDataMemberChanged("IdPerfil");
                }
            }
        }
	
        /// <summary>
        /// Gets or sets the Flag - Inactive (Yes/No)
        /// </summary>
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage= "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PERFIL.INATIVO")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL.INATIVO]")]
        [Display(Name="Inativo", Description="", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                // For a bool, the guard compares values, so setting Inativo to its current state
                // triggers neither validation nor notices.
                if ((this._Inativo != value))
                {
                    ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
	
        /// <summary>
        /// Gets or sets the Flag - IndicaPerfilBeltaro (Yes/No)
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaPerfilBeltaro", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage= "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PERFIL.INDICA_PERFIL_BELTARO")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL.INDICA_PERFIL_BELTARO]")]
        [Display(Name="Perfil Beltaro", Description="", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public bool IndicaPerfilBeltaro
        {
            get
            {
                return this._IndicaPerfilBeltaro;
            }
            set
            {
                if ((this._IndicaPerfilBeltaro != value))
                {
                    // Same validate-and-notify sequence as the other scalar fields. This property
                    // is required and has the lowest Display order.
                    ValidateProperty("IndicaPerfilBeltaro", value);
                    this.RaiseDataMemberChanging("IndicaPerfilBeltaro");
                    this._IndicaPerfilBeltaro = value;
                    this.RaiseDataMemberChanged("IndicaPerfilBeltaro");
                }
            }
        }
	
        /// <summary>
        /// Gets or sets the FormaAutenticacao (Field)
        /// </summary>
        [DataMember(Name = "PerfilAutenticacao", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroStringLength(250)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PERFIL.PERFIL_AUTENTICACAO")]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL.PERFIL_AUTENTICACAO]")]
        [Display(Name="Autenticação", Description="", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string PerfilAutenticacao
        {
            get
            {
                return this._PerfilAutenticacao;
            }
            set
            {
                // PerfilAutenticacao is the only persisted scalar with no required attribute and
                // no IsRequired on its DataMember; its length limit is 250.
                if ((this._PerfilAutenticacao != value))
                {
                    ValidateProperty("PerfilAutenticacao", value);
                    this.RaiseDataMemberChanging("PerfilAutenticacao");
                    this._PerfilAutenticacao = value;
                    this.RaiseDataMemberChanged("PerfilAutenticacao");
                }
            }
        }
	
        /// <summary>
        /// Gets or sets the temporary IdPerfil
        /// </summary>
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name="Id Perfil (Tmp)", Description="Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdPerfil
        {
            get
            {
                // IsNullOrEmpty() on the stored int decides whether the key is copied. Once the
                // stored value is no longer reported as empty, later changes to _IdPerfil no
                // longer reach it.
                if (this._TemporaryIdPerfil.IsNullOrEmpty())
		    this._TemporaryIdPerfil = this._IdPerfil;
                return this._TemporaryIdPerfil;
            }
            set
            {
                // Assignment stores the value with no validation and no notification. On the wire
                // the value travels as EntityKeyLocalRelation.
                if ((this._TemporaryIdPerfil != value))
		{
		    this._TemporaryIdPerfil = value;
		}
            }
        }
	
        /// <summary>
        /// Gets or sets the TcsPerfilRegraColunaList(Collection)
        /// </summary>
        [DataMember(Name = "TcsPerfilRegraColunaList", EmitDefaultValue = true)]
        [Include()]
        [SoapIgnore()]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        [Composition()]
        [Association("FK_TcsPerfil_TcsPerfilRegraColuna", "IdPerfil", "IdPerfil", IsForeignKey = false)]
        [XmlAttribute()]
        public IEnumerable<TcsPerfilRegraColuna> TcsPerfilRegraColunaList
        {
            get
            {
	        // Lazy creation keeps Count() and foreach safe in FillDetails and
	        // AdjustHierarchyForSaving. The first read after a null assignment creates a new empty
	        // list and raises no event.
	        if(this._TcsPerfilRegraColunaList == null)
		    this._TcsPerfilRegraColunaList = new List<TcsPerfilRegraColuna>();
                return this._TcsPerfilRegraColunaList;
            }
            set
            {
                // The comparison is by reference: assigning the same collection instance raises
                // nothing, and changes made inside the list are never reported here.
                if ((this._TcsPerfilRegraColunaList != value))
                {
                    this._TcsPerfilRegraColunaList = value;
                    // Uses RaisePropertyChanged rather than the data-member notices, so replacing
                    // a child collection does not pass through ValidateProperty.
                    this.RaisePropertyChanged("TcsPerfilRegraColunaList");
                }
            }
        }
	
        /// <summary>
        /// Gets or sets the TcsPerfilRegraModuloList(Collection)
        /// </summary>
        [DataMember(Name = "TcsPerfilRegraModuloList", EmitDefaultValue = true)]
        [Include()]
        [SoapIgnore()]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        [Composition()]
        [Association("FK_TcsPerfil_TcsPerfilRegraModulo", "IdPerfil", "IdPerfil", IsForeignKey = false)]
        [XmlAttribute()]
        public IEnumerable<TcsPerfilRegraModulo> TcsPerfilRegraModuloList
        {
            get
            {
	        if(this._TcsPerfilRegraModuloList == null)
		    this._TcsPerfilRegraModuloList = new List<TcsPerfilRegraModulo>();
                return this._TcsPerfilRegraModuloList;
            }
            set
            {
                // The module-rule list uses the same lazy getter and reference-compared setter as
                // the column list.
                if ((this._TcsPerfilRegraModuloList != value))
                {
                    this._TcsPerfilRegraModuloList = value;
                    this.RaisePropertyChanged("TcsPerfilRegraModuloList");
                }
            }
        }
	
        /// <summary>
        /// Gets or sets the TcsPerfilRegraTransacaoList(Collection)
        /// </summary>
        [DataMember(Name = "TcsPerfilRegraTransacaoList", EmitDefaultValue = true)]
        [Include()]
        [SoapIgnore()]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        [Composition()]
        [Association("FK_TcsPerfil_TcsPerfilRegraTransacao", "IdPerfil", "IdPerfil", IsForeignKey = false)]
        [XmlAttribute()]
        public IEnumerable<TcsPerfilRegraTransacao> TcsPerfilRegraTransacaoList
        {
            get
            {
	        if(this._TcsPerfilRegraTransacaoList == null)
		    this._TcsPerfilRegraTransacaoList = new List<TcsPerfilRegraTransacao>();
                return this._TcsPerfilRegraTransacaoList;
            }
            set
            {
                if ((this._TcsPerfilRegraTransacaoList != value))
                {
                    this._TcsPerfilRegraTransacaoList = value;
                    this.RaisePropertyChanged("TcsPerfilRegraTransacaoList");
                }
            }
        }
	
        /// <summary>
        /// Gets or sets the TcsPerfilTransacaoFiltroList(Collection)
        /// </summary>
        [DataMember(Name = "TcsPerfilTransacaoFiltroList", EmitDefaultValue = true)]
        [Include()]
        [SoapIgnore()]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        [Composition()]
        [Association("FK_TcsPerfil_TcsPerfilTransacaoFiltro", "IdPerfil", "IdPerfil", IsForeignKey = false)]
        [XmlAttribute()]
        public IEnumerable<TcsPerfilTransacaoFiltro> TcsPerfilTransacaoFiltroList
        {
            get
            {
	        // Filter children have details of their own, loaded by the recursive FillDetails call;
	        // this list is what that loop iterates.
	        if(this._TcsPerfilTransacaoFiltroList == null)
		    this._TcsPerfilTransacaoFiltroList = new List<TcsPerfilTransacaoFiltro>();
                return this._TcsPerfilTransacaoFiltroList;
            }
            set
            {
                if ((this._TcsPerfilTransacaoFiltroList != value))
                {
                    this._TcsPerfilTransacaoFiltroList = value;
                    this.RaisePropertyChanged("TcsPerfilTransacaoFiltroList");
                }
            }
        }
	
        /// <summary>
        /// Gets or sets the TcsUsuarioPerfilList(Collection)
        /// </summary>
        [DataMember(Name = "TcsUsuarioPerfilList", EmitDefaultValue = true)]
        [Include()]
        [SoapIgnore()]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        [Composition()]
        [Association("FK_TcsPerfil_TcsUsuarioPerfil", "IdPerfil", "IdPerfil", IsForeignKey = false)]
        [XmlAttribute()]
        public IEnumerable<TcsUsuarioPerfil> TcsUsuarioPerfilList
        {
            get
            {
	        if(this._TcsUsuarioPerfilList == null)
		    this._TcsUsuarioPerfilList = new List<TcsUsuarioPerfil>();
                return this._TcsUsuarioPerfilList;
            }
            set
            {
                // AdjustHierarchyForSaving assigns a new list here only when the current one is
                // empty, so its adoption raises this event once.
                if ((this._TcsUsuarioPerfilList != value))
                {
                    this._TcsUsuarioPerfilList = value;
                    this.RaisePropertyChanged("TcsUsuarioPerfilList");
                }
            }
        }
    }
}
