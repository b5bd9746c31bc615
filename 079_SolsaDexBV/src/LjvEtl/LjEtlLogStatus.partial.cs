/*
 * Holds one row of the LJ_ETL_LOG_STATUS view as a serializable entity and describes to the
 * Beltaro mapping layer how each property maps to a column. Each mapped property's setter follows
 * the same steps: it ignores an unchanged value, then validates, raises a changing notification,
 * stores the value and raises a changed notification. A separate temporary key copies the identity
 * key the first time it is read while empty, and it never raises events. GetFlatEntities returns
 * only this instance because no relations are declared. CreateMetaDataMaps extends the base
 * metadata list with one entity-set entry and seven property-to-column maps, one of which is
 * marked as the key.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions;

using SolsaDex.BM;
using Beltaro.Tools;

#endregion

namespace SolsaDex.BV.LjvEtl
{
	#region Classe Parcial

	/// <summary>
	/// This class abstracts the table or view: LJ_ETL_LOG_STATUS
	/// </summary>
	[BeltaroPublicationView(EdmName="SolsaDex.BM.SolsaDex", IsUpdatable = false, PrimaryKeys="LJ_ETL_LOG_STATUS.ID_ETL_LOG_STATUS")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "SolsaDex.BV.LjvEtl.LjEtlLogStatus")]
	[DataContract(IsReference = false, Name="LjEtlLogStatus"), Serializable]
	[FunctionalPoint (@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlLogStatus];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdEtlLogStatus];ReadOnly[false];Entities[LJ_ETL_LOG_STATUS:IdEtlLogStatus];SubQueryInfo[];EdmEntityName[LJ_ETL_LOG_STATUS];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class LjEtlLogStatus : Entity
	{

		#region Construtores

		/// <summary>
		/// The field initializers give each column its default value, so construction runs no
		/// setter and raises no change notification.
		/// </summary>
		public LjEtlLogStatus()
		{
		}

		#endregion

		#region Propriedades

		/// <summary>
		/// Starts null until a value is assigned or loaded; the BeltaroStringLength attribute on
		/// the property declares a limit of 20 characters.
		/// </summary>
		private string _CodigoFilial = null;

		/// <summary>
		/// IsRequired = true on DataMember makes the DataContractSerializer reject a payload that
		/// lacks this member, and RoundtripOriginal sends the original value back with updates.
		/// Display Order 2 places it after CodRetorno, which has Order 1.
		/// </summary>
		[XmlAttribute, Editable(true)]
		[Display(Name = "Codigo Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodigoFilial")]
		[RoundtripOriginal]

		/// <summary>
		///  Unit where the operation was performed..
		/// </summary>
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.CODIGO_FILIAL];IsMeasure[false]")]
		[BeltaroStringLength(20)]
		[BeltaroPublicationField(EdmKey="LJ_ETL_LOG_STATUS.CODIGO_FILIAL", IsSuggestion=false, LookUpInfo="")]
		public string CodigoFilial
		{
			get
			{
				return _CodigoFilial;
			}
			set
			{
				// String != compares content, so assigning an equal string skips validation and
				// both notifications.
				if (_CodigoFilial != value)
				{
					// Validation runs before anything changes, so if it throws, the following
					// lines don't run: the field keeps its old value and no notification is
					// raised.
					ValidateProperty("CodigoFilial", value);
					// The changing notification is raised while the field still holds the old
					// value and the changed notification after the store, so listeners can see the
					// value both before and after the change.
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}

		/// <summary>
		/// Defaults to 0, and because EmitDefaultValue is true, a 0 is still written when the
		/// entity is serialized.
		/// </summary>
		private int _CodRetorno = default(int);

		[XmlAttribute, Editable(true)]
		[Display(Name = "Cod Retorno", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodRetorno")]
		[RoundtripOriginal]

		/// <summary>
		///  Operation return code.
		/// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.COD_RETORNO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJ_ETL_LOG_STATUS.COD_RETORNO", IsSuggestion=false, LookUpInfo="")]
		public int CodRetorno
		{
			get
			{
				return _CodRetorno;
			}
			set
			{
				// For a new instance, assigning 0 equals the default and therefore raises nothing.
				if (_CodRetorno != value)
				{
					ValidateProperty("CodRetorno", value);
					RaiseDataMemberChanging("CodRetorno");
					_CodRetorno = value;
					RaiseDataMemberChanged("CodRetorno");
				}
			}
		}

		/// <summary>
		/// Unlike CodigoFilial, this string has no BeltaroStringLength attribute, and its metadata
		/// gives Precision[0:0].
		/// </summary>
		private string _CriticaProcesso = null;

		[XmlAttribute, Editable(true)]
		[Display(Name = "Critica Processo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CriticaProcesso")]
		[RoundtripOriginal]

		/// <summary>
		///  Stores the process return description..
		/// </summary>
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.CRITICA_PROCESSO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJ_ETL_LOG_STATUS.CRITICA_PROCESSO", IsSuggestion=false, LookUpInfo="")]
		public string CriticaProcesso
		{
			get
			{
				return _CriticaProcesso;
			}
			set
			{
				if (_CriticaProcesso != value)
				{
					ValidateProperty("CriticaProcesso", value);
					RaiseDataMemberChanging("CriticaProcesso");
					_CriticaProcesso = value;
					RaiseDataMemberChanged("CriticaProcesso");
				}
			}
		}

		/// <summary>
		/// Plain int column. Its setter follows the same validate-and-notify steps as the other
		/// mapped properties.
		/// </summary>
		private int _IdEtlArquivo = default(int);

		[XmlAttribute, Editable(true)]
		[Display(Name = "Id Etl Arquivo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdEtlArquivo")]
		[RoundtripOriginal]

		/// <summary>
		///  File tracking.
		/// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.ID_ETL_ARQUIVO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJ_ETL_LOG_STATUS.ID_ETL_ARQUIVO", IsSuggestion=false, LookUpInfo="")]
		public int IdEtlArquivo
		{
			get
			{
				return _IdEtlArquivo;
			}
			set
			{
				if (_IdEtlArquivo != value)
				{
					ValidateProperty("IdEtlArquivo", value);
					RaiseDataMemberChanging("IdEtlArquivo");
					_IdEtlArquivo = value;
					RaiseDataMemberChanged("IdEtlArquivo");
				}
			}
		}

		/// <summary>
		/// Backing field of the only property marked with KeyAttribute. The TemporaryIdEtlLogStatus
		/// getter reads this field directly.
		/// </summary>
		private int _IdEtlLogStatus = default(int);

		/// <summary>
		/// KeyAttribute and the IsAutomaticSequency[true] metadata both mark this column as the row
		/// identity. It is also the only property map in CreateMetaDataMaps with IsKey = true.
		/// </summary>
		[XmlAttribute, Editable(true)]
		[Display(Name = "Id Etl Log Status", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[KeyAttribute]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdEtlLogStatus")]
		[RoundtripOriginal]

		/// <summary>
		///  Table Indentity.
		/// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.ID_ETL_LOG_STATUS];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJ_ETL_LOG_STATUS.ID_ETL_LOG_STATUS", IsSuggestion=false, LookUpInfo="")]
		public int IdEtlLogStatus
		{
			get
			{
				return _IdEtlLogStatus;
			}
			set
			{
				// Changing the key here does not update _TemporaryIdEtlLogStatus once that field
				// holds a value that the emptiness check does not flag.
				if (_IdEtlLogStatus != value)
				{
					ValidateProperty("IdEtlLogStatus", value);
					RaiseDataMemberChanging("IdEtlLogStatus");
					_IdEtlLogStatus = value;
					RaiseDataMemberChanged("IdEtlLogStatus");
				}
			}
		}

		/// <summary>
		/// Stored as a short, so it accepts values from -32768 to 32767.
		/// </summary>
		private short _IdEtlTipo = default(short);

		[XmlAttribute, Editable(true)]
		[Display(Name = "Id Etl Tipo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdEtlTipo")]
		[RoundtripOriginal]

		/// <summary>
		///  Record type.
		/// </summary>
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.ID_ETL_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJ_ETL_LOG_STATUS.ID_ETL_TIPO", IsSuggestion=false, LookUpInfo="")]
		public short IdEtlTipo
		{
			get
			{
				return _IdEtlTipo;
			}
			set
			{
				if (_IdEtlTipo != value)
				{
					ValidateProperty("IdEtlTipo", value);
					RaiseDataMemberChanging("IdEtlTipo");
					_IdEtlTipo = value;
					RaiseDataMemberChanged("IdEtlTipo");
				}
			}
		}

		/// <summary>
		/// This is the only DataMember without IsRequired, which means it is optional for the
		/// serializer; its metadata also declares IsNull[true].
		/// </summary>
		private string _XmlArquivo = null;

		[XmlAttribute, Editable(true)]
		[Display(Name = "Xml Arquivo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
		[DataMember(EmitDefaultValue = true, Name = "XmlArquivo")]
		[RoundtripOriginal]

		/// <summary>
		///  Notes regarding log..
		/// </summary>
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.XML_ARQUIVO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJ_ETL_LOG_STATUS.XML_ARQUIVO", IsSuggestion=false, LookUpInfo="")]
		public string XmlArquivo
		{
			get
			{
				return _XmlArquivo;
			}
			set
			{
				if (_XmlArquivo != value)
				{
					ValidateProperty("XmlArquivo", value);
					RaiseDataMemberChanging("XmlArquivo");
					_XmlArquivo = value;
					RaiseDataMemberChanged("XmlArquivo");
				}
			}
		}

		/// <summary>
		/// This temporary key has no RoundtripOriginal, no validation, no notifications and no
		/// entry in CreateMetaDataMaps. AutoGenerateField = false keeps it out of generated UI.
		/// </summary>
		private int _TemporaryIdEtlLogStatus = default(int);

		[XmlAttribute, Editable(true)]
		[Display(Name = "Id Etl Log Status (Tmp)", Description = "Temporary Key", Order = 5, AutoGenerateField = false, GroupName = "")]
		[DataMember(EmitDefaultValue = true, Name = "TemporaryIdEtlLogStatus")]

		/// <summary>
		///  Table Indentity.
		/// </summary>
		public int TemporaryIdEtlLogStatus
		{
			get
			{
				// The getter fills the field from the current identity key whenever
				// ObjectExtension.IsNullOrEmpty reports it as empty. Reading the property can
				// therefore change state, and after the first non-empty copy it keeps that value
				// even if IdEtlLogStatus changes later.
				if(Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_TemporaryIdEtlLogStatus))
				   _TemporaryIdEtlLogStatus = _IdEtlLogStatus;
				return _TemporaryIdEtlLogStatus;
			}
			set
			{
				// The setter stores the value without validation or events, so binding listeners
				// are not told about the change.
				if (_TemporaryIdEtlLogStatus != value)
					_TemporaryIdEtlLogStatus = value;
			}
		}



		#endregion

		#region Relações

		#endregion

		#region Métodos

		/// <summary>
		/// Converts this Entity and all of its nested entities in a collection
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// A new list is built on each call, so callers may modify it without affecting the
			// entity. Overrides can append nested entities after this instance.
			List<object> flatEntities = new List<object>();

			flatEntities.Add(this);

			return flatEntities;
		}

		/// <summary>
		/// Resets all relation keys setted
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		#endregion

		#region Métodos BeltaroEntity
		/// <summary>
		/// Starts from the base class's metadata list, finds or creates the entry for this entity
		/// set and appends this class's column maps to it. The same list object is then returned.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps() {
		List<EdmEntityMetaData> mcol = base.CreateMetaDataMaps();
		// If more than one entry has this set name, the first one wins; if none matches, the
		// result is null and an entry is created below.
		EdmEntityMetaData parentEntity = mcol.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJ_ETL_LOG_STATUS").FirstOrDefault();
			if (parentEntity == null) {
				parentEntity = new EdmEntityMetaData();
				// The new entry is tied to the model type SolsaDex.BM.LJ_ETL_LOG_STATUS, with
				// CheckExistence turned off, and is added to the returned list.
				parentEntity.CheckExistence = false;
				parentEntity.EdmEntityType = typeof(SolsaDex.BM.LJ_ETL_LOG_STATUS);
				parentEntity.QualifiedEntitySetName = "SolsaDex.LJ_ETL_LOG_STATUS";
				mcol.Add(parentEntity);
			}
			// Each map pairs a property name (Source) with a column name (Target). None of these
			// maps is marked non-updatable or as a foreign key. Maps are appended without checking
			// for duplicates, so an entry that already holds maps gets a second set.
			parentEntity.PropertiesMap.Add(new EdmEntityPropertydMap() {
				EdmKey = "LJ_ETL_LOG_STATUS.COD_RETORNO"
				, Source = "CodRetorno"
				, Target = "COD_RETORNO"
				, NoUpdatable = false
				, IsKey = false
				, IsFK = false
				, QualifiedEntitySetName = "SolsaDex.LJ_ETL_LOG_STATUS"
				, RelationPropertyName ="LJ_ETL_LOG_STATUS"
			});
			parentEntity.PropertiesMap.Add(new EdmEntityPropertydMap() {
				EdmKey = "LJ_ETL_LOG_STATUS.ID_ETL_TIPO"
				, Source = "IdEtlTipo"
				, Target = "ID_ETL_TIPO"
				, NoUpdatable = false
				, IsKey = false
				, IsFK = false
				, QualifiedEntitySetName = "SolsaDex.LJ_ETL_LOG_STATUS"
				, RelationPropertyName ="LJ_ETL_LOG_STATUS"
			});
			parentEntity.PropertiesMap.Add(new EdmEntityPropertydMap() {
				EdmKey = "LJ_ETL_LOG_STATUS.XML_ARQUIVO"
				, Source = "XmlArquivo"
				, Target = "XML_ARQUIVO"
				, NoUpdatable = false
				, IsKey = false
				, IsFK = false
				, QualifiedEntitySetName = "SolsaDex.LJ_ETL_LOG_STATUS"
				, RelationPropertyName ="LJ_ETL_LOG_STATUS"
			});
			parentEntity.PropertiesMap.Add(new EdmEntityPropertydMap() {
				EdmKey = "LJ_ETL_LOG_STATUS.CODIGO_FILIAL"
				, Source = "CodigoFilial"
				, Target = "CODIGO_FILIAL"
				, NoUpdatable = false
				, IsKey = false
				, IsFK = false
				, QualifiedEntitySetName = "SolsaDex.LJ_ETL_LOG_STATUS"
				, RelationPropertyName ="LJ_ETL_LOG_STATUS"
			});
			parentEntity.PropertiesMap.Add(new EdmEntityPropertydMap() {
				EdmKey = "LJ_ETL_LOG_STATUS.ID_ETL_ARQUIVO"
				, Source = "IdEtlArquivo"
				, Target = "ID_ETL_ARQUIVO"
				, NoUpdatable = false
				, IsKey = false
				, IsFK = false
				, QualifiedEntitySetName = "SolsaDex.LJ_ETL_LOG_STATUS"
				, RelationPropertyName ="LJ_ETL_LOG_STATUS"
			});
			parentEntity.PropertiesMap.Add(new EdmEntityPropertydMap() {
				EdmKey = "LJ_ETL_LOG_STATUS.CRITICA_PROCESSO"
				, Source = "CriticaProcesso"
				, Target = "CRITICA_PROCESSO"
				, NoUpdatable = false
				, IsKey = false
				, IsFK = false
				, QualifiedEntitySetName = "SolsaDex.LJ_ETL_LOG_STATUS"
				, RelationPropertyName ="LJ_ETL_LOG_STATUS"
			});
			// Only the key map sets IsKey = true, and it also sets TargetKeyName to an empty
			// string. TemporaryIdEtlLogStatus has no map here.
			parentEntity.PropertiesMap.Add(new EdmEntityPropertydMap() {
				EdmKey = "LJ_ETL_LOG_STATUS.ID_ETL_LOG_STATUS"
				, Source = "IdEtlLogStatus"
				, Target = "ID_ETL_LOG_STATUS"
				, TargetKeyName = ""
				, NoUpdatable = false
				, IsKey = true
				, IsFK = false
				, QualifiedEntitySetName = "SolsaDex.LJ_ETL_LOG_STATUS"
				, RelationPropertyName ="LJ_ETL_LOG_STATUS"
			});

			// Returns the list received from the base method, now holding the entry and its seven
			// property maps.
			return mcol;
		}

		#endregion
	}
	#endregion
}
