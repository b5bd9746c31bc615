/*
 * Represents one row of TCS_TRANSACAO_MENU, which links a transaction to a module menu under the
 * composite key UidModuloMenu plus UidTransacao and carries a navigation order and two flags.
 * Every data setter follows the same sequence: skip when the value is unchanged, validate, raise a
 * changing notification, store, then raise a changed notification. DescTransacao has no column
 * mapping. It is resolved from UidTransacao through Utils and cached in its field.
 * CreateMetaDataMaps ties property names to EDM column names, OnAfterAdd seeds the transaction
 * key, and a static lookup hook supplies transaction choices. The VisualStateRule properties hold
 * per-field UI state and are not serialized.
 */
namespace Beltaro.TCS0101.BO.TcsModulo
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Resources.Localization;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.Data;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Linq.Expressions;
    using System.Web;
	using EDM = Beltaro.TCS0101.EDM;

    /// <summary>
    /// App.ClassDescription:;
    /// Entity.DisplayName:Transação;
    /// Entity.SizeGridConfigurations:;
    /// Entity.ReplicationKey:;
    /// Entity.CompositionHierarchy:;
    /// Entity.IsOlap:False;
    /// Entity.IsAggregationView:False;
    /// Entity.ForceAggregationPaging:False;
    /// Entity.HasLocalResultEntityAdapters:False;
    /// Entity.LoadDetailsOnDemand:True;
    /// Entity.TemporaryKeyName:;
    /// Entity.ReadOnly:False;
    /// Entity.SubQueryInfo:Select 1 From TCS_TRANSACAO_MENU as #Alias#  where #Alias#.UID_MODULO_MENU == #ParentAlias#.UID_MODULO_MENU;
    /// Entity.EdmEntityName:TCS_TRANSACAO_MENU;
    /// Entity.EdmParentEntityName:TCS_MODULO_MENU;
    /// Entity.IsIQueryable:True;
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys="TCS_TRANSACAO_MENU.UID_MODULO_MENU,TCS_TRANSACAO_MENU.UID_TRANSACAO", IsUpdatable = false, EdmName="Beltaro.TCS0101.EDM.TCS0101")]
    [DataContract(IsReference = false, Name="TcsTransacaoMenu")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Transação];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From TCS_TRANSACAO_MENU as #Alias#  where #Alias#.UID_MODULO_MENU == #ParentAlias#.UID_MODULO_MENU];EdmEntityName[TCS_TRANSACAO_MENU];EdmParentEntityName[TCS_MODULO_MENU];IsIQueryable[true]")]
    [Serializable()]
    public class TcsTransacaoMenu: Beltaro.Data.Entity
    {

        /// <summary>
        /// Backing fields for the data members. Only the property setters write them, except
        /// _DescTransacao, which the DescTransacao getter also fills directly.
        /// </summary>
        bool _Inativo;
        byte _OrdemNavegacao;
        bool _SugestaoBeltaro;
        Guid _UidModuloMenu;
        Guid _UidTransacao;
        /// <summary>
        /// Cached transaction description. It stays null until it is set explicitly or until the
        /// getter resolves it from UidTransacao.
        /// </summary>
        string _DescTransacao;
        /// <summary>
        /// Parent menu object for this link. It is kept independently of _UidModuloMenu, and
        /// neither setter updates the other.
        /// </summary>
        TcsModuloMenu _TcsModuloMenu;
        /// <summary>
        /// One UI state rule per data property, each exposed through a matching property further
        /// down. Those properties carry XmlIgnore and IgnoreDataMember, so these fields never leave
        /// the object through serialization.
        /// </summary>
        VisualStateRule _InativoStateRule;
        VisualStateRule _OrdemNavegacaoStateRule;
        VisualStateRule _SugestaoBeltaroStateRule;
        VisualStateRule _UidModuloMenuStateRule;
        VisualStateRule _UidTransacaoStateRule;
        VisualStateRule _DescTransacaoStateRule;
        
    
        #region Propriedades

        /// <summary>
        /// App.FieldType:Boolean
        /// Property.Precision:0:0
        /// Property.IsEditable:True
        /// Property.CustomMediaTable:
        /// Property.IsAutomaticSequency:False
        /// Property.IsNull:False
        /// Property.DomainName:
        /// Property.KpiName:
        /// Property.KpiRelatedAttribute:
        /// Property.DefaultValue:
        /// Property.DataFormatString:
        /// Property.OrderByOrientation:Ascending
        /// Property.OrderBySequence:-1
        /// Property.AggregationFunction:None
        /// Property.ObjectClass:CheckBox
        /// Property.ConnectedField:
        /// Property.Mask:
        /// Property.MaskType:
        /// Property.ExcludedAsFilter:False
        /// Property.FilterDataKey:TCS_TRANSACAO_MENU.INATIVO
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = true, GroupName="")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.INATIVO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_TRANSACAO_MENU.INATIVO")]
        [XmlAttribute()]
        [DataMember(Name="Inativo", EmitDefaultValue=true , IsRequired = true), Editable(true)]
        public bool Inativo
        {
            get
            {
               return this._Inativo;
            }
            set 
            {
                // Assigning the value already held is a no-op. No validation runs and neither
                // notification fires, so setting true when the flag is already true leaves
                // listeners untouched.
                if (_Inativo != value)
                {
                    // Validation comes first, so listeners hear about a change only after the new
                    // value has been checked. The field is written between the changing and
                    // changed notifications, so a handler of the changing notification that reads
                    // Inativo still sees the old value.
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    RaiseDataMemberChanged("Inativo");

                }
            }
        }

        /// <summary>
        /// App.FieldType:Byte
        /// Property.Precision:3:0
        /// Property.IsEditable:True
        /// Property.CustomMediaTable:
        /// Property.IsAutomaticSequency:False
        /// Property.IsNull:False
        /// Property.DomainName:
        /// Property.KpiName:
        /// Property.KpiRelatedAttribute:
        /// Property.DefaultValue:
        /// Property.DataFormatString:
        /// Property.OrderByOrientation:Ascending
        /// Property.OrderBySequence:-1
        /// Property.AggregationFunction:None
        /// Property.ObjectClass:TextBox
        /// Property.ConnectedField:
        /// Property.Mask:
        /// Property.MaskType:
        /// Property.ExcludedAsFilter:False
        /// Property.FilterDataKey:TCS_TRANSACAO_MENU.ORDEM_NAVEGACAO
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Ordem", Description = "", Order = 4, AutoGenerateField = true, GroupName="")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.ORDEM_NAVEGACAO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_TRANSACAO_MENU.ORDEM_NAVEGACAO")]
        [XmlAttribute()]
        [DataMember(Name="OrdemNavegacao", EmitDefaultValue=true , IsRequired = true), Editable(true)]
        public byte OrdemNavegacao
        {
            get
            {
               return this._OrdemNavegacao;
            }
            set 
            {
                // Same guard, validate and notify sequence as Inativo. The byte type limits the
                // order to 0 through 255, which covers the declared precision of three digits.
                if (_OrdemNavegacao != value)
                {
                    ValidateProperty("OrdemNavegacao", value);
                    RaiseDataMemberChanging("OrdemNavegacao");
                    this._OrdemNavegacao = value;
                    RaiseDataMemberChanged("OrdemNavegacao");

                }
            }
        }

        /// <summary>
        /// App.FieldType:Boolean
        /// Property.Precision:0:0
        /// Property.IsEditable:True
        /// Property.CustomMediaTable:
        /// Property.IsAutomaticSequency:False
        /// Property.IsNull:False
        /// Property.DomainName:
        /// Property.KpiName:
        /// Property.KpiRelatedAttribute:
        /// Property.DefaultValue:
        /// Property.DataFormatString:
        /// Property.OrderByOrientation:Ascending
        /// Property.OrderBySequence:-1
        /// Property.AggregationFunction:None
        /// Property.ObjectClass:CheckBox
        /// Property.ConnectedField:
        /// Property.Mask:
        /// Property.MaskType:
        /// Property.ExcludedAsFilter:False
        /// Property.FilterDataKey:TCS_TRANSACAO_MENU.SUGESTAO_BELTARO
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Sugestão Beltaro", Description = "", Order = 4, AutoGenerateField = true, GroupName="")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.SUGESTAO_BELTARO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_TRANSACAO_MENU.SUGESTAO_BELTARO")]
        [XmlAttribute()]
        [DataMember(Name="SugestaoBeltaro", EmitDefaultValue=true , IsRequired = true), Editable(true)]
        public bool SugestaoBeltaro
        {
            get
            {
               return this._SugestaoBeltaro;
            }
            set 
            {
                // Same guard, validate and notify sequence as the other data setters.
                if (_SugestaoBeltaro != value)
                {
                    ValidateProperty("SugestaoBeltaro", value);
                    RaiseDataMemberChanging("SugestaoBeltaro");
                    this._SugestaoBeltaro = value;
                    RaiseDataMemberChanged("SugestaoBeltaro");

                }
            }
        }

        /// <summary>
        /// App.FieldType:Guid
        /// Property.Precision:12:0
        /// Property.IsEditable:True
        /// Property.CustomMediaTable:
        /// Property.IsAutomaticSequency:False
        /// Property.IsNull:False
        /// Property.DomainName:
        /// Property.KpiName:
        /// Property.KpiRelatedAttribute:
        /// Property.DefaultValue:
        /// Property.DataFormatString:
        /// Property.OrderByOrientation:Ascending
        /// Property.OrderBySequence:-1
        /// Property.AggregationFunction:None
        /// Property.ObjectClass:TextBox
        /// Property.ConnectedField:
        /// Property.Mask:
        /// Property.MaskType:
        /// Property.ExcludedAsFilter:False
        /// Property.FilterDataKey:TCS_TRANSACAO_MENU.UID_MODULO_MENU
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Uid Modulo Menu", Description = "", Order = 4, AutoGenerateField = false, GroupName="")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.UID_MODULO_MENU]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_TRANSACAO_MENU.UID_MODULO_MENU")]
        [XmlAttribute()]
        [DataMember(Name="UidModuloMenu", EmitDefaultValue=true , IsRequired = true), Editable(true), Key]
        public Guid UidModuloMenu
        {
            get
            {
               return this._UidModuloMenu;
            }
            set 
            {
                // This is half of the composite key and the column that the TcsModuloMenu
                // association joins on. Changing it here leaves the TcsModuloMenu reference as it
                // was.
                if (_UidModuloMenu != value)
                {
                    ValidateProperty("UidModuloMenu", value);
                    RaiseDataMemberChanging("UidModuloMenu");
                    this._UidModuloMenu = value;
                    RaiseDataMemberChanged("UidModuloMenu");

                }
            }
        }

        /// <summary>
        /// App.FieldType:Guid
        /// Property.Precision:12:0
        /// Property.IsEditable:True
        /// Property.CustomMediaTable:
        /// Property.IsAutomaticSequency:True
        /// Property.IsNull:False
        /// Property.DomainName:
        /// Property.KpiName:
        /// Property.KpiRelatedAttribute:
        /// Property.DefaultValue:
        /// Property.DataFormatString:
        /// Property.OrderByOrientation:Ascending
        /// Property.OrderBySequence:-1
        /// Property.AggregationFunction:None
        /// Property.ObjectClass:TextBox
        /// Property.ConnectedField:
        /// Property.Mask:
        /// Property.MaskType:
        /// Property.ExcludedAsFilter:False
        /// Property.FilterDataKey:TCS_TRANSACAO_MENU.UID_TRANSACAO
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Uid Transacao", Description = "", Order = 5, AutoGenerateField = false, GroupName="")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.UID_TRANSACAO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Guid#UidTransacao#true#::LookUpTcsTransacaoMenu##false#false###Beltaro.TCS0101.BO.TcsModulo#IQueryable", EdmKey="TCS_TRANSACAO_MENU.UID_TRANSACAO")]
        [XmlAttribute()]
        [DataMember(Name="UidTransacao", EmitDefaultValue=true , IsRequired = true), Editable(true), Key]
        public Guid UidTransacao
        {
            get
            {
               return this._UidTransacao;
            }
            set 
            {
                // This is the other half of the key. OnAfterAdd assigns it through this setter, so
                // a generated Guid also passes validation and raises both notifications.
                // DescTransacao resolves its text from this value.
                if (_UidTransacao != value)
                {
                    ValidateProperty("UidTransacao", value);
                    RaiseDataMemberChanging("UidTransacao");
                    this._UidTransacao = value;
                    RaiseDataMemberChanged("UidTransacao");

                }
            }
        }

       
        /// <summary>
        /// App.FieldType:String
        /// Property.Precision:60:0
        /// Property.IsEditable:True
        /// Property.CustomMediaTable:
        /// Property.IsAutomaticSequency:False
        /// Property.IsNull:False
        /// Property.DomainName:
        /// Property.KpiName:
        /// Property.KpiRelatedAttribute:
        /// Property.DefaultValue:
        /// Property.DataFormatString:
        /// Property.OrderByOrientation:Ascending
        /// Property.OrderBySequence:-1
        /// Property.AggregationFunction:None
        /// Property.ObjectClass:LookUpTextBox
        /// Property.ConnectedField:
        /// Property.Mask:
        /// Property.MaskType:
        /// Property.ExcludedAsFilter:True
        /// Property.FilterDataKey:''
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(60)]
        [Display(Name = "Transação", Description = "", Order = 0, AutoGenerateField = true, GroupName="")]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#DescTransacao#false#::LookUpTcsTransacaoMenu##false#false###Beltaro.TCS0101.BO.TcsModulo#IQueryable", EdmKey="\"\"")]
        [XmlAttribute()]
        [DataMember(Name="DescTransacao", EmitDefaultValue=true , IsRequired = true), Editable(true)]
        public string DescTransacao
        {
            get
            {
                // GetDescTransacao returns the cached field whenever it already has text, so the
                // assignment only happens while the field is empty and UidTransacao is set.
                // Example: with _DescTransacao null and a set UidTransacao, the first call looks
                // the text up, the comparison differs, and the second call looks it up again for
                // storing. Later reads return the cache. The field is written directly, bypassing
                // ValidateProperty and both notifications. Once the cache is filled, a later
                // change of UidTransacao does not refresh it.
                if (_DescTransacao != GetDescTransacao())
                    _DescTransacao = GetDescTransacao();
                return this._DescTransacao;
            }
            set 
            {
                // An explicit value becomes the cache, so later reads return it instead of the
                // lookup. Setting null or an empty string lets the getter resolve the text from
                // UidTransacao again.
                if (_DescTransacao != value)
                {
                    ValidateProperty("DescTransacao", value);
                    RaiseDataMemberChanging("DescTransacao");
                    this._DescTransacao = value;
                    RaiseDataMemberChanged("DescTransacao");

                }
            }
        }
       
        [XmlIgnore()]
        [SoapIgnore()]
        [XmlAttribute()]
        [Include()]
		[Display(AutoGenerateField = false)]
        [Association("FK_TcsModuloMenu_TcsTransacaoMenu", "UidModuloMenu", "UidModuloMenu", IsForeignKey = true)]
        [DataMember(Name="TcsModuloMenu", EmitDefaultValue=true  )]
        public TcsModuloMenu TcsModuloMenu 
        {
            get
            {
                return this._TcsModuloMenu;
            }
            set
            {
                // Reference comparison guard. Only RaisePropertyChanged is used here: no
                // validation and no data-member changing or changed pair. UidModuloMenu is not
                // copied from the assigned object.
                if (this._TcsModuloMenu != value)
                {
                    this._TcsModuloMenu = value;
                    RaisePropertyChanged("TcsModuloMenu");

                }
            }
        }

        #endregion

        #region CreateMetaDataMaps

        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData entityMetaData;
            // Starts from the base class list so any entries it builds are kept. This override
            // only adds or extends the entry for its own entity set.
            var edmEntityMetaDataList = base.CreateMetaDataMaps();

            // The entry is matched by its qualified entity set name. If several entries match, the
            // first is used.
            entityMetaData = edmEntityMetaDataList.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_TRANSACAO_MENU").FirstOrDefault();

            if (entityMetaData == null)
            {
                // A new entry is created only when the base list has none for this set. It is
                // added with CheckExistence false and the EDM TCS_TRANSACAO_MENU type so the
                // property maps below have a home.
                entityMetaData = 
                    new EdmEntityMetaData()
                    {
                        CheckExistence = false,
                        EdmEntityType = typeof(EDM.TCS_TRANSACAO_MENU),
                        QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO_MENU"
                    };

                edmEntityMetaDataList.Add(entityMetaData);
            }

            // Each call appends the five property maps to whichever entry was found or created.
            // DescTransacao gets no map here; its publication EdmKey is an empty string because it
            // has no column of its own.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO_MENU", RelationPropertyName = "TCS_TRANSACAO_MENU" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SugestaoBeltaro", Target = "SUGESTAO_BELTARO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO_MENU", RelationPropertyName = "TCS_TRANSACAO_MENU" });
            // Both key columns are flagged IsKey true and IsFK false with an empty TargetKeyName.
            // UID_MODULO_MENU is marked this way even though the Association attribute treats
            // UidModuloMenu as a foreign key.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UidTransacao", Target = "UID_TRANSACAO", QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO_MENU", RelationPropertyName = "TCS_TRANSACAO_MENU", TargetKeyName = "" , IsKey = true, IsFK = false});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "OrdemNavegacao", Target = "ORDEM_NAVEGACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO_MENU", RelationPropertyName = "TCS_TRANSACAO_MENU" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UidModuloMenu", Target = "UID_MODULO_MENU", QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO_MENU", RelationPropertyName = "TCS_TRANSACAO_MENU", TargetKeyName = "" , IsKey = true, IsFK = false});
			// Returns the same list instance the base produced, now holding this entity's entry
			// and maps.
			return edmEntityMetaDataList;
        }

        #endregion // CreateMetaDataMaps


        #region PropertyChanged

        /// <summary>
        /// Trata o evento de alteração dos valores de uma propriedade.
        /// </summary>
        /// <param name="e">propriedade alterada</param>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {


            // Only forwards to the base class. No property change triggers extra behaviour in this
            // entity.
            base.OnPropertyChanged(e);
        }



        #endregion // PropertyChanged

        #region RuleMethods


        /// <summary>
        /// Propriedades Default para adição na entidade.
        /// </summary>
        public void OnAfterAdd()
        {

            // Each newly added entity gets a fresh random Guid, in line with the
            // automatic-sequence setting declared for UidTransacao. Going through the setter means
            // validation and change notifications run for it.
            UidTransacao = System.Guid.NewGuid();;
        }


        /// <summary>
        /// Regras para exclusão da entidade.
        /// </summary>
        public void OnBeforeDelete()
        {

        }


        /// <summary>
        /// Always returns null. It is excluded from data-contract and XML serialization.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl { get { return null; } }
        
       
        #endregion // RuleMethods

        #region Extension Properties

        

        /// <summary>
        /// The state rule properties raise PropertyChanged only when a different rule instance is
        /// assigned. Their attributes keep them out of XML and data-contract output, so they exist
        /// only on the live object.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule InativoStateRule
        {
            get { return _InativoStateRule; }
            set
            {
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule OrdemNavegacaoStateRule
        {
            // Same pattern as InativoStateRule, for the navigation order field.
            get { return _OrdemNavegacaoStateRule; }
            set
            {
                if (_OrdemNavegacaoStateRule != value)
                {
                    _OrdemNavegacaoStateRule = value;
                    RaisePropertyChanged("OrdemNavegacaoStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SugestaoBeltaroStateRule
        {
            get { return _SugestaoBeltaroStateRule; }
            set
            {
                if (_SugestaoBeltaroStateRule != value)
                {
                    _SugestaoBeltaroStateRule = value;
                    RaisePropertyChanged("SugestaoBeltaroStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UidModuloMenuStateRule
        {
            // Same pattern, for the module menu key field.
            get { return _UidModuloMenuStateRule; }
            set
            {
                if (_UidModuloMenuStateRule != value)
                {
                    _UidModuloMenuStateRule = value;
                    RaisePropertyChanged("UidModuloMenuStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UidTransacaoStateRule
        {
            get { return _UidTransacaoStateRule; }
            set
            {
                if (_UidTransacaoStateRule != value)
                {
                    _UidTransacaoStateRule = value;
                    RaisePropertyChanged("UidTransacaoStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescTransacaoStateRule
        {
            // Same pattern, for the derived description field, which has its own rule even though
            // it has no column mapping.
            get { return _DescTransacaoStateRule; }
            set
            {
                if (_DescTransacaoStateRule != value)
                {
                    _DescTransacaoStateRule = value;
                    RaisePropertyChanged("DescTransacaoStateRule");
                }
            }
        }
        
        public static void OnLookUpingLookUpTcsTransacaoMenu(ref IQueryable<LookUpTcsTransacaoMenu> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Replaces whatever query arrived through the ref parameter with a projection of
            // Utils.GetLookupTransacao results into LookUpTcsTransacaoMenu rows. propertyName is
            // not read, so the UidTransacao and DescTransacao fields, which both name
            // LookUpTcsTransacaoMenu in their LookUpInfo, get the same query. Select only composes
            // the query; rows are produced when the caller enumerates it.
            searchDefinition = Utils.GetLookupTransacao(entitySearch)
                .Select(result => new LookUpTcsTransacaoMenu
                {
                    UidTransacao = result.UidTransacao,
                    DescTransacao = result.DescTransacao,
                    ClasseNome = result.ClasseNome
                });
        }

        public string GetDescTransacao()
        {
            // Returns the field unchanged when it already has text, or when UidTransacao is
            // reported empty, in which case the possibly null field comes back as is.
            if (!this._DescTransacao.IsNullOrEmpty() || UidTransacao.IsNullOrEmpty())
                return this._DescTransacao;

            // Otherwise the description is fetched by Guid and narrowed with Extract using "[" and
            // "]" as delimiters. Nothing is stored here; caching is left to the DescTransacao
            // getter.
            return Utils.GetDescTransacao(UidTransacao).Extract("[", "]");
        }
        #endregion // Extension Properties

    }
}
