/*
 * Defines one row of MID_CADASTRO_CERTIFICADO, which links a cadastro to a MidCertificado, as a
 * serializable entity for a domain service. Each mapped property setter acts only when the value
 * really changes, and it validates, raises a changing event, stores the value and raises a changed
 * event, in that order. CreateMetaDataMaps tells the data layer how four of those properties map
 * to EDM columns and foreign keys. OnAfterAdd gives a new row its Guid key, OnSavingChanges hands
 * inserts and updates to MidCertificadoRules, and the lookup hooks build a cadastro filter from
 * the parent MidCertificado and copy back the chosen matriz. A small provider at the end returns
 * the domain service for any requested type.
 */
using System;
using System.Security.Authentication;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Runtime.Serialization.Json;
using System.Data;
using System.Transactions;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Web;
using Ionic.Zip;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.TCS0101.EDM;
using Beltaro.Data;

#region Class MidCadastroCertificado

namespace Beltaro.MID6601.BO.MidCertificadoDS
{
	/// <summary>
	/// The FunctionalPoint descriptor names MID_CADASTRO_CERTIFICADO, keyed by
	/// IdCadastroCertificado, and MID_CADASTRO, keyed by IdCadastro, as the entities behind this
	/// class, with MID_CERTIFICADO as parent. Its sub-query ties a child row to its parent through
	/// ID_CERTIFICADO, and TemporaryKeyName points at IdCadastroCertificado, which
	/// TemporaryIdCadastroCertificado copies.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "MidCadastroCertificado")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[MidCadastroCertificado];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdCadastroCertificado];ReadOnly[false];Entities[MID_CADASTRO_CERTIFICADO:IdCadastroCertificado|MID_CADASTRO:IdCadastro];SubQueryInfo[Select 1 From MID_CADASTRO_CERTIFICADO as #Alias#  where #Alias#.MCERTIFICADO.ID_CERTIFICADO == #ParentAlias#.ID_CERTIFICADO];EdmEntityName[MID_CADASTRO_CERTIFICADO];EdmParentEntityName[MID_CERTIFICADO];IsIQueryable[true]")]
	public class MidCadastroCertificado : Beltaro.Data.Entity
	{
		#region Private variables
		#endregion

		#region Private Properties Variables
		/// <summary>
		/// Backing fields for the mapped properties below. Outside the setters they are read only
		/// by CreateMetaDataMaps' targets and the temporary key getter, so writes should go through
		/// the properties or no validation or change events fire.
		/// </summary>
		private string _CnpjCpf;
		private string _CodigoPfj;
		private int _IdCadastro;
		/// <summary>
		/// Primary key. It starts as Guid.Empty on a new instance and stays that way until
		/// OnAfterAdd or a caller assigns it.
		/// </summary>
		private Guid _IdCadastroCertificado;
		/// <summary>
		/// Nullable, so "no matriz" is a real state. It is filled from a lookup selection in
		/// OnLookUpedMCADASTRO.
		/// </summary>
		private int? _IdCadastroMatrizFk;
		private Guid _IdCertificado;
		private bool _Inativo;
		private string _NomeFantasiaApelido;
		/// <summary>
		/// Local key used before the row has a stable identity. Its getter falls back to
		/// _IdCadastroCertificado while this field is unset.
		/// </summary>
		private Guid _TemporaryIdCadastroCertificado;

		/// <summary>
		/// Parent certificate reference. BeforeGetLookUpMcadastroQuery dereferences it with no null
		/// check, so it must be set before that method is called.
		/// </summary>
		private MidCertificado _MidCertificado;
		#endregion

		#region StateRule Variables
		/// <summary>
		/// Per-field visual rule holders. They are exposed by the StateRule properties at the end
		/// of the class and are never written by any other code in this class.
		/// </summary>
		private VisualStateRule _CnpjCpfStateRule;
		private VisualStateRule _CodigoPfjStateRule;
		private VisualStateRule _IdCadastroStateRule;
		private VisualStateRule _IdCadastroCertificadoStateRule;
		private VisualStateRule _IdCadastroMatrizFkStateRule;
		private VisualStateRule _IdCertificadoStateRule;
		private VisualStateRule _InativoStateRule;
		private VisualStateRule _NomeFantasiaApelidoStateRule;
		#endregion

		#region EntityProperties
		/// <summary>
		/// Cnpj/Cpf
		/// </summary>
		[BeltaroStringLength(20)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Cnpj/Cpf", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMemberAttribute(Name = "CnpjCpf", EmitDefaultValue = true)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCADASTRO.CADASTRO.CNPJ_CPF]")]
		[XmlAttribute()]
		public string CnpjCpf
		{
			get
			{
				return _CnpjCpf;
			}
			set
			{
				// The guard skips validation and both events when the same value is assigned
				// again. String != compares contents, so null and "" count as different and
				// switching between them does notify.
				if (_CnpjCpf != value)
				{
					// Validation sees the incoming value before the field changes, so on failure
					// the stored value is still the old one. After that, the changing and changed
					// events bracket the assignment, so listeners can read the old value and then
					// the new one.
					ValidateProperty("CnpjCpf", value);
					RaiseDataMemberChanging("CnpjCpf");
					_CnpjCpf = value;
					RaiseDataMemberChanged("CnpjCpf");
				}
			}
		}

		/// <summary>
		/// Matriz
		/// </summary>
		[BeltaroStringLength(18)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Matriz", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMemberAttribute(Name = "CodigoPfj", EmitDefaultValue = true)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCADASTRO.CADASTRO.CODIGO_PFJ]")]
		[XmlAttribute()]
		public string CodigoPfj
		{
			get
			{
				return _CodigoPfj;
			}
			set
			{
				if (_CodigoPfj != value)
				{
					ValidateProperty("CodigoPfj", value);
					RaiseDataMemberChanging("CodigoPfj");
					_CodigoPfj = value;
					RaiseDataMemberChanged("CodigoPfj");
				}
			}
		}

		/// <summary>
		/// Emissor matriz
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Emissor Matriz", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMemberAttribute(IsRequired = true, Name = "IdCadastro", EmitDefaultValue = true)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCADASTRO.ID_CADASTRO]")]
		[XmlAttribute()]
		public int IdCadastro
		{
			get
			{
				return _IdCadastro;
			}
			set
			{
				// An int defaults to 0, so a new row reports IdCadastro as 0 until it is set.
				// Assigning 0 to a fresh instance raises nothing because the guard sees no change.
				if (_IdCadastro != value)
				{
					ValidateProperty("IdCadastro", value);
					RaiseDataMemberChanging("IdCadastro");
					_IdCadastro = value;
					RaiseDataMemberChanged("IdCadastro");
				}
			}
		}

		/// <summary>
		/// Id Cadastro Certificado
		/// </summary>
		[KeyAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Cadastro Certificado", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMemberAttribute(IsRequired = true, Name = "IdCadastroCertificado", EmitDefaultValue = true)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.ID_CADASTRO_CERTIFICADO]")]
		[XmlAttribute()]
		public Guid IdCadastroCertificado
		{
			get
			{
				return _IdCadastroCertificado;
			}
			set
			{
				// Guid comparison by value. OnAfterAdd always supplies a fresh Guid, so that call
				// always passes this guard and raises both events.
				if (_IdCadastroCertificado != value)
				{
					ValidateProperty("IdCadastroCertificado", value);
					RaiseDataMemberChanging("IdCadastroCertificado");
					_IdCadastroCertificado = value;
					RaiseDataMemberChanged("IdCadastroCertificado");
				}
			}
		}

		/// <summary>
		/// Id Cadastro Matriz Fk
		/// </summary>
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Cadastro Matriz Fk", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[DataMemberAttribute(Name = "IdCadastroMatrizFk", EmitDefaultValue = true)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCADASTRO.ID_CADASTRO_MATRIZ_FK]")]
		[XmlAttribute()]
		public int? IdCadastroMatrizFk
		{
			get
			{
				return _IdCadastroMatrizFk;
			}
			set
			{
				// This uses lifted nullable comparison: null to 7 and 7 to null both count as
				// changes, and null to null does not, so clearing an empty matriz raises no
				// events.
				if (_IdCadastroMatrizFk != value)
				{
					ValidateProperty("IdCadastroMatrizFk", value);
					RaiseDataMemberChanging("IdCadastroMatrizFk");
					_IdCadastroMatrizFk = value;
					RaiseDataMemberChanged("IdCadastroMatrizFk");
				}
			}
		}

		/// <summary>
		/// IdCertificado
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id. Certificado", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMemberAttribute(IsRequired = true, Name = "IdCertificado", EmitDefaultValue = true)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCERTIFICADO.ID_CERTIFICADO]")]
		[XmlAttribute()]
		public Guid IdCertificado
		{
			get
			{
				return _IdCertificado;
			}
			set
			{
				// Setting this foreign key does not touch the MidCertificado reference, and
				// setting MidCertificado does not update this value. Callers must keep the two
				// consistent themselves.
				if (_IdCertificado != value)
				{
					ValidateProperty("IdCertificado", value);
					RaiseDataMemberChanging("IdCertificado");
					_IdCertificado = value;
					RaiseDataMemberChanged("IdCertificado");
				}
			}
		}

		/// <summary>
		/// Inativo
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Inativo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMemberAttribute(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.INATIVO]")]
		[XmlAttribute()]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				// A bool has only two states, so each accepted assignment flips the flag and
				// always raises both events.
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// Nome fantasia
		/// </summary>
		[BeltaroStringLength(40)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Nome Fantasia", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMemberAttribute(Name = "NomeFantasiaApelido", EmitDefaultValue = true)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfj];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
		[XmlAttribute()]
		public string NomeFantasiaApelido
		{
			get
			{
				return _NomeFantasiaApelido;
			}
			set
			{
				if (_NomeFantasiaApelido != value)
				{
					ValidateProperty("NomeFantasiaApelido", value);
					RaiseDataMemberChanging("NomeFantasiaApelido");
					_NomeFantasiaApelido = value;
					RaiseDataMemberChanged("NomeFantasiaApelido");
				}
			}
		}


		/// <summary>
		/// Get or set the Id Cadastro Certificado (Tmp)
		/// </summary>
		[DisplayAttribute(Name = "Id Cadastro Certificado (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[DataMemberAttribute(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		public Guid TemporaryIdCadastroCertificado
		{
			get
			{
				// When the temporary key is judged unset, it is seeded from the real key and
				// stored. For example, after OnAfterAdd sets key K, the first read returns K and
				// keeps it. Once a value is stored, later changes to IdCadastroCertificado no
				// longer reach it.
				if (_TemporaryIdCadastroCertificado.IsNullOrEmpty())
				{
					_TemporaryIdCadastroCertificado = this._IdCadastroCertificado;
				}
				return _TemporaryIdCadastroCertificado;
			}
			set
			{
				// Unlike the mapped properties, this setter skips ValidateProperty and raises no
				// events. The value travels in the data contract under the member name
				// EntityKeyLocalRelation.
				if (_TemporaryIdCadastroCertificado != value)
				{
					_TemporaryIdCadastroCertificado = value;
				}
			}
		}

		/// <summary>
		/// Related MidCertificado
		/// </summary>
		[AssociationAttribute("FK_MidCertificado_MidCadastroCertificado", "IdCertificado", "IdCertificado", IsForeignKey = true)]
		[DisplayAttribute(AutoGenerateField = false)]
		[DataMemberAttribute(Name = "MidCertificado", EmitDefaultValue = true)]
		[XmlIgnore()]
		[SoapIgnore()]
		[Include()]
		[XmlAttributeAttribute()]
		public MidCertificado MidCertificado
		{
			get
			{
				return _MidCertificado;
			}
			set
			{
				// Compares by object identity, so a different instance with equal contents still
				// counts as a change. Only RaisePropertyChanged fires here, not the DataMember
				// changing or changed pair used by the scalar properties.
				if (!ReferenceEquals(this._MidCertificado, value))
				{
					this._MidCertificado = value;
					RaisePropertyChanged("MidCertificado");
				}
			}
		}

		#endregion


		#region EdmMetaData
		/// <summary>
		/// Extends the metadata list from the base class instead of replacing it. It either reuses
		/// an entry already registered for MID6601.MID_CADASTRO_CERTIFICADO or creates one, and
		/// then appends this class's property maps to it.
		/// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var result = base.CreateMetaDataMaps();
			// Matching on the qualified set name keeps a base-supplied entry from being added a
			// second time. Only the first match is used.
			var edmEntity = result.Where(e => e.QualifiedEntitySetName == "MID6601.MID_CADASTRO_CERTIFICADO").FirstOrDefault();
			if (edmEntity == null)
			{
				// A newly created entry is registered with CheckExistence set to false and is tied
				// to the EDM type MID_CADASTRO_CERTIFICADO.
				edmEntity = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_CADASTRO_CERTIFICADO),
					QualifiedEntitySetName = "MID6601.MID_CADASTRO_CERTIFICADO"
				};
				result.Add(edmEntity); 
			}
			// Only Inativo, IdCadastro, IdCadastroCertificado and IdCertificado are mapped here.
			// IdCadastroCertificado is the only key, and IdCadastro and IdCertificado are foreign
			// keys reached through the relation properties MCADASTRO and MCERTIFICADO. CnpjCpf,
			// CodigoPfj, NomeFantasiaApelido and IdCadastroMatrizFk get no map in this method.
			edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO_CERTIFICADO", RelationPropertyName = "MID_CADASTRO_CERTIFICADO" });
			edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdCadastro", Target = "ID_CADASTRO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MCADASTRO" });
			edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdCadastroCertificado", Target = "ID_CADASTRO_CERTIFICADO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO_CERTIFICADO", RelationPropertyName = "MID_CADASTRO_CERTIFICADO" });
			edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdCertificado", Target = "ID_CERTIFICADO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_CERTIFICADO", RelationPropertyName = "MCERTIFICADO" });
			return result;
		}
		#endregion
		#region OnSavingChanges
		/// <summary>
		/// Runs for Insert and Update only. Every other ChangeOperation, Delete included, does
		/// nothing here. The context argument is not used, and each call creates a fresh
		/// MidCertificadoRules and passes it this row together with the operation.
		/// </summary>
		public void OnSavingChanges(MidCertificadoDSDomainService context, ChangeOperation changeOperation)
		{
			if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
			{
				Beltaro.MID6601.BO.Classes.MidCertificadoRules imp = new Beltaro.MID6601.BO.Classes.MidCertificadoRules();
				imp.fvCadastroCertificado(this, changeOperation);


			}


		}


		#endregion

		#region Use Case Methods
		#region Get

		#endregion
		#region IBeforeQuery

		#endregion

		#region LookUpDisplayMember

		#endregion
		#region BeforeGetLookUpQuery
		/// <summary>
		/// Builds a filter as a flat list of Field, Operator and Value triplets, joined by
		/// Condition entries. For example, with IdCadastroMatrizFk 10 and IdGpecon 3 the list reads
		/// Field IdCadastroMatrizFk, Operator ==, Value 10, Condition &amp;&amp;, Field IdGpeconFk,
		/// Operator ==, Value 3. If both values are unset, an empty search is returned.
		/// </summary>
		public EntitySearch BeforeGetLookUpMcadastroQuery()
		{
			EntitySearch  result = new EntitySearch();
			if (!(MidCertificado.IdCadastroMatrizFk.IsNullOrEmpty()))
			{
				result.Expressions.Add(new EntitySearchExpression("Field", "IdCadastroMatrizFk"));
				result.Expressions.Add(new EntitySearchExpression("Operator", "=="));
				result.Expressions.Add(new EntitySearchExpression("Value", MidCertificado.IdCadastroMatrizFk));
			}
			if (!(MidCertificado.IdGpecon.IsNullOrEmpty()))
			{
				// The && connector is added only when a clause already exists. When only IdGpecon
				// is set, the list starts directly with its Field entry and has no dangling
				// condition.
				if(result.Expressions.Count > 0)
				{
					result.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				}
				result.Expressions.Add(new EntitySearchExpression("Field", "IdGpeconFk"));
				result.Expressions.Add(new EntitySearchExpression("Operator", "=="));
				result.Expressions.Add(new EntitySearchExpression("Value", MidCertificado.IdGpecon));
			}
			return result;
		}
		#endregion

		#region OnLookUpSelected
		/// <summary>
		/// The argument must be a LookUpMcadastro. Any other type throws InvalidCastException, and
		/// null passes the cast but fails on the member access. Only IdCadastroMatrizFk is copied,
		/// and it goes through the setter, so validation and change events run.
		/// </summary>
		public void OnLookUpedMCADASTRO(Object lookUpElement)
		{
			this.IdCadastroMatrizFk = ((LookUpMcadastro)lookUpElement).IdCadastroMatrizFk;

		}

		#endregion
		#region Validations

		#endregion
		#region OnContextCreated

		#endregion
		#region OnAfterAdd
		/// <summary>
		/// Gives each added row a new Guid key through the setter, so validation and change events
		/// fire. Because this runs before the temporary key is first read, that key will normally
		/// seed itself from this value.
		/// </summary>
		public void OnAfterAdd()
		{
			this.IdCadastroCertificado = Guid.NewGuid();
		}

		#endregion
		#region BeforeAccept

		#endregion
		#region OnBeforeDelete
		/// <summary>
		/// Delete hook with an empty body, so deleting a row runs no extra checks here.
		/// </summary>
		public void OnBeforeDelete()
		{



		}
		#endregion

		#endregion

		#region GetUserQuery
		#endregion

		#region SaveMethods
		#endregion

		#region Business Control
		/// <summary>
		/// Always returns null and is excluded from XML and data-contract serialization, so callers
		/// must treat a missing business context as the normal case.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		#endregion

		#region StateRule Properties
		/// <summary>
		/// Gets or sets a StateRuleInfo instance used for CnpjCpf state rules
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CnpjCpfStateRule
		{
			get
			{
				return _CnpjCpfStateRule;
			}
			// Each state rule setter raises only RaisePropertyChanged and runs no validation.
			// Because these properties carry XmlIgnore and IgnoreDataMember, the rules are not
			// carried by those serializers and have to be set again on each side.
			set
			{
				if (_CnpjCpfStateRule != value)
				{
					_CnpjCpfStateRule = value;
					RaisePropertyChanged("CnpjCpfStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets a StateRuleInfo instance used for CodigoPfj state rules
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CodigoPfjStateRule
		{
			get
			{
				return _CodigoPfjStateRule;
			}
			set
			{
				if (_CodigoPfjStateRule != value)
				{
					_CodigoPfjStateRule = value;
					RaisePropertyChanged("CodigoPfjStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets a StateRuleInfo instance used for IdCadastro state rules
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdCadastroStateRule
		{
			get
			{
				return _IdCadastroStateRule;
			}
			set
			{
				if (_IdCadastroStateRule != value)
				{
					_IdCadastroStateRule = value;
					RaisePropertyChanged("IdCadastroStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets a StateRuleInfo instance used for IdCadastroCertificado state rules
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdCadastroCertificadoStateRule
		{
			get
			{
				return _IdCadastroCertificadoStateRule;
			}
			set
			{
				if (_IdCadastroCertificadoStateRule != value)
				{
					_IdCadastroCertificadoStateRule = value;
					RaisePropertyChanged("IdCadastroCertificadoStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets a StateRuleInfo instance used for IdCadastroMatrizFk state rules
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdCadastroMatrizFkStateRule
		{
			get
			{
				return _IdCadastroMatrizFkStateRule;
			}
			set
			{
				if (_IdCadastroMatrizFkStateRule != value)
				{
					_IdCadastroMatrizFkStateRule = value;
					RaisePropertyChanged("IdCadastroMatrizFkStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets a StateRuleInfo instance used for IdCertificado state rules
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdCertificadoStateRule
		{
			get
			{
				return _IdCertificadoStateRule;
			}
			set
			{
				if (_IdCertificadoStateRule != value)
				{
					_IdCertificadoStateRule = value;
					RaisePropertyChanged("IdCertificadoStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets a StateRuleInfo instance used for Inativo state rules
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule InativoStateRule
		{
			get
			{
				return _InativoStateRule;
			}
			set
			{
				if (_InativoStateRule != value)
				{
					_InativoStateRule = value;
					RaisePropertyChanged("InativoStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets a StateRuleInfo instance used for NomeFantasiaApelido state rules
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule NomeFantasiaApelidoStateRule
		{
			get
			{
				return _NomeFantasiaApelidoStateRule;
			}
			set
			{
				if (_NomeFantasiaApelidoStateRule != value)
				{
					_NomeFantasiaApelidoStateRule = value;
					RaisePropertyChanged("NomeFantasiaApelidoStateRule");
				}
			}
		}
		#endregion
	}
}

#region MidCertificadoDSServiceProvider Class
namespace Beltaro.MID6601.BO.MidCertificadoDS
{
	/// <summary>
	/// Hands out the single domain service it was built with.
	/// </summary>
	public class MidCertificadoDSServiceProvider : IServiceProvider
	{
		MidCertificadoDSDomainService instance;
		/// <summary>
		/// Stores the instance as given. A null argument is kept, and GetService then returns null.
		/// </summary>
		public MidCertificadoDSServiceProvider(MidCertificadoDSDomainService serviceInstance)
		{
			instance = serviceInstance;
		}

		/// <summary>
		/// Ignores serviceType entirely, so every request, including null or an unrelated type,
		/// gets the same domain service object back.
		/// </summary>
		public object GetService(Type serviceType)
		{
			return instance;
		}
	}

}
#endregion
#endregion
