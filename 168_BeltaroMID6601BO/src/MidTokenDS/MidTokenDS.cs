/*
 * Defines an entity that links a token (IdToken, a Guid) to an issuer registration
 * (IdCadastroEmissor), and carries registration columns such as CnpjCpf, Uf and
 * IdCadastroMatrizFk. It also defines a small IServiceProvider that hands out a domain service
 * instance. Each data property validates and raises changing/changed notices through the Entity
 * base class. The per-field VisualStateRule properties raise plain property-changed notices and
 * are kept out of serialization. CreateMetaDataMaps tells the base data layer how four properties
 * map onto MID_TOKEN_CADASTRO and its related MID_TOKEN and MID_CADASTRO sets.
 * BeforeGetLookUpCadastroEmissorQuery builds an issuer lookup filter from the parent MidToken,
 * OnLookUpedCADASTRO_EMISSOR copies the picked row's IdCadastroMatrizFk back, and OnAfterAdd gives
 * new rows a key.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidTokenDS
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

    /// <summary>
    /// Class for entity 'MidTokenCadastro'.
    /// This entity type represents the elements of a EntitySet.
    /// </summary>
	[Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Emissores];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdCadastroEmissor];ReadOnly[false];Entities[MID_TOKEN_CADASTRO:IdCadastroEmissor|MID_CADASTRO:IdCadastro];SubQueryInfo[Select 1 From MID_TOKEN_CADASTRO as #Alias#  where #Alias#.MTOKEN.ID_TOKEN == #ParentAlias#.ID_TOKEN];EdmEntityName[MID_TOKEN_CADASTRO];EdmParentEntityName[MID_TOKEN];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "MidTokenCadastro")]
	public class MidTokenCadastro : Beltaro.Data.Entity
	{
		#region Private fields

		/// <summary>
		/// Backing fields for the data properties. In this class each one is written only inside
		/// its own property setter, so every change to them passes through validation and the
		/// changing/changed notices.
		/// </summary>
		private string _CnpjCpf;
		private string _CodigoPfj;
		private int _IdCadastro;
		private int _IdCadastroEmissor;
		private int? _IdCadastroMatrizFk;
		private int _IdGpeconFk;
		private Guid _IdToken;
		private bool _Inativo;
		private string _NomeFantasiaApelido;
		private string _Uf;
		/// <summary>
		/// Separate copy of the row key behind TemporaryIdCadastroEmissor. The getter fills it from
		/// _IdCadastroEmissor, and after that it is not kept in step with the real key.
		/// </summary>
		private int _TemporaryIdCadastroEmissor;
		/// <summary>
		/// Parent token row for the FK_MidToken_MidTokenCadastro association.
		/// BeforeGetLookUpCadastroEmissorQuery dereferences it directly, so it must be set before
		/// that method is called.
		/// </summary>
		private MidToken _MidToken;
		/// <summary>
		/// One VisualStateRule per data property, each exposed by the matching ...StateRule
		/// property below and never serialized.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _CnpjCpfStateRule;
		private Beltaro.Tools.VisualStateRule _CodigoPfjStateRule;
		private Beltaro.Tools.VisualStateRule _IdCadastroStateRule;
		private Beltaro.Tools.VisualStateRule _IdCadastroEmissorStateRule;
		private Beltaro.Tools.VisualStateRule _IdCadastroMatrizFkStateRule;
		private Beltaro.Tools.VisualStateRule _IdGpeconFkStateRule;
		private Beltaro.Tools.VisualStateRule _IdTokenStateRule;
		private Beltaro.Tools.VisualStateRule _InativoStateRule;
		private Beltaro.Tools.VisualStateRule _NomeFantasiaApelidoStateRule;
		private Beltaro.Tools.VisualStateRule _UfStateRule;

		#endregion

		#pragma warning disable 1591

		#region Entity properties

		/// <summary>
		/// Optional column (IsNull true in the metadata), limited to 20 characters. Its
		/// FilterDataKey names a path through CADASTRO_EMISSOR.CADASTRO rather than a column of
		/// MID_TOKEN_CADASTRO, and CreateMetaDataMaps adds no column map for it.
		/// </summary>
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF]")]
		[DataMember(Name = "CnpjCpf", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Cnpj/Cpf", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(20)]
		public string CnpjCpf
		{
			get
			{
				return this._CnpjCpf;
			}
			
			set
			{
                // An equal value returns at once, with no validation and no events, so assigning
                // the same value twice is silent. String != compares contents, so null and ""
                // still count as different. On a real change the order is: validate the incoming
                // value, raise the changing notice while the old value is still in place, assign,
                // then raise the changed notice. The other data setters follow the same order.
                if (this._CnpjCpf != value)
                {
					this.ValidateProperty("CnpjCpf", value);
					this.RaiseDataMemberChanging("CnpjCpf");
					this._CnpjCpf = value;
					this.RaiseDataMemberChanged("CnpjCpf");
				}
			}
		}

		/// <summary>
		/// Optional code limited to 18 characters, reached through the same
		/// CADASTRO_EMISSOR.CADASTRO path as CnpjCpf. NomeFantasiaApelido's metadata names this
		/// property as its ConnectedField.
		/// </summary>
		[FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.CADASTRO_EMISSOR.CADASTRO.CODIGO_PFJ]")]
		[DataMember(Name = "CodigoPfj", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Matriz", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(18)]
		public string CodigoPfj
		{
			get
			{
				return this._CodigoPfj;
			}
			
			set
			{
                if (this._CodigoPfj != value)
                {
					this.ValidateProperty("CodigoPfj", value);
					this.RaiseDataMemberChanging("CodigoPfj");
					this._CodigoPfj = value;
					this.RaiseDataMemberChanged("CodigoPfj");
				}
			}
		}

		/// <summary>
		/// Required int, so a new row starts at 0 until it is set. CreateMetaDataMaps marks it as a
		/// foreign key into MID_CADASTRO through the CADASTRO_EMISSOR relation, not as a key of
		/// this row.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.CADASTRO_EMISSOR.ID_CADASTRO]")]
		[DataMember(IsRequired = true, Name = "IdCadastro", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Matriz", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public int IdCadastro
		{
			get
			{
				return this._IdCadastro;
			}
			
			set
			{
                if (this._IdCadastro != value)
                {
					this.ValidateProperty("IdCadastro", value);
					this.RaiseDataMemberChanging("IdCadastro");
					this._IdCadastro = value;
					this.RaiseDataMemberChanged("IdCadastro");
				}
			}
		}

		/// <summary>
		/// One of the two [Key] properties; together with IdToken it identifies the row. Its
		/// metadata marks it IsAutomaticSequency, and OnAfterAdd fills it with a random
		/// non-negative value for new rows.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.ID_CADASTRO_EMISSOR]")]
		[DataMember(IsRequired = true, Name = "IdCadastroEmissor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Cadastro Emissor", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public int IdCadastroEmissor
		{
			get
			{
				return this._IdCadastroEmissor;
			}
			
			set
			{
                if (this._IdCadastroEmissor != value)
                {
					this.ValidateProperty("IdCadastroEmissor", value);
					this.RaiseDataMemberChanging("IdCadastroEmissor");
					this._IdCadastroEmissor = value;
					this.RaiseDataMemberChanged("IdCadastroEmissor");
				}
			}
		}

		/// <summary>
		/// Nullable link. Its value is copied from the chosen lookup row in
		/// OnLookUpedCADASTRO_EMISSOR, and it is not among the properties that CreateMetaDataMaps
		/// maps.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.CADASTRO_EMISSOR.ID_CADASTRO_MATRIZ_FK]")]
		[DataMember(Name = "IdCadastroMatrizFk", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Cadastro Matriz Fk", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		public int? IdCadastroMatrizFk
		{
			get
			{
				return this._IdCadastroMatrizFk;
			}
			
			set
			{
                // The int? comparison is lifted: null to null counts as equal and raises nothing,
                // while null to 5 or 5 to null counts as a change.
                if (this._IdCadastroMatrizFk != value)
                {
					this.ValidateProperty("IdCadastroMatrizFk", value);
					this.RaiseDataMemberChanging("IdCadastroMatrizFk");
					this._IdCadastroMatrizFk = value;
					this.RaiseDataMemberChanged("IdCadastroMatrizFk");
				}
			}
		}

		/// <summary>
		/// Required int with no column map in CreateMetaDataMaps. Its FilterDataKey reaches the
		/// value through CADASTRO_EMISSOR.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.CADASTRO_EMISSOR.ID_GPECON_FK]")]
		[DataMember(IsRequired = true, Name = "IdGpeconFk", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Gpecon Fk", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public int IdGpeconFk
		{
			get
			{
				return this._IdGpeconFk;
			}
			
			set
			{
                if (this._IdGpeconFk != value)
                {
					this.ValidateProperty("IdGpeconFk", value);
					this.RaiseDataMemberChanging("IdGpeconFk");
					this._IdGpeconFk = value;
					this.RaiseDataMemberChanged("IdGpeconFk");
				}
			}
		}

		/// <summary>
		/// Second [Key] property. It also holds the join value for the MidToken association, and
		/// CreateMetaDataMaps marks it as both a key and a foreign key into MID_TOKEN.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.MTOKEN.ID_TOKEN]")]
		[DataMember(IsRequired = true, Name = "IdToken", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id. Token", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[RoundtripOriginal]
		public Guid IdToken
		{
			get
			{
				return this._IdToken;
			}
			
			set
			{
                // Guid != compares the 128-bit values, not references, so assigning an equal Guid
                // built elsewhere raises no events.
                if (this._IdToken != value)
                {
					this.ValidateProperty("IdToken", value);
					this.RaiseDataMemberChanging("IdToken");
					this._IdToken = value;
					this.RaiseDataMemberChanged("IdToken");
				}
			}
		}

		/// <summary>
		/// Required flag shown as a CheckBox. It is one of the four properties CreateMetaDataMaps
		/// maps, onto the INATIVO column of this row's own set.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.INATIVO]")]
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			
			set
			{
                if (this._Inativo != value)
                {
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// Optional name limited to 40 characters. Its metadata ties it to CodigoPfj as the
		/// connected field.
		/// </summary>
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfj];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO]")]
		[DataMember(Name = "NomeFantasiaApelido", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nome Fantasia", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(40)]
		public string NomeFantasiaApelido
		{
			get
			{
				return this._NomeFantasiaApelido;
			}
			
			set
			{
                if (this._NomeFantasiaApelido != value)
                {
					this.ValidateProperty("NomeFantasiaApelido", value);
					this.RaiseDataMemberChanging("NomeFantasiaApelido");
					this._NomeFantasiaApelido = value;
					this.RaiseDataMemberChanged("NomeFantasiaApelido");
				}
			}
		}

		/// <summary>
		/// Required two-character field. BeforeGetLookUpCadastroEmissorQuery compares issuers' Uf
		/// with the parent token's SiglaUf.
		/// </summary>
		[FunctionalPoint("Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.CADASTRO_EMISSOR.UF]")]
		[DataMember(IsRequired = true, Name = "Uf", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "UF", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(2)]
		public string Uf
		{
			get
			{
				return this._Uf;
			}
			
			set
			{
                if (this._Uf != value)
                {
					this.ValidateProperty("Uf", value);
					this.RaiseDataMemberChanging("Uf");
					this._Uf = value;
					this.RaiseDataMemberChanged("Uf");
				}
			}
		}

		///<summary>
		///Temporary Key
		///</summary>
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Cadastro Emissor (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int TemporaryIdCadastroEmissor
		{
			get
			{
				// Lazy fill: while the Beltaro IsNullOrEmpty extension reports the temporary key
				// as empty, each read copies the current real key into it. Once it holds a value
				// the extension accepts, later changes to IdCadastroEmissor no longer reach it.
				// For example, if the first read sees 1234567, a later key change leaves this
				// property at 1234567.
				if (this._TemporaryIdCadastroEmissor.IsNullOrEmpty())
                {
					this._TemporaryIdCadastroEmissor = this._IdCadastroEmissor;
                }

				return this._TemporaryIdCadastroEmissor;
			}

			set
			{
				// Unlike the data properties, this setter neither validates nor raises any notice.
				if (this._TemporaryIdCadastroEmissor != value)
					this._TemporaryIdCadastroEmissor = value;
            }
		}

        /// <summary>
        /// Entidade(s) relacionada(s)
        /// </summary>
		[Include]
		[XmlIgnore]
		[DataMember(Name = "MidToken", EmitDefaultValue = true)]
		[XmlAttribute]
		[Display(AutoGenerateField=false)]
		[Association("FK_MidToken_MidTokenCadastro", "IdToken", "IdToken", IsForeignKey = true)]
		[SoapIgnore]
		public MidToken MidToken
		{
			get
			{
				return this._MidToken;
			}

			set
			{
				// The association joins on IdToken on both sides.
				if (this._MidToken != value)
				{
					// Uses RaisePropertyChanged rather than the data-member changing/changed pair
					// that the column properties use.
					this._MidToken = value;
					this.RaisePropertyChanged("MidToken");
				}
			}
		}


		#endregion

		#region Attached meta data

		/// <summary>
		/// Takes the base class's metadata list and finds the entry for the
		/// MID6601.MID_TOKEN_CADASTRO entity set, creating and adding it when missing. It then
		/// appends four property maps, linking CLR property names (Source) to column names
		/// (Target). The same list is returned, with the entry added in place.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
			List<EdmEntityMetaData> metadata = base.CreateMetaDataMaps();
			// FirstOrDefault yields null when no entry has this qualified set name, which leads
			// into the creation branch below.
			EdmEntityMetaData result_MID6601_MID_TOKEN_CADASTRO = metadata.Where(e => e.QualifiedEntitySetName == "MID6601.MID_TOKEN_CADASTRO").FirstOrDefault();
			if (result_MID6601_MID_TOKEN_CADASTRO == null)
			{
				// A new entry is created with CheckExistence false and bound to the EDM type for
				// MID_TOKEN_CADASTRO. The maps below are then added to it just as they would be to
				// an entry found in the base list.
				result_MID6601_MID_TOKEN_CADASTRO = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_TOKEN_CADASTRO),
					QualifiedEntitySetName = "MID6601.MID_TOKEN_CADASTRO"
				};
				metadata.Add(result_MID6601_MID_TOKEN_CADASTRO);
			}
			// Plain column of this row's own set: not a key and not a foreign key.
			result_MID6601_MID_TOKEN_CADASTRO.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "Inativo",
				Target = "INATIVO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_TOKEN_CADASTRO",
				RelationPropertyName = "MID_TOKEN_CADASTRO"
			});
			// The token key lives on the MID_TOKEN set and is reached through the MTOKEN relation.
			// It is flagged both as part of this row's key and as a foreign key, matching the two
			// [Key] properties on the class.
			result_MID6601_MID_TOKEN_CADASTRO.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IdToken",
				Target = "ID_TOKEN",
				TargetKeyName = "ID_TOKEN",
				IsKey = true,
				IsFK = true,
				QualifiedEntitySetName = "MID6601.MID_TOKEN",
				RelationPropertyName = "MTOKEN"
			});
			// Second half of the composite key, stored on this row's own set. It is not a foreign
			// key, so TargetKeyName stays empty.
			result_MID6601_MID_TOKEN_CADASTRO.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IdCadastroEmissor",
				Target = "ID_CADASTRO_EMISSOR",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_TOKEN_CADASTRO",
				RelationPropertyName = "MID_TOKEN_CADASTRO"
			});
			// Foreign key into MID_CADASTRO through the CADASTRO_EMISSOR relation; it is not part
			// of this row's key.
			result_MID6601_MID_TOKEN_CADASTRO.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IdCadastro",
				Target = "ID_CADASTRO",
				TargetKeyName = "",
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "MID6601.MID_CADASTRO",
				RelationPropertyName = "CADASTRO_EMISSOR"
			});
            return metadata;
		}

		/// <summary>
		/// Builds the issuer lookup filter as a flat list of Field/Operator/Value triples, one for
		/// each filled field of the parent MidToken (matrix link, group, state), joined by
		/// "&amp;&amp;". Example: matrix link empty, IdGpecon 7 and SiglaUf "SP" give seven
		/// expressions: IdGpeconFk == 7, then "&amp;&amp;", then Uf == "SP". When all three are
		/// empty, the EntitySearch comes back with no expressions.
		/// </summary>
		public EntitySearch BeforeGetLookUpCadastroEmissorQuery()
		{
			EntitySearch result = new EntitySearch();

			// The first filter never needs a joining condition because nothing comes before it.
			if ((!MidToken.IdCadastroMatrizFk.IsNullOrEmpty()))
			{
				result.Expressions.Add(new EntitySearchExpression("Field", "IdCadastroMatrizFk"));
				result.Expressions.Add(new EntitySearchExpression("Operator", "=="));
				result.Expressions.Add(new EntitySearchExpression("Value", MidToken.IdCadastroMatrizFk));
			}

			if ((!MidToken.IdGpecon.IsNullOrEmpty()))
			{
				// The "&&" goes in only when an earlier triple exists. Without this check a filter
				// on the group alone would start with a dangling condition.
				if (result.Expressions.Count > 0)
					result.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				result.Expressions.Add(new EntitySearchExpression("Field", "IdGpeconFk"));
				result.Expressions.Add(new EntitySearchExpression("Operator", "=="));
				result.Expressions.Add(new EntitySearchExpression("Value", MidToken.IdGpecon));
			}

			// The state filter is added only when SiglaUf itself is set. If you change this
			// condition, the lookup returns a different set of issuers.
			if (!MidToken.SiglaUf.IsNullOrEmpty())
			{
				if (result.Expressions.Count > 0)
					result.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				result.Expressions.Add(new EntitySearchExpression("Field", "Uf"));
				result.Expressions.Add(new EntitySearchExpression("Operator", "=="));
				result.Expressions.Add(new EntitySearchExpression("Value", MidToken.SiglaUf));
			}

			return result;
		}

		public void OnLookUpedCADASTRO_EMISSOR(object lookUpElement)
		{
			// Direct cast: an element that is not a LookUpCadastroEmissor throws
			// InvalidCastException, and a null element throws when its member is read. Only
			// IdCadastroMatrizFk is copied, through its setter, so validation and change notices
			// run as usual.
			IdCadastroMatrizFk = ((LookUpCadastroEmissor)lookUpElement).IdCadastroMatrizFk;
		}

		public void OnAfterAdd()
        {
			// New rows get a random key: the first four bytes of a fresh Guid read as an int.
			// Masking off the sign bit keeps it non-negative. For example, the int 1234567 is kept
			// as it is, and -1 becomes int.MaxValue. The values are random, not sequential, so two
			// rows can get the same key; nothing in this class checks for that.
			IdCadastroEmissor = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		public void OnBeforeDelete()
        {

		}

		#endregion

		#region Additional Properties

		[IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl => null;

		

		/// <summary>
		/// Gets or sets a value to state rule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CnpjCpfStateRule
		{
			get
			{
				return this._CnpjCpfStateRule;
			}
			
			set
			{
				// Each ...StateRule property is a holder for UI state. It raises a change notice
				// only when a different rule object is assigned, and the XmlIgnore and
				// IgnoreDataMember attributes keep it out of both serializers.
				if (this._CnpjCpfStateRule != value)
				{
					this._CnpjCpfStateRule = value;
					this.RaisePropertyChanged("CnpjCpfStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets a value to state rule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoPfjStateRule
		{
			get
			{
				return this._CodigoPfjStateRule;
			}
			
			set
			{
				if (this._CodigoPfjStateRule != value)
				{
					this._CodigoPfjStateRule = value;
					this.RaisePropertyChanged("CodigoPfjStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets a value to state rule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdCadastroStateRule
		{
			get
			{
				return this._IdCadastroStateRule;
			}
			
			set
			{
				if (this._IdCadastroStateRule != value)
				{
					this._IdCadastroStateRule = value;
					this.RaisePropertyChanged("IdCadastroStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets a value to state rule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdCadastroEmissorStateRule
		{
			get
			{
				return this._IdCadastroEmissorStateRule;
			}
			
			set
			{
				if (this._IdCadastroEmissorStateRule != value)
				{
					this._IdCadastroEmissorStateRule = value;
					this.RaisePropertyChanged("IdCadastroEmissorStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets a value to state rule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdCadastroMatrizFkStateRule
		{
			get
			{
				return this._IdCadastroMatrizFkStateRule;
			}
			
			set
			{
				if (this._IdCadastroMatrizFkStateRule != value)
				{
					this._IdCadastroMatrizFkStateRule = value;
					this.RaisePropertyChanged("IdCadastroMatrizFkStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets a value to state rule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdGpeconFkStateRule
		{
			get
			{
				return this._IdGpeconFkStateRule;
			}
			
			set
			{
				if (this._IdGpeconFkStateRule != value)
				{
					this._IdGpeconFkStateRule = value;
					this.RaisePropertyChanged("IdGpeconFkStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets a value to state rule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdTokenStateRule
		{
			get
			{
				return this._IdTokenStateRule;
			}
			
			set
			{
				if (this._IdTokenStateRule != value)
				{
					this._IdTokenStateRule = value;
					this.RaisePropertyChanged("IdTokenStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets a value to state rule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule InativoStateRule
		{
			get
			{
				return this._InativoStateRule;
			}
			
			set
			{
				if (this._InativoStateRule != value)
				{
					this._InativoStateRule = value;
					this.RaisePropertyChanged("InativoStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets a value to state rule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule NomeFantasiaApelidoStateRule
		{
			get
			{
				return this._NomeFantasiaApelidoStateRule;
			}
			
			set
			{
				if (this._NomeFantasiaApelidoStateRule != value)
				{
					this._NomeFantasiaApelidoStateRule = value;
					this.RaisePropertyChanged("NomeFantasiaApelidoStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets a value to state rule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule UfStateRule
		{
			get
			{
				return this._UfStateRule;
			}
			
			set
			{
				if (this._UfStateRule != value)
				{
					this._UfStateRule = value;
					this.RaisePropertyChanged("UfStateRule");
				}
			}
		}

		/// <summary>
		/// Entity default constructor.
		/// </summary>
		public MidTokenCadastro() : base()
		{
		}

		#endregion
	}

	#region Service Configurations
    
	/// <summary>
	/// Defines the service provider that hands out the MidTokenDSDomainService instance.
	/// </summary>
	public class MidTokenDSServiceProvider : IServiceProvider
	{
        /// <summary>
        /// The service instance.
        /// </summary>
		private MidTokenDSDomainService instance;

		/// <summary>
		/// Initializes a new instance of the MidTokenDSServiceProvider class.
		/// </summary>
		/// <param name="serviceInstance">An instance of the service.</param>
		public MidTokenDSServiceProvider(MidTokenDSDomainService serviceInstance)
		{
			// Keeps the service instance passed in; the provider does nothing else with it apart
			// from returning it.
			this.instance = serviceInstance;
		}

		/// <summary>
		/// Gets a service that is provided by the MidTokenDSDomainService.
		/// </summary>
		/// <param name="serviceType">The type of service.</param>
		/// <returns>An object that is a service provided by the MidTokenDSDomainService.</returns>
		public object GetService(Type serviceType)
		{
			// Returns the instance stored by the constructor, which may be null if null was passed
			// in.
			return instance;
		}
	}

	#endregion
}
