/*
 * Holds the two data columns of an ETL type record, a 16-bit key IdEtlTipo and a byte Origem, each
 * mapped to a column of LJ_LX_ETL_TIPO, plus a visual state rule for each column. The data setters
 * assign only when the value differs, validating first and then raising changing and changed
 * notifications around the store. OnAfterAdd sets the key through this same setter, so its
 * validation and notifications run then too.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.Tools;
using System.Transactions;
using System.Runtime.Serialization;
using POS = Beltaro.POS9502.EDM;

namespace Beltaro.ETL9003.BO.ManterEtlTipos
{
	public partial class LjLxEtlTipoRetornaId : Beltaro.Data.Entity
	{
		#region Atributos
		/// <summary>
		/// Key column with precision 6:0; after Add, OnAfterAdd fills it with a random value from 0
		/// to 32767.
		/// </summary>
		[Key]
		[Editable(true)]
		[Display(Name = "Id Etl Tipo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.ID_ETL_TIPO")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.ID_ETL_TIPO]")]
		[DataMember(IsRequired = true, Name = "IdEtlTipo", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[RoundtripOriginal]
		public Int16 IdEtlTipo
		{
			get { return _IdEtlTipo; }
			set
			{
				// Assigning the current value again does nothing, so no validation runs and no
				// notifications fire.
				if (_IdEtlTipo != value)
				{
					// Validation runs on the new value before the changing notification and before
					// the field is written.
					ValidateProperty("IdEtlTipo", value);
					RaiseDataMemberChanging("IdEtlTipo");
					_IdEtlTipo = value;
					RaiseDataMemberChanged("IdEtlTipo");
				}
			}
		}

		/// <summary>
		/// Required byte column with precision 3:0; the Byte type limits stored values to 0 through
		/// 255.
		/// </summary>
		[Editable(true)]
		[Display(Name = "Origem", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.ORIGEM")]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.ORIGEM]")]
		[DataMember(IsRequired = true, Name = "Origem", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[RoundtripOriginal]
		public Byte Origem
		{
			get { return _Origem; }
			set
			{
				if (_Origem != value)
				{
					ValidateProperty("Origem", value);
					RaiseDataMemberChanging("Origem");
					_Origem = value;
					RaiseDataMemberChanged("Origem");
				}
			}
		}

		#endregion
		
		#region Controle de Negócio


		private VisualStateRule _IdEtlTipoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			// Always null; this entity supplies no business context control.
			get { return null; }
		}
		/// <summary>
		/// Kept out of XML and data-contract serialization, unlike the two data columns.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdEtlTipoStateRule
		{
			get { return _IdEtlTipoStateRule; }
			set
			{
				if (_IdEtlTipoStateRule != value)
				{
					_IdEtlTipoStateRule = value;
					// Only a property-changed notification is raised, with no validation and no
					// data-member changing or changed pair.
					RaisePropertyChanged("IdEtlTipoStateRule");
				}
			}
		}
		private VisualStateRule _OrigemStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule OrigemStateRule
		{
			get { return _OrigemStateRule; }
			set
			{
				// Same guard as the other rule: reassigning the same instance raises nothing.
				if (_OrigemStateRule != value)
				{
					_OrigemStateRule = value;
					RaisePropertyChanged("OrigemStateRule");
				}
			}
		}
		#endregion
	}
}
