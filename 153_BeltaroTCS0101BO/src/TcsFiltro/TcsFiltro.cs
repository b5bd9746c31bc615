/*
 * Represents one saved filter row of the TCS_FILTRO table as a bindable entity. Each data property
 * keeps its value in a private field. On a real change, the setter validates the new value and
 * raises changing and changed notifications through the base Beltaro.Data.Entity.
 * CreateMetaDataMaps tells the data layer which properties map to which TCS_FILTRO columns, with
 * UidUsuario as the foreign key into TCS_USUARIO. DescObjeto and LxTipoObjeto get no column here;
 * their getters fill them lazily from Utils.GetDescObjeto using UidObjeto, so UidObjeto has to be
 * set before they are read. OnAfterAdd gives a new row its key and filter type, and the StateRule
 * properties carry per-property display rules that stay out of serialization.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Data;
using Beltaro.Resources.Localization;
using Beltaro.TCS0101.BO.Domains;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;

#endregion

namespace Beltaro.TCS0101.BO.TcsFiltro
{
    /// <summary>
    /// Entidade de TcsFiltro.
    /// Objetivo: Armazena os Filtros criados pelos usuaários do TC
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "TcsFiltro")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsFiltro];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdFiltro];ReadOnly[false];Entities[TCS_FILTRO:IdFiltro|TCS_USUARIO:UidUsuario];SubQueryInfo[];EdmEntityName[TCS_FILTRO];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(PrimaryKeys="TCS_FILTRO.ID_FILTRO" , IsUpdatable = false , EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
    public class TcsFiltro : Beltaro.Data.Entity
    {
        #region EstruturasInternas

        /// <summary>
        /// Backing fields for the data properties. Writing a field directly skips ValidateProperty
        /// and the change notifications. Outside the setters, only the DescObjeto and LxTipoObjeto
        /// getters, Values and TemporaryIdFiltro write fields directly.
        /// </summary>
        private string _ComandoFiltro;
        private string _DescFiltro;
        private int _IdFiltro;
        private byte _LxTipoFiltro;
        private string _NomeUsuario;
        private string _ObsFiltro;
        private bool _Publico;
        private System.Guid _UidObjeto;
        private System.Nullable<System.Guid> _UidUsuario;
        /// <summary>
        /// Cache for the object description. It has no entry in CreateMetaDataMaps and is filled on
        /// first read from Utils.GetDescObjeto while it is empty and UidObjeto is set.
        /// </summary>
        private string _DescObjeto;
        /// <summary>
        /// Cache for the object type code. Values fills it, through the LxTipoObjeto setter, when
        /// it fills _DescObjeto, so the two caches are normally loaded together.
        /// </summary>
        private byte _LxTipoObjeto;
        /// <summary>
        /// Client-side copy of the key, serialized under the name EntityKeyLocalRelation. Its
        /// getter falls back to _IdFiltro while the field is reported empty.
        /// </summary>
        private int _TemporaryIdFiltro;
        
        /// <summary>
        /// Representa a estrutura de validações para a propriedade ComandoFiltro.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ComandoFiltroStateRule;
        
        /// <summary>
        /// Representa a estrutura de validações para a propriedade DescFiltro.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DescFiltroStateRule;
        
        /// <summary>
        /// Representa a estrutura de validações para a propriedade IdFiltro.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IdFiltroStateRule;
        
        /// <summary>
        /// Representa a estrutura de validações para a propriedade LxTipoFiltro.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _LxTipoFiltroStateRule;
        
        /// <summary>
        /// Representa a estrutura de validações para a propriedade NomeUsuario.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _NomeUsuarioStateRule;
        
        /// <summary>
        /// Representa a estrutura de validações para a propriedade ObsFiltro.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ObsFiltroStateRule;
        
        /// <summary>
        /// Representa a estrutura de validações para a propriedade Publico.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _PublicoStateRule;
        
        /// <summary>
        /// Representa a estrutura de validações para a propriedade UidObjeto.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _UidObjetoStateRule;
        
        /// <summary>
        /// Representa a estrutura de validações para a propriedade UidUsuario.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _UidUsuarioStateRule;
        
        /// <summary>
        /// Representa a estrutura de validações para a propriedade DescObjeto.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DescObjetoStateRule;
        
        /// <summary>
        /// Representa a estrutura de validações para a propriedade LxTipoObjeto.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _LxTipoObjetoStateRule;
        #endregion
        
        #region EstruturasPublicas
        
        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="Beltaro.TCS0101.BO.TcsFiltro.TcsFiltro"/>.
        /// </summary>
        public TcsFiltro() : this(true)
        {
        }

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="Beltaro.TCS0101.BO.TcsFiltro.TcsFiltro"/>.
        /// Inicializa a nova instância com base no valor do parâmetro setCompositionDefaults.
        /// </summary>
        public TcsFiltro(bool setDefaults)
        {
            // With setDefaults false no setter runs, so the instance keeps the CLR defaults
            // (LxTipoFiltro 0, Publico false, Guids empty) and raises no events from this
            // constructor.
            if(setDefaults)
            {
                // Goes through the setter, so the default of 1, the same value the attribute lists
                // as DefaultValue[1], is validated and raises DataMemberChanging and
                // DataMemberChanged like an edit. The parameterless constructor always takes this
                // path.
                this.LxTipoFiltro = 1;
            }
        }
        
        /// <summary>
        /// Propriedade que representa ComandoFiltro.
        /// </summary>
        [DisplayAttribute(Name="Comando Filtro", Description = "", Order = 1, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_FILTRO.COMANDO_FILTRO")]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_FILTRO.COMANDO_FILTRO]")]
        [DataMember(Name = "ComandoFiltro", EmitDefaultValue = true)]
        public string ComandoFiltro
        {
            get
            {
                return _ComandoFiltro;
            }
            set
            {
                // Assigning a value equal to the current one returns without validating or raising
                // anything. For strings, != compares contents, so setting the same text twice is a
                // no-op, while null and empty count as different values.
                if(_ComandoFiltro != value)
                {
                    // Validation runs before the changing notification and before the field is
                    // written. If ValidateProperty throws, the old value stays and no listener has
                    // been told about the change.
                    ValidateProperty("ComandoFiltro", value);
                    // The changing notification fires while the field still holds the old value,
                    // and the changed notification fires only after the assignment. Every data
                    // setter in this class keeps this same four-step order.
                    RaiseDataMemberChanging("ComandoFiltro");
                    _ComandoFiltro = value;
                    RaiseDataMemberChanged("ComandoFiltro");
                }
            }
        }
        
        /// <summary>
        /// Propriedade que representa DescFiltro.
        /// </summary>
        [DisplayAttribute(Name="Desc Filtro", Description = "", Order = 3, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_FILTRO.DESC_FILTRO")]
        [BeltaroRequired( ErrorMessage = "RequiredMessage", ForceAlways = false )]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_FILTRO.DESC_FILTRO]")]
        [DataMember(IsRequired = true, Name = "DescFiltro", EmitDefaultValue = true)]
        public string DescFiltro
        {
            get
            {
                return _DescFiltro;
            }
            set
            {
                // DescFiltro carries a required attribute and a 60-character length limit. Whether
                // a value breaking them is rejected here depends on what ValidateProperty in the
                // base entity does with those attributes.
                if(_DescFiltro != value)
                {
                    ValidateProperty("DescFiltro", value);
                    RaiseDataMemberChanging("DescFiltro");
                    _DescFiltro = value;
                    RaiseDataMemberChanged("DescFiltro");
                }
            }
        }
        
        /// <summary>
        /// Propriedade que representa IdFiltro.
        /// </summary>
        [DisplayAttribute(Name="Id Filtro", Description = "", Order = 5, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired( ErrorMessage = "RequiredMessage", ForceAlways = false )]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_FILTRO.ID_FILTRO")]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_FILTRO.ID_FILTRO]")]
        [DataMember(IsRequired = true, Name = "IdFiltro", EmitDefaultValue = true)]
        public int IdFiltro
        {
            get
            {
                return _IdFiltro;
            }
            set
            {
                // IdFiltro is the entity key (KeyAttribute here, IsKey in CreateMetaDataMaps).
                // Changing it raises events but does not update TemporaryIdFiltro once that
                // property has been filled.
                if(_IdFiltro != value)
                {
                    ValidateProperty("IdFiltro", value);
                    RaiseDataMemberChanging("IdFiltro");
                    _IdFiltro = value;
                    RaiseDataMemberChanged("IdFiltro");
                }
            }
        }
        
        /// <summary>
        /// Propriedade que representa LxTipoFiltro.
        /// </summary>
        [DisplayAttribute(Name="Lx Tipo Filtro", Description = "", Order = 2, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroRequired( ErrorMessage = "RequiredMessage", ForceAlways = true )]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_FILTRO.LX_TIPO_FILTRO")]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[TipoFiltro];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_FILTRO.LX_TIPO_FILTRO]")]
        [DataMember(IsRequired = true, Name = "LxTipoFiltro", EmitDefaultValue = true)]
        public byte LxTipoFiltro
        {
            get
            {
                return _LxTipoFiltro;
            }
            set
            {
                // Compared by value as a byte, so only 0 to 255 can reach this point. The codes
                // that make sense come from the TipoFiltro domain that GetLxTipoFiltroValues
                // returns.
                if(_LxTipoFiltro != value)
                {
                    ValidateProperty("LxTipoFiltro", value);
                    RaiseDataMemberChanging("LxTipoFiltro");
                    _LxTipoFiltro = value;
                    RaiseDataMemberChanged("LxTipoFiltro");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa NomeUsuario.
        /// </summary>
        [DisplayAttribute(Name="Nome Usuario", Description = "", Order = 2, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#NomeUsuario#false#::LookUpTcsUsuario##false#false#TCS_USUARIO#TCS_USUARIO#Beltaro.TCS0101.BO.TcsFiltro#IQueryable", EdmKey="TCS_FILTRO.TCS_USUARIO.NOME_USUARIO")]
        [EditableAttribute(true)]
        [BeltaroStringLength(250)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_FILTRO.TCS_USUARIO.NOME_USUARIO]")]
        [DataMember(Name = "NomeUsuario", EmitDefaultValue = true)]
        public string NomeUsuario
        {
            get
            {
                return _NomeUsuario;
            }
            set
            {
                // NomeUsuario is displayed through the TCS_USUARIO lookup (EdmKey
                // TCS_FILTRO.TCS_USUARIO.NOME_USUARIO). CreateMetaDataMaps in this class adds no
                // column entry for it, unlike UidUsuario.
                if(_NomeUsuario != value)
                {
                    ValidateProperty("NomeUsuario", value);
                    RaiseDataMemberChanging("NomeUsuario");
                    _NomeUsuario = value;
                    RaiseDataMemberChanged("NomeUsuario");
                }
            }
        }
        
        /// <summary>
        /// Propriedade que representa ObsFiltro.
        /// </summary>
        [DisplayAttribute(Name="Obs Filtro", Description = "", Order = 4, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(250)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_FILTRO.OBS_FILTRO")]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_FILTRO.OBS_FILTRO]")]
        [DataMember(Name = "ObsFiltro", EmitDefaultValue = true)]
        public string ObsFiltro
        {
            get
            {
                return _ObsFiltro;
            }
            set
            {
                // Optional text with a 250-character limit. Null is an accepted value, and
                // switching between null and an empty string counts as a change and raises events.
                if(_ObsFiltro != value)
                {
                    ValidateProperty("ObsFiltro", value);
                    RaiseDataMemberChanging("ObsFiltro");
                    _ObsFiltro = value;
                    RaiseDataMemberChanged("ObsFiltro");
                }
            }
        }
        
        /// <summary>
        /// Propriedade que representa Publico.
        /// </summary>
        [DisplayAttribute(Name="Publico", Description = "", Order = 9, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_FILTRO.PUBLICO")]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_FILTRO.PUBLICO]")]
        [DataMember(IsRequired = true, Name = "Publico", EmitDefaultValue = true)]
        public bool Publico
        {
            get
            {
                return _Publico;
            }
            set
            {
                // A bool, so a new entity starts at false. No default is set for it in the
                // constructor, as there is for LxTipoFiltro.
                if(_Publico != value)
                {
                    ValidateProperty("Publico", value);
                    RaiseDataMemberChanging("Publico");
                    _Publico = value;
                    RaiseDataMemberChanged("Publico");
                }
            }
        }
        
        /// <summary>
        /// Propriedade que representa UidObjeto.
        /// </summary>
        [DisplayAttribute(Name="Uid Objeto", Description = "", Order = 9, AutoGenerateField = false, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Guid#UidObjeto#true#::LookUpTcsObjetoFiltro##false#false###Beltaro.TCS0101.BO.TcsFiltro#IQueryable", EdmKey="TCS_FILTRO.UID_OBJETO")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "UidObjeto", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_FILTRO.UID_OBJETO]")]
        public System.Guid UidObjeto
        {
            get
            {
                return _UidObjeto;
            }
            set
            {
                // Changing UidObjeto does not clear _DescObjeto or _LxTipoObjeto. The lazy getters
                // only call the lookup while _DescObjeto is empty, so an already-filled
                // description stays after the object changes.
                if(_UidObjeto != value)
                {
                    ValidateProperty("UidObjeto", value);
                    RaiseDataMemberChanging("UidObjeto");
                    _UidObjeto = value;
                    RaiseDataMemberChanged("UidObjeto");
                }
            }
        }
        
        /// <summary>
        /// Propriedade que representa UidUsuario.
        /// </summary>
        [DisplayAttribute(Name="Uid Usuario", Description = "", Order = 5, AutoGenerateField = false, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Guid#UidUsuario#true#::LookUpTcsUsuario##false#false#TCS_USUARIO#TCS_USUARIO#Beltaro.TCS0101.BO.TcsFiltro#IQueryable", EdmKey="TCS_FILTRO.TCS_USUARIO.UID_USUARIO")]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_FILTRO.TCS_USUARIO.UID_USUARIO]")]
        [DataMember(Name = "UidUsuario", EmitDefaultValue = true)]
        public Nullable<System.Guid> UidUsuario
        {
            get
            {
                return _UidUsuario;
            }
            set
            {
                // Nullable comparison: null to null counts as equal and raises nothing, while null
                // to a Guid, or one Guid to another, counts as a change.
                if(_UidUsuario != value)
                {
                    ValidateProperty("UidUsuario", value);
                    RaiseDataMemberChanging("UidUsuario");
                    _UidUsuario = value;
                    RaiseDataMemberChanged("UidUsuario");
                }
            }
        }
        
        /// <summary>
        /// Propriedade que representa DescObjeto.
        /// </summary>
        [DisplayAttribute(Name="", Description = "", Order = 0, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = true, Name = "DescObjeto", EmitDefaultValue = true)]
        [BeltaroRequired( ErrorMessage = "RequiredMessage", ForceAlways = false )]
        [EditableAttribute(true)]
        [BeltaroStringLength(60)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="string#DescObjeto#false#::LookUpTcsObjetoFiltro##false#false###Beltaro.TCS0101.BO.TcsFiltro#IQueryable", EdmKey="")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string DescObjeto
        {
            get
            {
                // Operands are evaluated left to right. With _DescObjeto empty and UidObjeto set,
                // the empty field is read first, then GetDescObjeto runs the lookup, which already
                // stores description D in _DescObjeto. Empty differs from D, so GetDescObjeto is
                // called again, finds the field filled, returns D, and the getter returns D. If
                // the extracted description is itself empty, the lookup runs again on every read.
                if(_DescObjeto != this.GetDescObjeto())
                    _DescObjeto = this.GetDescObjeto();

                return _DescObjeto;
            }
            set
            {
                // A value set here stays in the cache, because the getter only consults the lookup
                // while the field is empty. It also does not touch _LxTipoObjeto.
                if(_DescObjeto != value)
                {
                    ValidateProperty("DescObjeto", value);
                    RaiseDataMemberChanging("DescObjeto");
                    _DescObjeto = value;
                    RaiseDataMemberChanged("DescObjeto");
                }
            }
        }
        
        /// <summary>
        /// Propriedade que representa LxTipoObjeto.
        /// </summary>
        [DisplayAttribute(Name="", Description = "", Order = 0, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = true, Name = "LxTipoObjeto", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="byte#LxTipoObjeto#false#::LookUpTcsObjetoFiltro##false#false###Beltaro.TCS0101.BO.TcsFiltro#IQueryable", EdmKey="")]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public byte LxTipoObjeto
        {
            get
            {
                // With _LxTipoObjeto empty and UidObjeto set, GetLxTipoObjeto calls Values(3).
                // Values only runs the lookup while _DescObjeto is also empty; otherwise it
                // returns the current _LxTipoObjeto unchanged. So the type code is loaded as a
                // side effect of whichever of the two getters first reads with both caches empty.
                if(_LxTipoObjeto != this.GetLxTipoObjeto())
                    _LxTipoObjeto = this.GetLxTipoObjeto();

                return _LxTipoObjeto;
            }
            set
            {
                if(_LxTipoObjeto != value)
                {
                    ValidateProperty("LxTipoObjeto", value);
                    RaiseDataMemberChanging("LxTipoObjeto");
                    _LxTipoObjeto = value;
                    RaiseDataMemberChanged("LxTipoObjeto");
                }
            }
        }
        
        /// <summary>
        /// Propriedade que representa TemporaryIdFiltro.
        /// </summary>
        [DisplayAttribute(Name="Id Filtro (Tmp)", Description = "Temporary Key", Order = 5, AutoGenerateField = false, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        public int TemporaryIdFiltro
        {
            get
            {
                // If the Beltaro.Tools IsNullOrEmpty check reports the field as empty, the getter
                // copies _IdFiltro into it. For example, with IdFiltro 42 the first such read
                // stores and returns 42, and later changes to IdFiltro do not reach it while the
                // field stays non-empty.
                if (this._TemporaryIdFiltro.IsNullOrEmpty())
                    this._TemporaryIdFiltro = this._IdFiltro;

                return this._TemporaryIdFiltro;
            }
            set
            {
                // Unlike the data properties, this setter neither validates nor raises change
                // notifications, so bound views are not told when it changes.
                if (!(this._TemporaryIdFiltro == value))
                    this._TemporaryIdFiltro = value;
            }
        }
        
        /// <summary>
        /// Método para mapeamento de propriedades das entidades.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The entry starts at null and is replaced either by the base entry or by a new one
            // below.
            EdmEntityMetaData entityPropertyMap = default(EdmEntityMetaData);
            // Starts from the maps the base class builds. The TCS0101.TCS_FILTRO entry is then
            // looked up by its qualified set name, so property maps land in one existing entry
            // rather than a duplicate; if several match, FirstOrDefault takes the first.
            List<EdmEntityMetaData> entitiesPropertyMap = base.CreateMetaDataMaps();
            entityPropertyMap = entitiesPropertyMap.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_FILTRO").FirstOrDefault();
            // CheckExistence false and the EDM type TCS_FILTRO are set only when this class
            // creates the entry. An entry that comes from the base keeps its own settings.
            if (entityPropertyMap == null)
            {
                entityPropertyMap = new EdmEntityMetaData();
                entityPropertyMap.CheckExistence = false;
                entityPropertyMap.EdmEntityType = typeof(Beltaro.TCS0101.EDM.TCS_FILTRO);
                entityPropertyMap.QualifiedEntitySetName = "TCS0101.TCS_FILTRO";
                entitiesPropertyMap.Add(entityPropertyMap);
            }
            // Eight properties are mapped: Publico, IdFiltro, ObsFiltro, UidObjeto, DescFiltro,
            // ComandoFiltro, LxTipoFiltro and UidUsuario. Source holds the property name as a
            // plain string, so renaming a property is not caught by the compiler here.
            entityPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Publico", Target = "PUBLICO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_FILTRO", RelationPropertyName = "TCS_FILTRO" });
            // IdFiltro is the only entry with IsKey true. An empty TargetKeyName is passed
            // explicitly here and on the UidUsuario entry only.
            entityPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "IdFiltro", Target = "ID_FILTRO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_FILTRO", RelationPropertyName = "TCS_FILTRO" });
            entityPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "ObsFiltro", Target = "OBS_FILTRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_FILTRO", RelationPropertyName = "TCS_FILTRO" });
            entityPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "UidObjeto", Target = "UID_OBJETO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_FILTRO", RelationPropertyName = "TCS_FILTRO" });
            entityPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "DescFiltro", Target = "DESC_FILTRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_FILTRO", RelationPropertyName = "TCS_FILTRO" });
            entityPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "ComandoFiltro", Target = "COMANDO_FILTRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_FILTRO", RelationPropertyName = "TCS_FILTRO" });
            entityPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "LxTipoFiltro", Target = "LX_TIPO_FILTRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_FILTRO", RelationPropertyName = "TCS_FILTRO" });
            // UidUsuario is the only entry with IsFK true. It names the TCS0101.TCS_USUARIO set
            // and the TCS_USUARIO relation, yet it is added to the TCS_FILTRO entry's list like
            // the other seven.
            entityPropertyMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "UidUsuario", Target = "UID_USUARIO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "TCS0101.TCS_USUARIO", RelationPropertyName = "TCS_USUARIO" });
            // Returns the list the base produced, with the TCS_FILTRO entry either appended or
            // extended in place.
            return entitiesPropertyMap;
        }
        #endregion
        #region EstruturasProtegidas
        /// <summary>
        /// Método protegido, responsável por notificar os listener de mudança na propriedade além de atualizar as regras de exibição e bloqueio.
        /// </summary>
        /// <param name="e">Argumentos personalizados do evento <see cref="System.ComponentModel.PropertyChangedEventArgs" />.</param>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Calls the base implementation and adds nothing of its own, so notifications for this
            // entity behave exactly as the base class defines.
            base.OnPropertyChanged(e);
        }
        #endregion
        
        /// <summary>
        /// Método para evento de After Insert End
        /// </summary>
        public void OnAfterAdd()
        {
            // The key comes from the first four bytes of a new Guid read as an Int32, so it is
            // random, not sequential, and two filters can draw the same value. BitConverter uses
            // the machine's byte order: on a little-endian machine, bytes 01 00 00 00 give 1.
            // Masking off the sign bit keeps the result in 0..int.MaxValue, so zero is possible.
            this.IdFiltro = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
			// Set after the key, so a filter going through this add step always ends with type 1,
			// even if another type was chosen before. Both assignments go through the setters and
			// raise change notifications.
			this.LxTipoFiltro = 1;
        }
        
        /// <summary>
        /// Método para evento de Before Delete End
        /// </summary>
        public void OnBeforeDelete()
        {}

        #region Controle
        /// <summary>
        /// Retorna o estado atual do BusinessControl instanciado.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                // Always returns null, so any code reading BusinessControl from this entity has to
                // handle a null value.
                return null;
            }
        }
        #endregion
        #region Estruturas
        
        /// <summary>
        /// Retorna ou define a estrutura de validações para a propriedade ComandoFiltro.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ComandoFiltroStateRule
        {
            get
            {
                return this._ComandoFiltroStateRule;
            }
            set
            {
                // StateRule setters compare with == as VisualStateRule defines it. They raise
                // RaisePropertyChanged under the rule's own name and skip ValidateProperty and the
                // data member events. Together with XmlIgnore and IgnoreDataMember, this keeps
                // display rules out of serialization and out of the data notifications.
                if (!(this._ComandoFiltroStateRule == value))
                {
                    this._ComandoFiltroStateRule = value;
                    this.RaisePropertyChanged("ComandoFiltroStateRule");
                }
            }
        }
        
        /// <summary>
        /// Retorna ou define a estrutura de validações para a propriedade DescFiltro.
        /// </summary>
		[IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DescFiltroStateRule
        {
            get
            {
                return this._DescFiltroStateRule;
            }
            set
            {
                if (!(this._DescFiltroStateRule == value))
                {
                    this._DescFiltroStateRule = value;
                    this.RaisePropertyChanged("DescFiltroStateRule");
                }
            }
        }
        
        /// <summary>
        /// Retorna ou define a estrutura de validações para a propriedade IdFiltro.
        /// </summary>
		[IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IdFiltroStateRule
        {
            get
            {
                return this._IdFiltroStateRule;
            }
            set
            {
                if (!(this._IdFiltroStateRule == value))
                {
                    this._IdFiltroStateRule = value;
                    this.RaisePropertyChanged("IdFiltroStateRule");
                }
            }
        }
        
        /// <summary>
        /// Retorna ou define a estrutura de validações para a propriedade LxTipoFiltro.
        /// </summary>
		[IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule LxTipoFiltroStateRule
        {
            get
            {
                return this._LxTipoFiltroStateRule;
            }
            set
            {
                if (!(this._LxTipoFiltroStateRule == value))
                {
                    this._LxTipoFiltroStateRule = value;
                    this.RaisePropertyChanged("LxTipoFiltroStateRule");
                }
            }
        }

        /// <summary>
        /// Retorna os operadores disponíveis no domínio Tipo Filtro.
        /// </summary>
        /// <returns>Lista de Operadores.</returns>
        public Dictionary<string, string> GetLxTipoFiltroValues()
        {
            // Delegates to the TipoFiltro domain class. The keys and texts of the returned
            // dictionary are whatever TipoFiltro.GetValues builds on each call.
            return TipoFiltro.GetValues();
        }
        
        /// <summary>
        /// Retorna ou define a estrutura de validações para a propriedade NomeUsuario.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule NomeUsuarioStateRule
        {
            get
            {
                return this._NomeUsuarioStateRule;
            }
            set
            {
                if (!(this._NomeUsuarioStateRule == value))
                {
                    this._NomeUsuarioStateRule = value;
                    this.RaisePropertyChanged("NomeUsuarioStateRule");
                }
            }
        }
        
        /// <summary>
        /// Retorna ou define a estrutura de validações para a propriedade ObsFiltro.
        /// </summary>
		[IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ObsFiltroStateRule
        {
            get
            {
                return this._ObsFiltroStateRule;
            }
            set
            {
                if (!(this._ObsFiltroStateRule == value))
                {
                    this._ObsFiltroStateRule = value;
                    this.RaisePropertyChanged("ObsFiltroStateRule");
                }
            }
        }
        
        /// <summary>
        /// Retorna ou define a estrutura de validações para a propriedade Publico.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule PublicoStateRule
        {
            get
            {
                return this._PublicoStateRule;
            }
            set
            {
                if (!(this._PublicoStateRule == value))
                {
                    this._PublicoStateRule = value;
                    this.RaisePropertyChanged("PublicoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Retorna ou define a estrutura de validações para a propriedade UidObjeto.
        /// </summary>
		[IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule UidObjetoStateRule
        {
            get
            {
                return this._UidObjetoStateRule;
            }
            set
            {
                if (!(this._UidObjetoStateRule == value))
                {
                    this._UidObjetoStateRule = value;
                    this.RaisePropertyChanged("UidObjetoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Retorna ou define a estrutura de validações para a propriedade UidUsuario.
        /// </summary>
		[IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule UidUsuarioStateRule
        {
            get
            {
                return this._UidUsuarioStateRule;
            }
            set
            {
                if (!(this._UidUsuarioStateRule == value))
                {
                    this._UidUsuarioStateRule = value;
                    this.RaisePropertyChanged("UidUsuarioStateRule");
                }
            }
        }
        
        /// <summary>
        /// Retorna ou define a estrutura de validações para a propriedade DescObjeto.
        /// </summary>
		[IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DescObjetoStateRule
        {
            get
            {
                return this._DescObjetoStateRule;
            }
            set
            {
                if (!(this._DescObjetoStateRule == value))
                {
                    this._DescObjetoStateRule = value;
                    this.RaisePropertyChanged("DescObjetoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Retorna ou define a estrutura de validações para a propriedade LxTipoObjeto.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule LxTipoObjetoStateRule
        {
            get
            {
                return this._LxTipoObjetoStateRule;
            }
            set
            {
                if (!(this._LxTipoObjetoStateRule == value))
                {
                    this._LxTipoObjetoStateRule = value;
                    this.RaisePropertyChanged("LxTipoObjetoStateRule");
                }
            }
        }
        #endregion
        #region LookUps
        
        /// <summary>
        /// Método responsável pela pré-filtragem dos registros apresentados para a propriedade UidObjeto.
        /// </summary>
        public static void OnLookUpingLookUpTcsObjetoFiltro(ref IQueryable<LookUpTcsObjetoFiltro> searchDefinition , string propertyName , EntitySearch entitySearch)
        {
            // Ignores both the incoming query and propertyName, and replaces searchDefinition with
            // a projection of Utils.GetLookUpObjeto(entitySearch) into LookUpTcsObjetoFiltro. The
            // result is assigned to an IQueryable, so Select composes the query and nothing runs
            // here. Of the four copied members, UidObjeto, DescObjeto and LxTipoObjeto match the
            // properties whose lookup attributes name LookUpTcsObjetoFiltro.
            searchDefinition = Beltaro.TCS0101.BO.Utils.GetLookUpObjeto(entitySearch).Select(result => new LookUpTcsObjetoFiltro
            {
                UidObjeto = result.UidObjeto,
                DescObjeto = result.DescObjeto,
                ClasseNome = result.ClasseNome,
                LxTipoObjeto = result.LxTipoObjeto,
            });
        }
        
        /// <summary>
        /// Função que retorna desc_objeto
        /// </summary>
        public string GetDescObjeto()
        {
            // The lookup is used only when both hold: the cached description is empty and
            // UidObjeto is set. Otherwise the cached field is returned as it stands, which may be
            // null when UidObjeto is unset.
            if (this._DescObjeto.IsNullOrEmpty() && !this.UidObjeto.IsNullOrEmpty())
                return this.Values(2).ToString();
            else
                return this._DescObjeto;
        }

        /// <summary>
        /// Função que retorna lx_tipo_objeto
        /// </summary>
        public byte GetLxTipoObjeto()
        {
            // Values(3) returns the boxed _LxTipoObjeto from its switch, so Convert.ToByte only
            // unboxes a byte here. The guard tests _LxTipoObjeto, while Values refetches only when
            // _DescObjeto is empty.
            if (this._LxTipoObjeto.IsNullOrEmpty() && !this.UidObjeto.IsNullOrEmpty())
                return System.Convert.ToByte(this.Values(3));
            else
                return this._LxTipoObjeto;
        }

        /// <summary>
        /// Função utilizada para armazenar retornos da função Utils.GetDescObjeto 
        /// </summary>
        private object Values(int valueOption)
        {
            // string.Empty is what a caller gets for any option other than 2 or 3; the switch
            // below leaves it untouched for them.
            object valor = string.Empty;
            // Same guard as GetDescObjeto. This is the only place that calls Utils.GetDescObjeto,
            // so each lookup fills both caches in one pass.
            if (this._DescObjeto.IsNullOrEmpty() && !this.UidObjeto.IsNullOrEmpty())
            {
                // Utils.GetDescObjeto returns one string carrying both values. Extract with '['
                // and ']' gives the description, and Extract with ',[' and ']' and argument 2
                // gives the type code.
                string descObjetoEntidade = Utils.GetDescObjeto(this.UidObjeto);
                this._DescObjeto = descObjetoEntidade.Extract("[", "]");
                // Convert.ToByte throws if the extracted text is not a whole number from 0 to 255,
                // and turns a null text into 0. The value goes through the LxTipoObjeto setter
                // rather than the field, so reading DescObjeto can trigger LxTipoObjeto validation
                // and change notifications.
                this.LxTipoObjeto = Convert.ToByte(descObjetoEntidade.Extract(",[", "]", 2));
            }

            // Reads the fields after any refresh above, so the returned value already reflects a
            // lookup done in this same call.
            switch (valueOption)
            {
                // Option 2 is what GetDescObjeto passes; it returns the description cache.
                case 2: //DescObjeto
                    valor = this._DescObjeto;
                    break;
                // Option 3 is what GetLxTipoObjeto passes; it returns the type code cache as a
                // boxed byte.
                case 3: //LxTipoObjeto
                    valor = this._LxTipoObjeto;
                    break;
            }
            return valor;
        }
        #endregion
    }
}
