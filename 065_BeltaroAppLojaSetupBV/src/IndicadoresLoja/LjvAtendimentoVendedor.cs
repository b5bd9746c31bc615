/*
 * Defines a read-only published entity with three values for one row of LJV_ATENDIMENTO_VENDEDOR:
 * IdAtendimento, IdAtendimentoVendedor and IdVendedor. Each property setter does nothing when the
 * new value equals the stored one. Otherwise it validates the value, raises the changing event,
 * stores the value and raises the changed event. CreateMetaDataMaps takes the base class's
 * metadata list and finds or adds the entry for the ConectorPOS.LJV_ATENDIMENTO_VENDEDOR entity
 * set. It then appends three property maps that pair each property with its column: one is the key
 * and one is a foreign key toward LJV_ATENDIMENTO.
 */
namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{
	using Beltaro.Data;
	using Beltaro.Tools;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.Composition;
	using System.Data;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml;
	using System.Xml.Serialization;
	using Beltaro.POSConector.BM;
	using Beltaro.LinqExtensions;
	using System.ComponentModel.DataAnnotations;
	
	/// <summary>
	/// <para>MetaData de LJV_ATENDIMENTO_VENDEDOR</para>
	/// </summary>
	[BeltaroPublicationView(PrimaryKeys="LJV_ATENDIMENTO_VENDEDOR.ID_ATENDIMENTO_VENDEDOR", IsUpdatable=false, EdmName="Beltaro.POSConector.BM.ConectorPOS")]
	[Serializable]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvAtendimentoVendedor];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_ATENDIMENTO_VENDEDOR];EntityRelations[LJV_ATENDIMENTO(LJV_ATENDIMENTO)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContractAttribute(IsReference=false, Name="LjvAtendimentoVendedor")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.AppLojaSetup.BV.IndicadoresLoja.LjvAtendimentoVendedor")]
	public class LjvAtendimentoVendedor : Entity 
	{
	    
	#region Atributos
	
		/// <summary>
		/// Stored as-is by its setter and returned without normalization, so unlike
		/// IdAtendimentoVendedor its getter can return null.
		/// </summary>
		private string _IdAtendimento;
		/// <summary>
		/// Backs the key property; its getter replaces an IsNullOrEmpty value with string.Empty
		/// before returning it.
		/// </summary>
		private string _IdAtendimentoVendedor;
		/// <summary>
		/// Defaults to 0 until set; a first assignment of 0 counts as no change, so it is neither
		/// validated nor notified.
		/// </summary>
		private System.Int32 _IdVendedor;
		
	#endregion
	#region Construtores
		
		/// <summary>
		/// Returns a new one-item list holding only this instance, since the entity has no child
		/// entities to flatten alongside it.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			List<object> hBuffer = new List<object>{this};
			return hBuffer;
		}
		
		/// <summary>
		/// Has an empty body, so calling it changes no state on this entity.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		
	#endregion
		
	#region Propriedades
		
		[DataMemberAttribute(IsRequired=true, Name="IdAtendimento", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Description="", Name="Id Atendimento", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_VENDEDOR.LJV_ATENDIMENTO.ID_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_VENDEDOR.LJV_ATENDIMENTO.ID_ATENDIMENTO")]
		public string IdAtendimento
		{
		    get
		    {
		        return _IdAtendimento;
		    }
		    set
		    {
				// String != compares by value, so assigning an equal string skips validation and
				// both events, while null versus empty counts as a change.
				if (_IdAtendimento != value)
				{
		            // Validation runs before the changing event and before the field is written,
		            // so a value rejected here never reaches _IdAtendimento.
		            ValidateProperty("IdAtendimento", value);
		            RaiseDataMemberChanging("IdAtendimento");
		            _IdAtendimento = value;
		            RaiseDataMemberChanged("IdAtendimento");
		        }
		    }
		}
		
		[DataMemberAttribute(IsRequired=true, Name="IdAtendimentoVendedor", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Description="", Name="Id Atendimento Vendedor", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginalAttribute()]
		[KeyAttribute()]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_VENDEDOR.ID_ATENDIMENTO_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_VENDEDOR.ID_ATENDIMENTO_VENDEDOR")]
		public string IdAtendimentoVendedor
		{
		    get
		    {
		        // The getter writes string.Empty into the field without raising any change event,
		        // so a plain read can alter the stored state.
		        if (_IdAtendimentoVendedor.IsNullOrEmpty()) _IdAtendimentoVendedor = string.Empty;
		        return _IdAtendimentoVendedor;
		    }
		    set
		    {
				// Same value comparison as IdAtendimento: for example, the getter may have stored
				// an empty string, and setting null afterwards still counts as a change.
				if (_IdAtendimentoVendedor != value)
				{
		            ValidateProperty("IdAtendimentoVendedor", value);
		            RaiseDataMemberChanging("IdAtendimentoVendedor");
		            _IdAtendimentoVendedor = value;
		            RaiseDataMemberChanged("IdAtendimentoVendedor");
		        }
		    }
		}
		
		[DataMemberAttribute(IsRequired=true, Name="IdVendedor", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Description="", Name="Id Vendedor", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_VENDEDOR.ID_VENDEDOR")]
		public Int32 IdVendedor
		{
		    get
		    {
		        return _IdVendedor;
		    }
		    set
		    {
				// Int32 comparison: setting 5 when 5 is already stored returns at once, without
				// validation or events.
				if (_IdVendedor != value)
				{
		            ValidateProperty("IdVendedor", value);
		            RaiseDataMemberChanging("IdVendedor");
		            _IdVendedor = value;
		            RaiseDataMemberChanged("IdVendedor");
		        }
		    }
		}
		
	#endregion
	
		/// <summary>
		/// Extends the base list rather than replacing it, so any entries the base class produces
		/// stay in the returned list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
		    List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
		    // FirstOrDefault yields null when the base list has no entry for this set, and that
		    // null case is handled by the branch below.
		    var mainEntity = metaDataList.Where(e => e.QualifiedEntitySetName == "ConectorPOS.LJV_ATENDIMENTO_VENDEDOR").FirstOrDefault();
		    if (mainEntity == null)
		    {
		        // CheckExistence is false and EdmEntityType points at the LJV_ATENDIMENTO_VENDEDOR
		        // type from Beltaro.POSConector.BM.
		        mainEntity = new EdmEntityMetaData
		        {
		            CheckExistence = false,
		            EdmEntityType = typeof (POSConector.BM.LJV_ATENDIMENTO_VENDEDOR),
		            QualifiedEntitySetName = "ConectorPOS.LJV_ATENDIMENTO_VENDEDOR"
		        };
		        // The new entry is added to the list before the property maps are appended, so the
		        // returned list carries the mappings either way.
		        metaDataList.Add(mainEntity);
		    }
		    // Maps IdVendedor to ID_VENDEDOR as a plain updatable column: not a key and not a
		    // foreign key.
		    mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_ATENDIMENTO_VENDEDOR.ID_VENDEDOR", Source="IdVendedor", Target="ID_VENDEDOR", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="ConectorPOS.LJV_ATENDIMENTO_VENDEDOR", RelationPropertyName="LJV_ATENDIMENTO_VENDEDOR"});
		    // This is the only map marked IsKey, matching the KeyAttribute on
		    // IdAtendimentoVendedor and the PrimaryKeys entry on the class.
		    mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_ATENDIMENTO_VENDEDOR.ID_ATENDIMENTO_VENDEDOR", Source="IdAtendimentoVendedor", Target="ID_ATENDIMENTO_VENDEDOR", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="ConectorPOS.LJV_ATENDIMENTO_VENDEDOR", RelationPropertyName="LJV_ATENDIMENTO_VENDEDOR"});
		    // Marked IsFK. Its EdmKey has the LJV_ATENDIMENTO path segment, like the property's
		    // FilterDataKey. Its QualifiedEntitySetName names the LJV_ATENDIMENTO set, but the map
		    // is still added to the LJV_ATENDIMENTO_VENDEDOR entry.
		    mainEntity.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="LJV_ATENDIMENTO_VENDEDOR.LJV_ATENDIMENTO.ID_ATENDIMENTO", Source="IdAtendimento", Target="ID_ATENDIMENTO", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="ConectorPOS.LJV_ATENDIMENTO", RelationPropertyName="LJV_ATENDIMENTO"});
		    return metaDataList;
		}
	}
}
