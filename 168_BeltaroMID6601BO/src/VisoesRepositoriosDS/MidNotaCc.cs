/*
 * Describes one MID_NOTA_CC record as a WCF RIA Services entity that raises change notices and
 * maps each of its properties to a column of that table. CreateMetaDataMaps extends the base
 * metadata with the property-to-column maps for MID6601.MID_NOTA_CC. Those maps mark IdNotaCc as
 * the key and IdNota as the link to the parent MID_NOTA table. Every data property setter
 * validates the incoming value and then raises changing and changed notices through the Entity
 * base. The nine StateRule properties and the MidNota reference raise only PropertyChanged and
 * skip validation. OnAfterAdd gives a new record its key, which TemporaryIdNotaCc can then copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Resources.Localization;
using GC = System.GC;
using StringBuilder = System.Text.StringBuilder;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    
        /// <summary>
        /// The publication attribute's primary key MID_NOTA_CC.ID_NOTA_CC matches the only map with
        /// IsKey true and the [Key] on IdNotaCc, so all three must change together. The
        /// SubQueryInfo template ties a detail row to its parent by comparing MNOTA.ID_NOTA with
        /// the parent alias's ID_NOTA. The IdNota map and the MidNota association use the same
        /// link, and TemporaryKeyName names IdNotaCc, the value TemporaryIdNotaCc mirrors.
        /// </summary>
        [DataContract(IsReference = false, Name="MidNotaCc")]
        [Serializable]
        [BeltaroPublicationViewAttribute(PrimaryKeys="MID_NOTA_CC.ID_NOTA_CC", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
        [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaCc];ReadOnly[false];Entities[MID_NOTA_CC:IdNotaCc];SubQueryInfo[Select 1 From MID_NOTA_CC as #Alias#  where #Alias#.MNOTA.ID_NOTA == #ParentAlias#.ID_NOTA];EdmEntityName[MID_NOTA_CC];EdmParentEntityName[MID_NOTA];IsIQueryable[true]")]
        public class MidNotaCc : Entity
        {
            #region Initialize
            /// <summary>
            /// Extends the metadata list from the base class with the entry for MID6601.MID_NOTA_CC
            /// and returns that same list. An entry the base already supplies is reused; otherwise
            /// one is created. In both cases the nine property maps below are appended to it, and
            /// only the first matching entry receives them.
            /// </summary>
            public override List<EdmEntityMetaData> CreateMetaDataMaps()
            {
                // The base list is extended in place, so entries supplied by the base stay in the
                // result next to the one handled here.
                var qtd = base.CreateMetaDataMaps();
                // Entries are matched on QualifiedEntitySetName, which must equal the set name
                // used by every map below except the IdNota one.
                var metadata = qtd.Where (e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_CC").FirstOrDefault();
                if (metadata == null)
                {
                    metadata = new EdmEntityMetaData();
                    // CheckExistence is set only on a newly created entry; an entry that came from
                    // the base keeps whatever setting it already had.
                    metadata.CheckExistence = false;
                    metadata.EdmEntityType = typeof (Beltaro.MID6601.EDM.MID_NOTA_CC);
                    metadata.QualifiedEntitySetName = "MID6601.MID_NOTA_CC";
                    // The entry is added to the list before its maps are filled, which works
                    // because the list holds the same object the maps are added to below.
                    qtd.Add (metadata);
                };
        			// Each map pairs a property name of this class (Source) with a column name
        			// (Target). Every Target matches the column in that property's FilterDataKey,
        			// so renaming a property or a column means changing both the map and the
        			// property's attributes.
        			metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Correcao", Target = "CORRECAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_CC", RelationPropertyName = "MID_NOTA_CC"});
			metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "EmissaoCc", Target = "EMISSAO_CC", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_CC", RelationPropertyName = "MID_NOTA_CC"});
			// IdNotaCc is the only map with IsKey true; its empty TargetKeyName is passed on as
			// given.
			metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "IdNotaCc", Target = "ID_NOTA_CC", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_CC", RelationPropertyName = "MID_NOTA_CC"});
			metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "IdNotaFk", Target = "ID_NOTA_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_CC", RelationPropertyName = "MID_NOTA_CC"});
			metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "LxStatusCc", Target = "LX_STATUS_CC", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_CC", RelationPropertyName = "MID_NOTA_CC"});
			// IdNota is the only map with IsFK true, the only one with set name MID6601.MID_NOTA
			// and the only one whose relation property is MNOTA. The column is therefore reached
			// through the parent, matching the EdmKey MID_NOTA_CC.MNOTA.ID_NOTA on the IdNota
			// property.
			metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "IdNota", Target = "ID_NOTA", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_NOTA", RelationPropertyName = "MNOTA"});
			metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "DataEventoCc", Target = "DATA_EVENTO_CC", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_CC", RelationPropertyName = "MID_NOTA_CC"});
			metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "ItemEventoCc", Target = "ITEM_EVENTO_CC", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_CC", RelationPropertyName = "MID_NOTA_CC"});
			metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "ProtocoloEventoCc", Target = "PROTOCOLO_EVENTO_CC", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_CC", RelationPropertyName = "MID_NOTA_CC"});
			// Returns the base's list object, which now includes the entry for this table with its
			// maps.
			return qtd;
        }    
            #endregion
            #region AdapterExtensions

		    	/// <summary>
		    	/// Runs after the record is added and assigns the key on the client, since IdNotaCc
		    	/// is marked as an automatic sequence and no key arrives from input. The first four
		    	/// bytes of a new Guid are read as a little-endian Int32, and masking clears the
		    	/// sign bit, so a key of -1 becomes int.MaxValue. The key is random, not sequential, so
		    	/// two added records are not ordered by key.
		    	/// </summary>
		    	public void OnAfterAdd()
		    	{IdNotaCc = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		    	}public void OnBeforeDelete() {}

            #endregion
            #region BusinessControl

            /// <summary>
            /// Excluded from both data contract and XML serialization, so the value never travels
            /// with the entity.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public IBusinessContextControl BusinessControl
            {
                get
                {
                    // No business context control is supplied for this entity; every read returns
                    // null.
                    return null;
                }
            }

            #endregion
            #region Business Controls

            /// <summary>
            /// One rule field per data property, nine in all. Their properties carry
            /// IgnoreDataMember and XmlIgnore, so rules set on one side of the service are not
            /// serialized with the record.
            /// </summary>
            private VisualStateRule _CorrecaoStateRule;
            private VisualStateRule _DataEventoCcStateRule;
            private VisualStateRule _EmissaoCcStateRule;
            private VisualStateRule _IdNotaStateRule;
            private VisualStateRule _IdNotaCcStateRule;
            private VisualStateRule _IdNotaFkStateRule;
            private VisualStateRule _ItemEventoCcStateRule;
            private VisualStateRule _LxStatusCcStateRule;
            private VisualStateRule _ProtocoloEventoCcStateRule;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule CorrecaoStateRule
            {
                get
                {
                   return this._CorrecaoStateRule;
                }
                set
                {
                    // Setting the same rule again raises no notice; the check uses the != operator
                    // on VisualStateRule.
                    if (this._CorrecaoStateRule != value)
                    {
                        this._CorrecaoStateRule = value;
                        // Raises PropertyChanged rather than RaiseDataMemberChanging and
                        // RaiseDataMemberChanged, and runs no validation. The other eight rule
                        // properties below follow this same pattern.
                        this.RaisePropertyChanged("CorrecaoStateRule");
                    }
               }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule DataEventoCcStateRule
            {
                get
                {
                   return this._DataEventoCcStateRule;
                }
                set
                {
                    if (this._DataEventoCcStateRule != value)
                    {
                        this._DataEventoCcStateRule = value;
                        this.RaisePropertyChanged("DataEventoCcStateRule");
                    }
               }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule EmissaoCcStateRule
            {
                get
                {
                   return this._EmissaoCcStateRule;
                }
                set
                {
                    if (this._EmissaoCcStateRule != value)
                    {
                        this._EmissaoCcStateRule = value;
                        this.RaisePropertyChanged("EmissaoCcStateRule");
                    }
               }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdNotaStateRule
            {
                get
                {
                   return this._IdNotaStateRule;
                }
                set
                {
                    if (this._IdNotaStateRule != value)
                    {
                        this._IdNotaStateRule = value;
                        this.RaisePropertyChanged("IdNotaStateRule");
                    }
               }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdNotaCcStateRule
            {
                get
                {
                   return this._IdNotaCcStateRule;
                }
                set
                {
                    if (this._IdNotaCcStateRule != value)
                    {
                        this._IdNotaCcStateRule = value;
                        this.RaisePropertyChanged("IdNotaCcStateRule");
                    }
               }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdNotaFkStateRule
            {
                get
                {
                   return this._IdNotaFkStateRule;
                }
                set
                {
                    if (this._IdNotaFkStateRule != value)
                    {
                        this._IdNotaFkStateRule = value;
                        this.RaisePropertyChanged("IdNotaFkStateRule");
                    }
               }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule ItemEventoCcStateRule
            {
                get
                {
                   return this._ItemEventoCcStateRule;
                }
                set
                {
                    if (this._ItemEventoCcStateRule != value)
                    {
                        this._ItemEventoCcStateRule = value;
                        this.RaisePropertyChanged("ItemEventoCcStateRule");
                    }
               }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule LxStatusCcStateRule
            {
                get
                {
                   return this._LxStatusCcStateRule;
                }
                set
                {
                    if (this._LxStatusCcStateRule != value)
                    {
                        this._LxStatusCcStateRule = value;
                        this.RaisePropertyChanged("LxStatusCcStateRule");
                    }
               }
            }
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule ProtocoloEventoCcStateRule
            {
                get
                {
                   return this._ProtocoloEventoCcStateRule;
                }
                set
                {
                    if (this._ProtocoloEventoCcStateRule != value)
                    {
                        this._ProtocoloEventoCcStateRule = value;
                        this.RaisePropertyChanged("ProtocoloEventoCcStateRule");
                    }
               }
            }

            #endregion
            #region Attributes

	        	/// <summary>
	        	/// Required and capped at 1000 characters by the attributes below;
	        	/// Precision[1000:0] in the FunctionalPoint states the same width.
	        	/// </summary>
	        	private string _Correcao;

        		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_CC.CORRECAO")]
				[DataMember(IsRequired=true, Name="Correcao", EmitDefaultValue=true)]
				[BeltaroStringLength(1000)]
                [DisplayAttribute(Name = "Correcao", Description = "",  Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
                [EditableAttribute(true)]
                [XmlAttribute]
                [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
                [RoundtripOriginal]
        		
		        [FunctionalPoint("Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.CORRECAO]")]
		        public string Correcao
		        {
		            get
		            {
		                return this._Correcao;
		            }
		            set
		            {    
		                // String != compares contents, so assigning an equal string skips
		                // validation and raises no events.
		                if (this._Correcao != value)
		                {
		                    // Validation sees the incoming value before anything changes. The
		                    // changing notice, the assignment and the changed notice then follow
		                    // in that order. Every data property setter in this class keeps this
		                    // order, so a new property should copy it.
		                    ValidateProperty("Correcao", value);
		                    this.RaiseDataMemberChanging("Correcao");
		                    this._Correcao = value;
		                    this.RaiseDataMemberChanged("Correcao");
		                }
		            }
		        }
	        	/// <summary>
	        	/// Nullable, matching IsNull[true] in its FunctionalPoint. Unlike EmissaoCc it
	        	/// carries no BeltaroRequired attribute, and its DataMember is not IsRequired.
	        	/// </summary>
	        	private DateTime? _DataEventoCc;

        		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_CC.DATA_EVENTO_CC")]
				[DataMember(Name="DataEventoCc", EmitDefaultValue=true)]
                [DisplayAttribute(Name = "Data Evento Cc", Description = "",  Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
                [EditableAttribute(true)]
                [XmlAttribute]
                [RoundtripOriginal]
        		
		        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.DATA_EVENTO_CC]")]
		        public System.Nullable<DateTime> DataEventoCc
		        {
		            get
		            {
		                return this._DataEventoCc;
		            }
		            set
		            {    
		                // Lifted comparison on nullable dates: null against null counts as equal
		                // and null against a date as unequal. Clearing a set date and setting a
		                // cleared one both raise events.
		                if (this._DataEventoCc != value)
		                {
		                    ValidateProperty("DataEventoCc", value);
		                    this.RaiseDataMemberChanging("DataEventoCc");
		                    this._DataEventoCc = value;
		                    this.RaiseDataMemberChanged("DataEventoCc");
		                }
		            }
		        }
	        	/// <summary>
	        	/// A non-nullable DateTime, so a new record holds DateTime.MinValue until a value
	        	/// is set.
	        	/// </summary>
	        	private DateTime _EmissaoCc;

        		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_CC.EMISSAO_CC")]
				[DataMember(IsRequired=true, Name="EmissaoCc", EmitDefaultValue=true)]
                [DisplayAttribute(Name = "Emissao Cc", Description = "",  Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
                [EditableAttribute(true)]
                [XmlAttribute]
                [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
                [RoundtripOriginal]
        		
		        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.EMISSAO_CC]")]
		        public DateTime EmissaoCc
		        {
		            get
		            {
		                return this._EmissaoCc;
		            }
		            set
		            {    
		                // DateTime != compares ticks only. Assigning the same ticks with a
		                // different Kind counts as no change and raises nothing.
		                if (this._EmissaoCc != value)
		                {
		                    ValidateProperty("EmissaoCc", value);
		                    this.RaiseDataMemberChanging("EmissaoCc");
		                    this._EmissaoCc = value;
		                    this.RaiseDataMemberChanged("EmissaoCc");
		                }
		            }
		        }
	        	/// <summary>
	        	/// Holds the parent MID_NOTA key. The MidNota association names IdNota on both
	        	/// ends, so this value and the parent's IdNota must agree.
	        	/// </summary>
	        	private int _IdNota;

        		/// <summary>
        		/// The EdmKey passes through the MNOTA relation, the same path as the IdNota map in
        		/// CreateMetaDataMaps. ObjectClass LookUpTextBox sets it apart from the
        		/// NumericTextBox of the other int fields.
        		/// </summary>
        		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_CC.MNOTA.ID_NOTA")]
				[DataMember(IsRequired=true, Name="IdNota", EmitDefaultValue=true)]
                [DisplayAttribute(Name = "Id Nota", Description = "",  Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
                [EditableAttribute(true)]
                [XmlAttribute]
                [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
                [RoundtripOriginal]
        		
		        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.MNOTA.ID_NOTA]")]
		        public int IdNota
		        {
		            get
		            {
		                return this._IdNota;
		            }
		            set
		            {    
		                if (this._IdNota != value)
		                {
		                    // Changing IdNota leaves the MidNota reference untouched; the two are
		                    // tied only through the association attribute.
		                    ValidateProperty("IdNota", value);
		                    this.RaiseDataMemberChanging("IdNota");
		                    this._IdNota = value;
		                    this.RaiseDataMemberChanged("IdNota");
		                }
		            }
		        }
	        	/// <summary>
	        	/// Record key. A new record gets it from OnAfterAdd, and TemporaryIdNotaCc may hold
	        	/// a copy of it.
	        	/// </summary>
	        	private int _IdNotaCc;

        		/// <summary>
        		/// IsAutomaticSequency[true] appears only on this property in this class, and [Key]
        		/// marks it as the entity key for the domain service.
        		/// </summary>
        		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_CC.ID_NOTA_CC")]
				[DataMember(IsRequired=true, Name="IdNotaCc", EmitDefaultValue=true)]
                [DisplayAttribute(Name = "Id Nota Cc", Description = "",  Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
                [EditableAttribute(true)]
                [XmlAttribute]
                [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
                [RoundtripOriginal]
                [Key()]
        		
		        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.ID_NOTA_CC]")]
		        public int IdNotaCc
		        {
		            get
		            {
		                return this._IdNotaCc;
		            }
		            set
		            {    
		                // OnAfterAdd assigns through this setter, so a generated key is validated
		                // and raises the changing and changed notices like any edit. If the
		                // generated value equals the current one, nothing is raised.
		                if (this._IdNotaCc != value)
		                {
		                    ValidateProperty("IdNotaCc", value);
		                    this.RaiseDataMemberChanging("IdNotaCc");
		                    this._IdNotaCc = value;
		                    this.RaiseDataMemberChanged("IdNotaCc");
		                }
		            }
		        }
	        	private int _IdNotaFk;

        		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_CC.ID_NOTA_FK")]
				[DataMember(IsRequired=true, Name="IdNotaFk", EmitDefaultValue=true)]
                [DisplayAttribute(Name = "Id Nota Fk", Description = "",  Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
                [EditableAttribute(true)]
                [XmlAttribute]
                [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
                [RoundtripOriginal]
        		
		        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.ID_NOTA_FK]")]
		        public int IdNotaFk
		        {
		            get
		            {
		                return this._IdNotaFk;
		            }
		            set
		            {    
		                if (this._IdNotaFk != value)
		                {
		                    ValidateProperty("IdNotaFk", value);
		                    this.RaiseDataMemberChanging("IdNotaFk");
		                    this._IdNotaFk = value;
		                    this.RaiseDataMemberChanged("IdNotaFk");
		                }
		            }
		        }
	        	/// <summary>
	        	/// A short holds -32768 to 32767. The setter stores any value of that range as
	        	/// given, with no range check of its own.
	        	/// </summary>
	        	private short _ItemEventoCc;

        		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_CC.ITEM_EVENTO_CC")]
				[DataMember(IsRequired=true, Name="ItemEventoCc", EmitDefaultValue=true)]
                [DisplayAttribute(Name = "Item Evento Cc", Description = "",  Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
                [EditableAttribute(true)]
                [XmlAttribute]
                [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
                [RoundtripOriginal]
        		
		        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.ITEM_EVENTO_CC]")]
		        public short ItemEventoCc
		        {
		            get
		            {
		                return this._ItemEventoCc;
		            }
		            set
		            {    
		                if (this._ItemEventoCc != value)
		                {
		                    ValidateProperty("ItemEventoCc", value);
		                    this.RaiseDataMemberChanging("ItemEventoCc");
		                    this._ItemEventoCc = value;
		                    this.RaiseDataMemberChanged("ItemEventoCc");
		                }
		            }
		        }
	        	/// <summary>
	        	/// Nullable byte, so the value is null or 0 to 255; Precision[3:0] allows three
	        	/// digits, the width of 255.
	        	/// </summary>
	        	private byte? _LxStatusCc;

        		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_CC.LX_STATUS_CC")]
				[DataMember(Name="LxStatusCc", EmitDefaultValue=true)]
                [DisplayAttribute(Name = "Lx Status Cc", Description = "",  Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
                [EditableAttribute(true)]
                [XmlAttribute]
                [RoundtripOriginal]
        		
		        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.LX_STATUS_CC]")]
		        public System.Nullable<byte> LxStatusCc
		        {
		            get
		            {
		                return this._LxStatusCc;
		            }
		            set
		            {    
		                // Uses the same lifted comparison as DataEventoCc: setting null over a
		                // number, or a number over null, counts as a change.
		                if (this._LxStatusCc != value)
		                {
		                    ValidateProperty("LxStatusCc", value);
		                    this.RaiseDataMemberChanging("LxStatusCc");
		                    this._LxStatusCc = value;
		                    this.RaiseDataMemberChanged("LxStatusCc");
		                }
		            }
		        }
	        	/// <summary>
	        	/// Limited to 15 characters by BeltaroStringLength, the same width as
	        	/// Precision[15:0] in the metadata.
	        	/// </summary>
	        	private string _ProtocoloEventoCc;

        		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_CC.PROTOCOLO_EVENTO_CC")]
				[DataMember(Name="ProtocoloEventoCc", EmitDefaultValue=true)]
				[BeltaroStringLength(15)]
                [DisplayAttribute(Name = "Protocolo Evento Cc", Description = "",  Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
                [EditableAttribute(true)]
                [XmlAttribute]
                [RoundtripOriginal]
        		
		        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.PROTOCOLO_EVENTO_CC]")]
		        public string ProtocoloEventoCc
		        {
		            get
		            {
		                return this._ProtocoloEventoCc;
		            }
		            set
		            {    
		                if (this._ProtocoloEventoCc != value)
		                {
		                    ValidateProperty("ProtocoloEventoCc", value);
		                    this.RaiseDataMemberChanging("ProtocoloEventoCc");
		                    this._ProtocoloEventoCc = value;
		                    this.RaiseDataMemberChanged("ProtocoloEventoCc");
		                }
		            }
		        }
        		/// <summary>
        		/// Backing field for the temporary key, carried under the data contract name
        		/// EntityKeyLocalRelation.
        		/// </summary>
        		private int _TemporaryIdNotaCc;
	            
        		/// <summary>
        		/// Serialized as EntityKeyLocalRelation rather than under the property name, and
        		/// hidden from generated fields by AutoGenerateField false. Its Order 4 is shared
        		/// with IdNotaCc.
        		/// </summary>
        		[DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
        		[DisplayAttribute(Name = "Id Nota Cc (Tmp)", Description = "Temporary Key",  Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
                [XmlAttribute]
                [EditableAttribute(true)]
                
		        public int TemporaryIdNotaCc
                {
                    get
                    {
                	    // When the imported IsNullOrEmpty extension reports the field empty, the
                	    // getter copies the current IdNotaCc into it, so a read can change state.
                	    // After that copy the value stays fixed when IdNotaCc changes later,
                	    // unless the check holds again on a later read.
                	    if(this._TemporaryIdNotaCc.IsNullOrEmpty())
                	    {
                            this._TemporaryIdNotaCc  = this._IdNotaCc;
                	    }
                        return this._TemporaryIdNotaCc;
                    }
                    set
                    {
                        // The setter only stores the value: it runs no validation and raises no
                        // change notices, unlike the data properties.
                        if (this._TemporaryIdNotaCc != value)
                        {
                            this._TemporaryIdNotaCc  = value;
                        }
                    }
                }
	        	/// <summary>
	        	/// Reference to the parent record, included with this entity by IncludeAttribute
	        	/// and linked on IdNota by the FK_MidNota_MidNotaCc association.
	        	/// </summary>
	        	private MidNota _MidNota;

        		[DataMember(Name="MidNota", EmitDefaultValue=true)]
                [XmlAttribute]
                [SoapIgnore]
                [DisplayAttribute(AutoGenerateField = false)]
                [XmlIgnore]
                [IncludeAttribute()]
				[Association("FK_MidNota_MidNotaCc", "IdNota", "IdNota", IsForeignKey=true)]				

		        public MidNota MidNota
		        {
		            get
		            {
		                return this._MidNota;
		            }
		            set
		            {    
		                // The object casts force a reference comparison, so assigning a different
		                // MidNota instance raises a notice even when it has the same values.
		                if ((object)this._MidNota != (object)value)
		                {
		                    this._MidNota = value;
		                    // Only PropertyChanged is raised and IdNota is left as it was, so a
		                    // caller assigning a parent must keep IdNota consistent with it.
		                    this.RaisePropertyChanged("MidNota");
		                }
		            }
		        }




            #endregion
        }
}
