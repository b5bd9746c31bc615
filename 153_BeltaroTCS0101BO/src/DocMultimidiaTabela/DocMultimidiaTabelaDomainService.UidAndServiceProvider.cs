/*
 * Defines a read-only publication entity keyed by a single Guid that maps to the UID_DOCUMENTO
 * column of DOC_MULTIMIDIA, and a service provider that hands out one fixed domain service
 * instance. Setting UidDocumento validates the value and then raises changing and changed
 * notifications. TemporaryUidDocumento falls back to the real key the first time it is read while
 * unset. CreateMetaDataMaps adds the key's column mapping to the metadata list built by the base
 * class. OnAfterAdd gives each newly added entity a fresh key.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.TCS0101.EDM;

#endregion
 
namespace Beltaro.TCS0101.BO.DocMultimidiaTabela
{ 
	[System.Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="DocMultimidiaUid")]
	[BeltaroPublicationView(PrimaryKeys="DOC_MULTIMIDIA.UID_DOCUMENTO", IsUpdatable=false, EdmName="Beltaro.TCS0101.EDM.TCS0101")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[DocMultimidiaUid];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidDocumento];ReadOnly[false];Entities[DOC_MULTIMIDIA:UidDocumento];SubQueryInfo[];EdmEntityName[DOC_MULTIMIDIA];EdmParentEntityName[];IsIQueryable[true]")]
	public class DocMultimidiaUid : global::Beltaro.Data.Entity
	{
		#region Instance Fields
		/// <summary>
		/// Backing field for the key; only written through the UidDocumento setter or by OnAfterAdd
		/// via that setter.
		/// </summary>
		private Guid _UidDocumento;
		/// <summary>
		/// Temporary key, filled lazily from _UidDocumento by the getter below.
		/// </summary>
		private Guid _TemporaryUidDocumento;
		#endregion	
		
		#region Public Properties
        		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name="UidDocumento", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType=null, Order=0, GroupName="", Description="", AutoGenerateField=false, Name="UidDocumento")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
                [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="DOC_MULTIMIDIA.UID_DOCUMENTO")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA.UID_DOCUMENTO]")]
		public Guid UidDocumento
		{
			get
			{				
				return this._UidDocumento;
			}
			set
			{
				// Assigning the same Guid is a no-op, so it raises no validation or notifications.
				if (_UidDocumento != value)
				{					
					// Validation runs before the changing notification and the assignment, so the
					// field changes only after both have been called.
					ValidateProperty("UidDocumento", value);
					this.RaiseDataMemberChanging("UidDocumento");
					this._UidDocumento = value;
					this.RaiseDataMemberChanged("UidDocumento");
				}
			}
		}

		[System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType=null, Order=0, GroupName="", Description="Temporary Key", AutoGenerateField=false, Name="UidDocumento (Tmp)")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		public Guid TemporaryUidDocumento
		{
			get
			{
				// The copy happens only while the field is unset, so later key changes are not
				// picked up: if the key is A when this is first read, the result stays A even
				// after the key is set to B.
				if(this._TemporaryUidDocumento.IsNullOrEmpty())
					this._TemporaryUidDocumento = _UidDocumento;
				return _TemporaryUidDocumento;
			}
			set
			{
				// Unlike UidDocumento, this setter skips validation and raises no notifications.
				if(_TemporaryUidDocumento != value)
					_TemporaryUidDocumento = value;
			}
		}
		
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData data;
			List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
						
			// Reuses the DOC_MULTIMIDIA entry if the base class already produced one, so the key
			// mapping joins that entry instead of creating a second one for the same entity set.
			data = metaDataList.Where(e => e.QualifiedEntitySetName == "TCS0101.DOC_MULTIMIDIA").FirstOrDefault();

			if (data == null)
			{
				data = new EdmEntityMetaData();
				// A newly created entry gets CheckExistence set to false; an entry reused from the
				// base list keeps its own setting.
				data.CheckExistence = false;
				data.EdmEntityType = typeof(DOC_MULTIMIDIA);
				data.QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA";
				metaDataList.Add(data);
			}
			// Maps the UidDocumento property to the UID_DOCUMENTO column as a primary key, not a
			// foreign key.
			data.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidDocumento", Target = "UID_DOCUMENTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA", RelationPropertyName ="DOC_MULTIMIDIA" });
			return metaDataList;
		}	
		#endregion
		
		#region Events
        
        		public void OnAfterAdd()
		{	
			// Goes through the property setter, so the new random Guid is validated and raises
			// change notifications.
			this.UidDocumento = System.Guid.NewGuid();
		}
        
        		public void OnBeforeDelete()
		{
		}

        #endregion
        #region IBusinessContext

                [XmlIgnore()]
        		[System.Runtime.Serialization.IgnoreDataMember]
                public IBusinessContextControl BusinessControl { get { return null; } }

                private VisualStateRule _UidDocumentoStateRule;
        		[XmlIgnore()]
        		[System.Runtime.Serialization.IgnoreDataMember]
                public VisualStateRule UidDocumentoStateRule
                {
                    get { return _UidDocumentoStateRule; }
                    set 
                    {
                        // PropertyChanged fires only when a different rule object is assigned.
                        if (_UidDocumentoStateRule != value)
                        {
                            _UidDocumentoStateRule = value;
                            RaisePropertyChanged("UidDocumentoStateRule");
                        }
                    }
                }

        #endregion
		
		#region Constructors					
		public DocMultimidiaUid()
		{										
		}					
		#endregion				
	}
}
 
namespace Beltaro.TCS0101.BO.DocMultimidiaTabela
{
	public class DocMultimidiaTabelaServiceProvider : IServiceProvider
	{
		private DocMultimidiaTabelaDomainService instance;

		public DocMultimidiaTabelaServiceProvider(DocMultimidiaTabelaDomainService serviceInstance)
		{
			this.instance = serviceInstance;
		}

		public object GetService(Type serviceType)
		{
			// serviceType is ignored: every request, for any type, returns the domain service
			// passed to the constructor.
			return this.instance;
		}
	}
}
