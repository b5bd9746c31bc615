/*
 * Describes the LJ_ETL_CONFERENCIA table as a publication entity and supplies a service provider
 * that hands out one domain service. CreateMetaDataMaps adds to the base class's maps, binding
 * each of the four data properties to its column. The data property setters skip unchanged values;
 * otherwise they validate, raise a changing notice, write the field, then raise a changed notice.
 * TemporaryId takes Id when it is empty, and OnAfterAdd gives Id a random non-negative value. The
 * service provider returns the same domain service instance whatever type is asked for.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Security;
using System.ComponentModel;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.POS9502.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.BO.LjEtlMonitor;

namespace Beltaro.POS9502.BO.LjEtlMonitor
{
	// **********************************************
	// 
	// Entity Class
	// 
	// **********************************************
	[BeltaroPublicationView(PrimaryKeys="LJ_ETL_CONFERENCIA.ID", IsUpdatable=false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlConferencia];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[Id];ReadOnly[false];Entities[LJ_ETL_CONFERENCIA:Id];SubQueryInfo[];EdmEntityName[LJ_ETL_CONFERENCIA];EdmParentEntityName[];IsIQueryable[true]")]
	[Serializable()]
	[DataContract(Name="LjEtlConferencia", IsReference = false)]
	public class LjEtlConferencia : Entity
	{

		#region Base Overrided Methods
		// **********************************************
		// 
		// Base Overrided Methods
		// 
		// **********************************************

		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's list, so this override only adds entries and returns
			// them together with whatever the base produced.
			var l = base.CreateMetaDataMaps();
			
			// Reuses a map the base already built for this entity set, so the property entries are
			// appended to it instead of creating a second map for the same set.
			var map = l.Where(e => (e.QualifiedEntitySetName == "POS9502.LJ_ETL_CONFERENCIA")).FirstOrDefault();
            if (map == null)
            {
                // A new map is built only when none was found, and it is added to the list so the
                // caller receives it with the rest.
                map = new EdmEntityMetaData()
                { CheckExistence = false,
				EdmEntityType=typeof(LJ_ETL_CONFERENCIA), 
				QualifiedEntitySetName = "POS9502.LJ_ETL_CONFERENCIA" };

				l.Add(map);
            }

            // Each entry pairs a property name (Source) with its column (Target); Id is the only
            // entry marked IsKey, in line with the Key attribute and the class's PrimaryKeys.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Id",
                Target = "ID",
                TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_CONFERENCIA",
				RelationPropertyName = "LJ_ETL_CONFERENCIA"
            });

			map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Filial",
                Target = "FILIAL",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_CONFERENCIA",
				RelationPropertyName = "LJ_ETL_CONFERENCIA"
            });

			map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "CodigoFilial",
                Target = "CODIGO_FILIAL",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_CONFERENCIA",
				RelationPropertyName = "LJ_ETL_CONFERENCIA"
            });

			map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "DataMovimento",
                Target = "DATA_MOVIMENTO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9502.LJ_ETL_CONFERENCIA",
				RelationPropertyName = "LJ_ETL_CONFERENCIA"
            });

			// The returned list is the base list itself, now holding this entity's map and its
			// four property entries.
			return l;
		}
		#endregion

		#region Private Consts Members
		
		/// <summary>
		/// Backing fields for the data properties; each setter compares against these to skip
		/// writes that change nothing.
		/// </summary>
		string _CodigoFilial; 
		DateTime _DataMovimento; 
		string _Filial; 
		int _Id; 
		#endregion

		#region Private Members

		/// <summary>
		/// Per-property visual state rules; their public properties carry IgnoreDataMember and
		/// XmlIgnore, so they never travel with the entity data.
		/// </summary>
		VisualStateRule _CodigoFilialStateRule; 
	
		VisualStateRule _DataMovimentoStateRule; 
	
		VisualStateRule _FilialStateRule; 
	
		VisualStateRule _IdStateRule; 
	
		#endregion

	
		#region Public Members
	
		#region Public Properties
	
        #region CodigoFilial
		/// <summary>
		/// Required and limited to 6 characters by the length attribute.
		/// </summary>
		[DataMember(EmitDefaultValue=true, IsRequired=true)]
		[BeltaroStringLength(6)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CONFERENCIA.CODIGO_FILIAL]")]
		[BeltaroPublicationField(LookUpInfo="", EdmKey="LJ_ETL_CONFERENCIA.CODIGO_FILIAL", IsSuggestion=false)]	
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Codigo Filial", Description = @"", Order = 1, GroupName = @"", AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal]
		public string CodigoFilial 
		{
			get 
			{
				return this._CodigoFilial; 
			}
			
			set 
			{					
				// Strings are compared by value, so assigning the same text runs no validation and
				// raises no events.
				if (this._CodigoFilial != value)
				{
					// Validation runs before any notice or write, so listeners are told of a
					// change only after the new value has been validated.
					this.ValidateProperty("CodigoFilial",value);
					
					// Changing is raised before the field is written and Changed after, so
					// handlers of the first still read the old value.
					RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value; 
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		#endregion

        #region DataMovimento
		/// <summary>
		/// Required date with no length limit; the format string "d" asks for a short date display.
		/// </summary>
		[DataMember(EmitDefaultValue=true, IsRequired=true)]

		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CONFERENCIA.DATA_MOVIMENTO]")]
		[BeltaroPublicationField(LookUpInfo="", EdmKey="LJ_ETL_CONFERENCIA.DATA_MOVIMENTO", IsSuggestion=false)]	
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Data Movimento", Description = @"", Order = 2, GroupName = @"", AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal]
		public DateTime DataMovimento 
		{
			get 
			{
				return this._DataMovimento; 
			}
			
			set 
			{					
				// DateTime equality compares ticks only, so a value differing just in Kind counts
				// as unchanged and is not stored.
				if (this._DataMovimento != value)
				{
					this.ValidateProperty("DataMovimento",value);
					
					RaiseDataMemberChanging("DataMovimento");
					this._DataMovimento = value; 
					RaiseDataMemberChanged("DataMovimento");
				}
			}
		}
		#endregion

        #region Filial
		/// <summary>
		/// Required and limited to 25 characters.
		/// </summary>
		[DataMember(EmitDefaultValue=true, IsRequired=true)]
		[BeltaroStringLength(25)]
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CONFERENCIA.FILIAL]")]
		[BeltaroPublicationField(LookUpInfo="", EdmKey="LJ_ETL_CONFERENCIA.FILIAL", IsSuggestion=false)]	
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Filial", Description = @"", Order = 3, GroupName = @"", AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal]
		public string Filial 
		{
			get 
			{
				return this._Filial; 
			}
			
			set 
			{					
				if (this._Filial != value)
				{
					this.ValidateProperty("Filial",value);
					
					RaiseDataMemberChanging("Filial");
					this._Filial = value; 
					RaiseDataMemberChanged("Filial");
				}
			}
		}
		#endregion

        #region Id
		/// <summary>
		/// The entity key; its metadata marks it as an automatic sequence, and OnAfterAdd fills it
		/// when a row is added.
		/// </summary>
		[DataMember(EmitDefaultValue=true, IsRequired=true)]

		[Key()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CONFERENCIA.ID]")]
		[BeltaroPublicationField(LookUpInfo="", EdmKey="LJ_ETL_CONFERENCIA.ID", IsSuggestion=false)]	
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id", Description = @"", Order = 4, GroupName = @"", AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal]
		public int Id 
		{
			get 
			{
				return this._Id; 
			}
			
			set 
			{					
				if (this._Id != value)
				{
					this.ValidateProperty("Id",value);
					
					RaiseDataMemberChanging("Id");
					this._Id = value; 
					RaiseDataMemberChanged("Id");
				}
			}
		}
		#endregion



		/// <summary>
		/// Holds the temporary key; it stays at its default until it is set or first read.
		/// </summary>
		int _TemporaryId;


		/// <summary>
		/// Serialized under the name EntityKeyLocalRelation, so clients see that name rather than
		/// TemporaryId.
		/// </summary>
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[Display(Name = "Id (Tmp)", Description = "Temporary Key", Order = 4, GroupName = "", AutoGenerateField = false, ResourceType = null)]
		[Editable(true)]
		[XmlAttribute]
		public int TemporaryId
		{
			get
			{
				// When the field counts as empty, the first read copies the current Id into it and
				// keeps it; after that, later changes to Id no longer show here.
				if (this._TemporaryId.IsNullOrEmpty())
				{
					this._TemporaryId = this._Id;
				}
				return _TemporaryId;
			}
			// Unlike the data properties, this setter runs no validation and raises no change
			// notices.
			set
			{
				if (this._TemporaryId != value)
				{
					this._TemporaryId = value;
				}
			}
		}




        /// <summary>
        /// Assigning through the Id property, not the field, so validation and change notices run.
        /// Example: if the first four bytes read as -5 (0xFFFFFFFB), masking with int.MaxValue
        /// clears the sign bit and gives 2147483643.
        /// </summary>
        public void OnAfterAdd()
        {
            // Builds a random positive key from the first four bytes of a new Guid. Two
            // rows can draw the same value, since only 31 bits of the Guid survive.
            this.Id = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(),0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }

		#endregion
		
		#region Misc members
        /// <summary>
        /// Returns null on every read, and it is excluded from both data contract and XML
        /// serialization.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			get 
			{
				return null; 
			}
		}
        /// <summary>
        /// The state rule setters raise PropertyChanged instead of the data member events, so
        /// replacing a rule skips validation and the changing/changed pair.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return this._CodigoFilialStateRule;
			}
			
			set
			{
				if (this._CodigoFilialStateRule != value)
				{
					this._CodigoFilialStateRule = value;
					RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}

        [XmlIgnore()]
        [IgnoreDataMember()]
  		public VisualStateRule DataMovimentoStateRule
		{
			get
			{
				return this._DataMovimentoStateRule;
			}
			
			set
			{
				if (this._DataMovimentoStateRule != value)
				{
					this._DataMovimentoStateRule = value;
					RaisePropertyChanged("DataMovimentoStateRule");
				}
			}
		}

        [IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule FilialStateRule
		{
			get
			{
				return this._FilialStateRule;
			}
			
			set
			{
				if (this._FilialStateRule != value)
				{
					this._FilialStateRule = value;
					RaisePropertyChanged("FilialStateRule");
				}
			}
		}
  
        [IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule IdStateRule
		{
			get
			{
				return this._IdStateRule;
			}
			
			set
			{
				if (this._IdStateRule != value)
				{
					this._IdStateRule = value;
					RaisePropertyChanged("IdStateRule");
				}
			}
		}
		#endregion
		
		#endregion
		

	}

}
namespace Beltaro.POS9502.BO.LjEtlMonitor
{
	/// <summary>
	/// Adapts one domain service instance to IServiceProvider for code that resolves services
	/// through that interface.
	/// </summary>
	public class LjEtlMonitorServiceProvider : System.IServiceProvider
    {
		LjEtlMonitorDomainService instance = null;
		
		public LjEtlMonitorServiceProvider(LjEtlMonitorDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }
		
		/// <summary>
		/// serviceType is not examined: every request, whatever type it names, gets the instance
		/// passed to the constructor.
		/// </summary>
		public object GetService(Type serviceType)
        {
			return this.instance;
        }
    }
}
