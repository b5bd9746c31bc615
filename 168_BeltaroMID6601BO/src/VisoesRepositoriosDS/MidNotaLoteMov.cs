/*
 * Holds one MID_NOTA_LOTE_MOV row as a data-contract entity. Each scalar property raises changing
 * and changed notifications around a validated assignment, and the entity also carries a link to
 * its parent MidNotaLote and a composed list of MidNotaLoteMovEmail children. CreateMetaDataMaps
 * ties every scalar property to its column in the MID6601 entity set, so renaming either side
 * means editing both places. FillDetails loads the children from the domain service, and
 * AdjustHierarchyForSaving rebuilds parent–child links inside a change set when they arrive
 * unlinked. OnAfterAdd gives a new entity a temporary key, and the remaining members are
 * unserialized VisualStateRule slots that only store a rule and announce changes.
 */
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
            
    
    /// <summary>
    /// The class-level metadata lists MID_NOTA_LOTE_MOV as its entity, keyed by IdNotaLoteMov,
    /// which is also named as the temporary key, and MID_NOTA_LOTE as the parent entity. The
    /// SubQueryInfo template joins a child row to its parent by matching ID_NOTA_LOTE_FK with the
    /// parent's ID_NOTA_LOTE, with #Alias# and #ParentAlias# left as placeholders for whatever
    /// reads the attribute. IsReference=false on the data contract means the entity is serialized
    /// by value rather than with object-reference tracking.
    /// </summary>
    [Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaLoteMov];ReadOnly[false];Entities[MID_NOTA_LOTE_MOV:IdNotaLoteMov];SubQueryInfo[Select 1 From MID_NOTA_LOTE_MOV as #Alias#  where #Alias#.ID_NOTA_LOTE_FK == #ParentAlias#.ID_NOTA_LOTE];EdmEntityName[MID_NOTA_LOTE_MOV];EdmParentEntityName[MID_NOTA_LOTE];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="MidNotaLoteMov")]
	[BeltaroPublicationView(PrimaryKeys="MID_NOTA_LOTE_MOV.ID_NOTA_LOTE_MOV", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
	public class MidNotaLoteMov : Entity
	{
	    
		#region Propriedades
				
		#region CodStatus
		    
	    
	    /// <summary>
	    /// Backing field for CodStatus; the column allows null and the attributes cap it at 10
	    /// characters. Writing the field directly skips the validation and notifications the setter
	    /// performs, so code inside the class should assign through the property.
	    /// </summary>
	    private string _CodStatus;
	
	    /// <summary>
	    /// RoundtripOriginal sends the original value back with updates, and the FunctionalPoint
	    /// string records column facts such as Precision[10:0] and IsNull[true] that the setter
	    /// body does not check by itself.
	    /// </summary>
	    [Editable(true)]
        [DataMember(Name = "CodStatus", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Cod Status", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.COD_STATUS]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE_MOV.COD_STATUS")]
		public string CodStatus
        {
		    get
            {
                return _CodStatus;
            }
            set
            {
				// The equality guard makes a repeated assignment cost nothing: setting the same
				// text, compared by value so two distinct string instances with equal content
				// count as equal, runs no validation and raises no events. Every scalar setter in
				// this class follows the same four steps in the same order.
				if (_CodStatus != value)
                {
                    // Validation runs with the incoming value while the field still holds the old
                    // one; if ValidateProperty throws, the field and both change events are left
                    // untouched.
                    this.ValidateProperty("CodStatus", value);
                    // Changing is raised before the assignment and Changed after it, so listeners
                    // of the first still read the old value through the getter and listeners of
                    // the second read the new one.
                    this.RaiseDataMemberChanging("CodStatus");
                    _CodStatus = value;
                    this.RaiseDataMemberChanged("CodStatus");
				}
			}
		}

        #endregion

		#region CodStatusNota
		    
	    
	    private string _CodStatusNota;
	
	    [Editable(true)]
        [DataMember(Name = "CodStatusNota", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Cod Status Nota", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.COD_STATUS_NOTA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE_MOV.COD_STATUS_NOTA")]
		public string CodStatusNota
        {
		    get
            {
                return _CodStatusNota;
            }
            set
            {
				if (_CodStatusNota != value)
                {
                    this.ValidateProperty("CodStatusNota", value);
                    this.RaiseDataMemberChanging("CodStatusNota");
                    _CodStatusNota = value;
                    this.RaiseDataMemberChanged("CodStatusNota");
				}
			}
		}

        #endregion

		#region DataEnvio
		    
	    
	    /// <summary>
	    /// A non-nullable DateTime, so an entity that was never given a date holds
	    /// DateTime.MinValue rather than null; the field alone cannot tell an unset date from a
	    /// real one.
	    /// </summary>
	    private DateTime _DataEnvio;
	
	    /// <summary>
	    /// IsRequired on the DataMember makes data-contract deserialization fail when the incoming
	    /// data lacks DataEnvio, separately from the BeltaroRequired validation attribute.
	    /// </summary>
	    [Editable(true)]
        [DataMember(IsRequired = true, Name = "DataEnvio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Data Envio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.DATA_ENVIO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE_MOV.DATA_ENVIO")]
		public DateTime DataEnvio
        {
		    get
            {
                return _DataEnvio;
            }
            set
            {
				// DateTime equality compares ticks only, so two values with the same ticks but a
				// different Kind count as equal and raise no events.
				if (_DataEnvio != value)
                {
                    this.ValidateProperty("DataEnvio", value);
                    this.RaiseDataMemberChanging("DataEnvio");
                    _DataEnvio = value;
                    this.RaiseDataMemberChanged("DataEnvio");
				}
			}
		}

        #endregion

		#region DataRetorno
		    
	    
	    /// <summary>
	    /// Nullable because DATA_RETORNO allows null; unlike DataEnvio no required attribute is
	    /// applied.
	    /// </summary>
	    private DateTime? _DataRetorno;
	
	    [Editable(true)]
        [DataMember(Name = "DataRetorno", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Data Retorno", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.DATA_RETORNO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE_MOV.DATA_RETORNO")]
		public DateTime? DataRetorno
        {
		    get
            {
                return _DataRetorno;
            }
            set
            {
				// Lifted comparison on DateTime?: going from null to a value or from a value to
				// null counts as a change, while null to null does not, so clearing an already
				// empty DataRetorno raises nothing.
				if (_DataRetorno != value)
                {
                    this.ValidateProperty("DataRetorno", value);
                    this.RaiseDataMemberChanging("DataRetorno");
                    _DataRetorno = value;
                    this.RaiseDataMemberChanged("DataRetorno");
				}
			}
		}

        #endregion

		#region DescrStatus
		    
	    
	    /// <summary>
	    /// Capped at 3500 characters by its length attribute, far above the 10 of CodStatus, and
	    /// shown with an EditBox rather than a TextBox per its FunctionalPoint.
	    /// </summary>
	    private string _DescrStatus;
	
	    [Editable(true)]
        [DataMember(Name = "DescrStatus", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Descr Status", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(3500)]
		[FunctionalPoint("Precision[3500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.DESCR_STATUS]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE_MOV.DESCR_STATUS")]
		public string DescrStatus
        {
		    get
            {
                return _DescrStatus;
            }
            set
            {
				if (_DescrStatus != value)
                {
                    this.ValidateProperty("DescrStatus", value);
                    this.RaiseDataMemberChanging("DescrStatus");
                    _DescrStatus = value;
                    this.RaiseDataMemberChanged("DescrStatus");
				}
			}
		}

        #endregion

		#region DescrStatusNota
		    
	    
	    /// <summary>
	    /// Capped at 250 characters by its length attribute; null is allowed, as IsNull[true]
	    /// records.
	    /// </summary>
	    private string _DescrStatusNota;
	
	    [Editable(true)]
        [DataMember(Name = "DescrStatusNota", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Descr Status Nota", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(250)]
		[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.DESCR_STATUS_NOTA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE_MOV.DESCR_STATUS_NOTA")]
		public string DescrStatusNota
        {
		    get
            {
                return _DescrStatusNota;
            }
            set
            {
				if (_DescrStatusNota != value)
                {
                    this.ValidateProperty("DescrStatusNota", value);
                    this.RaiseDataMemberChanging("DescrStatusNota");
                    _DescrStatusNota = value;
                    this.RaiseDataMemberChanged("DescrStatusNota");
				}
			}
		}

        #endregion

		#region IdGpeconFk
		    
	    
	    /// <summary>
	    /// Required int; since int cannot be null, an unset value reads as 0 rather than as a
	    /// missing value.
	    /// </summary>
	    private int _IdGpeconFk;
	
	    [Editable(true)]
        [DataMember(IsRequired = true, Name = "IdGpeconFk", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Gpecon Fk", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.ID_GPECON_FK]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE_MOV.ID_GPECON_FK")]
		public int IdGpeconFk
        {
		    get
            {
                return _IdGpeconFk;
            }
            set
            {
				if (_IdGpeconFk != value)
                {
                    this.ValidateProperty("IdGpeconFk", value);
                    this.RaiseDataMemberChanging("IdGpeconFk");
                    _IdGpeconFk = value;
                    this.RaiseDataMemberChanged("IdGpeconFk");
				}
			}
		}

        #endregion

		#region IdNotaLoteFk
		    
	    
	    /// <summary>
	    /// Foreign key to the parent: the association on MidNotaLote pairs this property with the
	    /// parent's IdNotaLote, and the class-level SubQueryInfo joins on the same column. Setting
	    /// the MidNotaLote navigation does not change this value.
	    /// </summary>
	    private int _IdNotaLoteFk;
	
	    [Editable(true)]
        [DataMember(IsRequired = true, Name = "IdNotaLoteFk", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Nota Lote Fk", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.ID_NOTA_LOTE_FK]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE_MOV.ID_NOTA_LOTE_FK")]
		public int IdNotaLoteFk
        {
		    get
            {
                return _IdNotaLoteFk;
            }
            set
            {
				if (_IdNotaLoteFk != value)
                {
                    this.ValidateProperty("IdNotaLoteFk", value);
                    this.RaiseDataMemberChanging("IdNotaLoteFk");
                    _IdNotaLoteFk = value;
                    this.RaiseDataMemberChanged("IdNotaLoteFk");
				}
			}
		}

        #endregion

		#region IdNotaLoteMov
		    
	    
	    /// <summary>
	    /// Primary key. FillDetails and AdjustHierarchyForSaving match children by comparing their
	    /// IdNotaLoteMovFk with this value, so changing it after children are linked leaves them
	    /// holding the old number.
	    /// </summary>
	    private int _IdNotaLoteMov;
	
	    /// <summary>
	    /// Key marks this as the entity identity, and IsAutomaticSequency[true] in its
	    /// FunctionalPoint is set on no other property in the class.
	    /// </summary>
	    [Editable(true)]
        [DataMember(IsRequired = true, Name = "IdNotaLoteMov", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Nota Lote Mov", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Key]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.ID_NOTA_LOTE_MOV]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE_MOV.ID_NOTA_LOTE_MOV")]
		public int IdNotaLoteMov
        {
		    get
            {
                return _IdNotaLoteMov;
            }
            set
            {
				// OnAfterAdd assigns the temporary key through this setter, so that assignment is
				// validated and raises the same events as any edit.
				if (_IdNotaLoteMov != value)
                {
                    this.ValidateProperty("IdNotaLoteMov", value);
                    this.RaiseDataMemberChanging("IdNotaLoteMov");
                    _IdNotaLoteMov = value;
                    this.RaiseDataMemberChanged("IdNotaLoteMov");
				}
			}
		}

        #endregion

		#region IdProdutoFk
		    
	    
	    private int _IdProdutoFk;
	
	    [Editable(true)]
        [DataMember(IsRequired = true, Name = "IdProdutoFk", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Produto Fk", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.ID_PRODUTO_FK]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE_MOV.ID_PRODUTO_FK")]
		public int IdProdutoFk
        {
		    get
            {
                return _IdProdutoFk;
            }
            set
            {
				if (_IdProdutoFk != value)
                {
                    this.ValidateProperty("IdProdutoFk", value);
                    this.RaiseDataMemberChanging("IdProdutoFk");
                    _IdProdutoFk = value;
                    this.RaiseDataMemberChanged("IdProdutoFk");
				}
			}
		}

        #endregion

		#region LxStatusLoteMov
		    
	    
	    /// <summary>
	    /// Stored as a byte, so only 0 through 255 fit in this property.
	    /// </summary>
	    private byte _LxStatusLoteMov;
	
	    [Editable(true)]
        [DataMember(IsRequired = true, Name = "LxStatusLoteMov", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Lx Status Lote Mov", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.LX_STATUS_LOTE_MOV]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE_MOV.LX_STATUS_LOTE_MOV")]
		public byte LxStatusLoteMov
        {
		    get
            {
                return _LxStatusLoteMov;
            }
            set
            {
				if (_LxStatusLoteMov != value)
                {
                    this.ValidateProperty("LxStatusLoteMov", value);
                    this.RaiseDataMemberChanging("LxStatusLoteMov");
                    _LxStatusLoteMov = value;
                    this.RaiseDataMemberChanged("LxStatusLoteMov");
				}
			}
		}

        #endregion

		#region QtdeEnvio
		    
	    
	    /// <summary>
	    /// Required int count; no range attribute is applied here, so negative values meet every
	    /// rule declared in this class.
	    /// </summary>
	    private int _QtdeEnvio;
	
	    [Editable(true)]
        [DataMember(IsRequired = true, Name = "QtdeEnvio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Qtde Envio", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.QTDE_ENVIO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE_MOV.QTDE_ENVIO")]
		public int QtdeEnvio
        {
		    get
            {
                return _QtdeEnvio;
            }
            set
            {
				if (_QtdeEnvio != value)
                {
                    this.ValidateProperty("QtdeEnvio", value);
                    this.RaiseDataMemberChanging("QtdeEnvio");
                    _QtdeEnvio = value;
                    this.RaiseDataMemberChanged("QtdeEnvio");
				}
			}
		}

        #endregion

		#region XmlRetorno
		    
	    
	    /// <summary>
	    /// No length attribute and Precision[0:0], so unlike the other strings nothing declared
	    /// here bounds its size; it is shown in an EditBox.
	    /// </summary>
	    private string _XmlRetorno;
	
	    [Editable(true)]
        [DataMember(Name = "XmlRetorno", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Xml Retorno", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.XML_RETORNO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE_MOV.XML_RETORNO")]
		public string XmlRetorno
        {
		    get
            {
                return _XmlRetorno;
            }
            set
            {
				if (_XmlRetorno != value)
                {
                    this.ValidateProperty("XmlRetorno", value);
                    this.RaiseDataMemberChanging("XmlRetorno");
                    _XmlRetorno = value;
                    this.RaiseDataMemberChanged("XmlRetorno");
				}
			}
		}

        #endregion
 
		#region TemporaryIdNotaLoteMov
	    
	    /// <summary>
	    /// Holds the key value sent to clients under the name EntityKeyLocalRelation; it starts at
	    /// 0 and the getter fills it from IdNotaLoteMov.
	    /// </summary>
	    private  int   _TemporaryIdNotaLoteMov;

        /// <summary>
        /// Hidden from generated UI by AutoGenerateField false and serialized under the data-member
        /// name EntityKeyLocalRelation instead of the property name, so serialized data refers to
        /// it by that name.
        /// </summary>
        [Display(Name = "Id Nota Lote Mov (Tmp)", Description = "Temporary Key", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
		public int TemporaryIdNotaLoteMov
        {
		    get
            {
                // When ObjectExtension.IsNullOrEmpty reports the stored value empty, the getter
                // copies the current primary key and keeps it. Example: after OnAfterAdd sets
                // IdNotaLoteMov to 905, the first read returns 905; if the key is later set to 12,
                // this property goes on returning 905 as long as the helper treats 905 as
                // non-empty, so it keeps the key the entity had when first read.
                if (ObjectExtension.IsNullOrEmpty(_TemporaryIdNotaLoteMov))
                {
                    _TemporaryIdNotaLoteMov = _IdNotaLoteMov;
                }

			    return _TemporaryIdNotaLoteMov;
            }
            set
            {
				// Unlike the scalar properties, this setter skips validation and raises no change
				// notification, so bindings are not told when the temporary key is replaced.
				if (_TemporaryIdNotaLoteMov != value)
                {
                    _TemporaryIdNotaLoteMov = value;
				}
			}
		}

        #endregion

		#region MidNotaLote
		    
	    
	    /// <summary>
	    /// Reference to the parent MidNotaLote; null until something assigns it.
	    /// </summary>
	    private  MidNotaLote   _MidNotaLote;

        /// <summary>
        /// Declares the many-to-one link: this entity's IdNotaLoteFk matches the parent's
        /// IdNotaLote, and IsForeignKey marks this side as the one holding the key. Include asks
        /// the domain service layer to send the parent along with this entity.
        /// </summary>
        [AssociationAttribute("FK_MidNotaLote_MidNotaLoteMov", "IdNotaLoteFk", "IdNotaLote", IsForeignKey = true)]
        [DataMember(Name = "MidNotaLote", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Include]
		public MidNotaLote MidNotaLote
        {
		    get
            {
                return _MidNotaLote;
            }
            set
            {
				// Reference comparison, and RaisePropertyChanged instead of the data-member pair,
				// so assigning a parent goes through neither ValidateProperty nor the changing and
				// changed events, and IdNotaLoteFk keeps whatever value it had.
				if (_MidNotaLote != value)
                {
                    _MidNotaLote = value;
                    this.RaisePropertyChanged("MidNotaLote");
				}
			}
		}

        #endregion

		#region MidNotaLoteMovEmailList
		    
	    /// <summary>
	    /// NonSerialized drops the child list from binary serialization, but the property still
	    /// carries DataMember, so data-contract serialization reads and writes it through the
	    /// getter and setter.
	    /// </summary>
	    [NonSerialized()]     
	    private System.Collections.Generic.IEnumerable<MidNotaLoteMovEmail> _MidNotaLoteMovEmailList;

        /// <summary>
        /// Composition marks the children as owned by this entity, so they are submitted together
        /// with it; the association pairs this IdNotaLoteMov with each child's IdNotaLoteMovFk, the
        /// same pair FillDetails and AdjustHierarchyForSaving use.
        /// </summary>
        [AssociationAttribute("FK_MidNotaLoteMov_MidNotaLoteMovEmail", "IdNotaLoteMov", "IdNotaLoteMovFk", IsForeignKey = false)]
        [Composition]
        [DataMember(Name = "MidNotaLoteMovEmailList", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Include]
		public System.Collections.Generic.IEnumerable<MidNotaLoteMovEmail> MidNotaLoteMovEmailList
        {
		    get
            {
				// Creates an empty list on first read, so callers never receive null, even after
				// the setter was given null; AdjustHierarchyForSaving relies on this when it calls
				// Count().
				if (_MidNotaLoteMovEmailList == null)
	            {
					_MidNotaLoteMovEmailList = new System.Collections.Generic.List<MidNotaLoteMovEmail>();
				}
			    return _MidNotaLoteMovEmailList;
            }
            set
            {
				// Reference comparison: assigning a new collection with the same children still
				// counts as a change and raises the notification, while adding to the current list
				// in place raises nothing.
				if (_MidNotaLoteMovEmailList != value)
                {
                    _MidNotaLoteMovEmailList = value;
                    this.RaisePropertyChanged("MidNotaLoteMovEmailList");
				}
			}
		}

        #endregion

		#endregion
		 
		#region Interfaces
     
	    #region CreateMetaData

		/// <summary>
		///  Objetivo: Criar o mapeamento do EDMX associado
        ///  Retorno: Um mapeamento no formato lista de EdmEntityMetaData
		/// </summary>
        public  override List<EdmEntityMetaData> CreateMetaDataMaps()  
        {
        	// Starts from the base class's maps so entries for other entity sets are kept and this
        	// class only adds its own.
        	List<EdmEntityMetaData> metaData = base.CreateMetaDataMaps();
			
				// Looks up the entry for the qualified set MID6601.MID_NOTA_LOTE_MOV;
				// FirstOrDefault gives null when the base supplied none, and only the first match
				// is used if there were several.
				EdmEntityMetaData midNotaLoteMovMetaData  = metaData.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_LOTE_MOV").FirstOrDefault();
				// A missing entry is created with CheckExistence false and the EDM type for this
				// table, then added to the list, so the property maps below always have an entry
				// to go into.
				if (midNotaLoteMovMetaData == null)
                {
				    midNotaLoteMovMetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof (Beltaro.MID6601.EDM.MID_NOTA_LOTE_MOV), QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV"};
				    metaData.Add(midNotaLoteMovMetaData);
				}

				// Each map ties a property name (Source) to its column (Target); the thirteen maps
				// cover the thirteen scalar properties and none of the navigation, child-list or
				// temporary-key properties. They are appended to whatever PropertiesMap the found
				// entry already holds.
				midNotaLoteMovMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodStatus", Target = "COD_STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV", RelationPropertyName = "MID_NOTA_LOTE_MOV"});
				midNotaLoteMovMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataEnvio", Target = "DATA_ENVIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV", RelationPropertyName = "MID_NOTA_LOTE_MOV"});
				midNotaLoteMovMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeEnvio", Target = "QTDE_ENVIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV", RelationPropertyName = "MID_NOTA_LOTE_MOV"});
				midNotaLoteMovMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "XmlRetorno", Target = "XML_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV", RelationPropertyName = "MID_NOTA_LOTE_MOV"});
				midNotaLoteMovMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataRetorno", Target = "DATA_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV", RelationPropertyName = "MID_NOTA_LOTE_MOV"});
				midNotaLoteMovMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescrStatus", Target = "DESCR_STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV", RelationPropertyName = "MID_NOTA_LOTE_MOV"});
				midNotaLoteMovMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdGpeconFk", Target = "ID_GPECON_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV", RelationPropertyName = "MID_NOTA_LOTE_MOV"});
				midNotaLoteMovMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdProdutoFk", Target = "ID_PRODUTO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV", RelationPropertyName = "MID_NOTA_LOTE_MOV"});
				midNotaLoteMovMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodStatusNota", Target = "COD_STATUS_NOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV", RelationPropertyName = "MID_NOTA_LOTE_MOV"});
				// IdNotaLoteFk is mapped as a plain column with IsFK false; the link to the parent
				// is described by the association attribute on MidNotaLote, not by this map.
				midNotaLoteMovMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdNotaLoteFk", Target = "ID_NOTA_LOTE_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV", RelationPropertyName = "MID_NOTA_LOTE_MOV"});
				// The only map flagged IsKey and the only one that sets TargetKeyName;
				// IdNotaLoteMov is also the [Key] property, so both places must change together if
				// the key moves to another column.
				midNotaLoteMovMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdNotaLoteMov", Target = "ID_NOTA_LOTE_MOV", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV", RelationPropertyName = "MID_NOTA_LOTE_MOV"});
				midNotaLoteMovMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescrStatusNota", Target = "DESCR_STATUS_NOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV", RelationPropertyName = "MID_NOTA_LOTE_MOV"});
				midNotaLoteMovMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxStatusLoteMov", Target = "LX_STATUS_LOTE_MOV", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV", RelationPropertyName = "MID_NOTA_LOTE_MOV"});
				
			// Returns the same list the base created, now holding this entity's entry and its
			// property maps.
			return metaData; 
        }

        #endregion

		
        #region Metodos

		
        #region FillDetails

		
        /// <summary>
        /// Objetivo: Preencher os detalhes da entidade
        /// </summary>
        public virtual void FillDetails(VisoesRepositoriosDSDomainService context, string serializedEntitySearch = null)
        {
            // Asks the service for the emails matching the serialized search, which defaults to
            // null and is passed on unchanged, then keeps only those whose IdNotaLoteMovFk equals
            // this key. Example: with key 40, rows with IdNotaLoteMovFk 40, 41 and 40 leave two
            // children. ToArray materializes the result, and each call replaces the previous list,
            // raising the change notification, rather than merging into it.
            MidNotaLoteMovEmailList = context.GetMidNotaLoteMovEmailByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdNotaLoteMovFk == IdNotaLoteMov).ToArray();
        }

        #endregion
        #region AdjustHierarchyForSaving
        
        /// <summary>
        /// Objetivo: Ajustar a associação entre os filhos
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false unless children are relinked below. A child qualifies only when it is a
            // MidNotaLoteMovEmail with no parent reference, no Associations, no
            // OriginalAssociations and an IdNotaLoteMovFk equal to this key; children linked by
            // any of those means are left out, so a second run adds nothing.
            bool result = false;

            //Ajuste de composição para garantir a associação
            List<ChangeSetEntry> MidNotaLoteMovEmailListChangeSetEntryChild = changeSet.ChangeSetEntries
                                                        .Where(e => e.Entity is MidNotaLoteMovEmail &&
                                                                    ((MidNotaLoteMovEmail)e.Entity).MidNotaLoteMov == null &&
                                                                    e.Associations == null &&
                                                                    e.OriginalAssociations == null &&
                                                                    ((MidNotaLoteMovEmail)e.Entity).IdNotaLoteMovFk == IdNotaLoteMov)
                                                        .ToList();

            // Relinking happens only when unlinked children exist and this entity's own list is
            // empty; if the list already holds children, for example after FillDetails, the
            // matching entries are left as they are and false is returned.
            if ((MidNotaLoteMovEmailListChangeSetEntryChild.Count > 0) &&
                (MidNotaLoteMovEmailList.Count() == 0))
            {
                // Replaces the empty list with the children's entities in change-set order, the
                // same order in which their indices are recorded below.
                MidNotaLoteMovEmailList = MidNotaLoteMovEmailListChangeSetEntryChild.Select(e => (MidNotaLoteMovEmail) e.Entity).ToList();

                // Collects each child's position in changeSet.ChangeSetEntries; the parent's
                // association stores these positions, not key values.
                List<int> midNotaLoteMovEmailListIndexChangeSet = new List<int>();

                // Position of this entity's own entry, which each child's association points back
                // to. Example: parent at index 0 with children at 3 and 7 gives each child
                // MidNotaLoteMov → [0] and the parent MidNotaLoteMovEmailList → [3, 7].
                int indexChangeSet = changeSet.ChangeSetEntries.IndexOf(entity);

        		// For each child the index is recorded first, then the child gets a reference to
        		// this entity and a new Associations dictionary; a new dictionary is created
        		// because the filter only admitted children whose Associations was null.
        		foreach (ChangeSetEntry child in MidNotaLoteMovEmailListChangeSetEntryChild)
                {
                    //Guarda posição do associado
                    midNotaLoteMovEmailListIndexChangeSet.Add(changeSet.ChangeSetEntries.IndexOf(child));

                    ((MidNotaLoteMovEmail)child.Entity).MidNotaLoteMov = this;

                    child.Associations = new Dictionary<string, int[]>();
        			((Dictionary<string, int[]>)child.Associations).Add("MidNotaLoteMov", new int[] { indexChangeSet });
        		}

                // Set once every child is linked, before the parent's own associations are
                // written.
                result = true;

                // The parent may already carry associations for other members, so an existing
                // dictionary is reused and a new one is made only when absent; the cast below
                // expects it to be a Dictionary<string, int[]>.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                
                ((Dictionary<string, int[]>)entity.Associations).Add("MidNotaLoteMovEmailList", midNotaLoteMovEmailListIndexChangeSet.ToArray());
            }

            // True tells the caller that this entity and its children now carry associations built
            // here.
            return result;
            
        }

        #endregion

        #region OnAfterAdd
        
        /// <summary>
        /// Gera uma chave temporária para a entidade adicionada
        /// </summary>
        public void OnAfterAdd()
        {
           // The temporary key is random: the first four bytes of a new Guid read as an Int32,
           // made non-negative so it cannot be taken for a database identity. Two added entities
           // can draw the same value, and nothing here checks for that.
           IdNotaLoteMov = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(),0) & int.MaxValue;
        }

        #endregion

        #region OnBeforeDelete
        
        /// <summary>
        /// Empty body, so nothing in this class runs before the entity is deleted.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion

        #endregion

		#region IBusinessContextControl
	    
	    /// <summary>
	    /// Kept out of data-contract and XML serialization.
	    /// </summary>
	    [IgnoreDataMember]
		[XmlIgnore]
	    public IBusinessContextControl BusinessControl
	    {
            get
            {
                // Always returns null, so callers get no business-context control from this
                // entity.
                return null;
            }
	    } 

	    #endregion

		#region IStatus

        #region CodStatusStateRule
        
        
        /// <summary>
        /// The state-rule properties from here on each store one VisualStateRule for the scalar
        /// field of the same name; they are excluded from data-contract and XML serialization, so
        /// rules assigned here do not travel with the entity.
        /// </summary>
        private VisualStateRule _CodStatusStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodStatusStateRule
        {
            get
            {
                return _CodStatusStateRule;
            }
            set
            {
                // Reference comparison and RaisePropertyChanged instead of the data-member pair,
                // so setting a rule goes through neither ValidateProperty nor the changing and
                // changed events of the scalar properties.
                if (_CodStatusStateRule != value)
                {
                    _CodStatusStateRule = value;
                    RaisePropertyChanged("CodStatusStateRule");
                }
            }
        }
        
        #endregion

        #region CodStatusNotaStateRule
        
        
        /// <summary>
        /// Rule slot for CodStatusNota, null until assigned; same store-and-notify steps as
        /// CodStatusStateRule.
        /// </summary>
        private VisualStateRule _CodStatusNotaStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodStatusNotaStateRule
        {
            get
            {
                return _CodStatusNotaStateRule;
            }
            set
            {
                if (_CodStatusNotaStateRule != value)
                {
                    _CodStatusNotaStateRule = value;
                    RaisePropertyChanged("CodStatusNotaStateRule");
                }
            }
        }
        
        #endregion

        #region DataEnvioStateRule
        
        
        /// <summary>
        /// Rule slot for DataEnvio, null until assigned.
        /// </summary>
        private VisualStateRule _DataEnvioStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataEnvioStateRule
        {
            get
            {
                return _DataEnvioStateRule;
            }
            set
            {
                if (_DataEnvioStateRule != value)
                {
                    _DataEnvioStateRule = value;
                    RaisePropertyChanged("DataEnvioStateRule");
                }
            }
        }
        
        #endregion

        #region DataRetornoStateRule
        
        
        /// <summary>
        /// Rule slot for DataRetorno, null until assigned.
        /// </summary>
        private VisualStateRule _DataRetornoStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataRetornoStateRule
        {
            get
            {
                return _DataRetornoStateRule;
            }
            set
            {
                if (_DataRetornoStateRule != value)
                {
                    _DataRetornoStateRule = value;
                    RaisePropertyChanged("DataRetornoStateRule");
                }
            }
        }
        
        #endregion

        #region DescrStatusStateRule
        
        
        /// <summary>
        /// Rule slot for DescrStatus, null until assigned.
        /// </summary>
        private VisualStateRule _DescrStatusStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DescrStatusStateRule
        {
            get
            {
                return _DescrStatusStateRule;
            }
            set
            {
                if (_DescrStatusStateRule != value)
                {
                    _DescrStatusStateRule = value;
                    RaisePropertyChanged("DescrStatusStateRule");
                }
            }
        }
        
        #endregion

        #region DescrStatusNotaStateRule
        
        
        private VisualStateRule _DescrStatusNotaStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DescrStatusNotaStateRule
        {
            get
            {
                return _DescrStatusNotaStateRule;
            }
            set
            {
                if (_DescrStatusNotaStateRule != value)
                {
                    _DescrStatusNotaStateRule = value;
                    RaisePropertyChanged("DescrStatusNotaStateRule");
                }
            }
        }
        
        #endregion

        #region IdGpeconFkStateRule
        
        
        /// <summary>
        /// Rule slot for IdGpeconFk, null until assigned.
        /// </summary>
        private VisualStateRule _IdGpeconFkStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdGpeconFkStateRule
        {
            get
            {
                return _IdGpeconFkStateRule;
            }
            set
            {
                if (_IdGpeconFkStateRule != value)
                {
                    _IdGpeconFkStateRule = value;
                    RaisePropertyChanged("IdGpeconFkStateRule");
                }
            }
        }
        
        #endregion

        #region IdNotaLoteFkStateRule
        
        
        /// <summary>
        /// Rule slot for IdNotaLoteFk, null until assigned.
        /// </summary>
        private VisualStateRule _IdNotaLoteFkStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdNotaLoteFkStateRule
        {
            get
            {
                return _IdNotaLoteFkStateRule;
            }
            set
            {
                if (_IdNotaLoteFkStateRule != value)
                {
                    _IdNotaLoteFkStateRule = value;
                    RaisePropertyChanged("IdNotaLoteFkStateRule");
                }
            }
        }
        

        #endregion

        #region IdNotaLoteMovStateRule
        
        
        /// <summary>
        /// Rule slot for the primary key IdNotaLoteMov, null until assigned.
        /// </summary>
        private VisualStateRule _IdNotaLoteMovStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdNotaLoteMovStateRule
        {
            get
            {
                return _IdNotaLoteMovStateRule;
            }
            set
            {
                if (_IdNotaLoteMovStateRule != value)
                {
                    _IdNotaLoteMovStateRule = value;
                    RaisePropertyChanged("IdNotaLoteMovStateRule");
                }
            }
        }
        
        #endregion

        #region IdProdutoFkStateRule
        
        
        private VisualStateRule _IdProdutoFkStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdProdutoFkStateRule
        {
            get
            {
                return _IdProdutoFkStateRule;
            }
            set
            {
                if (_IdProdutoFkStateRule != value)
                {
                    _IdProdutoFkStateRule = value;
                    RaisePropertyChanged("IdProdutoFkStateRule");
                }
            }
        }
        
        #endregion

        #region LxStatusLoteMovStateRule
        
        
        /// <summary>
        /// Rule slot for LxStatusLoteMov, null until assigned.
        /// </summary>
        private VisualStateRule _LxStatusLoteMovStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule LxStatusLoteMovStateRule
        {
            get
            {
                return _LxStatusLoteMovStateRule;
            }
            set
            {
                if (_LxStatusLoteMovStateRule != value)
                {
                    _LxStatusLoteMovStateRule = value;
                    RaisePropertyChanged("LxStatusLoteMovStateRule");
                }
            }
        }
        
        #endregion

        #region QtdeEnvioStateRule
        
        
        private VisualStateRule _QtdeEnvioStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule QtdeEnvioStateRule
        {
            get
            {
                return _QtdeEnvioStateRule;
            }
            set
            {
                if (_QtdeEnvioStateRule != value)
                {
                    _QtdeEnvioStateRule = value;
                    RaisePropertyChanged("QtdeEnvioStateRule");
                }
            }
        }
        
        #endregion

        #region XmlRetornoStateRule
        
        
        /// <summary>
        /// Rule slot for XmlRetorno, the last per-field slot of this entity; adding a scalar field
        /// means copying one region like this with its own name string.
        /// </summary>
        private VisualStateRule _XmlRetornoStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule XmlRetornoStateRule
        {
            get
            {
                return _XmlRetornoStateRule;
            }
            set
            {
                if (_XmlRetornoStateRule != value)
                {
                    _XmlRetornoStateRule = value;
                    RaisePropertyChanged("XmlRetornoStateRule");
                }
            }
        }
        
        #endregion

        #region MidNotaLoteMovEmailListStateRule
        /// <summary>
        /// Groups the visual-state rules for the composed MidNotaLoteMovEmail children: an All rule
        /// plus one rule per named member, each raising PropertyChanged through this class's own
        /// INotifyPropertyChanged rather than through the entity. MidNotaLoteMovEmailListStateRule
        /// exposes one lazily created instance, so there is one such group per MidNotaLoteMov, not
        /// one per child.
        /// </summary>
        public class MidNotaLoteMovEmailVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// Evento que dispara quando uma propriedade tem seu valor alterado
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Método que notifica a view para atualizar o controle na tela
            /// </summary>
            /// <param name="e">Argumento com o nome da propriedade alterada</param>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // Raises only when ObjectExtension.IsNull reports handlers attached, with this
                // object as the sender.
                if (!ObjectExtension.IsNull(this.PropertyChanged))
                {
                    this.PropertyChanged(this, e);
                }
            }
    
            /// <summary>
            /// Método que notifica a alteração no formulário
            /// </summary>
            /// <param name="propertyName">Nome da propriedade que teve seu valor alterado</param> 
            protected void RaisePropertyChanged(string propertyName)
            {
                // Wraps the name in PropertyChangedEventArgs and routes it through the virtual
                // OnPropertyChanged, so a subclass can intercept every notification of the group.
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
            
            #region All
            
            
            /// <summary>
            /// All holds a rule that is not tied to any single member of the group.
            /// </summary>
            private VisualStateRule _All;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule All
            {
                get
                {
                    return _All;
                }
                set
                {
                    // Reference comparison: a new rule instance with the same contents still
                    // raises PropertyChanged, while assigning the same instance again raises
                    // nothing.
                    if (_All != value)
                    {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }
            #endregion

            #region DataEnvio
            
            
            private VisualStateRule _DataEnvio;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DataEnvio
            {
                get
                {
                    return _DataEnvio;
                }
                set
                {
                    if (_DataEnvio != value)
                    {
                        _DataEnvio = value;
                        RaisePropertyChanged("DataEnvio");
                    }
                }
            }
            #endregion

            #region DataRetorno
            
            
            private VisualStateRule _DataRetorno;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DataRetorno
            {
                get
                {
                    return _DataRetorno;
                }
                set
                {
                    if (_DataRetorno != value)
                    {
                        _DataRetorno = value;
                        RaisePropertyChanged("DataRetorno");
                    }
                }
            }
            #endregion

            #region EmailEnvio
            
            
            /// <summary>
            /// Rule slot for EmailEnvio; it has no counterpart among this entity's own fields.
            /// </summary>
            private VisualStateRule _EmailEnvio;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule EmailEnvio
            {
                get
                {
                    return _EmailEnvio;
                }
                set
                {
                    if (_EmailEnvio != value)
                    {
                        _EmailEnvio = value;
                        RaisePropertyChanged("EmailEnvio");
                    }
                }
            }
            #endregion

            #region IdGpeconFk
            
            
            private VisualStateRule _IdGpeconFk;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IdGpeconFk
            {
                get
                {
                    return _IdGpeconFk;
                }
                set
                {
                    if (_IdGpeconFk != value)
                    {
                        _IdGpeconFk = value;
                        RaisePropertyChanged("IdGpeconFk");
                    }
                }
            }
            #endregion

            #region IdNotaCcFk
            
            
            /// <summary>
            /// Rule slot for IdNotaCcFk; like EmailEnvio it has no counterpart among this entity's
            /// own fields.
            /// </summary>
            private VisualStateRule _IdNotaCcFk;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IdNotaCcFk
            {
                get
                {
                    return _IdNotaCcFk;
                }
                set
                {
                    if (_IdNotaCcFk != value)
                    {
                        _IdNotaCcFk = value;
                        RaisePropertyChanged("IdNotaCcFk");
                    }
                }
            }
            #endregion

            #region IdNotaFk
            
            
            private VisualStateRule _IdNotaFk;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IdNotaFk
            {
                get
                {
                    return _IdNotaFk;
                }
                set
                {
                    if (_IdNotaFk != value)
                    {
                        _IdNotaFk = value;
                        RaisePropertyChanged("IdNotaFk");
                    }
                }
            }
            #endregion

            #region IdNotaLoteFk
            
            
            private VisualStateRule _IdNotaLoteFk;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IdNotaLoteFk
            {
                get
                {
                    return _IdNotaLoteFk;
                }
                set
                {
                    if (_IdNotaLoteFk != value)
                    {
                        _IdNotaLoteFk = value;
                        RaisePropertyChanged("IdNotaLoteFk");
                    }
                }
            }
            #endregion

            #region IdNotaLoteMovEmail
            
            
            /// <summary>
            /// Rule slot for IdNotaLoteMovEmail, null until assigned.
            /// </summary>
            private VisualStateRule _IdNotaLoteMovEmail;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IdNotaLoteMovEmail
            {
                get
                {
                    return _IdNotaLoteMovEmail;
                }
                set
                {
                    if (_IdNotaLoteMovEmail != value)
                    {
                        _IdNotaLoteMovEmail = value;
                        RaisePropertyChanged("IdNotaLoteMovEmail");
                    }
                }
            }
            #endregion

            #region IdNotaLoteMovFk
            
            
            /// <summary>
            /// Rule slot for IdNotaLoteMovFk, the name of the child column that FillDetails and
            /// AdjustHierarchyForSaving compare with this entity's key.
            /// </summary>
            private VisualStateRule _IdNotaLoteMovFk;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IdNotaLoteMovFk
            {
                get
                {
                    return _IdNotaLoteMovFk;
                }
                set
                {
                    if (_IdNotaLoteMovFk != value)
                    {
                        _IdNotaLoteMovFk = value;
                        RaisePropertyChanged("IdNotaLoteMovFk");
                    }
                }
            }
            #endregion

            #region IdServicoDetalheFk
            
            
            private VisualStateRule _IdServicoDetalheFk;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IdServicoDetalheFk
            {
                get
                {
                    return _IdServicoDetalheFk;
                }
                set
                {
                    if (_IdServicoDetalheFk != value)
                    {
                        _IdServicoDetalheFk = value;
                        RaisePropertyChanged("IdServicoDetalheFk");
                    }
                }
            }
            #endregion

            #region LxStatusEmail
            
            
            private VisualStateRule _LxStatusEmail;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule LxStatusEmail
            {
                get
                {
                    return _LxStatusEmail;
                }
                set
                {
                    if (_LxStatusEmail != value)
                    {
                        _LxStatusEmail = value;
                        RaisePropertyChanged("LxStatusEmail");
                    }
                }
            }
            #endregion

            #region Obs
            
            
            /// <summary>
            /// Obs is the last slot of the group, following the same store-and-notify steps as the
            /// others.
            /// </summary>
            private VisualStateRule _Obs;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Obs
            {
                get
                {
                    return _Obs;
                }
                set
                {
                    if (_Obs != value)
                    {
                        _Obs = value;
                        RaisePropertyChanged("Obs");
                    }
                }
            }
            #endregion 
            }

        
        /// <summary>
        /// Backing field for the child rule group; null until the getter first runs.
        /// </summary>
        private MidNotaLoteMovEmailVisualStateRule _MidNotaLoteMovEmailListStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public MidNotaLoteMovEmailVisualStateRule MidNotaLoteMovEmailListStateRule
        {
            get
            {
                // Lazy creation means the getter never returns null and, with no setter, the same
                // instance lasts as long as the entity, so bindings can attach to it once; no
                // PropertyChanged is raised when it is created.
                if (_MidNotaLoteMovEmailListStateRule == null)
                {
                    _MidNotaLoteMovEmailListStateRule = new MidNotaLoteMovEmailVisualStateRule();
                }

                return _MidNotaLoteMovEmailListStateRule;
            }
        }
        #endregion
        #endregion
        #endregion
	}
}
