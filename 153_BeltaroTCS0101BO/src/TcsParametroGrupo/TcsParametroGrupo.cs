/*
 * Defines a serializable parameter-group entity with a short key, a description of up to 60
 * characters and a flag. Each of these is exposed through a property whose setter validates and
 * raises changing and changed notifications only when the value actually differs.
 * CreateMetaDataMaps extends the base metadata list so each property maps onto its column of the
 * TCS_PARAMETRO_GRUPO entity set, with the key marked. OnAfterAdd gives a newly added row a random
 * key. Three VisualStateRule properties carry per-field display state that is kept out of both
 * data-contract and XML serialization.
 */
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Resources.Localization;

namespace Beltaro.TCS0101.BO.TcsParametroGrupo
{
	[DataContract(IsReference = false, Name = "TcsParametroGrupo")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[Grupos de Parâmetro];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsParametroGrupo];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TCS_PARAMETRO_GRUPO];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationView(EdmName = "Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys = "TCS_PARAMETRO_GRUPO.ID_GRUPO_PARAMETRO", IsUpdatable=false)]
	[Serializable()]
	public class TcsParametroGrupo : Entity
	{
		#region private fields

		private string _DescGrupoParametro;

		/// <summary>
		/// Stays 0 on a new instance until OnAfterAdd or a caller assigns it. Being a short, it can
		/// hold at most 32767, which is also the ceiling of the random codes OnAfterAdd produces.
		/// </summary>
		private short _IdGrupoParametro;

		private bool _IndicaGrupoParametroBeltaro;

		/// <summary>
		/// Display state per field, held apart from the data fields and never serialized. Changes
		/// raise plain property-changed notifications rather than data-member ones.
		/// </summary>
		private VisualStateRule _DescGrupoParametroStateRule;
		private VisualStateRule _IdGrupoParametroStateRule;
		private VisualStateRule _IndicaGrupoParametroBeltaroStateRule;
		#endregion


		#region Scalar Properties

		[EditableAttribute(true)]
		[DataMember(IsRequired = true, Name = "DescGrupoParametro", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "",
			ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PARAMETRO_GRUPO.DESC_GRUPO_PARAMETRO")]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_GRUPO.DESC_GRUPO_PARAMETRO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(60)]
		[XmlAttribute()]
		public string DescGrupoParametro
		{
			get
			{
				return _DescGrupoParametro;
			}
			set
			{
				// String inequality compares by value, so assigning an equal string, or null over
				// null, skips validation and both notifications entirely.
				if (_DescGrupoParametro != value)
				{
					// Validation sees the incoming value before the changing notification and
					// before the field is overwritten, so listeners of the changing event still
					// read the old value.
					ValidateProperty("DescGrupoParametro", value);
					RaiseDataMemberChanging("DescGrupoParametro");
					_DescGrupoParametro = value;
					RaiseDataMemberChanged("DescGrupoParametro");
				}

			}
		}


		[EditableAttribute(true)]
		[DataMember(IsRequired = true, Name = "IdGrupoParametro", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "Grupo", Description = "", Order = 0, AutoGenerateField = false, GroupName = "",
			ResourceType = null)]
		[KeyAttribute()]
		[RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PARAMETRO_GRUPO.ID_GRUPO_PARAMETRO")]
		[FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_GRUPO.ID_GRUPO_PARAMETRO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		public short IdGrupoParametro
		{
			get
			{
				return _IdGrupoParametro;
			}

			set
			{
				// Same guard, validate and notify order as DescGrupoParametro. OnAfterAdd assigns
				// through this setter, so the random key on add is also validated and announced.
				if (_IdGrupoParametro != value)
				{
					ValidateProperty("IdGrupoParametro", value);
					RaiseDataMemberChanging("IdGrupoParametro");
					_IdGrupoParametro = value;
					RaiseDataMemberChanged("IdGrupoParametro");
				}
			}
		}


		[EditableAttribute(true)]
		[DataMember(IsRequired = true, Name = "IndicaGrupoParametroBeltaro", EmitDefaultValue = true)]
		[DisplayAttribute(Name = "Grupo Beltaro", Description = "", Order = 2, AutoGenerateField = true, GroupName = "",
			ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PARAMETRO_GRUPO.INDICA_GRUPO_PARAMETRO_BELTARO")]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_GRUPO.INDICA_GRUPO_PARAMETRO_BELTARO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		public bool IndicaGrupoParametroBeltaro
		{
			get
			{
				return _IndicaGrupoParametroBeltaro;
			}
			set
			{
				// A bool only flips between true and false, so each real toggle produces exactly
				// one changing and changed pair.
				if (_IndicaGrupoParametroBeltaro != value)
				{
					ValidateProperty("IndicaGrupoParametroBeltaro", value);
					RaiseDataMemberChanging("IndicaGrupoParametroBeltaro");
					_IndicaGrupoParametroBeltaro = value;
					RaiseDataMemberChanged("IndicaGrupoParametroBeltaro");
				}
			}
		}




		#endregion


		#region Resultado da composição esperada para o EntityAdapter das classes de visão



		/// <summary>
		/// Builds on the base list rather than replacing it. It reuses an entry for
		/// TCS0101.TCS_PARAMETRO_GRUPO if the base already supplied one, otherwise it creates one,
		/// then appends this class's three property-to-column maps to it.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> result = base.CreateMetaDataMaps();

			EdmEntityMetaData currentEntityMetaData = result.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_PARAMETRO_GRUPO").FirstOrDefault();
			// When no entry is found, a new one is created with CheckExistence false and the
			// generated EDM type TCS_PARAMETRO_GRUPO. It is added to the list so the caller
			// receives it along with the base entries.
			if (currentEntityMetaData == null)
			{
				currentEntityMetaData = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(TCS_PARAMETRO_GRUPO),
					QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO_GRUPO"
				};

				result.Add(currentEntityMetaData);
			}
			// Only this map has IsKey true, matching the KeyAttribute on IdGrupoParametro. All
			// three maps share the same set name and relation property.
			currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IdGrupoParametro",
				Target = "ID_GRUPO_PARAMETRO",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO_GRUPO",
				RelationPropertyName = "TCS_PARAMETRO_GRUPO"
			});
			currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DescGrupoParametro",
				Target = "DESC_GRUPO_PARAMETRO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO_GRUPO",
				RelationPropertyName = "TCS_PARAMETRO_GRUPO"
			});
			currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IndicaGrupoParametroBeltaro",
				Target = "INDICA_GRUPO_PARAMETRO_BELTARO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO_GRUPO",
				RelationPropertyName = "TCS_PARAMETRO_GRUPO"
			});

			return result;

		}

		#endregion


		#region handlers de suporte a alguns concerns na camada de tecnologia

		/// <summary>
		/// Overwrites any key the new instance already had. The assignment goes through the
		/// IdGrupoParametro setter, so validation and change notifications run as for any other
		/// edit.
		/// </summary>
		public void OnAfterAdd()
		{
			// Takes the first two bytes of a fresh Guid as a signed short and masks off the sign
			// bit, so the key lands in 0..32767. Codes are random, not sequential, and nothing here
			// checks for a code already in use.
			this.IdGrupoParametro = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
		}


		public void OnBeforeDelete()
		{
		}

		#endregion


		#region Campos com definição de StateRule

		/// <summary>
		/// Informações adicionais do campo
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DescGrupoParametroStateRule
		{
			get
			{
				return _DescGrupoParametroStateRule;
			}
			set
			{
				// Compared with !=, so reassigning the same rule object raises no notification.
				if (_DescGrupoParametroStateRule != value)
				{
					_DescGrupoParametroStateRule = value;
					RaisePropertyChanged("DescGrupoParametroStateRule");
				}
			}
		}

		/// <summary>
		/// Informações adicionais do campo
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdGrupoParametroStateRule
		{
			get
			{
				return _IdGrupoParametroStateRule;
			}
			set
			{
				if (_IdGrupoParametroStateRule != value)
				{
					_IdGrupoParametroStateRule = value;
					RaisePropertyChanged("IdGrupoParametroStateRule");
				}
			}
		}

		/// <summary>
		/// Informações adicionais do campo
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IndicaGrupoParametroBeltaroStateRule
		{
			get
			{
				return _IndicaGrupoParametroBeltaroStateRule;
			}
			set
			{
				if (_IndicaGrupoParametroBeltaroStateRule != value)
				{
					_IndicaGrupoParametroBeltaroStateRule = value;
					RaisePropertyChanged("IndicaGrupoParametroBeltaroStateRule");
				}
			}
		}
		#endregion


		#region Propriedade que retorna o BusinessControlContext para fins de validação de domínio de positivação.

		[XmlIgnore()]
		[IgnoreDataMember()]
		public IBusinessContextControl BusinessControl
		{
			// Always returns null and has no setter, so callers reading this property never get a
			// business context from this entity.
			get
			{
				return null;
			}
		}

		#endregion

	}
}
