// GeoMunicipio: the city row its domain service (GeoMunicipioDSDomainService) projects from GEO_MUNICIPIO
// and its state (GEO_UNIDADE_FEDERACAO), written from that service's queries, its submit methods and its
// metadata (GetMetaData names this type), in the shape of the part's other table entities (MidServicoTipo).
#region .: Using :.
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
#endregion

namespace Beltaro.MID6601.BO.GeoMunicipioDS
{
	[Serializable]
	[DataContract(Name = "GeoMunicipio", IsReference = false)]
	[BeltaroPublicationView(EdmName = "Beltaro.MID6601.EDM.MID6601", PrimaryKeys = "GEO_MUNICIPIO.ID_MUNICIPIO", IsUpdatable = true)]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[GeoMunicipio];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdMunicipio];ReadOnly[false];Entities[GEO_MUNICIPIO:IdMunicipio];SubQueryInfo[];EdmEntityName[GEO_MUNICIPIO];EdmParentEntityName[];IsIQueryable[true]")]
	public class GeoMunicipio : Beltaro.Data.Entity
	{
		private int _IdMunicipio;
		private string _DescMunicipio;
		private string _SiglaMunicipio;
		private string _CodMunicipioIbge;
		private bool _Inativo;
		private short _IdUf;
		private string _SiglaUf;

		[DataMember(EmitDefaultValue = true, IsRequired = true, Name="IdMunicipio")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id.", Description="", Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GEO_MUNICIPIO.ID_MUNICIPIO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_MUNICIPIO.ID_MUNICIPIO")]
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
					this.ValidateProperty("IdMunicipio", value);
					this.RaiseDataMemberChanging("IdMunicipio");
					_IdMunicipio = value;
					this.RaiseDataMemberChanged("IdMunicipio");
				}
			}
		}

		[DataMember(EmitDefaultValue = true, IsRequired = true, Name="DescMunicipio")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Município", Description="", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GEO_MUNICIPIO.DESC_MUNICIPIO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_MUNICIPIO.DESC_MUNICIPIO")]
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
					this.ValidateProperty("DescMunicipio", value);
					this.RaiseDataMemberChanging("DescMunicipio");
					_DescMunicipio = value;
					this.RaiseDataMemberChanged("DescMunicipio");
				}
			}
		}

		[DataMember(EmitDefaultValue = true, IsRequired = true, Name="SiglaMunicipio")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Sigla", Description="", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GEO_MUNICIPIO.SIGLA_MUNICIPIO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_MUNICIPIO.SIGLA_MUNICIPIO")]
		public string SiglaMunicipio
		{
			get
			{
				return _SiglaMunicipio;
			}
			set
			{
				if (_SiglaMunicipio != value)
				{
					this.ValidateProperty("SiglaMunicipio", value);
					this.RaiseDataMemberChanging("SiglaMunicipio");
					_SiglaMunicipio = value;
					this.RaiseDataMemberChanged("SiglaMunicipio");
				}
			}
		}

		[DataMember(EmitDefaultValue = true, IsRequired = true, Name="CodMunicipioIbge")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Código IBGE", Description="", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GEO_MUNICIPIO.COD_MUNICIPIO_IBGE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_MUNICIPIO.COD_MUNICIPIO_IBGE")]
		public string CodMunicipioIbge
		{
			get
			{
				return _CodMunicipioIbge;
			}
			set
			{
				if (_CodMunicipioIbge != value)
				{
					this.ValidateProperty("CodMunicipioIbge", value);
					this.RaiseDataMemberChanging("CodMunicipioIbge");
					_CodMunicipioIbge = value;
					this.RaiseDataMemberChanged("CodMunicipioIbge");
				}
			}
		}

		[DataMember(EmitDefaultValue = true, IsRequired = true, Name="Inativo")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Inativo", Description="", Order=4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GEO_MUNICIPIO.INATIVO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_MUNICIPIO.INATIVO")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				if (_Inativo != value)
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}

		[DataMember(EmitDefaultValue = true, IsRequired = true, Name="IdUf")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="UF", Description="", Order=5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GEO_MUNICIPIO.ID_UF_FK")]
		public short IdUf
		{
			get
			{
				return _IdUf;
			}
			set
			{
				if (_IdUf != value)
				{
					this.ValidateProperty("IdUf", value);
					this.RaiseDataMemberChanging("IdUf");
					_IdUf = value;
					this.RaiseDataMemberChanged("IdUf");
				}
			}
		}

		[DataMember(EmitDefaultValue = true, IsRequired = true, Name="SiglaUf")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Sigla UF", Description="", Order=6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdUf];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string SiglaUf
		{
			get
			{
				return _SiglaUf;
			}
			set
			{
				if (_SiglaUf != value)
				{
					this.ValidateProperty("SiglaUf", value);
					this.RaiseDataMemberChanging("SiglaUf");
					_SiglaUf = value;
					this.RaiseDataMemberChanged("SiglaUf");
				}
			}
		}

		#region EDM Methods

		/// <summary>
		/// Maps each stored member to its GEO_MUNICIPIO column; SiglaUf is read from the state and not saved.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var mapsList = base.CreateMetaDataMaps();

			var eMetaData = mapsList.Where(e => e.QualifiedEntitySetName == "MID6601.GEO_MUNICIPIO").FirstOrDefault();

			if (eMetaData == null)
			{
				eMetaData = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.MID6601.EDM.GEO_MUNICIPIO),
					QualifiedEntitySetName = "MID6601.GEO_MUNICIPIO"
				};
				mapsList.Add(eMetaData);
			}

			eMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IdMunicipio",
				Target = "ID_MUNICIPIO",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.GEO_MUNICIPIO",
				RelationPropertyName = "GEO_MUNICIPIO"
			});

			eMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DescMunicipio",
				Target = "DESC_MUNICIPIO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.GEO_MUNICIPIO",
				RelationPropertyName = "GEO_MUNICIPIO"
			});

			eMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "SiglaMunicipio",
				Target = "SIGLA_MUNICIPIO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.GEO_MUNICIPIO",
				RelationPropertyName = "GEO_MUNICIPIO"
			});

			eMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "CodMunicipioIbge",
				Target = "COD_MUNICIPIO_IBGE",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.GEO_MUNICIPIO",
				RelationPropertyName = "GEO_MUNICIPIO"
			});

			eMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Inativo",
				Target = "INATIVO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.GEO_MUNICIPIO",
				RelationPropertyName = "GEO_MUNICIPIO"
			});

			eMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IdUf",
				Target = "ID_UF_FK",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.GEO_MUNICIPIO",
				RelationPropertyName = "GEO_MUNICIPIO"
			});

			return mapsList;
		}

		#endregion
	}
}
