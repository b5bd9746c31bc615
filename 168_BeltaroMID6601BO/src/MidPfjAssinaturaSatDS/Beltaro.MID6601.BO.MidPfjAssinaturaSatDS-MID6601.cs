/*
 * Defines a data entity for a signature record tied to a MID_PFJ row, plus a service provider that
 * hands out one domain service instance. Each data property setter does nothing when the value is
 * unchanged; otherwise it validates, raises a changing notification, writes the field and raises a
 * changed notification, in that order. CreateMetaDataMaps tells the data layer which property maps
 * to which column, OnAfterAdd assigns a random key to a new record, and OnTransactedContextChanges
 * passes a change set to a shared logging helper. The StateRule properties hold display rules that
 * are kept out of serialization and raise plain property-changed events only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.MID6601;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.MidPfjAssinaturaSatDS;
using System.Data.Linq;
using Beltaro.Resources.Localization;

namespace Beltaro.MID6601.BO.MidPfjAssinaturaSatDS
{
    #region MidPfjAssinaturaSat

	/// <summary>
	/// The 'MidPfjAssinaturaSat' Entity Class.
	/// </summary>
	[DataContract(IsReference=false, Name="MidPfjAssinaturaSat")]
    [Serializable()]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidPfjAssinaturaSat];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdAssinaturaSat];ReadOnly[false];Entities[MID_PFJ_ASSINATURA_SAT:IdAssinaturaSat|MID_PFJ:IdMidPfj];SubQueryInfo[];EdmEntityName[MID_PFJ_ASSINATURA_SAT];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "MID_PFJ_ASSINATURA_SAT.ID_ASSINATURA_SAT", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
	public class MidPfjAssinaturaSat : Entity
	{
		#region Private Fields

		/// <summary>
		/// Backing fields for the public properties. Each one is written only through its
		/// property's setter, except _TemporaryIdAssinaturaSat, which its own getter may also fill.
		/// </summary>
		private string _CnpjCpf;
		private System.DateTime _Data;
		private int _IdAssinaturaSat;
		private int _IdMidPfj;
		private System.Nullable<bool> _IndicaAtiva;
		private string _NrSerieSat;
		private string _Signac;
		private int _TemporaryIdAssinaturaSat;

		#endregion Private Fields

		#region Public Properties
        
		[XmlAttribute()]
		[DataMemberAttribute(EmitDefaultValue=true, Name="CnpjCpf")]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PFJ_ASSINATURA_SAT.MID_PFJ.CNPJ_CPF]")]
		[Display(Name = @"CNPJ", Description = @"", Order = 4, GroupName = @"")]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroStringLength(20)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CnpjCpf#false#::LookUpMidPfj##false#false#MID_PFJ#MID_PFJ#Beltaro.MID6601.BO.MidPfjAssinaturaSatDS#IQueryable", EdmKey = "MID_PFJ_ASSINATURA_SAT.MID_PFJ.CNPJ_CPF")]
		public string CnpjCpf
		{
			get
			{
				return _CnpjCpf;
			}
			set
			{
				// String != compares by value, so assigning an equal string skips validation and
				// both notifications. Null and empty string count as different, so moving from
				// null to "" still fires them.
				if ((_CnpjCpf != value))
				{
					// The field is written only after ValidateProperty returns and after
					// RaiseDataMemberChanging, so handlers of the changing event still read the
					// old value. The changed event fires only once the new value is stored.
					ValidateProperty("CnpjCpf", value);
					RaiseDataMemberChanging("CnpjCpf");
					_CnpjCpf = value;
					RaiseDataMemberChanged("CnpjCpf");
				}
			}
		}

		[XmlAttribute()]
		[DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="Data")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[G];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PFJ_ASSINATURA_SAT.DATA]")]
		[Display(Name = @"Data", Description = @"", Order = 1, GroupName = @"")]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = @"RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "MID_PFJ_ASSINATURA_SAT.DATA")]
		public System.DateTime Data
		{
			get
			{
				return _Data;
			}
			set
			{
				// DateTime equality compares ticks only and ignores Kind. Two values with the same
				// ticks but different Kind count as equal, so the setter skips them and the stored
				// Kind stays as it was.
				if ((_Data != value))
				{
					ValidateProperty("Data", value);
					RaiseDataMemberChanging("Data");
					_Data = value;
					RaiseDataMemberChanged("Data");
				}
			}
		}

		[Key()]
		[XmlAttribute()]
		[DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="IdAssinaturaSat")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PFJ_ASSINATURA_SAT.ID_ASSINATURA_SAT]")]
		[Display(Name = @"Id", Description = @"", Order = 2, GroupName = @"")]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = @"RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "MID_PFJ_ASSINATURA_SAT.ID_ASSINATURA_SAT")]
		public int IdAssinaturaSat
		{
			get
			{
				return _IdAssinaturaSat;
			}
			set
			{
				// OnAfterAdd assigns its generated key through this setter, so that key gets the
				// same validation and notifications as a key typed in by a user.
				if ((_IdAssinaturaSat != value))
				{
					ValidateProperty("IdAssinaturaSat", value);
					RaiseDataMemberChanging("IdAssinaturaSat");
					_IdAssinaturaSat = value;
					RaiseDataMemberChanged("IdAssinaturaSat");
				}
			}
		}

		[XmlAttribute()]
		[DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="IdMidPfj")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PFJ_ASSINATURA_SAT.MID_PFJ.ID_MID_PFJ]")]
		[Display(Name = @"Id Mid Pfj", Description = @"", Order = 14, GroupName = @"")]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = @"RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdMidPfj#true#::LookUpMidPfj##false#false#MID_PFJ#MID_PFJ#Beltaro.MID6601.BO.MidPfjAssinaturaSatDS#IQueryable", EdmKey = "MID_PFJ_ASSINATURA_SAT.MID_PFJ.ID_MID_PFJ")]
		public int IdMidPfj
		{
			get
			{
				return _IdMidPfj;
			}
			set
			{
				if ((_IdMidPfj != value))
				{
					ValidateProperty("IdMidPfj", value);
					RaiseDataMemberChanging("IdMidPfj");
					_IdMidPfj = value;
					RaiseDataMemberChanged("IdMidPfj");
				}
			}
		}

		[XmlAttribute()]
		[DataMemberAttribute(EmitDefaultValue=true, Name="IndicaAtiva")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PFJ_ASSINATURA_SAT.INDICA_ATIVA]")]
		[Display(Name = @"Indica Ativa", Description = @"", Order = 4, GroupName = @"")]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "MID_PFJ_ASSINATURA_SAT.INDICA_ATIVA")]
		public System.Nullable<bool> IndicaAtiva
		{
			get
			{
				return _IndicaAtiva;
			}
			set
			{
				// Comparison on Nullable<bool> is lifted: null differs from both false and true.
				// Moving from null to false therefore validates and notifies, while setting false
				// again does nothing.
				if ((_IndicaAtiva != value))
				{
					ValidateProperty("IndicaAtiva", value);
					RaiseDataMemberChanging("IndicaAtiva");
					_IndicaAtiva = value;
					RaiseDataMemberChanged("IndicaAtiva");
				}
			}
		}

		/// <summary>
		/// Limited to 10 characters by BeltaroStringLength.
		/// </summary>
		[XmlAttribute()]
		[DataMemberAttribute(EmitDefaultValue=true, Name="NrSerieSat")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PFJ_ASSINATURA_SAT.NR_SERIE_SAT]")]
		[Display(Name = @"Nr Serie SAT", Description = @"", Order = 5, GroupName = @"")]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "MID_PFJ_ASSINATURA_SAT.NR_SERIE_SAT")]
		[BeltaroStringLength(10)]
		public string NrSerieSat
		{
			get
			{
				return _NrSerieSat;
			}
			set
			{
				if ((_NrSerieSat != value))
				{
					// The 10-character limit comes from BeltaroStringLength. Whether
					// ValidateProperty enforces it depends on how that attribute is handled, which
					// this setter does not show.
					ValidateProperty("NrSerieSat", value);
					RaiseDataMemberChanging("NrSerieSat");
					_NrSerieSat = value;
					RaiseDataMemberChanged("NrSerieSat");
				}
			}
		}

		[XmlAttribute()]
		[DataMemberAttribute(EmitDefaultValue=true, Name="Signac")]
        [FunctionalPoint(@"Precision[400:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PFJ_ASSINATURA_SAT.SIGNAC]")]
		[Display(Name = @"Assinatura", Description = @"", Order = 6, GroupName = @"")]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "MID_PFJ_ASSINATURA_SAT.SIGNAC")]
		[BeltaroStringLength(400)]
		public string Signac
		{
			get
			{
				return _Signac;
			}
			set
			{
				if ((_Signac != value))
				{
					// The limit here is 400 characters, taken from BeltaroStringLength(400) and
					// Precision[400:0].
					ValidateProperty("Signac", value);
					RaiseDataMemberChanging("Signac");
					_Signac = value;
					RaiseDataMemberChanged("Signac");
				}
			}
		}

		/// <summary>
		/// The temporary key is serialized under the data member name EntityKeyLocalRelation, not
		/// under its property name. It has AutoGenerateField = false and no entry in
		/// CreateMetaDataMaps, so it is neither shown as a generated field nor mapped to a column.
		/// </summary>
		[XmlAttribute()]
		[DataMemberAttribute(EmitDefaultValue=true, Name="EntityKeyLocalRelation")]
		[Display(Name = @"Id (Tmp)", Description = @"Temporary Key", Order = 2, AutoGenerateField = false, GroupName = @"")]
		[Editable(true)]
		public int TemporaryIdAssinaturaSat
		{
			get
			{
                // When the IsNullOrEmpty extension reports the temporary key as empty, the getter
                // copies the current IdAssinaturaSat into it before returning. A read can
                // therefore change state. Once a value the check does not treat as empty is
                // stored, later changes to IdAssinaturaSat no longer reach this property.
                if (_TemporaryIdAssinaturaSat.IsNullOrEmpty())
                    _TemporaryIdAssinaturaSat = _IdAssinaturaSat;
                return _TemporaryIdAssinaturaSat;
			}
			set
			{ 
                // Unlike the data properties, this setter runs no validation and raises no change
                // notifications. Bindings are not told when the temporary key changes.
                if (_TemporaryIdAssinaturaSat != value)
				    _TemporaryIdAssinaturaSat = value;
			}
		}
		
		#endregion Public Properties
		
		#region Metadata

        /// <summary>
        /// Starts from the base class list and reuses the entry for MID6601.MID_PFJ_ASSINATURA_SAT
        /// if the base already created one. Otherwise it builds an entry with CheckExistence =
        /// false and adds it to the list. The six property maps are then appended without checking
        /// for entries already present.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData mPfjAssinaturaSatMap;

            List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
            
            //Cria a informação do metadado da entidade
            mPfjAssinaturaSatMap = result
                .Where(e => e.QualifiedEntitySetName == "MID6601.MID_PFJ_ASSINATURA_SAT")
                .FirstOrDefault();

            // FirstOrDefault returns null when the base list has no entry for this entity set,
            // which is the case that creates a new entry.
            if (mPfjAssinaturaSatMap == null)
            {
                mPfjAssinaturaSatMap = new EdmEntityMetaData
                                        {
                                            CheckExistence = false,
                                            EdmEntityType = typeof(MID_PFJ_ASSINATURA_SAT),
                                            QualifiedEntitySetName = "MID6601.MID_PFJ_ASSINATURA_SAT",
                                        };

                result.Add(mPfjAssinaturaSatMap);
            }

            // Source is the entity property name and Target is the column name, so Data is stored
            // in DATA. The four plain column entries that follow use the same pattern, with IsKey
            // and IsFK both false.
            mPfjAssinaturaSatMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Data",
                Target = "DATA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_PFJ_ASSINATURA_SAT",
                RelationPropertyName = "MID_PFJ_ASSINATURA_SAT",
            });
            
            mPfjAssinaturaSatMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Signac",
                Target = "SIGNAC",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_PFJ_ASSINATURA_SAT",
                RelationPropertyName = "MID_PFJ_ASSINATURA_SAT",
            });
            
            mPfjAssinaturaSatMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IndicaAtiva",
                Target = "INDICA_ATIVA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_PFJ_ASSINATURA_SAT",
                RelationPropertyName = "MID_PFJ_ASSINATURA_SAT",
            });
            
            mPfjAssinaturaSatMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "NrSerieSat",
                Target = "NR_SERIE_SAT",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_PFJ_ASSINATURA_SAT",
                RelationPropertyName = "MID_PFJ_ASSINATURA_SAT",
            });
            
            // IdAssinaturaSat is the only entry marked IsKey, matching the [Key] attribute and the
            // PrimaryKeys value of the publication view.
            mPfjAssinaturaSatMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IdAssinaturaSat",
                Target = "ID_ASSINATURA_SAT",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_PFJ_ASSINATURA_SAT",
                RelationPropertyName = "MID_PFJ_ASSINATURA_SAT",
            });
            
            // IdMidPfj is the only foreign key entry, and the only one whose
            // QualifiedEntitySetName and RelationPropertyName point at MID_PFJ instead of this
            // entity's own set. CnpjCpf gets no map here; its EdmKey reaches the value through
            // MID_PFJ.
            mPfjAssinaturaSatMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IdMidPfj",
                Target = "ID_MID_PFJ",
                TargetKeyName = "",
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "MID6601.MID_PFJ",
                RelationPropertyName = "MID_PFJ",
            });
            
            return result;
        }

		/// <summary>
		/// Passes the domain service and the change-set entries to the generic logging helper,
		/// together with a fixed description label and "IdAssinaturaSat" as the name of the key
		/// property. What gets written and when is up to that helper.
		/// </summary>
		public static void OnTransactedContextChanges(MidPfjAssinaturaSatDSDomainService context, ChangeSetEntry[] entities)
		{
			
			Beltaro.MID6601.BO.Classes.Util.SalvaLogModificacoesGeneric<MidPfjAssinaturaSatDSDomainService, MidPfjAssinaturaSat>(context, entities, "Modificação em Cadastro Assinatura SAT", "IdAssinaturaSat");
		}

		
		#endregion Metadata

        #region Ícone de Ajuda - Contexto Personalizado

        /// <summary>
        /// Informação de contexto de negócio
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always returns null, so no business-context control is available for this
                // entity. The property is excluded from both XML and data-contract serialization.
                return null;
            }
        }

        #endregion

        #region Public / Protected Methods

        /// <summary>
        /// Masking with int.MaxValue clears only the sign bit. If the first four GUID bytes read as
        /// -5 (0xFFFFFFFB), the key becomes 0x7FFFFFFB = 2147483643. Results range from 0 to
        /// int.MaxValue, and 0 is possible when the masked bits are all zero.
        /// </summary>
        public void OnAfterAdd()
        {
            // Builds a positive key from the first four bytes of a new GUID. Two records can get
            // the same key, because it is random and nothing here checks it against the table.
            // Going through the property setter means validation and change notification run for
            // the new key.
            IdAssinaturaSat = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Left empty, so this entity does nothing extra before a delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion
        
        #region StateRules
        
	    /// <summary>
	    /// Each StateRule property pairs a private field with a property that raises
	    /// RaisePropertyChanged, not the data-member events, and skips ValidateProperty. Both
	    /// XmlIgnore and IgnoreDataMember keep these rules out of serialized output, so they exist
	    /// only on the local instance.
	    /// </summary>
	    private VisualStateRule _CnpjCpfStateRule;
		[XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule CnpjCpfStateRule
		{
			get
			{
				return _CnpjCpfStateRule;
			}
			set
			{
				// != here is reference inequality unless VisualStateRule overloads the operator.
				// Assigning the same rule object again raises no event.
				if ((_CnpjCpfStateRule != value))
				{
					_CnpjCpfStateRule = value;
					RaisePropertyChanged("CnpjCpfStateRule");
				}
			}
		}

		/// <summary>
		/// Same pattern as CnpjCpfStateRule, applied to the Data property.
		/// </summary>
		private VisualStateRule _DataStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataStateRule
		{
			get
			{
				return _DataStateRule;
			}
			set
			{
				if ((_DataStateRule != value))
				{
					_DataStateRule = value;
					RaisePropertyChanged("DataStateRule");
				}
			}
		}

		/// <summary>
		/// Same pattern, applied to the key property IdAssinaturaSat.
		/// </summary>
		private VisualStateRule _IdAssinaturaSatStateRule;
		[XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule IdAssinaturaSatStateRule
		{
			get
			{
				return _IdAssinaturaSatStateRule;
			}
			set
			{
				if ((_IdAssinaturaSatStateRule != value))
				{
					_IdAssinaturaSatStateRule = value;
					RaisePropertyChanged("IdAssinaturaSatStateRule");
				}
			}
		}

		/// <summary>
		/// Same pattern, applied to the foreign key IdMidPfj.
		/// </summary>
		private VisualStateRule _IdMidPfjStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdMidPfjStateRule
		{
			get
			{
				return _IdMidPfjStateRule;
			}
			set
			{
				if ((_IdMidPfjStateRule != value))
				{
					_IdMidPfjStateRule = value;
					RaisePropertyChanged("IdMidPfjStateRule");
				}
			}
		}

		/// <summary>
		/// Same pattern, applied to IndicaAtiva.
		/// </summary>
		private VisualStateRule _IndicaAtivaStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IndicaAtivaStateRule
		{
			get
			{
				return _IndicaAtivaStateRule;
			}
			set
			{
				if ((_IndicaAtivaStateRule != value))
				{
					_IndicaAtivaStateRule = value;
					RaisePropertyChanged("IndicaAtivaStateRule");
				}
			}
		}

		/// <summary>
		/// Same pattern, applied to NrSerieSat.
		/// </summary>
		private VisualStateRule _NrSerieSatStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule NrSerieSatStateRule
		{
			get
			{
				return _NrSerieSatStateRule;
			}
			set
			{
				if ((_NrSerieSatStateRule != value))
				{
					_NrSerieSatStateRule = value;
					RaisePropertyChanged("NrSerieSatStateRule");
				}
			}
		}

		/// <summary>
		/// Same pattern, applied to Signac.
		/// </summary>
		private VisualStateRule _SignacStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule SignacStateRule
		{
			get
			{
				return _SignacStateRule;
			}
			set
			{
				if ((_SignacStateRule != value))
				{
					_SignacStateRule = value;
					RaisePropertyChanged("SignacStateRule");
				}
			}
		}
		
		#endregion StateRules		
	}
	#endregion
}

namespace Beltaro.MID6601.BO.MidPfjAssinaturaSatDS
{
    /// <summary>
    /// Wraps one MidPfjAssinaturaSatDSDomainService so it can be passed wherever an
    /// IServiceProvider is expected.
    /// </summary>
    public class MidPfjAssinaturaSatDSServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Set once by the constructor and returned by every GetService call. It is null if the
        /// constructor was given null.
        /// </summary>
        MidPfjAssinaturaSatDSDomainService instance;

        public MidPfjAssinaturaSatDSServiceProvider(MidPfjAssinaturaSatDSDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        #region IServiceProvider Members

        /// <summary>
        /// Ignores serviceType and returns the same domain service for any requested type,
        /// including unrelated ones. A caller that casts the result to a different type gets an
        /// InvalidCastException instead of the null that IServiceProvider normally returns for an
        /// unknown service.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return instance;
        }
        #endregion
    }
}
