/*
 * Represents a layout as one TCS_OBJETO_CONTEUDO row combined with its TCS_LAYOUT row, reached
 * through the TCS_LAYOUT_LISTA relation, and the related user's name, keyed by UidObjetoConteudo.
 * Every column property writes through the same steps: ValidateProperty, a Changing notice, the
 * field store, then a Changed notice. The parent association and the VisualStateRule properties
 * raise only a plain property-changed notice. CreateMetaDataMaps tells the base entity which EDM
 * entity set and column each property maps to. For a new row, OnAfterAdd assigns a fresh key and
 * then calls OnAdded, which copies that key into UidLayout and records the language.
 * OnSavingChanges restamps UltAtualizacao, and setting LayoutPadrao to true clears it on the other
 * layouts of the same TcsObjeto.
 */
#pragma warning disable 1591
namespace Beltaro.TCS0101.BO.TcsObjeto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.EntityClient;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;

    using Beltaro.Data;
    using Beltaro.Tools;

    using Beltaro.TCS0101.EDM;
    using System.Resources;
    using Beltaro.Resources.Localization;
    using Beltaro.TCS0101.BO.Domains;    

    #region TcsLayout

    /// <summary>
    /// The 'TcsLayout' entity class.
    /// </summary>
    [DataContract(IsReference = false, Name = "TcsLayout")]
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "TCS_OBJETO_CONTEUDO.UID_OBJETO_CONTEUDO", IsUpdatable = false, EdmName="Beltaro.TCS0101.EDM.TCS0101")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Layouts];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidObjetoConteudo];ReadOnly[false];Entities[TCS_OBJETO_CONTEUDO:UidObjetoConteudo|TCS_LAYOUT:UidLayout];SubQueryInfo[Select 1 From TCS_OBJETO_CONTEUDO as #Alias#  where #Alias#.TCS_OBJETO.UID_OBJETO == #ParentAlias#.UID_OBJETO];EdmEntityName[TCS_OBJETO_CONTEUDO];EdmParentEntityName[TCS_OBJETO];IsIQueryable[true]")]
    public class TcsLayout : Beltaro.Data.Entity
    {
        #region Members
        /// <summary>
        /// Backing fields for the column properties. Each property setter writes its field only
        /// after validation and the Changing notice. Assigning these fields directly skips
        /// validation and every change notice, and for LayoutPadrao it also skips the rule that
        /// clears the flag on sibling layouts.
        /// </summary>
        private string _ConteudoXml;
        private string _DescLayout;
        private string _Detalhes;
        private string _Idioma;
        /// <summary>
        /// The flags are nullable, so null is a third state distinct from false. With the lifted !=
        /// used in the setters, null versus false counts as a change: on a fresh instance,
        /// assigning false runs validation and raises both notices.
        /// </summary>
        private Nullable<bool> _Inativo;
        private Nullable<bool> _LayoutPadrao;
        private string _LxConteudoObjeto;
        private Nullable<byte> _LxTipoLayout;
        private string _NomeUsuario;
        private Nullable<bool> _PossuiFiltro;
        private Nullable<bool> _Publico;
        /// <summary>
        /// Holds the TCS_LAYOUT key. OnAdded sets it to the same value as _UidObjetoConteudo.
        /// CreateMetaDataMaps maps it both as the foreign key from TCS_OBJETO_CONTEUDO and as the
        /// key of TCS_LAYOUT, and both maps target the column name UID_OBJETO_CONTEUDO.
        /// </summary>
        private Nullable<Guid> _UidLayout;
        private Guid _UidObjeto;
        /// <summary>
        /// Backs the entity key, marked [Key] on UidObjetoConteudo. The constructor leaves it
        /// unset; OnAfterAdd fills it with Guid.NewGuid().
        /// </summary>
        private Guid _UidObjetoConteudo;
        private Nullable<Guid> _UidUsuario;
        private Nullable<DateTime> _UltAtualizacao;
        /// <summary>
        /// A plain, non-nullable bool, so it always holds true or false. Its publication EdmKey and
        /// FilterDataKey are the literal "false". It still travels with DataMember serialization
        /// and is marked required.
        /// </summary>
        private bool _LayoutBeltaro;
        /// <summary>
        /// Temporary key read through TemporaryUidObjetoConteudo. While this field is reported
        /// unset by IsNullOrEmpty, a read copies _UidObjetoConteudo into it.
        /// </summary>
        private Guid _TemporaryUidObjetoConteudo;

        /// <summary>
        /// Navigation to the parent object. OnLayoutPadraoChanged walks this object's
        /// TcsLayoutList, so the single-default-layout rule is applied only while this reference is
        /// set.
        /// </summary>
        private TcsObjeto _TcsObjeto;

        /// <summary>
        /// Per-field visual state rules. Their properties carry XmlIgnore and IgnoreDataMember, so
        /// the rules are kept on the instance and excluded from both serializers.
        /// </summary>
        private VisualStateRule _ConteudoXmlStateRule;
        private VisualStateRule _DescLayoutStateRule;
        private VisualStateRule _DetalhesStateRule;
        private VisualStateRule _IdiomaStateRule;
        private VisualStateRule _InativoStateRule;
        private VisualStateRule _LayoutPadraoStateRule;
        private VisualStateRule _LxConteudoObjetoStateRule;
        private VisualStateRule _LxTipoLayoutStateRule;
        private VisualStateRule _NomeUsuarioStateRule;
        private VisualStateRule _PossuiFiltroStateRule;
        private VisualStateRule _PublicoStateRule;
        private VisualStateRule _UidLayoutStateRule;
        private VisualStateRule _UidObjetoStateRule;
        private VisualStateRule _UidObjetoConteudoStateRule;
        private VisualStateRule _UidUsuarioStateRule;
        private VisualStateRule _UltAtualizacaoStateRule;
        private VisualStateRule _LayoutBeltaroStateRule;
        #endregion
    
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TcsLayout"/> class.
        /// </summary>
        public TcsLayout() : this(true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TcsLayout"/> class.
        /// </summary>
        /// <param name="setDefaults">Define se valores default precisam ser setados.</param>
        public TcsLayout(bool setDefaults)
        {
            // When setDefaults is false, every field keeps its CLR default: null for the strings
            // and nullable members, false for LayoutBeltaro. The parameterless constructor always
            // passes true.
            if (setDefaults)
            {
                // Defaults are assigned through the public setters rather than the fields. Each
                // one therefore runs ValidateProperty and raises Changing/Changed on the new
                // instance. The values match the DefaultValue entries in each property's
                // FunctionalPoint attribute. UidObjetoConteudo, UidLayout and Idioma are not set
                // here; OnAfterAdd and OnAdded fill them.
                ConteudoXml = "<Root></Root>";
                Inativo = false;
                // The LayoutPadrao setter calls OnLayoutPadraoChanged here. TcsObjeto is still
                // null and the value is false, so no other layout is touched.
                LayoutPadrao = false;
                LxConteudoObjeto = "1";
                LxTipoLayout = 2;
                PossuiFiltro = false;
                // Publico is the only flag that defaults to true, so a new layout starts public.
                Publico = true;
                // Local clock time at construction. OnAfterAdd and OnSavingChanges both overwrite
                // it with DateTime.Now again.
                UltAtualizacao = DateTime.Now;
            }
        }
        #endregion

        #region Public Properties
    
        #region Column Properties

        /// <summary>
        /// Gets or sets the ConteudoXml value.
        /// </summary>
        [DataMember(IsRequired=true, Name="ConteudoXml")]
        [XmlAttribute]
        [BeltaroRequired]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "TCS_OBJETO_CONTEUDO.CONTEUDO_XML")]
        [Editable(true)]
        [Display(Name = "Conteúdo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[\"<Root></Root>\"];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.CONTEUDO_XML]")]
        public string ConteudoXml
        {
            get
            {
                return _ConteudoXml;
            }
            set
            {
                // ConteudoXml is required and defaults to "<Root></Root>". String != compares
                // text, so assigning an equal string skips validation and both notices.
                if (_ConteudoXml != value)
                {
                    // The setter order is validate, Changing, store, Changed. Keep that order:
                    // observers of Changing still read the old field value, and observers of
                    // Changed read the new one.
                    ValidateProperty("ConteudoXml", value);
                    RaiseDataMemberChanging("ConteudoXml");
                    _ConteudoXml = value;
                    RaiseDataMemberChanged("ConteudoXml");
                }		
            }
        }

        /// <summary>
        /// Gets or sets the DescLayout value.
        /// </summary>
        [DataMember(Name="DescLayout")]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.DESC_LAYOUT")]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.DESC_LAYOUT]")]
        public string DescLayout
        {
            get
            {
                return _DescLayout;
            }
            set
            {
                // CreateMetaDataMaps maps this property to DESC_LAYOUT on TCS_LAYOUT. Its
                // BeltaroStringLength attribute sets a 60-character limit, and the value handed to
                // ValidateProperty is the incoming, unsaved one.
                if (_DescLayout != value)
                {
                    ValidateProperty("DescLayout", value);
                    RaiseDataMemberChanging("DescLayout");
                    _DescLayout = value;
                    RaiseDataMemberChanged("DescLayout");
                }		
            }
        }

        /// <summary>
        /// Gets or sets the Detalhes value.
        /// </summary>
        [DataMember(Name="Detalhes")]
        [XmlAttribute]
        [BeltaroStringLength(500)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.DETALHES")]
        [Editable(true)]
        [Display(Name = "Detalhes", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.DETALHES]")]
        public string Detalhes
        {
            get
            {
                return _Detalhes;
            }
            set
            {
                // CreateMetaDataMaps maps this property to DETALHES on TCS_LAYOUT. The attribute
                // limit is 500 characters, and the column is nullable according to its
                // FunctionalPoint entry.
                if (_Detalhes != value)
                {
                    ValidateProperty("Detalhes", value);
                    RaiseDataMemberChanging("Detalhes");
                    _Detalhes = value;
                    RaiseDataMemberChanged("Detalhes");
                }		
            }
        }

        /// <summary>
        /// Gets or sets the Idioma value.
        /// </summary>
        [DataMember(Name="Idioma")]
        [XmlAttribute]
        [BeltaroStringLength(18)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.IDIOMA")]
        [Editable(true)]
        [Display(Name = "Idioma", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.IDIOMA]")]
        public string Idioma
        {
            get
            {
                return _Idioma;
            }
            set
            {
                // OnAdded writes CultureInfo.CurrentCulture.Name here, for example "pt-BR", which
                // is 5 characters and well under the 18-character limit in the attribute. Setting
                // it by hand goes through the same validation.
                if (_Idioma != value)
                {
                    ValidateProperty("Idioma", value);
                    RaiseDataMemberChanging("Idioma");
                    _Idioma = value;
                    RaiseDataMemberChanged("Idioma");
                }		
            }
        }

        /// <summary>
        /// Gets or sets the Inativo value.
        /// </summary>
        [DataMember(Name="Inativo")]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.INATIVO")]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.INATIVO]")]
        public bool? Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                // Maps to INATIVO on TCS_LAYOUT. The property is Editable(true), while its
                // FunctionalPoint entry declares IsEditable[false]. The setter itself accepts any
                // value, including null.
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }		
            }
        }

        /// <summary>
        /// Gets or sets the LayoutPadrao value.
        /// </summary>
        [DataMember(Name="LayoutPadrao")]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.LAYOUT_PADRAO")]
        [Editable(true)]
        [Display(Name = "Padrão", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.LAYOUT_PADRAO]")]
        public bool? LayoutPadrao
        {
            get
            {
                return _LayoutPadrao;
            }
            set
            {
                // Only a real change reaches OnLayoutPadraoChanged. Assigning true to a layout
                // that is already true does nothing, so siblings are not cleared again in that
                // case.
                if (_LayoutPadrao != value)
                {
                    ValidateProperty("LayoutPadrao", value);
                    RaiseDataMemberChanging("LayoutPadrao");
                    _LayoutPadrao = value;
                    RaiseDataMemberChanged("LayoutPadrao");
                    // Runs after Changed, so this layout already holds its new value when siblings
                    // are cleared. Each sibling is cleared through its own setter and raises its
                    // own notices.
                    OnLayoutPadraoChanged();
                }		
            }
        }

        /// <summary>
        /// Gets or sets the LxConteudoObjeto value.
        /// </summary>
        [DataMember(Name="LxConteudoObjeto")]
        [XmlAttribute]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "TCS_OBJETO_CONTEUDO.LX_CONTEUDO_OBJETO")]
        [Editable(true)]
        [Display(Name = "Tipo do Conteúdo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[TipoConteudoObjeto];KpiName[];KpiRelatedAttribute[];DefaultValue[\"1\"];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.LX_CONTEUDO_OBJETO]")]
        public string LxConteudoObjeto
        {
            get
            {
                return _LxConteudoObjeto;
            }
            set
            {
                // Values come from the TipoConteudoObjeto domain named in its FunctionalPoint
                // entry, exposed by GetLxConteudoObjetoValues. The default is the string "1", the
                // length limit is 10, and it maps to LX_CONTEUDO_OBJETO on TCS_OBJETO_CONTEUDO.
                if (_LxConteudoObjeto != value)
                {
                    ValidateProperty("LxConteudoObjeto", value);
                    RaiseDataMemberChanging("LxConteudoObjeto");
                    _LxConteudoObjeto = value;
                    RaiseDataMemberChanged("LxConteudoObjeto");
                }		
            }
        }

        /// <summary>
        /// Gets or sets the LxTipoLayout value.
        /// </summary>
        [DataMember(Name="LxTipoLayout")]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.LX_TIPO_LAYOUT")]
        [Editable(true)]
        [Display(Name = "Tipo do Layout", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[TipoLayout];KpiName[];KpiRelatedAttribute[];DefaultValue[2];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.LX_TIPO_LAYOUT]")]
        public byte? LxTipoLayout
        {
            get
            {
                return _LxTipoLayout;
            }
            set
            {
                // Stored as byte?, so only null or 0 to 255 fit. The default is 2, and the allowed
                // set comes from the TipoLayout domain through GetLxTipoLayoutValues. It maps to
                // LX_TIPO_LAYOUT on TCS_LAYOUT.
                if (_LxTipoLayout != value)
                {
                    ValidateProperty("LxTipoLayout", value);
                    RaiseDataMemberChanging("LxTipoLayout");
                    _LxTipoLayout = value;
                    RaiseDataMemberChanged("LxTipoLayout");
                }		
            }
        }

        /// <summary>
        /// Gets or sets the NomeUsuario value.
        /// </summary>
        [DataMember(Name="NomeUsuario")]
        [XmlAttribute]
        [BeltaroStringLength(250)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.TCS_USUARIO.NOME_USUARIO")]
        [Editable(true)]
        [Display(Name = "Usuário", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.TCS_USUARIO.NOME_USUARIO]")]
        public string NomeUsuario
        {
            get
            {
                return _NomeUsuario;
            }
            set
            {
                // The publication EdmKey reaches NOME_USUARIO through TCS_LAYOUT_LISTA and
                // TCS_USUARIO. The attribute limit is 250 characters, and the setter does not keep
                // it in step with UidUsuario.
                if (_NomeUsuario != value)
                {
                    ValidateProperty("NomeUsuario", value);
                    RaiseDataMemberChanging("NomeUsuario");
                    _NomeUsuario = value;
                    RaiseDataMemberChanged("NomeUsuario");
                }		
            }
        }

        /// <summary>
        /// Gets or sets the PossuiFiltro value.
        /// </summary>
        [DataMember(Name="PossuiFiltro")]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.POSSUI_FILTRO")]
        [Editable(true)]
        [Display(Name = "Possui Filtro", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.POSSUI_FILTRO]")]
        public bool? PossuiFiltro
        {
            get
            {
                return _PossuiFiltro;
            }
            set
            {
                // Defaults to false and maps to POSSUI_FILTRO on TCS_LAYOUT. The setter does not
                // inspect ConteudoXml, so this flag and the stored content are set independently.
                if (_PossuiFiltro != value)
                {
                    ValidateProperty("PossuiFiltro", value);
                    RaiseDataMemberChanging("PossuiFiltro");
                    _PossuiFiltro = value;
                    RaiseDataMemberChanged("PossuiFiltro");
                }		
            }
        }

        /// <summary>
        /// Gets or sets the Publico value.
        /// </summary>
        [DataMember(Name="Publico")]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.PUBLICO")]
        [Editable(true)]
        [Display(Name = "Público", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.PUBLICO]")]
        public bool? Publico
        {
            get
            {
                return _Publico;
            }
            set
            {
                // Defaults to true and maps to PUBLICO on TCS_LAYOUT. Null is accepted and counts
                // as a change from true.
                if (_Publico != value)
                {
                    ValidateProperty("Publico", value);
                    RaiseDataMemberChanging("Publico");
                    _Publico = value;
                    RaiseDataMemberChanged("Publico");
                }		
            }
        }

        /// <summary>
        /// Gets or sets the UidLayout value.
        /// </summary>
        [DataMember(Name="UidLayout")]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.UID_OBJETO_CONTEUDO")]
        [Editable(true)]
        [Display(Name = "Uid Layout", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.UID_OBJETO_CONTEUDO]")]
        public Guid? UidLayout
        {
            get
            {
                return _UidLayout;
            }
            set
            {
                // After OnAdded this equals UidObjetoConteudo. Assigning a different value here
                // makes the two keys differ, even though CreateMetaDataMaps treats UidLayout as
                // both the TCS_LAYOUT key and the foreign key from TCS_OBJETO_CONTEUDO.
                if (_UidLayout != value)
                {
                    ValidateProperty("UidLayout", value);
                    RaiseDataMemberChanging("UidLayout");
                    _UidLayout = value;
                    RaiseDataMemberChanged("UidLayout");
                }		
            }
        }

        /// <summary>
        /// Gets or sets the UidObjeto value.
        /// </summary>
        [DataMember(IsRequired=true, Name="UidObjeto")]
        [XmlAttribute]
        [BeltaroRequired]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "TCS_OBJETO_CONTEUDO.TCS_OBJETO.UID_OBJETO")]
        [Editable(true)]
        [Display(Name = "Uid Objeto", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.TCS_OBJETO.UID_OBJETO]")]
        public Guid UidObjeto
        {
            get
            {
                return _UidObjeto;
            }
            set
            {
                // Required foreign key to TCS_OBJETO. It is also the key the Association attribute
                // on TcsObjeto uses, but setting it does not change the TcsObjeto reference, and
                // setting TcsObjeto does not change this property.
                if (_UidObjeto != value)
                {
                    ValidateProperty("UidObjeto", value);
                    RaiseDataMemberChanging("UidObjeto");
                    _UidObjeto = value;
                    RaiseDataMemberChanged("UidObjeto");
                }		
            }
        }

        /// <summary>
        /// Gets or sets the UidObjetoConteudo value.
        /// </summary>
        [Key()]
        [DataMember(IsRequired=true, Name="UidObjetoConteudo")]
        [XmlAttribute]
        [BeltaroRequired]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "TCS_OBJETO_CONTEUDO.UID_OBJETO_CONTEUDO")]
        [Editable(true)]
        [Display(Name = "Uid Objeto Conteudo", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.UID_OBJETO_CONTEUDO]")]
        public Guid UidObjetoConteudo
        {
            get
            {
                return _UidObjetoConteudo;
            }
            set
            {
                // The entity key. Changing it does not update UidLayout. It also does not update a
                // temporary key that TemporaryUidObjetoConteudo has already captured, so those
                // values drift apart unless they are set again.
                if (_UidObjetoConteudo != value)
                {
                    ValidateProperty("UidObjetoConteudo", value);
                    RaiseDataMemberChanging("UidObjetoConteudo");
                    _UidObjetoConteudo = value;
                    RaiseDataMemberChanged("UidObjetoConteudo");
                }		
            }
        }

        /// <summary>
        /// Gets or sets the UidUsuario value.
        /// </summary>
        [DataMember(Name="UidUsuario")]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Guid#UidUsuario#true#::LookUpTcsUsuario##false#false#TCS_USUARIO#TCS_USUARIO#Beltaro.TCS0101.BO.TcsObjeto#IQueryable", EdmKey = "TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.TCS_USUARIO.UID_USUARIO")]
        [Editable(true)]
        [Display(Name = "Uid Usuario", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.TCS_USUARIO.UID_USUARIO]")]
        public Guid? UidUsuario
        {
            get
            {
                return _UidUsuario;
            }
            set
            {
                // A lookup into TCS_USUARIO according to its LookUpInfo, and mapped by
                // CreateMetaDataMaps as a foreign key to UID_USUARIO. Null is allowed.
                if (_UidUsuario != value)
                {
                    ValidateProperty("UidUsuario", value);
                    RaiseDataMemberChanging("UidUsuario");
                    _UidUsuario = value;
                    RaiseDataMemberChanged("UidUsuario");
                }		
            }
        }

        /// <summary>
        /// Gets or sets the UltAtualizacao value.
        /// </summary>
        [DataMember(Name="UltAtualizacao")]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.ULT_ATUALIZACAO")]
        [Editable(true)]
        [Display(Name = "Última Atualização", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.TCS_LAYOUT_LISTA.ULT_ATUALIZACAO]")]
        public DateTime? UltAtualizacao
        {
            get
            {
                return _UltAtualizacao;
            }
            set
            {
                // Shown with the date-only format "d" per its DataFormatString. OnSavingChanges
                // overwrites it on every save, so a value set here does not survive persistence.
                if (_UltAtualizacao != value)
                {
                    ValidateProperty("UltAtualizacao", value);
                    RaiseDataMemberChanging("UltAtualizacao");
                    _UltAtualizacao = value;
                    RaiseDataMemberChanged("UltAtualizacao");
                }		
            }
        }

        /// <summary>
        /// Gets or sets the LayoutBeltaro value.
        /// </summary>
        [DataMember(IsRequired=true, Name="LayoutBeltaro")]
        [XmlAttribute]
        [BeltaroRequired]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "false")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false]")]
        public bool LayoutBeltaro
        {
            get
            {
                return _LayoutBeltaro;
            }
            set
            {
                // Required but non-nullable, so it always holds a value. Changing it validates and
                // notifies like the column properties.
                if (_LayoutBeltaro != value)
                {
                    ValidateProperty("LayoutBeltaro", value);
                    RaiseDataMemberChanging("LayoutBeltaro");
                    _LayoutBeltaro = value;
                    RaiseDataMemberChanged("LayoutBeltaro");
                }
            }
        }

        /// <summary>
        /// Gets or sets TCS_OBJETO_CONTEUDO (Temp) value
        /// </summary>
        [DataMember(Name = "EntityKeyLocalRelation")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Uid Objeto Conteudo (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "")]
        public Guid TemporaryUidObjetoConteudo 
        {
            get 
            {
                // Lazy fallback. The first read while the temporary key is unset copies the
                // current _UidObjetoConteudo and keeps it; later key changes are not reflected.
                // For example, with key A a read returns A; after the key is set to B, reads still
                // return A.
                if (_TemporaryUidObjetoConteudo.IsNullOrEmpty())
                    _TemporaryUidObjetoConteudo = _UidObjetoConteudo;

                return _TemporaryUidObjetoConteudo;
            }
            set
            {
                // Stores the value without ValidateProperty and without any notice, unlike the
                // column properties. It is serialized under the contract name
                // EntityKeyLocalRelation.
                if (_TemporaryUidObjetoConteudo != value)
                    _TemporaryUidObjetoConteudo = value;    
            }
        }

        #endregion
        #region Association Properties
    
        /// <summary>
        /// Gets or sets the TcsObjeto property.
        /// </summary>
        [Include()]
        [Display(AutoGenerateField=false)]
        [Association("FK_TcsObjeto_TcsLayout", "UidObjeto", "UidObjeto", IsForeignKey = true)]
        [XmlAttribute]
        [DataMember(Name="TcsObjeto")]
        [XmlIgnore]
        [SoapIgnore]
        public TcsObjeto TcsObjeto
        {
            get
            {
                return _TcsObjeto;
            }
            set
            {
                // A reference change only. It raises RaisePropertyChanged instead of the
                // DataMember notices and does not copy the parent's key into UidObjeto. Callers
                // assigning the parent keep the two aligned themselves.
                if (_TcsObjeto != value)
                {
                    _TcsObjeto = value;
                    RaisePropertyChanged("TcsObjeto");
                }
            }
        }
        #endregion

        #endregion Public Properties

        #region Methods

        #region BeltaroDataEntity Overrides

        /// <summary>
        /// Lista de estruturas que indicam como cada coluna deve ser mapeada para a entidade específica do Edm.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Builds property-to-column maps on top of the base list, using one entry per EDM
            // entity set. Each entry is found by QualifiedEntitySetName, or created with
            // CheckExistence false when the base list lacks it, and maps are then appended to that
            // entry.
            EdmEntityMetaData edmEntityMetaData;
            // The base list is extended and reordered in place, and the same list instance is
            // returned.
            List<EdmEntityMetaData> eemds = base.CreateMetaDataMaps();

            //Mapeando Layoutscustomizados
            edmEntityMetaData = (from e in eemds
                                 where e.QualifiedEntitySetName == "TCS0101.TCS_OBJETO_CONTEUDO"
                                 select e)
                                 .FirstOrDefault();

            // A new entry is created only when the base list has none for TCS_OBJETO_CONTEUDO;
            // otherwise the maps below are added to the base's entry.
            if (edmEntityMetaData == null)
            {
                edmEntityMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(TCS_OBJETO_CONTEUDO), QualifiedEntitySetName = "TCS0101.TCS_OBJETO_CONTEUDO" };
                eemds.Add(edmEntityMetaData);
            }

            // ConteudoXml and LxConteudoObjeto are the only non-key data columns mapped onto
            // TCS_OBJETO_CONTEUDO. The other mapped data columns go onto TCS_LAYOUT.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ConteudoXml", Target = "CONTEUDO_XML", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_OBJETO_CONTEUDO", RelationPropertyName = "TCS_OBJETO_CONTEUDO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxConteudoObjeto", Target = "LX_CONTEUDO_OBJETO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_OBJETO_CONTEUDO", RelationPropertyName = "TCS_OBJETO_CONTEUDO" });
            // The only map flagged IsKey on this entry: UidObjetoConteudo is the key column of
            // TCS_OBJETO_CONTEUDO.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UidObjetoConteudo", Target = "UID_OBJETO_CONTEUDO", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_OBJETO_CONTEUDO", RelationPropertyName = "TCS_OBJETO_CONTEUDO" });
            // Added to the TCS_OBJETO_CONTEUDO entry but naming TCS0101.TCS_OBJETO as its set and
            // TCS_OBJETO as its relation. This marks UidObjeto as the foreign key to the parent
            // object row.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UidObjeto", Target = "UID_OBJETO", TargetKeyName="", IsKey = false, IsFK = true, QualifiedEntitySetName = "TCS0101.TCS_OBJETO", RelationPropertyName = "TCS_OBJETO" }); 

            // UidLayout appears here as a foreign key with TargetKeyName UID_OBJETO_CONTEUDO, and
            // again below as the TCS_LAYOUT key with an empty TargetKeyName. Both target the same
            // column name, which matches OnAdded setting UidLayout equal to UidObjetoConteudo.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UidLayout", Target = "UID_OBJETO_CONTEUDO", TargetKeyName = "UID_OBJETO_CONTEUDO", IsKey = false, IsFK = true, QualifiedEntitySetName = "TCS0101.TCS_LAYOUT", RelationPropertyName = "TCS_LAYOUT_LISTA" });

            //Layout (enxertando)
            edmEntityMetaData = (from e in eemds
                                 where e.QualifiedEntitySetName == "TCS0101.TCS_LAYOUT"
                                 select e)
                                 .FirstOrDefault();

            // Same find-or-create step for TCS_LAYOUT. With a base entry present, the maps below
            // are appended to it.
            if (edmEntityMetaData == null)
            {
                // The created entry gets TCS_LAYOUT as its EDM type, with existence checking off
                // like the entry above.
                edmEntityMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(TCS_LAYOUT), QualifiedEntitySetName = "TCS0101.TCS_LAYOUT" };
                eemds.Add(edmEntityMetaData);
            }

            // These maps are added to the TCS_LAYOUT entry. NomeUsuario and LayoutBeltaro are
            // never added to any entry here.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Idioma", Target = "IDIOMA", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_LAYOUT", RelationPropertyName = "TCS_LAYOUT_LISTA" });
            // Inativo, Publico and the following flags go to the TCS_LAYOUT columns of the same
            // names, all through the TCS_LAYOUT_LISTA relation.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_LAYOUT", RelationPropertyName = "TCS_LAYOUT_LISTA" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Publico", Target = "PUBLICO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_LAYOUT", RelationPropertyName = "TCS_LAYOUT_LISTA" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Detalhes", Target = "DETALHES", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_LAYOUT", RelationPropertyName = "TCS_LAYOUT_LISTA" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescLayout", Target = "DESC_LAYOUT", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_LAYOUT", RelationPropertyName = "TCS_LAYOUT_LISTA" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LayoutPadrao", Target = "LAYOUT_PADRAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_LAYOUT", RelationPropertyName = "TCS_LAYOUT_LISTA" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PossuiFiltro", Target = "POSSUI_FILTRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_LAYOUT", RelationPropertyName = "TCS_LAYOUT_LISTA" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxTipoLayout", Target = "LX_TIPO_LAYOUT", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_LAYOUT", RelationPropertyName = "TCS_LAYOUT_LISTA" });
            // UltAtualizacao maps here, so the time stamped by OnSavingChanges is written to the
            // TCS_LAYOUT row, not to TCS_OBJETO_CONTEUDO.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltAtualizacao", Target = "ULT_ATUALIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_LAYOUT", RelationPropertyName = "TCS_LAYOUT_LISTA" });
            // Key of TCS_LAYOUT. It uses the same column name, UID_OBJETO_CONTEUDO, as the key of
            // TCS_OBJETO_CONTEUDO.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UidLayout", Target = "UID_OBJETO_CONTEUDO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_LAYOUT", RelationPropertyName = "TCS_LAYOUT_LISTA" });
            // Added to the TCS_LAYOUT entry, but naming TCS0101.TCS_USUARIO as its set. This marks
            // UidUsuario as the foreign key to the user row.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UidUsuario", Target = "UID_USUARIO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "TCS0101.TCS_USUARIO", RelationPropertyName = "TCS_USUARIO" });

            // Reverse flips the list in place. With an empty base list the order
            // [TCS_OBJETO_CONTEUDO, TCS_LAYOUT] becomes [TCS_LAYOUT, TCS_OBJETO_CONTEUDO]. Entries
            // that came from the base move behind any entries appended here.
            eemds.Reverse();
            return eemds;
        }

        /// <summary>
        /// Customiza os valores do objeto após adicionar uma nova instância do mesmo.
        /// </summary>
        public void OnAfterAdd()
        {
            // Same defaults as the constructor. Because each setter skips equal values, defaults
            // already in place raise no notices again. An instance built with setDefaults false
            // gets full validation and notices for each one.
            this.ConteudoXml = "<Root></Root>";
            this.Inativo = false;
            // Setting false never clears siblings, so an add does not disturb an existing default
            // layout on the parent.
            this.LayoutPadrao = false;
            this.LxConteudoObjeto = "1";
            this.LxTipoLayout = 2;
            this.PossuiFiltro = false;
            this.Publico = true;
            // A fresh key for every add. It must be assigned before OnAdded runs, because OnAdded
            // copies it into UidLayout; reversing the two steps would leave UidLayout with the
            // previous key.
            this.UidObjetoConteudo = Guid.NewGuid();
            // Stamped at add time, then replaced again by OnSavingChanges when the row is saved.
            this.UltAtualizacao = DateTime.Now;
            // OnAdded also sets Idioma from the culture of the thread running OnAfterAdd, so the
            // recorded language is the one active at that moment.
            OnAdded();
        }

        /// <summary>
        /// Customiza do objeto antes de deletá-lo.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion

        #region VisualState Rules

        /// <summary>
        /// Referência ao objeto de ruleset.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always returns null. There is no setter and no backing field behind it.
                return null;
            }
        }

        /// <summary>
        /// Gets or sets a referencia a justificativa do campo ConteudoXml.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ConteudoXmlStateRule
        {
            get
            {
                return _ConteudoXmlStateRule;
            }
            set
            {
                // Compares with != and then raises RaisePropertyChanged. It runs no
                // ValidateProperty and no DataMember notices, because these rules are not part of
                // the persisted columns.
                if (_ConteudoXmlStateRule != value)
                {
                    _ConteudoXmlStateRule = value;
                    RaisePropertyChanged("ConteudoXmlStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets a referencia a justificativa do campo DescLayout.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DescLayoutStateRule
        {
            get
            {
                return _DescLayoutStateRule;
            }
            set
            {
                // Same pattern as the other state rules: replace the rule reference and notify
                // only when it differs.
                if (_DescLayoutStateRule != value)
                {
                    _DescLayoutStateRule = value;
                    RaisePropertyChanged("DescLayoutStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets a referencia a justificativa do campo Detalhes.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DetalhesStateRule
        {
            get
            {
                return _DetalhesStateRule;
            }
            set
            {
                if (_DetalhesStateRule != value)
                {
                    _DetalhesStateRule = value;
                    RaisePropertyChanged("DetalhesStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets a referencia a justificativa do campo Idioma.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdiomaStateRule
        {
            get
            {
                return _IdiomaStateRule;
            }
            set
            {
                if (_IdiomaStateRule != value)
                {
                    _IdiomaStateRule = value;
                    RaisePropertyChanged("IdiomaStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets a referencia a justificativa do campo Inativo.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule InativoStateRule
        {
            get
            {
                return _InativoStateRule;
            }
            set
            {
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets a referencia a justificativa do campo LayoutPadrao.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule LayoutPadraoStateRule
        {
            get
            {
                return _LayoutPadraoStateRule;
            }
            set
            {
                if (_LayoutPadraoStateRule != value)
                {
                    _LayoutPadraoStateRule = value;
                    RaisePropertyChanged("LayoutPadraoStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets a referencia a justificativa do campo LxConteudoObjeto.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule LxConteudoObjetoStateRule
        {
            get
            {
                return _LxConteudoObjetoStateRule;
            }
            set
            {
                // Holds the visual rule for the LxConteudoObjeto combo box. It does not restrict
                // the values the LxConteudoObjeto setter accepts.
                if (_LxConteudoObjetoStateRule != value)
                {
                    _LxConteudoObjetoStateRule = value;
                    RaisePropertyChanged("LxConteudoObjetoStateRule");
                }
            }
        }

        /// <summary>
        /// Gets a collection of the possible values of the LxConteudoObjeto property
        /// </summary>
        /// <returns>Returns a collection of possible values of the LxConteudoObjeto property.</returns>
        public Dictionary<string, string> GetLxConteudoObjetoValues()
        {
            // Returns the TipoConteudoObjeto domain's dictionary, the value set named in the
            // DomainName of LxConteudoObjeto. A new layout starts with the key "1".
            return TipoConteudoObjeto.GetValues();
        }

        /// <summary>
        /// Gets or sets a referencia a justificativa do campo LxTipoLayout.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule LxTipoLayoutStateRule
        {
            get
            {
                return _LxTipoLayoutStateRule;
            }
            set
            {
                // Holds the visual rule for the LxTipoLayout field. The property setter validates
                // independently of it.
                if (_LxTipoLayoutStateRule != value)
                {
                    _LxTipoLayoutStateRule = value;
                    RaisePropertyChanged("LxTipoLayoutStateRule");
                }
            }
        }

        /// <summary>
        /// Gets a collection of the possible values of the LxTipoLayout property
        /// </summary>
        /// <returns>Returns a collection of possible values of the LxTipoLayout property.</returns>
        public Dictionary<string, string> GetLxTipoLayoutValues()
        {
            // Returns the TipoLayout domain's dictionary, named in the DomainName of LxTipoLayout.
            // That property itself is a byte?, while the dictionary is typed string to string.
            return TipoLayout.GetValues();
        }

        /// <summary>
        /// Gets or sets a referencia a justificativa do campo NomeUsuario.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule NomeUsuarioStateRule
        {
            get
            {
                return _NomeUsuarioStateRule;
            }
            set
            {
                if (_NomeUsuarioStateRule != value)
                {
                    _NomeUsuarioStateRule = value;
                    RaisePropertyChanged("NomeUsuarioStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets a referencia a justificativa do campo PossuiFiltro.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule PossuiFiltroStateRule
        {
            get
            {
                return _PossuiFiltroStateRule;
            }
            set
            {
                if (_PossuiFiltroStateRule != value)
                {
                    _PossuiFiltroStateRule = value;
                    RaisePropertyChanged("PossuiFiltroStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets a referencia a justificativa do campo Publico.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule PublicoStateRule
        {
            get
            {
                return _PublicoStateRule;
            }
            set
            {
                if (_PublicoStateRule != value)
                {
                    _PublicoStateRule = value;
                    RaisePropertyChanged("PublicoStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets a referencia a justificativa do campo UidLayout.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule UidLayoutStateRule
        {
            get
            {
                return _UidLayoutStateRule;
            }
            set
            {
                if (_UidLayoutStateRule != value)
                {
                    _UidLayoutStateRule = value;
                    RaisePropertyChanged("UidLayoutStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets a referencia a justificativa do campo UidObjeto.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule UidObjetoStateRule
        {
            get
            {
                return _UidObjetoStateRule;
            }
            set
            {
                if (_UidObjetoStateRule != value)
                {
                    _UidObjetoStateRule = value;
                    RaisePropertyChanged("UidObjetoStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets a referencia a justificativa do campo UidObjetoConteudo.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule UidObjetoConteudoStateRule
        {
            get
            {
                return _UidObjetoConteudoStateRule;
            }
            set
            {
                if (_UidObjetoConteudoStateRule != value)
                {
                    _UidObjetoConteudoStateRule = value;
                    RaisePropertyChanged("UidObjetoConteudoStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets a referencia a justificativa do campo UidUsuario.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule UidUsuarioStateRule
        {
            get
            {
                return _UidUsuarioStateRule;
            }
            set
            {
                if (_UidUsuarioStateRule != value)
                {
                    _UidUsuarioStateRule = value;
                    RaisePropertyChanged("UidUsuarioStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets a referencia a justificativa do campo UltAtualizacao.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule UltAtualizacaoStateRule
        {
            get
            {
                return _UltAtualizacaoStateRule;
            }
            set
            {
                if (_UltAtualizacaoStateRule != value)
                {
                    _UltAtualizacaoStateRule = value;
                    RaisePropertyChanged("UltAtualizacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets a referencia a justificativa do campo LayoutBeltaro.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule LayoutBeltaroStateRule
        {
            get
            {
                return _LayoutBeltaroStateRule;
            }
            set
            {
                // Notifies only when the rule reference changes. LayoutBeltaro itself is not
                // affected by setting this.
                if (_LayoutBeltaroStateRule != value)
                {
                    _LayoutBeltaroStateRule = value;
                    RaisePropertyChanged("LayoutBeltaroStateRule");
                }
            }
        }

        #endregion

        #region IServerCallbacks Members

        /// <summary>
        /// Método executado antes das alterações serem persistidas no banco de dados.
        /// </summary>
        /// <param name="context">Contexto do domainService.</param>
        /// <param name="changeOperation">Operação executada na persistencia.</param>
        public void OnSavingChanges(TcsObjetoDomainService context, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
            // Stamps the current local time before every persisted change, whatever
            // changeOperation is. This overrides any UltAtualizacao the client sent, and the
            // setter still validates and notifies.
            this.UltAtualizacao = DateTime.Now;
        }

        /// <summary>
        /// Customiza o retorno de um Add.
        /// </summary>
        public void OnAdded()
        {
            // Relies on UidObjetoConteudo already being assigned. When called from OnAfterAdd,
            // that key has just received a new Guid, so both keys end up holding the same value.
            UidLayout = UidObjetoConteudo;
            // Takes the Name of the executing thread's current culture, for example "pt-BR" or
            // "en-US". It is written through the Idioma setter, so the 18-character limit is
            // checked.
            Idioma = System.Globalization.CultureInfo.CurrentCulture.Name;
        }
        #endregion

        #region Auxiliar Methods

        /// <summary>
        /// Verificar a referencia do layout padrão e altera para falso
        /// </summary>
        private void OnLayoutPadraoChanged()
        {
            // Without a parent there are no siblings to inspect, so a layout not yet attached to a
            // TcsObjeto can be marked default alongside others.
            if (TcsObjeto != null)
            {
                // GetValueOrDefault treats null as false, so a change to null or to false never
                // touches siblings; only a change to true does.
                if (LayoutPadrao.GetValueOrDefault())
                {
                    // Walks the parent's TcsLayoutList without adding or removing elements. Only
                    // the LayoutPadrao of each element changes.
                    foreach (TcsLayout layout in TcsObjeto.TcsLayoutList)
                    {
                        // Skips this instance so the layout just marked keeps its true value.
                        if (layout != this)
                        {
                            // Goes through the sibling's setter. A sibling that is already false
                            // is skipped; a true one raises its notices and runs its own
                            // OnLayoutPadraoChanged, which stops at once because its value is now
                            // false. Example: with A true, B false and C false, setting C true
                            // leaves A false, B untouched and C true.
                            layout.LayoutPadrao = false;
                        }
                    }
                }
            }
        }
        #endregion

        #endregion
    }
    #endregion
}
