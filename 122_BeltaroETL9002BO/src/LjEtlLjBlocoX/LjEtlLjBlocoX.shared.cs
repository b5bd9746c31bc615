/*
 * Maps rows of the LJ_BLOCOX_XML table into an entity keyed by branch code plus IdBlocox, carrying
 * an XML file, its receipt and a transfer date, and linked to a parent LjBlocoxControleGeraXml
 * record through those same two keys. The five data properties share one setter pattern: skip
 * unchanged values, then validate, raise changing, store, and raise changed. CreateMetaDataMaps
 * adds each property's column mapping to the EDM entry for POS9502.LJ_BLOCOX_XML, creating that
 * entry when the base list lacks it. A VisualStateRule per field holds UI state and raises only a
 * plain property notification. A small service provider returns one domain service instance for
 * any requested type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.POS9502.EDM;

//////////////////////////////////////////////////////////

// <summary>
// Definição da classe Entidade para mapeamento de EntityFramework, gerado por CG - FORM
// </summary>

//////////////////////////////////////////////////////////
namespace Beltaro.ETL9002.BO.LjEtlLjBlocoX
{
	/// <summary>
	/// The publication view is read-only (IsUpdatable false) with a two-column primary key, and
	/// SubQueryInfo joins a row to its parent on both ID_BLOCOX and CODIGO_FILIAL. The injected
	/// client-side GetIdentity snippet turns a null branch code into an empty string before the
	/// identity is built.
	/// </summary>
	[Serializable]
	[DataContractAttribute(IsReference = false, Name = "LjBlocoxXml")]
	[BeltaroPublicationView(PrimaryKeys = "LJ_BLOCOX_XML.CODIGO_FILIAL,LJ_BLOCOX_XML.ID_BLOCOX", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LJ_BLOCOX_XML as #Alias#  where #Alias#.ID_BLOCOX == #ParentAlias#.ID_BLOCOX && #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL];EdmEntityName[LJ_BLOCOX_XML];EdmParentEntityName[LJ_BLOCOX_CONTROLE_GERA_XML];IsIQueryable[true]")]
	public class LjBlocoxXml : Entity
	{
		#region Properties

		/// <summary>
		/// Starts out null; the getter below replaces a null or empty value with string.Empty on
		/// first read.
		/// </summary>
		private string _CodigoFilial;
		
		/// <summary>
		/// Part of the composite key; BeltaroStringLength(6) caps the branch code at six
		/// characters, matching Precision[6:0].
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_XML.CODIGO_FILIAL]")]
		[EditableAttribute(true)]
		[DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[BeltaroStringLength(6)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_BLOCOX_XML.CODIGO_FILIAL")]
		[KeyAttribute]
		[DisplayAttribute(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		public string CodigoFilial
		{
			get
			{
				// The replacement writes the field directly, without ValidateProperty or change
				// events, so simply reading CodigoFilial can change the stored value. For example,
				// a new entity with a null field returns "" and keeps "".
				if (_CodigoFilial.IsNullOrEmpty())
				{
					_CodigoFilial = string.Empty;
				}
				
				return _CodigoFilial;
			}
            
            set
            {
				// Setting the same value again is a no-op: no validation and no events. The order
				// of the steps below means changing listeners still see the old value and changed
				// listeners see the new one.
				if (_CodigoFilial != value)
				{
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		
		/// <summary>
		/// Null means no transfer date is set; the column is nullable (IsNull[true]) and not part
		/// of the key.
		/// </summary>
		private Nullable<DateTime> _DataParaTransferencia;
		
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_XML.DATA_PARA_TRANSFERENCIA]")]
		[EditableAttribute(true)]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_BLOCOX_XML.DATA_PARA_TRANSFERENCIA")]
		[DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		public Nullable<DateTime> DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
            
            set
            {
				// The comparison on Nullable<DateTime> is lifted, so null against null counts as
				// equal and raises nothing, while null against a date counts as a change.
				if (_DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		/// <summary>
		/// An int field defaults to zero, so a new entity has IdBlocox 0 until it is assigned;
		/// BeltaroRequired does not catch this, because an int is never null.
		/// </summary>
		private int _IdBlocox;
		
		/// <summary>
		/// Second half of the composite key, mapped to ID_BLOCOX and shown through a
		/// NumericTextBox.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_XML.ID_BLOCOX]")]
		[EditableAttribute(true)]
		[DataMember(IsRequired = true, Name = "IdBlocox", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_BLOCOX_XML.ID_BLOCOX")]
		[KeyAttribute]
		[DisplayAttribute(Name = "Id Blocox", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		public int IdBlocox
		{
			get
			{
				return _IdBlocox;
			}
            
            set
            {
				// Same guard and event order as CodigoFilial, but with no substitution on read, so
				// the getter returns exactly what was stored.
				if (_IdBlocox != value)
				{
					ValidateProperty("IdBlocox", value);
					RaiseDataMemberChanging("IdBlocox");
					_IdBlocox = value;
					RaiseDataMemberChanged("IdBlocox");
				}
			}
		}
		
		/// <summary>
		/// Holds the XML file content. Unlike XmlRecibo it has no BeltaroStringLength cap, and its
		/// precision is declared as 0:0.
		/// </summary>
		private string _XmlArquivo;
		
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_XML.XML_ARQUIVO]")]
		[EditableAttribute(true)]
		[DataMember(Name = "XmlArquivo", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_BLOCOX_XML.XML_ARQUIVO")]
		[DisplayAttribute(Name = "Xml Arquivo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		public string XmlArquivo
		{
			get
			{
				return _XmlArquivo;
			}
            
            set
            {
				// A change from null to "" counts as a change and raises events, because the two
				// are different values.
				if (_XmlArquivo != value)
				{
					ValidateProperty("XmlArquivo", value);
					RaiseDataMemberChanging("XmlArquivo");
					_XmlArquivo = value;
					RaiseDataMemberChanged("XmlArquivo");
				}
			}
		}
		
		private string _XmlRecibo;
		
		/// <summary>
		/// The receipt is capped at 1024 characters by BeltaroStringLength, matching
		/// Precision[1024:0].
		/// </summary>
		[FunctionalPoint("Precision[1024:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_XML.XML_RECIBO]")]
		[EditableAttribute(true)]
		[DataMember(Name = "XmlRecibo", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroStringLength(1024)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_BLOCOX_XML.XML_RECIBO")]
		[DisplayAttribute(Name = "Xml Recibo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		public string XmlRecibo
		{
			get
			{
				return _XmlRecibo;
			}
            
            set
            {
				// Validation here includes the 1024-character limit declared on the property, and
				// it runs before the field is assigned.
				if (_XmlRecibo != value)
				{
					ValidateProperty("XmlRecibo", value);
					RaiseDataMemberChanging("XmlRecibo");
					_XmlRecibo = value;
					RaiseDataMemberChanged("XmlRecibo");
				}
			}
		}
		
		/// <summary>
		/// Parent record reference. The association pairs IdBlocox and CodigoFilial on both sides
		/// as a foreign key. Include sends the parent along with this entity, and XmlIgnore and
		/// SoapIgnore keep it out of XML and SOAP serialization.
		/// </summary>
		private LjBlocoxControleGeraXml _LjBlocoxControleGeraXml;
		
		[DataMember(Name = "LjBlocoxControleGeraXml", EmitDefaultValue = true)]
		[Include]
		[XmlIgnore]
		[SoapIgnore]
		[XmlAttribute]
		[AssociationAttribute("FK_LjBlocoxControleGeraXml_LjBlocoxXml", "IdBlocox,CodigoFilial", "IdBlocox,CodigoFilial", IsForeignKey=true)]
		[DisplayAttribute(AutoGenerateField = false)]
		public LjBlocoxControleGeraXml LjBlocoxControleGeraXml
		{
			get
			{
				return _LjBlocoxControleGeraXml;
			}
            
            set
            {
				// Assigning the parent raises a notification named LjBlocoxControleGeraXml and does not
				// go through the data-member changing and changed events, so this reference is not
				// validated.
				if (_LjBlocoxControleGeraXml != value)
				{
					_LjBlocoxControleGeraXml = value;
					RaisePropertyChanged("LjBlocoxControleGeraXml");
				}
			}
		}
		#endregion 
		#region Metadata

		/// <summary>
		/// Classe de terceiros responsável por chamadas relacionadas à funções de cada negócio (ex: validações do negócio ...). 
	    /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
			// Always returns null, so no business context control is attached to this entity.
			get { return null; }
		}
		#endregion
		#region CreateMetaDataMaps
		
		/// <summary>
		/// Starts from the base class's list and finds the entry whose QualifiedEntitySetName is
		/// POS9502.LJ_BLOCOX_XML. If there is none, a new entry is created with CheckExistence
		/// false and bound to the LJ_BLOCOX_XML EDM type.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> entityMetaDataMapList = base.CreateMetaDataMaps();
			EdmEntityMetaData edmEntityMetaDataMap = entityMetaDataMapList.Where(e => e.QualifiedEntitySetName == "POS9502.LJ_BLOCOX_XML").FirstOrDefault();

			if (edmEntityMetaDataMap == null)
			{
				edmEntityMetaDataMap = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof (global::Beltaro.POS9502.EDM.LJ_BLOCOX_XML),
					QualifiedEntitySetName = "POS9502.LJ_BLOCOX_XML"
				};
				
				// The new entry is added to the same list that gets returned, so later lookups by
				// this set name find it.
				entityMetaDataMapList.Add(edmEntityMetaDataMap);
			}
			
			// Five property maps follow, each pairing a property name (Source) with its column
			// (Target). Only IdBlocox and CodigoFilial are marked IsKey, matching the entity's two
			// KeyAttribute properties, and only those two set an empty TargetKeyName. The maps are
			// appended to any that the base list already holds for this entry.
			edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IdBlocox",
				Target = "ID_BLOCOX",
				TargetKeyName = "",
				IsKey = true,
				IsFK	= false,
				QualifiedEntitySetName = "POS9502.LJ_BLOCOX_XML",
				RelationPropertyName = "LJ_BLOCOX_XML"
			});
			// Each non-key map leaves TargetKeyName unset and has IsFK false.
			edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "XmlRecibo",
				Target = "XML_RECIBO",
				IsKey = false,
				IsFK	= false,
				QualifiedEntitySetName = "POS9502.LJ_BLOCOX_XML",
				RelationPropertyName = "LJ_BLOCOX_XML"
			});
			edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "XmlArquivo",
				Target = "XML_ARQUIVO",
				IsKey = false,
				IsFK	= false,
				QualifiedEntitySetName = "POS9502.LJ_BLOCOX_XML",
				RelationPropertyName = "LJ_BLOCOX_XML"
			});
			// Second key map. Together with ID_BLOCOX it forms the same pair that the parent
			// association and SubQueryInfo use.
			edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "CodigoFilial",
				Target = "CODIGO_FILIAL",
				TargetKeyName = "",
				IsKey = true,
				IsFK	= false,
				QualifiedEntitySetName = "POS9502.LJ_BLOCOX_XML",
				RelationPropertyName = "LJ_BLOCOX_XML"
			});
			edmEntityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DataParaTransferencia",
				Target = "DATA_PARA_TRANSFERENCIA",
				IsKey = false,
				IsFK	= false,
				QualifiedEntitySetName = "POS9502.LJ_BLOCOX_XML",
				RelationPropertyName = "LJ_BLOCOX_XML"
			});
			
			// Returns the base list with this entity's entry added or extended; no new list is
			// made.
			return entityMetaDataMapList;
		}
		#endregion
		#region Actions
		
		/// <summary>
		/// Empty hook; adding an entity runs no extra logic here.
		/// </summary>
		public void OnAfterAdd()
		{
		}
		#endregion
		#region Call Business before deleting LjBlocoxXml.
		
		/// <summary>
		/// Empty hook; nothing is checked or cleaned up before delete.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		#endregion
		#region Override methods
		
		#endregion
		
		#region PropertyChanged
		/// <summary>
		/// UI state for the CodigoFilial field. It is excluded from both XML and data-contract
		/// serialization, so it never leaves the process.
		/// </summary>
		private VisualStateRule _CodigoFilialStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return _CodigoFilialStateRule;
			}
			set
			{
				// Compared by reference. Assigning a different rule raises PropertyChanged with
				// the rule property's name, not the field's, and runs no validation.
				if (_CodigoFilialStateRule != value)
				{
					_CodigoFilialStateRule = value;
					RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		/// <summary>
		/// UI state for DataParaTransferencia, excluded from serialization like the other state
		/// rules.
		/// </summary>
		private VisualStateRule _DataParaTransferenciaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return _DataParaTransferenciaStateRule;
			}
			set
			{
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		/// <summary>
		/// UI state for IdBlocox. It raises only a plain property notification, the same as the
		/// other rules.
		/// </summary>
		private VisualStateRule _IdBlocoxStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdBlocoxStateRule
		{
			get
			{
				return _IdBlocoxStateRule;
			}
			set
			{
				if (_IdBlocoxStateRule != value)
				{
					_IdBlocoxStateRule = value;
					RaisePropertyChanged("IdBlocoxStateRule");
				}
			}
		}
		/// <summary>
		/// UI state for XmlArquivo, kept in memory only.
		/// </summary>
		private VisualStateRule _XmlArquivoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule XmlArquivoStateRule
		{
			get
			{
				return _XmlArquivoStateRule;
			}
			set
			{
				if (_XmlArquivoStateRule != value)
				{
					_XmlArquivoStateRule = value;
					RaisePropertyChanged("XmlArquivoStateRule");
				}
			}
		}
		/// <summary>
		/// UI state for XmlRecibo, the last of the five per-field rules.
		/// </summary>
		private VisualStateRule _XmlReciboStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule XmlReciboStateRule
		{
			get
			{
				return _XmlReciboStateRule;
			}
			set
			{
				if (_XmlReciboStateRule != value)
				{
					_XmlReciboStateRule = value;
					RaisePropertyChanged("XmlReciboStateRule");
				}
			}
		}
		
		#endregion
	}

    /// <summary>
    /// Wraps one domain service instance as an IServiceProvider.
    /// </summary>
    public class LjEtlLjBlocoXServiceProvider : IServiceProvider
    {
        private LjEtlLjBlocoXDomainService instance;

        public LjEtlLjBlocoXServiceProvider(LjEtlLjBlocoXDomainService serviceInstance)
        {
            // Stores the instance as given; the constructor does no check for null.
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // Ignores serviceType, so every request, including one for an unrelated type, gets the
            // same stored instance.
            return instance;
        }
    }
}
