/*
 * Represents one municipality row of LCF_LX_MUNICIPIO as a read-only publication view whose parent
 * is the LCF_LX_UF row matched through IdUf. Each data property's setter validates a changed
 * value, then stores it between changing and changed notifications, while the VisualStateRule
 * properties hold per-field UI state that is never serialized. CreateMetaDataMaps tells the data
 * layer which column each property maps to, and OnAfterAdd gives a new row a random key that
 * TemporaryIdMunicipio copies until it is set separately.
 */
#region using directives
#pragma warning disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
#pragma warning restore
#endregion
namespace Beltaro.ETL9001.BO.LjEtlLcfLxUf
{
	/// <summary>
	/// The view is keyed on ID_MUNICIPIO and cannot be updated, and its subquery ties each
	/// municipality to its parent through ID_UF_FK = ID_UF.
	/// </summary>
	[BeltaroPublicationViewAttribute(PrimaryKeys = "LCF_LX_MUNICIPIO.ID_MUNICIPIO", 
	  IsUpdatable = false,
	  EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[Serializable]
	[DataContract(Name = @"LcfLxMunicipio", IsReference = false)]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdMunicipio];ReadOnly[false];Entities[LCF_LX_MUNICIPIO:IdMunicipio];SubQueryInfo[Select 1 From LCF_LX_MUNICIPIO as #Alias#  where #Alias#.ID_UF_FK == #ParentAlias#.ID_UF];EdmEntityName[LCF_LX_MUNICIPIO];EdmParentEntityName[LCF_LX_UF];IsIQueryable[true]")]
	public class LcfLxMunicipio : Entity
	{
		#region Declarações
		private string _CodMunicipioIbge;
		private string _DescMunicipio;
		private int _IdMunicipio;
		private int _IdUf;
		/// <summary>
		/// Local key, which starts out mirroring _IdMunicipio through the TemporaryIdMunicipio
		/// getter.
		/// </summary>
		private int _TemporaryIdMunicipio;
		private LcfLxUf _LcfLxUf;
		/// <summary>
		/// The four state-rule fields back UI-only properties and are left out of both XML and
		/// data-contract serialization.
		/// </summary>
		private VisualStateRule _CodMunicipioIbgeStateRule;
		private VisualStateRule _DescMunicipioStateRule;
		private VisualStateRule _IdMunicipioStateRule;
		private VisualStateRule _IdUfStateRule;
		#endregion Declarações
		#region Propriedades
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			// Always null, and it is excluded from both serializers, so callers can't get a
			// business context from this entity.
			get { return null; }
		}
		/// <summary>
		/// Required code of at most 10 characters, mapped to COD_MUNICIPIO_IBGE.
		/// </summary>
		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LCF_LX_MUNICIPIO.COD_MUNICIPIO_IBGE")]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_LX_MUNICIPIO.COD_MUNICIPIO_IBGE]")]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(IsRequired = true, Name = @"CodMunicipioIbge", EmitDefaultValue = true)]
		[Display(Name = @"Cod Municipio Ibge", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
		[XmlAttribute]
		public string CodMunicipioIbge
		{
			get
			{
				return _CodMunicipioIbge;
			}
			set
			{
				// Assigning the same value does nothing, so no validation or notifications fire;
				// otherwise validation runs before the changing event and the store, so if it
				// rejects the value by throwing, the field keeps its old value.
				if (_CodMunicipioIbge != value)
				{
					ValidateProperty("CodMunicipioIbge", value);
					RaiseDataMemberChanging("CodMunicipioIbge");
					_CodMunicipioIbge = value;
					RaiseDataMemberChanged("CodMunicipioIbge");
				}
			}
		}
		/// <summary>
		/// Required description of at most 90 characters, mapped to DESC_MUNICIPIO.
		/// </summary>
		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LCF_LX_MUNICIPIO.DESC_MUNICIPIO")]
		[BeltaroStringLength(90)]
		[FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_LX_MUNICIPIO.DESC_MUNICIPIO]")]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(IsRequired = true, Name = @"DescMunicipio", EmitDefaultValue = true)]
		[Display(Name = @"Desc Municipio", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
		[XmlAttribute]
		public string DescMunicipio
		{
			get
			{
				return _DescMunicipio;
			}
			set
			{
				if (_DescMunicipio != value)
				{
					ValidateProperty("DescMunicipio", value);
					RaiseDataMemberChanging("DescMunicipio");
					_DescMunicipio = value;
					RaiseDataMemberChanged("DescMunicipio");
				}
			}
		}
		/// <summary>
		/// Primary key; its metadata marks it as automatically sequenced, and OnAfterAdd fills it
		/// with a random non-negative value.
		/// </summary>
		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LCF_LX_MUNICIPIO.ID_MUNICIPIO")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_LX_MUNICIPIO.ID_MUNICIPIO]")]
		[Key()]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(IsRequired = true, Name = @"IdMunicipio", EmitDefaultValue = true)]
		[Display(Name = @"Id Municipio", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"")]
		[XmlAttribute]
		public int IdMunicipio
		{
			get
			{
				return _IdMunicipio;
			}
			set
			{
				if (_IdMunicipio != value)
				{
					ValidateProperty("IdMunicipio", value);
					RaiseDataMemberChanging("IdMunicipio");
					_IdMunicipio = value;
					RaiseDataMemberChanged("IdMunicipio");
				}
			}
		}
		/// <summary>
		/// Foreign key to the parent state row; the LcfLxUf association joins on this value.
		/// </summary>
		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LCF_LX_MUNICIPIO.ID_UF_FK")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_LX_MUNICIPIO.ID_UF_FK]")]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(IsRequired = true, Name = @"IdUf", EmitDefaultValue = true)]
		[Display(Name = @"Id Uf Fk", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"")]
		[XmlAttribute]
		public int IdUf
		{
			get
			{
				return _IdUf;
			}
			set
			{
				if (_IdUf != value)
				{
					ValidateProperty("IdUf", value);
					RaiseDataMemberChanging("IdUf");
					_IdUf = value;
					RaiseDataMemberChanged("IdUf");
				}
			}
		}
		[Editable(true)]
		[DataMember(Name = @"EntityKeyLocalRelation", EmitDefaultValue = true)]
		[Display(Name = @"Id Municipio (Tmp)", Description = @"Temporary Key", Order = 4, AutoGenerateField=false, GroupName = @"")]
		[XmlAttribute]
		public int TemporaryIdMunicipio
		{
			get
			{
				// On a read where the extension reports the field empty, it is seeded from the
				// current IdMunicipio. For example, after OnAfterAdd sets IdMunicipio to
				// 2147360192, the first read returns 2147360192 and keeps it even if IdMunicipio
				// later changes.
				if (_TemporaryIdMunicipio.IsNullOrEmpty())
				{
					_TemporaryIdMunicipio = _IdMunicipio;
				}
				return _TemporaryIdMunicipio;
			}
			set
			{
				if (_TemporaryIdMunicipio != value)
				{
					_TemporaryIdMunicipio = value;
				}
			}
		}
		/// <summary>
		/// Parent state row, included in data-contract results and linked by IdUf on both sides;
		/// assigning it doesn't change IdUf.
		/// </summary>
		[Include()]
		[SoapIgnore()]
		[DataMember(Name = @"LcfLxUf", EmitDefaultValue = true)]
		[Display(AutoGenerateField = false)]
		[XmlIgnore()]
		[XmlAttribute()]
		[Association("FK_LcfLxUf_LcfLxMunicipio", "IdUf", "IdUf", IsForeignKey = true)]
		public LcfLxUf LcfLxUf
		{
			get
			{
				return _LcfLxUf;
			}
			set
			{
				if (_LcfLxUf != value)
				{
					_LcfLxUf = value;
					RaisePropertyChanged(@"LcfLxUfList");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CodMunicipioIbgeStateRule
		{
			get
			{
				return _CodMunicipioIbgeStateRule;
			}
			set
			{
				if (_CodMunicipioIbgeStateRule != value)
				{
					_CodMunicipioIbgeStateRule = value;
					RaisePropertyChanged(@"CodMunicipioIbgeStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DescMunicipioStateRule
		{
			get
			{
				return _DescMunicipioStateRule;
			}
			set
			{
				if (_DescMunicipioStateRule != value)
				{
					_DescMunicipioStateRule = value;
					RaisePropertyChanged(@"DescMunicipioStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdMunicipioStateRule
		{
			get
			{
				return _IdMunicipioStateRule;
			}
			set
			{
				if (_IdMunicipioStateRule != value)
				{
					_IdMunicipioStateRule = value;
					RaisePropertyChanged(@"IdMunicipioStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdUfStateRule
		{
			get
			{
				return _IdUfStateRule;
			}
			set
			{
				if (_IdUfStateRule != value)
				{
					_IdUfStateRule = value;
					RaisePropertyChanged(@"IdUfStateRule");
				}
			}
		}
		#endregion Propriedades
		#region Operations
		/// <summary>
		/// Builds the column mapping the data layer uses for this entity, adding to whatever the
		/// base class already returned.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			#pragma warning disable
			var emdmListRetorno = base.CreateMetaDataMaps();
			#pragma warning restore
			// Reuses an existing entry for this entity set, so the property maps end up on one
			// entry per set.
			var emdmLcfLxMunicipio = emdmListRetorno.Where(e => e.QualifiedEntitySetName == "POS9531.LCF_LX_MUNICIPIO").FirstOrDefault();
			if ( emdmLcfLxMunicipio  == null)
			{
				// No entry yet, so one is created for the LCF_LX_MUNICIPIO EDM type without an
				// existence check and added to the list.
				emdmLcfLxMunicipio = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.LCF_LX_MUNICIPIO), QualifiedEntitySetName = "POS9531.LCF_LX_MUNICIPIO" };
				emdmListRetorno.Add(emdmLcfLxMunicipio);
			}
			// Each property is paired with its column, and only IdMunicipio is flagged as the key;
			// all four entries are appended on every call.
			emdmLcfLxMunicipio.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"IdUf", Target = @"ID_UF_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LCF_LX_MUNICIPIO", RelationPropertyName = "LCF_LX_MUNICIPIO" });
			emdmLcfLxMunicipio.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"IdMunicipio", Target = @"ID_MUNICIPIO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LCF_LX_MUNICIPIO", RelationPropertyName = "LCF_LX_MUNICIPIO" });
			emdmLcfLxMunicipio.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"DescMunicipio", Target = @"DESC_MUNICIPIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LCF_LX_MUNICIPIO", RelationPropertyName = "LCF_LX_MUNICIPIO" });
			emdmLcfLxMunicipio.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"CodMunicipioIbge", Target = @"COD_MUNICIPIO_IBGE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LCF_LX_MUNICIPIO", RelationPropertyName = "LCF_LX_MUNICIPIO" });
			return emdmListRetorno;
		}
		public void OnAfterAdd()
		{
			// The first four bytes of a new Guid are read as an Int32 and the sign bit is
			// masked off. For example, bytes read as -123456 give the id 2147360192. Ids
			// are random, not sequential, so two records can in principle get the same
			// value.
			IdMunicipio = BitConverter.ToInt32(System.Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		/// <summary>
		/// Nothing runs before a delete.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		#endregion Operations
	}
}
