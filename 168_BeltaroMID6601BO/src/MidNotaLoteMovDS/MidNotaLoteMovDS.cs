/*
 * Holds one record's send and return timestamps, target address, status byte and parent key, and
 * supplies a provider that hands out a single domain service object. Each data setter runs the
 * same steps in order: it skips unchanged values, calls ValidateProperty, raises the changing
 * notice, stores the value, then raises the changed notice. If ValidateProperty throws, the field
 * keeps its old value and no notice has fired. The navigation and visual-state properties skip
 * validation and raise only RaisePropertyChanged. OnAfterAdd gives a new row its key through the
 * normal key setter, and the temporary key getter can copy that key.
 */
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.MID6601.BO.Domains;
using Newtonsoft.Json;

#region Declaração da Classe MidNotaLoteMovEmail
namespace Beltaro.MID6601.BO.MidNotaLoteMovDS 
{
	/// <summary>
	/// Entity whose serialized members are the data properties, the temporary key and the parent
	/// reference. The class-level FunctionalPoint names IdNotaLoteMovEmail as the temporary key and
	/// MID_NOTA_LOTE_MOV as the parent entity.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false, Name="MidNotaLoteMovEmail")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaLoteMovEmail];ReadOnly[false];Entities[:IdNotaLoteMovEmail];SubQueryInfo[Select 1 From  as #Alias#  where #Alias#.ID_NOTA_LOTE_MOV == #ParentAlias#.ID_NOTA_LOTE_MOV];EdmEntityName[];EdmParentEntityName[MID_NOTA_LOTE_MOV];IsIQueryable[true]")]
	public class MidNotaLoteMovEmail : Entity
	{
		#region [ Atributos ]
		
		/// <summary>
		/// The shown code writes the data fields only in their own setters. The exception is
		/// _TemporaryIdNotaLoteMovEmail, which its getter may also fill from _IdNotaLoteMovEmail.
		/// </summary>
		private Nullable<DateTime>                     _DataEnvio;
		private Nullable<DateTime>                     _DataRetorno;
		private String                                 _EmailEnvio;
		private Int32                                  _IdNotaLoteMov;
		private Int32                                  _IdNotaLoteMovEmail;
		private Byte                                   _LxStatusEmail;
		private Int32                                  _TemporaryIdNotaLoteMovEmail;
		/// <summary>
		/// Parent reference behind the association on IdNotaLoteMov. No code here keeps it in step
		/// with _IdNotaLoteMov.
		/// </summary>
		private MidNotaLoteMov				                 _MidNotaLoteMov;
		/// <summary>
		/// Per-field visual state. The matching properties are excluded from XML and data contract
		/// serialization, so these values stay with the in-memory object.
		/// </summary>
		private VisualStateRule                        _DataEnvioStateRule;
		private VisualStateRule                        _DataRetornoStateRule;
		private VisualStateRule                        _EmailEnvioStateRule;
		private VisualStateRule                        _IdNotaLoteMovStateRule;
		private VisualStateRule                        _IdNotaLoteMovEmailStateRule;
		private VisualStateRule                        _LxStatusEmailStateRule;
		
		#endregion [ Atributos ]

		#region [ Propriedades ]

		[XmlAttribute()]
		[DataMember(IsRequired = true, Name="DataEnvio", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss:fff];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.DATA_ENVIO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[RoundtripOriginal()]
		[Editable(true)]
		[Display(Name = "Data Envio", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Nullable<DateTime> DataEnvio
		{
			get { return _DataEnvio; }
			set
			{
				// Nullable<DateTime> inequality compares both presence and value, so assigning
				// null over null or the same instant does nothing: no validation and no notices.
				if (_DataEnvio != value)
				{
					// Validation comes before the changing notice, so listeners never hear about a
					// value that validation rejects by throwing.
					ValidateProperty("DataEnvio", value);
					RaiseDataMemberChanging("DataEnvio");
					_DataEnvio = value;
					RaiseDataMemberChanged("DataEnvio");
				}
			}
		}


		/// <summary>
		/// Its FunctionalPoint sets OrderBySequence to 1, while every other property here uses -1.
		/// </summary>
		[XmlAttribute()]
		[DataMember(IsRequired = true, Name="DataRetorno", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss:fff];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.DATA_RETORNO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[RoundtripOriginal()]
		[Editable(true)]
		[Display(Name = "Data Retorno", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Nullable<DateTime> DataRetorno
		{
			get { return _DataRetorno; }
			set
			{
				// Unchanged assignments are ignored here just as for DataEnvio, so re-setting the
				// same timestamp raises nothing.
				if (_DataRetorno != value)
				{
					ValidateProperty("DataRetorno", value);
					RaiseDataMemberChanging("DataRetorno");
					_DataRetorno = value;
					RaiseDataMemberChanged("DataRetorno");
				}
			}
		}


		/// <summary>
		/// The stored address is limited to 100 characters by BeltaroStringLength.
		/// </summary>
		[XmlAttribute()]
		[DataMember(IsRequired = true, Name="EmailEnvio", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.EMAIL_ENVIO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(100)]
		[RoundtripOriginal()]
		[Editable(true)]
		[Display(Name = "E-mail", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public String EmailEnvio
		{
			get { return _EmailEnvio; }
			set
			{
				// String inequality compares contents, so assigning an equal string from another
				// source fires no validation or notices.
				if (_EmailEnvio != value)
				{
					ValidateProperty("EmailEnvio", value);
					RaiseDataMemberChanging("EmailEnvio");
					_EmailEnvio = value;
					RaiseDataMemberChanged("EmailEnvio");
				}
			}
		}


		/// <summary>
		/// Foreign key value that the Association on MidNotaLoteMov matches against the parent's
		/// IdNotaLoteMov.
		/// </summary>
		[XmlAttribute()]
		[DataMember(IsRequired = true, Name="IdNotaLoteMov", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.MNOTA_LOTE_MOV.ID_NOTA_LOTE_MOV]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[RoundtripOriginal()]
		[Editable(true)]
		[Display(Name = "Id. Movimentação Lote", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Int32 IdNotaLoteMov
		{
			get { return _IdNotaLoteMov; }
			set
			{
				// Changing this key leaves _MidNotaLoteMov untouched, so the number and the
				// reference can disagree until the navigation property is set too.
				if (_IdNotaLoteMov != value)
				{
					ValidateProperty("IdNotaLoteMov", value);
					RaiseDataMemberChanging("IdNotaLoteMov");
					_IdNotaLoteMov = value;
					RaiseDataMemberChanged("IdNotaLoteMov");
				}
			}
		}


		/// <summary>
		/// Marked as the entity key. Its FunctionalPoint is the only one in this class with
		/// IsAutomaticSequency set to true.
		/// </summary>
		[XmlAttribute()]
		[DataMember(IsRequired = true, Name="IdNotaLoteMovEmail", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_LOTE_MOV_EMAIL]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Key()]
		[RoundtripOriginal()]
		[Editable(true)]
		[Display(Name = "Id. Movimentação Email", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Int32 IdNotaLoteMovEmail
		{
			get { return _IdNotaLoteMovEmail; }
			set
			{
				if (_IdNotaLoteMovEmail != value)
				{
					// OnAfterAdd assigns the generated key through this setter, so that key is
					// validated and announced exactly like a user edit.
					ValidateProperty("IdNotaLoteMovEmail", value);
					RaiseDataMemberChanging("IdNotaLoteMovEmail");
					_IdNotaLoteMovEmail = value;
					RaiseDataMemberChanged("IdNotaLoteMovEmail");
				}
			}
		}


		/// <summary>
		/// The only property whose BeltaroRequired sets ForceAlways to true. Its allowed choices
		/// come from GetLxStatusEmailValues.
		/// </summary>
		[XmlAttribute()]
		[DataMember(IsRequired = true, Name="LxStatusEmail", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxStatusEmail];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.LX_STATUS_EMAIL]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[Display(Name = "Status Envia E-mail", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Byte LxStatusEmail
		{
			get { return _LxStatusEmail; }
			set
			{
				// As a Byte, the status holds 0 to 255, and equal values are ignored before
				// validation.
				if (_LxStatusEmail != value)
				{
					ValidateProperty("LxStatusEmail", value);
					RaiseDataMemberChanging("LxStatusEmail");
					_LxStatusEmail = value;
					RaiseDataMemberChanged("LxStatusEmail");
				}
			}
		}


		/// <summary>
		/// Temporary property for guidance only.
		/// It cannot be referenced by any other stuff.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Id. Movimentação Email (Tmp)", Description = "Temporary Key", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public Int32 TemporaryIdNotaLoteMovEmail
		{
			get
			{
				// The fallback depends on what the IsNullOrEmpty extension reports for an Int32.
				// When it reports empty, the getter copies the current key, so a read after
				// OnAfterAdd returns the generated key. Once the field holds a value it treats as
				// non-empty, later key changes are not followed.
				if (_TemporaryIdNotaLoteMovEmail.IsNullOrEmpty())
				{
					_TemporaryIdNotaLoteMovEmail = _IdNotaLoteMovEmail;
				}
				return _TemporaryIdNotaLoteMovEmail;
			}
			set
			{
				// Unlike the data properties, this setter runs no validation and raises no notice,
				// so bound views are not told of the change.
				if (_TemporaryIdNotaLoteMovEmail != value)
				{
					_TemporaryIdNotaLoteMovEmail = value;
				}
			}
		}


		/// <summary>
		/// Parent entity sent along with this row by the Include attribute and linked through
		/// IdNotaLoteMov on both sides.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMember(Name="MidNotaLoteMov", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Include()]
		[Display(AutoGenerateField = false)]
		[Association("FK_MidNotaLoteMov_MidNotaLoteMovEmail", "IdNotaLoteMov", "IdNotaLoteMov", IsForeignKey = true)]
		public MidNotaLoteMov MidNotaLoteMov
		{
			get { return _MidNotaLoteMov; }
			set
			{
				// The comparison uses != as defined for MidNotaLoteMov. Without an overload, this
				// is reference inequality, so assigning the same object again raises nothing.
				if (_MidNotaLoteMov != value)
				{
					_MidNotaLoteMov = value;
					// Raises only a plain property notice, with no validation and none of the
					// changing/changed data member pair.
					RaisePropertyChanged("MidNotaLoteMov");
				}
			}
		}


		#region [ Extended Properties ]
		#endregion [ Extended Properties ]

		#endregion [ Propriedades ]

		#region [ Métodos ]
		
		// Marca como criado para Guid do C#
		public void OnAfterAdd()
		{
			// Fills the key with a random non-negative Int32 taken from the first four bytes of a
			// new Guid, so a freshly added row has a nonzero key before the database assigns one.
			// The values are random, not sequential, so two new rows can collide, however unlikely.
			IdNotaLoteMovEmail = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		
		/// <summary>
		/// Performs no work, so deleting a row runs no cleanup from this class.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		
		#endregion [ Métodos ]

		#region [ Métodos acionadores de evento DataMemberChanged]
		#endregion [ Métodos acionadores de evento DataMemberChanged]

		#region [ Propriedades de Controle]

		[XmlIgnore()]
		[IgnoreDataMember()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				// Always null, so callers reading BusinessControl must handle a missing context.
				return null;
			}
		}

		/// <summary>
		/// Each state-rule setter ignores unchanged assignments and raises PropertyChanged under
		/// its own property name.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataEnvioStateRule
		{
			get { return _DataEnvioStateRule; }
			set
			{
				if (_DataEnvioStateRule != value)
				{
					_DataEnvioStateRule = value;
					RaisePropertyChanged("DataEnvioStateRule");
				}
			}

		}

		/// <summary>
		/// Same pattern as DataEnvioStateRule, for the DataRetorno field.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataRetornoStateRule
		{
			get { return _DataRetornoStateRule; }
			set
			{
				if (_DataRetornoStateRule != value)
				{
					_DataRetornoStateRule = value;
					RaisePropertyChanged("DataRetornoStateRule");
				}
			}

		}

		/// <summary>
		/// Same pattern, for the EmailEnvio field.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule EmailEnvioStateRule
		{
			get { return _EmailEnvioStateRule; }
			set
			{
				if (_EmailEnvioStateRule != value)
				{
					_EmailEnvioStateRule = value;
					RaisePropertyChanged("EmailEnvioStateRule");
				}
			}

		}

		/// <summary>
		/// Same pattern, for the IdNotaLoteMov field.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdNotaLoteMovStateRule
		{
			get { return _IdNotaLoteMovStateRule; }
			set
			{
				if (_IdNotaLoteMovStateRule != value)
				{
					_IdNotaLoteMovStateRule = value;
					RaisePropertyChanged("IdNotaLoteMovStateRule");
				}
			}

		}

		/// <summary>
		/// Same pattern, for the key field IdNotaLoteMovEmail.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdNotaLoteMovEmailStateRule
		{
			get { return _IdNotaLoteMovEmailStateRule; }
			set
			{
				if (_IdNotaLoteMovEmailStateRule != value)
				{
					_IdNotaLoteMovEmailStateRule = value;
					RaisePropertyChanged("IdNotaLoteMovEmailStateRule");
				}
			}

		}

		/// <summary>
		/// Same pattern, for the LxStatusEmail field.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule LxStatusEmailStateRule
		{
			get { return _LxStatusEmailStateRule; }
			set
			{
				if (_LxStatusEmailStateRule != value)
				{
					_LxStatusEmailStateRule = value;
					RaisePropertyChanged("LxStatusEmailStateRule");
				}
			}

		}
		#endregion [ Propriedades de Controle]

		#region [ Métodos dos domínios ]

		/// <summary>
		/// Options for LxStatusEmail, which its FunctionalPoint binds to the dmvLxStatusEmail
		/// domain.
		/// </summary>
		public Dictionary<string, string> GetLxStatusEmailValues()
		{
			// Returns whatever dictionary dmvLxStatusEmail.GetValues produces, without filtering
			// or reshaping it here.
			return dmvLxStatusEmail.GetValues();
		}

		#endregion [ Métodos dos domínios ]

	}//Fim da classe MidNotaLoteMovEmail
}
#endregion Declaração da Classe MidNotaLoteMovEmail

namespace Beltaro.MID6601.BO.MidNotaLoteMovDS
{
	/// <summary>
	/// Service provider that answers every request with one stored domain service.
	/// </summary>
	public class MidNotaLoteMovDSServiceProvider : IServiceProvider
	{
		/// <summary>
		/// Set once in the constructor and never reassigned, so every caller shares the same
		/// service object.
		/// </summary>
		private MidNotaLoteMovDSDomainService instance;
		
		public MidNotaLoteMovDSServiceProvider(MidNotaLoteMovDSDomainService serviceInstance)
		{
			// No null check is made, so a provider built with null answers every request with
			// null.
			instance = serviceInstance;
		}
		
		public object GetService(Type serviceType)
		{
			// serviceType is ignored, so a request for any type, related or not, returns the same
			// domain service instance.
			return instance;
		}
	}
}
