/*
 * Holds one row of the POS9508 INVENTARIO_SETOR table as an entity with five string key parts, an
 * optional date, two nullable decimals (Q1 and QtdeContagem) and forty-seven nullable integers (Q2
 * through Q48). Every data-column setter runs the same sequence: compare with the stored field,
 * call ValidateProperty, raise the data-member-changing notification, assign, then raise the
 * changed notification, so an equal value triggers no validation and no events. The key getters
 * replace a null or empty field with string.Empty before returning it. CreateMetaDataMaps binds
 * each data property to its column on the INVENTARIO_SETOR entity set. The Inventario property
 * links the row to its parent through CodigoInventario and Filial, and one VisualStateRule
 * property per data column holds display state outside serialization.
 */
namespace Beltaro.ETL9004.BO.LorveRexInventario
{
	using Beltaro.Data;
	using Beltaro.POS9508.EDM;
	using Beltaro.Tools;
	using System;
    using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	
    /// <summary>
    /// The class attributes hold the persistence metadata. PrimaryKeys lists the same five columns
    /// marked [Key] below, and IsUpdatable is declared false. The injected GetIdentity snippet
    /// turns null key fields into String.Empty, matching what the server-side key getters do.
    /// SubQueryInfo builds an existence test that matches a row to its INVENTARIO parent on
    /// CODIGO_INVENTARIO and FILIAL, the same pair the Inventario association uses. With
    /// DataContract IsReference set to false, object references are not preserved: an instance
    /// reached twice in one graph is written twice.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "InventarioSetor")]
    [BeltaroPublicationView(PrimaryKeys = "INVENTARIO_SETOR.CODIGO_INVENTARIO,INVENTARIO_SETOR.COR_PRODUTO,INVENTARIO_SETOR.FILIAL,INVENTARIO_SETOR.LOCAL,INVENTARIO_SETOR.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_codigoInventario == null) _codigoInventario =  String.Empty;\r\n            if (_corProduto == null) _corProduto =  String.Empty;\r\n            if (_filial == null) _filial =  String.Empty;\r\n            if (_local == null) _local =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From INVENTARIO_SETOR as #Alias#  where #Alias#.CODIGO_INVENTARIO == #ParentAlias#.CODIGO_INVENTARIO && #Alias#.FILIAL == #ParentAlias#.FILIAL];EdmEntityName[INVENTARIO_SETOR];EdmParentEntityName[INVENTARIO];IsIQueryable[true]")]
	public  class InventarioSetor : Entity 
	{
		#region Atributos
		
		/// <summary>
		/// Backing fields start null. Each key string becomes string.Empty only when its getter
		/// runs while it is null or empty. The nullable date and numeric fields stay null until a
		/// setter assigns them.
		/// </summary>
		private string _CodigoInventario;
		/// <summary>
		/// Second key part. It is normalized the same way as _CodigoInventario, but only inside the
		/// CorProduto getter; code that reads this field directly can still see null.
		/// </summary>
		private string _CorProduto;
		/// <summary>
		/// Holds no default. A null here means the row has no transfer date, and the getter passes
		/// that null through unchanged.
		/// </summary>
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		private string _Filial;
		private string _Local;
		private string _Produto;
		/// <summary>
		/// _Q1 is the only Q field typed decimal?; _Q2 through _Q48 are int?. The fields are
		/// declared in string order, which is why _Q10 through _Q19 sit between _Q1 and _Q2.
		/// </summary>
		private System.Nullable<decimal> _Q1;
		private System.Nullable<int> _Q10;
		private System.Nullable<int> _Q11;
		private System.Nullable<int> _Q12;
		private System.Nullable<int> _Q13;
		private System.Nullable<int> _Q14;
		private System.Nullable<int> _Q15;
		private System.Nullable<int> _Q16;
		private System.Nullable<int> _Q17;
		private System.Nullable<int> _Q18;
		private System.Nullable<int> _Q19;
		/// <summary>
		/// _Q2 follows _Q19 because of the string sort. Its numeric position among the Q columns
		/// only shows up in CreateMetaDataMaps, which adds maps in numeric order.
		/// </summary>
		private System.Nullable<int> _Q2;
		private System.Nullable<int> _Q20;
		private System.Nullable<int> _Q21;
		private System.Nullable<int> _Q22;
		private System.Nullable<int> _Q23;
		private System.Nullable<int> _Q24;
		private System.Nullable<int> _Q25;
		private System.Nullable<int> _Q26;
		private System.Nullable<int> _Q27;
		private System.Nullable<int> _Q28;
		private System.Nullable<int> _Q29;
		private System.Nullable<int> _Q3;
		private System.Nullable<int> _Q30;
		private System.Nullable<int> _Q31;
		private System.Nullable<int> _Q32;
		private System.Nullable<int> _Q33;
		private System.Nullable<int> _Q34;
		private System.Nullable<int> _Q35;
		private System.Nullable<int> _Q36;
		private System.Nullable<int> _Q37;
		private System.Nullable<int> _Q38;
		private System.Nullable<int> _Q39;
		private System.Nullable<int> _Q4;
		private System.Nullable<int> _Q40;
		private System.Nullable<int> _Q41;
		private System.Nullable<int> _Q42;
		private System.Nullable<int> _Q43;
		private System.Nullable<int> _Q44;
		private System.Nullable<int> _Q45;
		private System.Nullable<int> _Q46;
		private System.Nullable<int> _Q47;
		private System.Nullable<int> _Q48;
		private System.Nullable<int> _Q5;
		private System.Nullable<int> _Q6;
		private System.Nullable<int> _Q7;
		private System.Nullable<int> _Q8;
		private System.Nullable<int> _Q9;
		/// <summary>
		/// Decimal like _Q1, with the same declared Precision[10:3]. It is the other non-integer
		/// quantity on the row.
		/// </summary>
		private System.Nullable<decimal> _QtdeContagem;
		/// <summary>
		/// Parent reference, assigned only through the Inventario property. It has no entry in
		/// CreateMetaDataMaps, so it is not written to a column.
		/// </summary>
		private Inventario _Inventario;
		/// <summary>
		/// One VisualStateRule field per data property, 55 in all, declared in the same string
		/// order as the data fields. Each starts null and is reached only through its matching
		/// ...StateRule property.
		/// </summary>
		private VisualStateRule _CodigoInventarioStateRule;
		private VisualStateRule _CorProdutoStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _FilialStateRule;
		private VisualStateRule _LocalStateRule;
		private VisualStateRule _ProdutoStateRule;
		private VisualStateRule _Q1StateRule;
		private VisualStateRule _Q10StateRule;
		private VisualStateRule _Q11StateRule;
		private VisualStateRule _Q12StateRule;
		private VisualStateRule _Q13StateRule;
		private VisualStateRule _Q14StateRule;
		private VisualStateRule _Q15StateRule;
		private VisualStateRule _Q16StateRule;
		private VisualStateRule _Q17StateRule;
		private VisualStateRule _Q18StateRule;
		private VisualStateRule _Q19StateRule;
		private VisualStateRule _Q2StateRule;
		private VisualStateRule _Q20StateRule;
		private VisualStateRule _Q21StateRule;
		private VisualStateRule _Q22StateRule;
		private VisualStateRule _Q23StateRule;
		private VisualStateRule _Q24StateRule;
		private VisualStateRule _Q25StateRule;
		private VisualStateRule _Q26StateRule;
		private VisualStateRule _Q27StateRule;
		private VisualStateRule _Q28StateRule;
		private VisualStateRule _Q29StateRule;
		private VisualStateRule _Q3StateRule;
		private VisualStateRule _Q30StateRule;
		private VisualStateRule _Q31StateRule;
		private VisualStateRule _Q32StateRule;
		private VisualStateRule _Q33StateRule;
		private VisualStateRule _Q34StateRule;
		private VisualStateRule _Q35StateRule;
		private VisualStateRule _Q36StateRule;
		private VisualStateRule _Q37StateRule;
		private VisualStateRule _Q38StateRule;
		private VisualStateRule _Q39StateRule;
		private VisualStateRule _Q4StateRule;
		private VisualStateRule _Q40StateRule;
		private VisualStateRule _Q41StateRule;
		private VisualStateRule _Q42StateRule;
		private VisualStateRule _Q43StateRule;
		private VisualStateRule _Q44StateRule;
		private VisualStateRule _Q45StateRule;
		private VisualStateRule _Q46StateRule;
		private VisualStateRule _Q47StateRule;
		private VisualStateRule _Q48StateRule;
		private VisualStateRule _Q5StateRule;
		private VisualStateRule _Q6StateRule;
		private VisualStateRule _Q7StateRule;
		private VisualStateRule _Q8StateRule;
		private VisualStateRule _Q9StateRule;
		/// <summary>
		/// Last state-rule field. It pairs with _QtdeContagem and, like the others, is never read
		/// or written by the data-column setters.
		/// </summary>
		private VisualStateRule _QtdeContagemStateRule;
		
		#endregion
		
		#region Construtors
		
		/// <summary>
		/// Assigns nothing, so a new instance returns "" from each key getter and null from the
		/// date, Q and QtdeContagem properties.
		/// </summary>
		public InventarioSetor()
		{
		}
		
		#endregion Construtors

		#region Propriedades
		
		/// <summary>
		/// First of the five key parts. [Key], [RoundtripOriginal] and BeltaroRequired apply, and
		/// BeltaroStringLength(8) matches the declared Precision[8:0]. Display Order 1 puts it
		/// first, and EdmKey ties it to INVENTARIO_SETOR.CODIGO_INVENTARIO. It is one of the two
		/// properties the Inventario association matches against the parent.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodigoInventario", EmitDefaultValue = true)]
        [Display(Name = "Codigo Inventario", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.CODIGO_INVENTARIO")]
        [XmlAttribute]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.CODIGO_INVENTARIO]")]
        [RoundtripOriginal]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(8)]
        public string CodigoInventario
        {
            // Reading has a side effect: a null or empty field is overwritten with string.Empty
            // without raising any notification. Callers of the getter therefore never receive
            // null, even on a freshly constructed entity.
            get
            {
                if (_CodigoInventario.IsNullOrEmpty())
                {
                    // Storing the empty string means a later read finds "" instead of null. An
                    // empty field still enters this branch on every read and is assigned the same
                    // empty string again.
                    _CodigoInventario = string.Empty;
                }
                return _CodigoInventario;
            }
			// The comparison uses the raw field, not the getter, and string equality is ordinal.
			// Stored "abc" and value "ABC" count as a change. A still-null field and value "" also
			// count as a change, even though the getter would report "" for both.
			set
			{
				if (_CodigoInventario != value)
				{
					// Validation runs before anything is modified. If ValidateProperty throws, the
					// field keeps its old value and neither notification is raised.
					ValidateProperty("CodigoInventario", value);
					// The changing notification is raised while the field still holds the old
					// value, so handlers can read the previous key. The changed notification is
					// raised only after the assignment.
					RaiseDataMemberChanging("CodigoInventario");
                    _CodigoInventario = value;
                    RaiseDataMemberChanged("CodigoInventario");
				}
			}
		}
		
		/// <summary>
		/// Second key part, Display Order 2, limited to 10 characters to match Precision[10:0]. Its
		/// FunctionalPoint declares IsAutomaticSequency[true], as Local and Produto also do, while
		/// CodigoInventario and Filial declare false.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true)]
        [Display(Name = "Cor Produto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.COR_PRODUTO")]
        [XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.COR_PRODUTO]")]
        [RoundtripOriginal]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(10)]
        public string CorProduto
        {
            // Same normalization as CodigoInventario: a null or empty field is replaced by
            // string.Empty and kept. This getter and the injected GetIdentity snippet therefore
            // agree on an empty key part.
            get
            {
                if (_CorProduto.IsNullOrEmpty())
                {
                    _CorProduto = string.Empty;
                }
                return _CorProduto;
            }
			set
			{
				// Worked example: with "AZ" stored, assigning "AZ" does nothing. Assigning "AZ "
				// with a trailing space differs ordinally, so it goes through validation and both
				// notifications.
				if (_CorProduto != value)
				{
					ValidateProperty("CorProduto", value);
					RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
                    RaiseDataMemberChanged("CorProduto");
				}
			}
		}
		
		/// <summary>
		/// Optional column: it has no [Key], no BeltaroRequired, a DataMember without IsRequired,
		/// and IsNull[true] in its FunctionalPoint. DataFormatString[d] and DateTimeTextBox
		/// describe how it is displayed.
		/// </summary>
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.DATA_PARA_TRANSFERENCIA]")]
        [RoundtripOriginal]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            // Returns the field unchanged. Unlike the key strings there is no defaulting, so null
            // remains null.
            get
            {
                return _DataParaTransferencia;
            }
			set
			{
				// Equals(object, object) compares the boxed values. Two nulls are equal, and two
				// dates are equal when DateTime.Equals says so, which compares ticks and ignores
				// Kind. For example, replacing a Utc value with a Local value of the same ticks is
				// not stored and raises nothing.
				if (!Equals(_DataParaTransferencia, value))
				{
					// Runs only for a real change, after the null-aware comparison. Clearing a
					// stored date to null is validated just like setting a new date.
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		/// <summary>
		/// Key part at Display Order 4, up to 25 characters per BeltaroStringLength and
		/// Precision[25:0]. Together with CodigoInventario it forms the foreign key to Inventario.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [Display(Name = "Filial", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.FILIAL")]
        [XmlAttribute]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.FILIAL]")]
        [RoundtripOriginal]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(25)]
        public string Filial
        {
            get
            {
                // Same write-back as the other key getters: after the first read of an unset
                // entity, _Filial holds "" instead of null.
                if (_Filial.IsNullOrEmpty())
                {
                    _Filial = string.Empty;
                }
                return _Filial;
            }
			set
			{
				// A change here is validated and announced through the data-member notifications.
				// The setter does not update or clear _Inventario, so a parent reference already
				// held is left as it was.
				if (_Filial != value)
				{
					ValidateProperty("Filial", value);
					RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    RaiseDataMemberChanged("Filial");
				}
			}
		}
		
		/// <summary>
		/// Key part at Display Order 5, limited to 4 characters to match Precision[4:0]. It
		/// declares IsAutomaticSequency[true] in its FunctionalPoint.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Local", EmitDefaultValue = true)]
        [Display(Name = "Local", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.LOCAL")]
        [XmlAttribute]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.LOCAL]")]
        [RoundtripOriginal]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(4)]
        public string Local
        {
            get
            {
                // Normalizes null or empty to string.Empty and stores it, as every key getter here
                // does.
                if (_Local.IsNullOrEmpty())
                {
                    _Local = string.Empty;
                }
                return _Local;
            }
			set
			{
				// Example: with field null and value null, the comparison is equal and nothing
				// runs. With field null and value "A1", validation and both notifications run.
				if (_Local != value)
				{
					ValidateProperty("Local", value);
					RaiseDataMemberChanging("Local");
                    _Local = value;
                    RaiseDataMemberChanged("Local");
				}
			}
		}
		
		/// <summary>
		/// Key part at Display Order 7, which places it after Local at 5. It is limited to 12
		/// characters, matching its Precision[12:0], and declares IsAutomaticSequency[true].
		/// </summary>
		[DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
        [Display(Name = "Produto", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.PRODUTO")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.PRODUTO]")]
        [RoundtripOriginal]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(12)]
        public string Produto
        {
            get
            {
                // Returns "" rather than null for an unset product, after writing that "" into the
                // field.
                if (_Produto.IsNullOrEmpty())
                {
                    _Produto = string.Empty;
                }
                return _Produto;
            }
			set
			{
				// Ordinal comparison: "p-01" and "P-01" are different values, so changing only the
				// case still validates and raises both notifications.
				if (_Produto != value)
				{
					ValidateProperty("Produto", value);
					RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    RaiseDataMemberChanged("Produto");
				}
			}
		}
		
		/// <summary>
		/// Q1 differs from the other Q columns: it is decimal? with Precision[10:3] and
		/// DataFormatString N3, while Q2 through Q48 are int? with Precision[12:0] and no format
		/// string. Under N3, 1234.5 is shown as 1,234.500 in an en-US culture.
		/// </summary>
		[DataMember(Name = "Q1", EmitDefaultValue = true)]
        [Display(Name = "Q1", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q1")]
        [XmlAttribute]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q1]")]
        [RoundtripOriginal]
        public System.Nullable<decimal> Q1
        {
            get
            {
                return _Q1;
            }
			set
			{
				// Boxed decimals compare by numeric value, not by scale. With 1.5 stored,
				// assigning 1.50 counts as equal, so the field keeps 1.5 and no notification
				// fires.
				if (!Equals(_Q1, value))
				{
					// ValidateProperty receives the incoming decimal before assignment, so a
					// failing check leaves the previous Q1 in place.
					ValidateProperty("Q1", value);
					RaiseDataMemberChanging("Q1");
                    _Q1 = value;
                    RaiseDataMemberChanged("Q1");
				}
			}
		}
		
		/// <summary>
		/// Display Order 9. Orders follow the string sort of the names, so Q10 through Q19 (Orders
		/// 9 to 18) come right after Q1 (Order 8) and before Q2 (Order 19).
		/// </summary>
		[DataMember(Name = "Q10", EmitDefaultValue = true)]
        [Display(Name = "Q10", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q10")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q10]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q10
        {
            get
            {
                return _Q10;
            }
			set
			{
				// Comparison of boxed int? values: null and 0 are unequal. Clearing a stored 0 to
				// null, or filling a null with 0, both validate and notify.
				if (!Equals(_Q10, value))
				{
					ValidateProperty("Q10", value);
					RaiseDataMemberChanging("Q10");
                    _Q10 = value;
                    RaiseDataMemberChanged("Q10");
				}
			}
		}
		
		/// <summary>
		/// Order 10, column INVENTARIO_SETOR.Q11. Optional int? with IsNull[true], a NumericTextBox
		/// editor and no required or length attributes.
		/// </summary>
		[DataMember(Name = "Q11", EmitDefaultValue = true)]
        [Display(Name = "Q11", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q11")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q11]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q11
        {
            get
            {
                return _Q11;
            }
			set
			{
				// Example: with 4 stored, assigning 4 skips everything; assigning 5 runs
				// ValidateProperty, the changing notification, the store and the changed
				// notification, in that order.
				if (!Equals(_Q11, value))
				{
					ValidateProperty("Q11", value);
					RaiseDataMemberChanging("Q11");
                    _Q11 = value;
                    RaiseDataMemberChanged("Q11");
				}
			}
		}
		
		/// <summary>
		/// Order 11, column INVENTARIO_SETOR.Q12. The int? type bounds values to plus or minus
		/// 2,147,483,647, whatever digit count the Precision string declares.
		/// </summary>
		[DataMember(Name = "Q12", EmitDefaultValue = true)]
        [Display(Name = "Q12", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q12")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q12]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q12
        {
            get
            {
                return _Q12;
            }
			set
			{
				if (!Equals(_Q12, value))
				{
					ValidateProperty("Q12", value);
					RaiseDataMemberChanging("Q12");
                    _Q12 = value;
                    RaiseDataMemberChanged("Q12");
				}
			}
		}
		
		/// <summary>
		/// Order 12, column INVENTARIO_SETOR.Q13. CreateMetaDataMaps maps it with Source and Target
		/// both Q13, and IsKey and IsFK both false.
		/// </summary>
		[DataMember(Name = "Q13", EmitDefaultValue = true)]
        [Display(Name = "Q13", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q13")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q13]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q13
        {
            get
            {
                return _Q13;
            }
			set
			{
				if (!Equals(_Q13, value))
				{
					ValidateProperty("Q13", value);
					RaiseDataMemberChanging("Q13");
                    _Q13 = value;
                    RaiseDataMemberChanged("Q13");
				}
			}
		}
		
		/// <summary>
		/// Order 13, column INVENTARIO_SETOR.Q14. [RoundtripOriginal] applies here as on every data
		/// column, so its original value is kept alongside changes.
		/// </summary>
		[DataMember(Name = "Q14", EmitDefaultValue = true)]
        [Display(Name = "Q14", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q14")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q14]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q14
        {
            get
            {
                return _Q14;
            }
			set
			{
				if (!Equals(_Q14, value))
				{
					ValidateProperty("Q14", value);
					RaiseDataMemberChanging("Q14");
                    _Q14 = value;
                    RaiseDataMemberChanged("Q14");
				}
			}
		}
		
		/// <summary>
		/// Order 14, column INVENTARIO_SETOR.Q15. The setter has the same compare-validate-notify
		/// shape as the other Q columns.
		/// </summary>
		[DataMember(Name = "Q15", EmitDefaultValue = true)]
        [Display(Name = "Q15", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q15")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q15]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q15
        {
            get
            {
                return _Q15;
            }
			set
			{
				if (!Equals(_Q15, value))
				{
					ValidateProperty("Q15", value);
					RaiseDataMemberChanging("Q15");
                    _Q15 = value;
                    RaiseDataMemberChanged("Q15");
				}
			}
		}
		
		/// <summary>
		/// Order 15, column INVENTARIO_SETOR.Q16. A null here is a real state, not a default: the
		/// getter does no substitution.
		/// </summary>
		[DataMember(Name = "Q16", EmitDefaultValue = true)]
        [Display(Name = "Q16", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q16")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q16]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q16
        {
            get
            {
                return _Q16;
            }
			set
			{
				if (!Equals(_Q16, value))
				{
					ValidateProperty("Q16", value);
					RaiseDataMemberChanging("Q16");
                    _Q16 = value;
                    RaiseDataMemberChanged("Q16");
				}
			}
		}
		
		/// <summary>
		/// Order 16, column INVENTARIO_SETOR.Q17. [XmlAttribute] writes it as an attribute under
		/// XmlSerializer, and DataMember without IsRequired lets it be absent from a data contract
		/// message.
		/// </summary>
		[DataMember(Name = "Q17", EmitDefaultValue = true)]
        [Display(Name = "Q17", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q17")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q17]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q17
        {
            get
            {
                return _Q17;
            }
			set
			{
				if (!Equals(_Q17, value))
				{
					ValidateProperty("Q17", value);
					RaiseDataMemberChanging("Q17");
                    _Q17 = value;
                    RaiseDataMemberChanged("Q17");
				}
			}
		}
		
		/// <summary>
		/// Order 17, column INVENTARIO_SETOR.Q18. Its display state lives in Q18StateRule, which
		/// this setter never touches.
		/// </summary>
		[DataMember(Name = "Q18", EmitDefaultValue = true)]
        [Display(Name = "Q18", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q18")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q18]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q18
        {
            get
            {
                return _Q18;
            }
			set
			{
				if (!Equals(_Q18, value))
				{
					ValidateProperty("Q18", value);
					RaiseDataMemberChanging("Q18");
                    _Q18 = value;
                    RaiseDataMemberChanged("Q18");
				}
			}
		}
		
		/// <summary>
		/// Order 18, the last of the Q10 to Q19 run. Q2 takes the next Order, 19.
		/// </summary>
		[DataMember(Name = "Q19", EmitDefaultValue = true)]
        [Display(Name = "Q19", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q19")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q19]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q19
        {
            get
            {
                return _Q19;
            }
			set
			{
				if (!Equals(_Q19, value))
				{
					ValidateProperty("Q19", value);
					RaiseDataMemberChanging("Q19");
                    _Q19 = value;
                    RaiseDataMemberChanged("Q19");
				}
			}
		}
		
		/// <summary>
		/// Order 19 under the string sort, although CreateMetaDataMaps adds its map second,
		/// straight after Q1. Column INVENTARIO_SETOR.Q2.
		/// </summary>
		[DataMember(Name = "Q2", EmitDefaultValue = true)]
        [Display(Name = "Q2", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q2")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q2]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q2
        {
            get
            {
                return _Q2;
            }
			set
			{
				// Example: stored null, assigning 0 is a change because boxed null and boxed 0
				// differ, so 0 is validated and stored.
				if (!Equals(_Q2, value))
				{
					ValidateProperty("Q2", value);
					RaiseDataMemberChanging("Q2");
                    _Q2 = value;
                    RaiseDataMemberChanged("Q2");
				}
			}
		}
		
		/// <summary>
		/// Order 20, column INVENTARIO_SETOR.Q20. Here the Display Order happens to equal the
		/// numeric suffix, as it does for Q20 through Q29.
		/// </summary>
		[DataMember(Name = "Q20", EmitDefaultValue = true)]
        [Display(Name = "Q20", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q20")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q20]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q20
        {
            get
            {
                return _Q20;
            }
			set
			{
				// Example: stored 7, assigning 7 compares equal, so there is no validation and no
				// notification.
				if (!Equals(_Q20, value))
				{
					ValidateProperty("Q20", value);
					RaiseDataMemberChanging("Q20");
                    _Q20 = value;
                    RaiseDataMemberChanged("Q20");
				}
			}
		}
		
		/// <summary>
		/// Order 21, column INVENTARIO_SETOR.Q21, optional nullable integer.
		/// </summary>
		[DataMember(Name = "Q21", EmitDefaultValue = true)]
        [Display(Name = "Q21", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q21")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q21]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q21
        {
            get
            {
                return _Q21;
            }
			set
			{
				if (!Equals(_Q21, value))
				{
					ValidateProperty("Q21", value);
					RaiseDataMemberChanging("Q21");
                    _Q21 = value;
                    RaiseDataMemberChanged("Q21");
				}
			}
		}
		
		/// <summary>
		/// Order 22, column INVENTARIO_SETOR.Q22; AutoGenerateField true lets a generated form
		/// include it.
		/// </summary>
		[DataMember(Name = "Q22", EmitDefaultValue = true)]
        [Display(Name = "Q22", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q22")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q22]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q22
        {
            get
            {
                return _Q22;
            }
			set
			{
				if (!Equals(_Q22, value))
				{
					ValidateProperty("Q22", value);
					RaiseDataMemberChanging("Q22");
                    _Q22 = value;
                    RaiseDataMemberChanged("Q22");
				}
			}
		}
		
		/// <summary>
		/// Order 23, column INVENTARIO_SETOR.Q23; ExcludedAsFilter[false] declares it usable as a
		/// filter, keyed by FilterDataKey INVENTARIO_SETOR.Q23.
		/// </summary>
		[DataMember(Name = "Q23", EmitDefaultValue = true)]
        [Display(Name = "Q23", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q23")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q23]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q23
        {
            get
            {
                return _Q23;
            }
			set
			{
				if (!Equals(_Q23, value))
				{
					ValidateProperty("Q23", value);
					RaiseDataMemberChanging("Q23");
                    _Q23 = value;
                    RaiseDataMemberChanged("Q23");
				}
			}
		}
		
		/// <summary>
		/// Order 24, column INVENTARIO_SETOR.Q24; OrderBySequence[-1] with Ascending orientation is
		/// declared, as on every column here.
		/// </summary>
		[DataMember(Name = "Q24", EmitDefaultValue = true)]
        [Display(Name = "Q24", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q24")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q24]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q24
        {
            get
            {
                return _Q24;
            }
			set
			{
				if (!Equals(_Q24, value))
				{
					ValidateProperty("Q24", value);
					RaiseDataMemberChanging("Q24");
                    _Q24 = value;
                    RaiseDataMemberChanged("Q24");
				}
			}
		}
		
		/// <summary>
		/// Order 25, column INVENTARIO_SETOR.Q25, optional nullable integer.
		/// </summary>
		[DataMember(Name = "Q25", EmitDefaultValue = true)]
        [Display(Name = "Q25", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q25")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q25]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q25
        {
            get
            {
                return _Q25;
            }
			set
			{
				if (!Equals(_Q25, value))
				{
					ValidateProperty("Q25", value);
					RaiseDataMemberChanging("Q25");
                    _Q25 = value;
                    RaiseDataMemberChanged("Q25");
				}
			}
		}
		
		/// <summary>
		/// Order 26, column INVENTARIO_SETOR.Q26; Editable(true) and IsEditable[true] are both
		/// declared.
		/// </summary>
		[DataMember(Name = "Q26", EmitDefaultValue = true)]
        [Display(Name = "Q26", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q26")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q26]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q26
        {
            get
            {
                return _Q26;
            }
			set
			{
				if (!Equals(_Q26, value))
				{
					ValidateProperty("Q26", value);
					RaiseDataMemberChanging("Q26");
                    _Q26 = value;
                    RaiseDataMemberChanged("Q26");
				}
			}
		}
		
		/// <summary>
		/// Order 27, column INVENTARIO_SETOR.Q27, optional nullable integer.
		/// </summary>
		[DataMember(Name = "Q27", EmitDefaultValue = true)]
        [Display(Name = "Q27", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q27")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q27]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q27
        {
            get
            {
                return _Q27;
            }
			set
			{
				if (!Equals(_Q27, value))
				{
					ValidateProperty("Q27", value);
					RaiseDataMemberChanging("Q27");
                    _Q27 = value;
                    RaiseDataMemberChanged("Q27");
				}
			}
		}
		
		/// <summary>
		/// Order 28, column INVENTARIO_SETOR.Q28, optional nullable integer.
		/// </summary>
		[DataMember(Name = "Q28", EmitDefaultValue = true)]
        [Display(Name = "Q28", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q28")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q28]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q28
        {
            get
            {
                return _Q28;
            }
			set
			{
				if (!Equals(_Q28, value))
				{
					ValidateProperty("Q28", value);
					RaiseDataMemberChanging("Q28");
                    _Q28 = value;
                    RaiseDataMemberChanged("Q28");
				}
			}
		}
		
		/// <summary>
		/// Order 29, column INVENTARIO_SETOR.Q29, closing the run where Order matches the suffix.
		/// </summary>
		[DataMember(Name = "Q29", EmitDefaultValue = true)]
        [Display(Name = "Q29", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q29")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q29]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q29
        {
            get
            {
                return _Q29;
            }
			set
			{
				if (!Equals(_Q29, value))
				{
					ValidateProperty("Q29", value);
					RaiseDataMemberChanging("Q29");
                    _Q29 = value;
                    RaiseDataMemberChanged("Q29");
				}
			}
		}
		
		/// <summary>
		/// Order 30 under the string sort, so Q3 appears after Q29. Column INVENTARIO_SETOR.Q3.
		/// </summary>
		[DataMember(Name = "Q3", EmitDefaultValue = true)]
        [Display(Name = "Q3", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q3")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q3]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q3
        {
            get
            {
                return _Q3;
            }
			set
			{
				if (!Equals(_Q3, value))
				{
					ValidateProperty("Q3", value);
					RaiseDataMemberChanging("Q3");
                    _Q3 = value;
                    RaiseDataMemberChanged("Q3");
				}
			}
		}
		
		/// <summary>
		/// Order 31, one above its suffix because Q3 took Order 30. Column INVENTARIO_SETOR.Q30.
		/// </summary>
		[DataMember(Name = "Q30", EmitDefaultValue = true)]
        [Display(Name = "Q30", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q30")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q30]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q30
        {
            get
            {
                return _Q30;
            }
			set
			{
				// Example: stored null, assigning 5 is unequal, so the value is validated, the
				// changing notification fires with the field still null, 5 is stored, and the
				// changed notification follows.
				if (!Equals(_Q30, value))
				{
					ValidateProperty("Q30", value);
					RaiseDataMemberChanging("Q30");
                    _Q30 = value;
                    RaiseDataMemberChanged("Q30");
				}
			}
		}
		
		/// <summary>
		/// Order 32, column INVENTARIO_SETOR.Q31, optional nullable integer.
		/// </summary>
		[DataMember(Name = "Q31", EmitDefaultValue = true)]
        [Display(Name = "Q31", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q31")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q31]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q31
        {
            get
            {
                return _Q31;
            }
			set
			{
				if (!Equals(_Q31, value))
				{
					ValidateProperty("Q31", value);
					RaiseDataMemberChanging("Q31");
                    _Q31 = value;
                    RaiseDataMemberChanged("Q31");
				}
			}
		}
		
		/// <summary>
		/// Order 33, column INVENTARIO_SETOR.Q32, optional nullable integer.
		/// </summary>
		[DataMember(Name = "Q32", EmitDefaultValue = true)]
        [Display(Name = "Q32", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q32")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q32]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q32
        {
            get
            {
                return _Q32;
            }
			set
			{
				if (!Equals(_Q32, value))
				{
					ValidateProperty("Q32", value);
					RaiseDataMemberChanging("Q32");
                    _Q32 = value;
                    RaiseDataMemberChanged("Q32");
				}
			}
		}
		
		/// <summary>
		/// Order 34, column INVENTARIO_SETOR.Q33, optional nullable integer.
		/// </summary>
		[DataMember(Name = "Q33", EmitDefaultValue = true)]
        [Display(Name = "Q33", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q33")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q33]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q33
        {
            get
            {
                return _Q33;
            }
			set
			{
				if (!Equals(_Q33, value))
				{
					ValidateProperty("Q33", value);
					RaiseDataMemberChanging("Q33");
                    _Q33 = value;
                    RaiseDataMemberChanged("Q33");
				}
			}
		}
		
		/// <summary>
		/// Order 35, column INVENTARIO_SETOR.Q34, optional nullable integer.
		/// </summary>
		[DataMember(Name = "Q34", EmitDefaultValue = true)]
        [Display(Name = "Q34", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q34")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q34]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q34
        {
            get
            {
                return _Q34;
            }
			set
			{
				if (!Equals(_Q34, value))
				{
					ValidateProperty("Q34", value);
					RaiseDataMemberChanging("Q34");
                    _Q34 = value;
                    RaiseDataMemberChanged("Q34");
				}
			}
		}
		
		/// <summary>
		/// Order 36, column INVENTARIO_SETOR.Q35, optional nullable integer.
		/// </summary>
		[DataMember(Name = "Q35", EmitDefaultValue = true)]
        [Display(Name = "Q35", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q35")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q35]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q35
        {
            get
            {
                return _Q35;
            }
			set
			{
				if (!Equals(_Q35, value))
				{
					ValidateProperty("Q35", value);
					RaiseDataMemberChanging("Q35");
                    _Q35 = value;
                    RaiseDataMemberChanged("Q35");
				}
			}
		}
		
		/// <summary>
		/// Order 37, column INVENTARIO_SETOR.Q36, optional nullable integer.
		/// </summary>
		[DataMember(Name = "Q36", EmitDefaultValue = true)]
        [Display(Name = "Q36", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q36")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q36]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q36
        {
            get
            {
                return _Q36;
            }
			set
			{
				if (!Equals(_Q36, value))
				{
					ValidateProperty("Q36", value);
					RaiseDataMemberChanging("Q36");
                    _Q36 = value;
                    RaiseDataMemberChanged("Q36");
				}
			}
		}
		
		/// <summary>
		/// Order 38, column INVENTARIO_SETOR.Q37, optional nullable integer.
		/// </summary>
		[DataMember(Name = "Q37", EmitDefaultValue = true)]
        [Display(Name = "Q37", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q37")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q37]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q37
        {
            get
            {
                return _Q37;
            }
			set
			{
				if (!Equals(_Q37, value))
				{
					ValidateProperty("Q37", value);
					RaiseDataMemberChanging("Q37");
                    _Q37 = value;
                    RaiseDataMemberChanged("Q37");
				}
			}
		}
		
		/// <summary>
		/// Order 39, column INVENTARIO_SETOR.Q38, optional nullable integer.
		/// </summary>
		[DataMember(Name = "Q38", EmitDefaultValue = true)]
        [Display(Name = "Q38", Description = "", Order = 39, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q38")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q38]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q38
        {
            get
            {
                return _Q38;
            }
			set
			{
				if (!Equals(_Q38, value))
				{
					ValidateProperty("Q38", value);
					RaiseDataMemberChanging("Q38");
                    _Q38 = value;
                    RaiseDataMemberChanged("Q38");
				}
			}
		}
		
		/// <summary>
		/// Order 40, column INVENTARIO_SETOR.Q39, the last of the Q30 to Q39 run.
		/// </summary>
		[DataMember(Name = "Q39", EmitDefaultValue = true)]
        [Display(Name = "Q39", Description = "", Order = 40, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q39")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q39]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q39
        {
            get
            {
                return _Q39;
            }
			set
			{
				if (!Equals(_Q39, value))
				{
					ValidateProperty("Q39", value);
					RaiseDataMemberChanging("Q39");
                    _Q39 = value;
                    RaiseDataMemberChanged("Q39");
				}
			}
		}
		
		/// <summary>
		/// Order 41 under the string sort, placing Q4 after Q39. Column INVENTARIO_SETOR.Q4.
		/// </summary>
		[DataMember(Name = "Q4", EmitDefaultValue = true)]
        [Display(Name = "Q4", Description = "", Order = 41, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q4")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q4]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q4
        {
            get
            {
                return _Q4;
            }
			set
			{
				if (!Equals(_Q4, value))
				{
					ValidateProperty("Q4", value);
					RaiseDataMemberChanging("Q4");
                    _Q4 = value;
                    RaiseDataMemberChanged("Q4");
				}
			}
		}
		
		/// <summary>
		/// Order 42, two above its suffix because Q3 and Q4 both sort earlier. Column
		/// INVENTARIO_SETOR.Q40.
		/// </summary>
		[DataMember(Name = "Q40", EmitDefaultValue = true)]
        [Display(Name = "Q40", Description = "", Order = 42, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q40")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q40]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q40
        {
            get
            {
                return _Q40;
            }
			set
			{
				// Example: stored 3, assigning null is unequal, so clearing the value is validated
				// and announced like any other change.
				if (!Equals(_Q40, value))
				{
					ValidateProperty("Q40", value);
					RaiseDataMemberChanging("Q40");
                    _Q40 = value;
                    RaiseDataMemberChanged("Q40");
				}
			}
		}
		
		/// <summary>
		/// Order 43, column INVENTARIO_SETOR.Q41, optional nullable integer.
		/// </summary>
		[DataMember(Name = "Q41", EmitDefaultValue = true)]
        [Display(Name = "Q41", Description = "", Order = 43, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q41")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q41]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q41
        {
            get
            {
                return _Q41;
            }
			set
			{
				if (!Equals(_Q41, value))
				{
					ValidateProperty("Q41", value);
					RaiseDataMemberChanging("Q41");
                    _Q41 = value;
                    RaiseDataMemberChanged("Q41");
				}
			}
		}
		
		/// <summary>
		/// Order 44, column INVENTARIO_SETOR.Q42, optional nullable integer.
		/// </summary>
		[DataMember(Name = "Q42", EmitDefaultValue = true)]
        [Display(Name = "Q42", Description = "", Order = 44, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q42")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q42]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q42
        {
            get
            {
                return _Q42;
            }
			set
			{
				if (!Equals(_Q42, value))
				{
					ValidateProperty("Q42", value);
					RaiseDataMemberChanging("Q42");
                    _Q42 = value;
                    RaiseDataMemberChanged("Q42");
				}
			}
		}
		
		/// <summary>
		/// Order 45, column INVENTARIO_SETOR.Q43, optional nullable integer.
		/// </summary>
		[DataMember(Name = "Q43", EmitDefaultValue = true)]
        [Display(Name = "Q43", Description = "", Order = 45, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q43")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q43]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q43
        {
            get
            {
                return _Q43;
            }
			set
			{
				if (!Equals(_Q43, value))
				{
					ValidateProperty("Q43", value);
					RaiseDataMemberChanging("Q43");
                    _Q43 = value;
                    RaiseDataMemberChanged("Q43");
				}
			}
		}
		
		/// <summary>
		/// Order 46, column INVENTARIO_SETOR.Q44, optional nullable integer.
		/// </summary>
		[DataMember(Name = "Q44", EmitDefaultValue = true)]
        [Display(Name = "Q44", Description = "", Order = 46, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q44")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q44]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q44
        {
            get
            {
                return _Q44;
            }
			set
			{
				if (!Equals(_Q44, value))
				{
					ValidateProperty("Q44", value);
					RaiseDataMemberChanging("Q44");
                    _Q44 = value;
                    RaiseDataMemberChanged("Q44");
				}
			}
		}
		
		/// <summary>
		/// Order 47, column INVENTARIO_SETOR.Q45, optional nullable integer.
		/// </summary>
		[DataMember(Name = "Q45", EmitDefaultValue = true)]
        [Display(Name = "Q45", Description = "", Order = 47, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q45")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q45]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q45
        {
            get
            {
                return _Q45;
            }
			set
			{
				if (!Equals(_Q45, value))
				{
					ValidateProperty("Q45", value);
					RaiseDataMemberChanging("Q45");
                    _Q45 = value;
                    RaiseDataMemberChanged("Q45");
				}
			}
		}
		
		/// <summary>
		/// Order 48, column INVENTARIO_SETOR.Q46, optional nullable integer.
		/// </summary>
		[DataMember(Name = "Q46", EmitDefaultValue = true)]
        [Display(Name = "Q46", Description = "", Order = 48, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q46")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q46]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q46
        {
            get
            {
                return _Q46;
            }
			set
			{
				if (!Equals(_Q46, value))
				{
					ValidateProperty("Q46", value);
					RaiseDataMemberChanging("Q46");
                    _Q46 = value;
                    RaiseDataMemberChanged("Q46");
				}
			}
		}
		
		/// <summary>
		/// Order 49, column INVENTARIO_SETOR.Q47, optional nullable integer.
		/// </summary>
		[DataMember(Name = "Q47", EmitDefaultValue = true)]
        [Display(Name = "Q47", Description = "", Order = 49, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q47")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q47]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q47
        {
            get
            {
                return _Q47;
            }
			set
			{
				if (!Equals(_Q47, value))
				{
					ValidateProperty("Q47", value);
					RaiseDataMemberChanging("Q47");
                    _Q47 = value;
                    RaiseDataMemberChanged("Q47");
				}
			}
		}
		
		/// <summary>
		/// Order 50, the highest-numbered Q column. Column INVENTARIO_SETOR.Q48; its map is the
		/// last Q map CreateMetaDataMaps adds.
		/// </summary>
		[DataMember(Name = "Q48", EmitDefaultValue = true)]
        [Display(Name = "Q48", Description = "", Order = 50, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q48")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q48]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q48
        {
            get
            {
                return _Q48;
            }
			set
			{
				if (!Equals(_Q48, value))
				{
					ValidateProperty("Q48", value);
					RaiseDataMemberChanging("Q48");
                    _Q48 = value;
                    RaiseDataMemberChanged("Q48");
				}
			}
		}
		
		/// <summary>
		/// Order 51: Q5 through Q9 come last among the Q columns because "5" through "9" sort after
		/// every "4x" name. Column INVENTARIO_SETOR.Q5.
		/// </summary>
		[DataMember(Name = "Q5", EmitDefaultValue = true)]
        [Display(Name = "Q5", Description = "", Order = 51, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q5")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q5]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q5
        {
            get
            {
                return _Q5;
            }
			set
			{
				if (!Equals(_Q5, value))
				{
					ValidateProperty("Q5", value);
					RaiseDataMemberChanging("Q5");
                    _Q5 = value;
                    RaiseDataMemberChanged("Q5");
				}
			}
		}
		
		/// <summary>
		/// Order 52, column INVENTARIO_SETOR.Q6, optional nullable integer.
		/// </summary>
		[DataMember(Name = "Q6", EmitDefaultValue = true)]
        [Display(Name = "Q6", Description = "", Order = 52, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q6")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q6]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q6
        {
            get
            {
                return _Q6;
            }
			set
			{
				if (!Equals(_Q6, value))
				{
					ValidateProperty("Q6", value);
					RaiseDataMemberChanging("Q6");
                    _Q6 = value;
                    RaiseDataMemberChanged("Q6");
				}
			}
		}
		
		/// <summary>
		/// Order 53, column INVENTARIO_SETOR.Q7, optional nullable integer.
		/// </summary>
		[DataMember(Name = "Q7", EmitDefaultValue = true)]
        [Display(Name = "Q7", Description = "", Order = 53, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q7")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q7]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q7
        {
            get
            {
                return _Q7;
            }
			set
			{
				if (!Equals(_Q7, value))
				{
					ValidateProperty("Q7", value);
					RaiseDataMemberChanging("Q7");
                    _Q7 = value;
                    RaiseDataMemberChanged("Q7");
				}
			}
		}
		
		/// <summary>
		/// Order 54, column INVENTARIO_SETOR.Q8, optional nullable integer.
		/// </summary>
		[DataMember(Name = "Q8", EmitDefaultValue = true)]
        [Display(Name = "Q8", Description = "", Order = 54, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q8")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q8]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q8
        {
            get
            {
                return _Q8;
            }
			set
			{
				if (!Equals(_Q8, value))
				{
					ValidateProperty("Q8", value);
					RaiseDataMemberChanging("Q8");
                    _Q8 = value;
                    RaiseDataMemberChanged("Q8");
				}
			}
		}
		
		/// <summary>
		/// Order 55, the last Q column in display order, although its map is ninth in
		/// CreateMetaDataMaps. Column INVENTARIO_SETOR.Q9.
		/// </summary>
		[DataMember(Name = "Q9", EmitDefaultValue = true)]
        [Display(Name = "Q9", Description = "", Order = 55, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.Q9")]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.Q9]")]
        [RoundtripOriginal]
        public System.Nullable<int> Q9
        {
            get
            {
                return _Q9;
            }
			set
			{
				if (!Equals(_Q9, value))
				{
					ValidateProperty("Q9", value);
					RaiseDataMemberChanging("Q9");
                    _Q9 = value;
                    RaiseDataMemberChanged("Q9");
				}
			}
		}
		
		/// <summary>
		/// Order 56, the last data column shown. Like Q1 it is decimal? with Precision[10:3] and N3
		/// formatting, and it maps to QTDE_CONTAGEM instead of a same-named column.
		/// </summary>
		[DataMember(Name = "QtdeContagem", EmitDefaultValue = true)]
        [Display(Name = "Qtde Contagem", Description = "", Order = 56, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO_SETOR.QTDE_CONTAGEM")]
        [XmlAttribute]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SETOR.QTDE_CONTAGEM]")]
        [RoundtripOriginal]
        public System.Nullable<decimal> QtdeContagem
        {
            get
            {
                return _QtdeContagem;
            }
			set
			{
				// Decimal value comparison, as for Q1: 10 and 10.000 are equal, so the stored
				// scale is kept and no notification fires.
				if (!Equals(_QtdeContagem, value))
				{
					ValidateProperty("QtdeContagem", value);
					RaiseDataMemberChanging("QtdeContagem");
                    _QtdeContagem = value;
                    RaiseDataMemberChanged("QtdeContagem");
				}
			}
		}
		
		/// <summary>
		/// Navigation to the parent Inventario. The Association pairs this row's CodigoInventario
		/// and Filial with the parent's properties of the same names, and IsForeignKey marks this
		/// side as holding the key. IncludeAttribute lets a domain query return the parent along
		/// with the row. XmlIgnore and SoapIgnore keep it out of those serializers, while
		/// DataMember keeps it in the data contract.
		/// </summary>
		[DataMember(Name = "Inventario", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Association("FK_Inventario_InventarioSetor", "CodigoInventario,Filial", "CodigoInventario,Filial", IsForeignKey = true)]
        [XmlAttribute]
        [XmlIgnore]
        [SoapIgnore]
        [IncludeAttribute]
        public Inventario Inventario
        {
            get
            {
				return _Inventario;
            }
			set
			{
				// Identity, not value, decides a change: assigning a different Inventario object
				// with identical keys still raises the event. Unlike the data columns, this setter
				// skips ValidateProperty and the data-member notifications and raises only
				// PropertyChanged. It does not copy the parent's keys into CodigoInventario or
				// Filial.
				if(!ReferenceEquals(_Inventario, value))
				{
                    _Inventario = value;
                    RaisePropertyChanged("Inventario");
				}
			}
        }
        #endregion
        

		/// <summary>
		/// Builds the column mapping used to persist this entity. It starts from the base class
		/// list, finds or creates the entry for the POS9508.INVENTARIO_SETOR entity set, and
		/// appends one property map per data column to that entry.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData item;
			// The base list may already contain entries; the ones for other entity sets are
			// returned unchanged.
			List<EdmEntityMetaData> list = base.CreateMetaDataMaps();
			//Maps the entity to the entitySet name
			item = list.Where(e => e.QualifiedEntitySetName == "POS9508.INVENTARIO_SETOR").FirstOrDefault();
			// If the base list already has an entry for POS9508.INVENTARIO_SETOR, that entry is
			// reused and the maps below are appended to it. FirstOrDefault takes the first of
			// several matching entries.
			if(item == null)
			{
				// A new entry sets CheckExistence to false and points EdmEntityType at the
				// INVENTARIO_SETOR type from the EDM namespace.
				item = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.POS9508.EDM.INVENTARIO_SETOR),
					QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR",
				};
				// Adding the new entry here means the maps appended below reach the caller through
				// the returned list.
				list.Add(item);
			}
			// The Q maps are added in numeric order, Q1 to Q48, unlike the string order used for
			// fields and Display Order. Source and Target are identical because each property
			// shares its column's name.
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q1", Target = "Q1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			// Q2's map is second here even though Q2 is nineteenth on screen. Map order follows
			// the numeric suffix only.
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q2", Target = "Q2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q3", Target = "Q3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q4", Target = "Q4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q5", Target = "Q5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q6", Target = "Q6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q7", Target = "Q7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q8", Target = "Q8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q9", Target = "Q9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q10", Target = "Q10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q11", Target = "Q11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q12", Target = "Q12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q13", Target = "Q13", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q14", Target = "Q14", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q15", Target = "Q15", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q16", Target = "Q16", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q17", Target = "Q17", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q18", Target = "Q18", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q19", Target = "Q19", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q20", Target = "Q20", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q21", Target = "Q21", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q22", Target = "Q22", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q23", Target = "Q23", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q24", Target = "Q24", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			// Each Q map sets IsKey and IsFK to false and names the same QualifiedEntitySetName
			// and RelationPropertyName as the entry it joins.
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q25", Target = "Q25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q26", Target = "Q26", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q27", Target = "Q27", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q28", Target = "Q28", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q29", Target = "Q29", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q30", Target = "Q30", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q31", Target = "Q31", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q32", Target = "Q32", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q33", Target = "Q33", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q34", Target = "Q34", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q35", Target = "Q35", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q36", Target = "Q36", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q37", Target = "Q37", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q38", Target = "Q38", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q39", Target = "Q39", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q40", Target = "Q40", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q41", Target = "Q41", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q42", Target = "Q42", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q43", Target = "Q43", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q44", Target = "Q44", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q45", Target = "Q45", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q46", Target = "Q46", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q47", Target = "Q47", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			// Last Q map. The remaining seven cover the five keys, QtdeContagem and
			// DataParaTransferencia, where the Target is the upper-case column name.
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Q48", Target = "Q48", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			// First key map, with IsKey true and an empty TargetKeyName. Source is the property
			// name and Target the column, here Local to LOCAL.
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Local", Target = "LOCAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			// Filial maps to FILIAL as a key. IsFK stays false here even though the Inventario
			// association uses this property as part of its foreign key.
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			// Produto maps to PRODUTO as a key.
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			// Property and column names differ in form: CorProduto maps to COR_PRODUTO, so a
			// renamed property or column must be updated here by hand.
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			// Non-key decimal column; Source QtdeContagem maps to Target QTDE_CONTAGEM.
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "QtdeContagem", Target = "QTDE_CONTAGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			// Fifth and last key map, CodigoInventario to CODIGO_INVENTARIO. With the other four
			// it matches the PrimaryKeys list on the class.
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "CodigoInventario", Target = "CODIGO_INVENTARIO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			// The optional date maps to DATA_PARA_TRANSFERENCIA and is not a key.
			item.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_SETOR", RelationPropertyName = "INVENTARIO_SETOR"});
			// Each call adds 55 maps: 48 Q columns, 5 keys, QtdeContagem and
			// DataParaTransferencia. Inventario gets no map. The adds are unconditional, so they
			// land on whichever entry was found, including one that already held maps.
			return list;
		}
        
        /// <summary>
        /// Empty body; calling it changes nothing on the entity.
        /// </summary>
        public void OnAfterAdd()
        {
        }
		
        /// <summary>
        /// Empty body, like OnAfterAdd; a call returns without touching any field.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        
        /// <summary>
        /// Always returns null. XmlIgnore and IgnoreDataMember keep it out of XML and data contract
        /// output.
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

        /// <summary>
        /// Display state for CodigoInventario. It is excluded from XML and data contract
        /// serialization, so it does not travel with the entity.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule CodigoInventarioStateRule
		{
            get
			{
				return _CodigoInventarioStateRule;
			}
			set
			{
				// The setter compares with the != operator and raises only PropertyChanged.
				// Setting a rule skips ValidateProperty and the data-member notifications, so it
				// does not count as a data change.
				if(_CodigoInventarioStateRule != value)
				{
					_CodigoInventarioStateRule = value;
					RaisePropertyChanged("CodigoInventarioStateRule");
				}
			}
		}
        /// <summary>
        /// Display state for CorProduto, set and read independently of the key value it
        /// accompanies.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule CorProdutoStateRule
		{
            get
			{
				return _CorProdutoStateRule;
			}
			set
			{
				if(_CorProdutoStateRule != value)
				{
					_CorProdutoStateRule = value;
					RaisePropertyChanged("CorProdutoStateRule");
				}
			}
		}
        /// <summary>
        /// Display state for DataParaTransferencia; changing the date does not reset or replace it.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
            get
			{
				return _DataParaTransferenciaStateRule;
			}
			set
			{
				if(_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Filial; excluded from serialization like every ...StateRule property.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule FilialStateRule
		{
            get
			{
				return _FilialStateRule;
			}
			set
			{
				if(_FilialStateRule != value)
				{
					_FilialStateRule = value;
					RaisePropertyChanged("FilialStateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Local; starts null and stays null until assigned.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule LocalStateRule
		{
            get
			{
				return _LocalStateRule;
			}
			set
			{
				if(_LocalStateRule != value)
				{
					_LocalStateRule = value;
					RaisePropertyChanged("LocalStateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Produto, the last of the key-column rules.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule ProdutoStateRule
		{
            get
			{
				return _ProdutoStateRule;
			}
			set
			{
				if(_ProdutoStateRule != value)
				{
					_ProdutoStateRule = value;
					RaisePropertyChanged("ProdutoStateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q1, the decimal Q column.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q1StateRule
		{
            get
			{
				return _Q1StateRule;
			}
			set
			{
				if(_Q1StateRule != value)
				{
					_Q1StateRule = value;
					RaisePropertyChanged("Q1StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q10; state-rule properties are declared in the same string order as
        /// the data properties.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q10StateRule
		{
            get
			{
				return _Q10StateRule;
			}
			set
			{
				if(_Q10StateRule != value)
				{
					_Q10StateRule = value;
					RaisePropertyChanged("Q10StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q11; raises PropertyChanged with its own name, not Q11's.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q11StateRule
		{
            get
			{
				return _Q11StateRule;
			}
			set
			{
				if(_Q11StateRule != value)
				{
					_Q11StateRule = value;
					RaisePropertyChanged("Q11StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q12.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q12StateRule
		{
            get
			{
				return _Q12StateRule;
			}
			set
			{
				if(_Q12StateRule != value)
				{
					_Q12StateRule = value;
					RaisePropertyChanged("Q12StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q13.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q13StateRule
		{
            get
			{
				return _Q13StateRule;
			}
			set
			{
				if(_Q13StateRule != value)
				{
					_Q13StateRule = value;
					RaisePropertyChanged("Q13StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q14.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q14StateRule
		{
            get
			{
				return _Q14StateRule;
			}
			set
			{
				if(_Q14StateRule != value)
				{
					_Q14StateRule = value;
					RaisePropertyChanged("Q14StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q15.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q15StateRule
		{
            get
			{
				return _Q15StateRule;
			}
			set
			{
				if(_Q15StateRule != value)
				{
					_Q15StateRule = value;
					RaisePropertyChanged("Q15StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q16.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q16StateRule
		{
            get
			{
				return _Q16StateRule;
			}
			set
			{
				if(_Q16StateRule != value)
				{
					_Q16StateRule = value;
					RaisePropertyChanged("Q16StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q17.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q17StateRule
		{
            get
			{
				return _Q17StateRule;
			}
			set
			{
				if(_Q17StateRule != value)
				{
					_Q17StateRule = value;
					RaisePropertyChanged("Q17StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q18.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q18StateRule
		{
            get
			{
				return _Q18StateRule;
			}
			set
			{
				if(_Q18StateRule != value)
				{
					_Q18StateRule = value;
					RaisePropertyChanged("Q18StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q19.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q19StateRule
		{
            get
			{
				return _Q19StateRule;
			}
			set
			{
				if(_Q19StateRule != value)
				{
					_Q19StateRule = value;
					RaisePropertyChanged("Q19StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q2, placed after Q19StateRule by the string sort.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q2StateRule
		{
            get
			{
				return _Q2StateRule;
			}
			set
			{
				if(_Q2StateRule != value)
				{
					_Q2StateRule = value;
					RaisePropertyChanged("Q2StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q20.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q20StateRule
		{
            get
			{
				return _Q20StateRule;
			}
			set
			{
				if(_Q20StateRule != value)
				{
					_Q20StateRule = value;
					RaisePropertyChanged("Q20StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q21.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q21StateRule
		{
            get
			{
				return _Q21StateRule;
			}
			set
			{
				if(_Q21StateRule != value)
				{
					_Q21StateRule = value;
					RaisePropertyChanged("Q21StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q22.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q22StateRule
		{
            get
			{
				return _Q22StateRule;
			}
			set
			{
				if(_Q22StateRule != value)
				{
					_Q22StateRule = value;
					RaisePropertyChanged("Q22StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q23.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q23StateRule
		{
            get
			{
				return _Q23StateRule;
			}
			set
			{
				if(_Q23StateRule != value)
				{
					_Q23StateRule = value;
					RaisePropertyChanged("Q23StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q24.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q24StateRule
		{
            get
			{
				return _Q24StateRule;
			}
			set
			{
				if(_Q24StateRule != value)
				{
					_Q24StateRule = value;
					RaisePropertyChanged("Q24StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q25.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q25StateRule
		{
            get
			{
				return _Q25StateRule;
			}
			set
			{
				if(_Q25StateRule != value)
				{
					_Q25StateRule = value;
					RaisePropertyChanged("Q25StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q26.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q26StateRule
		{
            get
			{
				return _Q26StateRule;
			}
			set
			{
				if(_Q26StateRule != value)
				{
					_Q26StateRule = value;
					RaisePropertyChanged("Q26StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q27.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q27StateRule
		{
            get
			{
				return _Q27StateRule;
			}
			set
			{
				if(_Q27StateRule != value)
				{
					_Q27StateRule = value;
					RaisePropertyChanged("Q27StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q28.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q28StateRule
		{
            get
			{
				return _Q28StateRule;
			}
			set
			{
				if(_Q28StateRule != value)
				{
					_Q28StateRule = value;
					RaisePropertyChanged("Q28StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q29.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q29StateRule
		{
            get
			{
				return _Q29StateRule;
			}
			set
			{
				if(_Q29StateRule != value)
				{
					_Q29StateRule = value;
					RaisePropertyChanged("Q29StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q3, after Q29StateRule by the string sort.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q3StateRule
		{
            get
			{
				return _Q3StateRule;
			}
			set
			{
				if(_Q3StateRule != value)
				{
					_Q3StateRule = value;
					RaisePropertyChanged("Q3StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q30.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q30StateRule
		{
            get
			{
				return _Q30StateRule;
			}
			set
			{
				if(_Q30StateRule != value)
				{
					_Q30StateRule = value;
					RaisePropertyChanged("Q30StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q31.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q31StateRule
		{
            get
			{
				return _Q31StateRule;
			}
			set
			{
				if(_Q31StateRule != value)
				{
					_Q31StateRule = value;
					RaisePropertyChanged("Q31StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q32.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q32StateRule
		{
            get
			{
				return _Q32StateRule;
			}
			set
			{
				if(_Q32StateRule != value)
				{
					_Q32StateRule = value;
					RaisePropertyChanged("Q32StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q33.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q33StateRule
		{
            get
			{
				return _Q33StateRule;
			}
			set
			{
				if(_Q33StateRule != value)
				{
					_Q33StateRule = value;
					RaisePropertyChanged("Q33StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q34.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q34StateRule
		{
            get
			{
				return _Q34StateRule;
			}
			set
			{
				if(_Q34StateRule != value)
				{
					_Q34StateRule = value;
					RaisePropertyChanged("Q34StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q35.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q35StateRule
		{
            get
			{
				return _Q35StateRule;
			}
			set
			{
				if(_Q35StateRule != value)
				{
					_Q35StateRule = value;
					RaisePropertyChanged("Q35StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q36.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q36StateRule
		{
            get
			{
				return _Q36StateRule;
			}
			set
			{
				if(_Q36StateRule != value)
				{
					_Q36StateRule = value;
					RaisePropertyChanged("Q36StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q37.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q37StateRule
		{
            get
			{
				return _Q37StateRule;
			}
			set
			{
				if(_Q37StateRule != value)
				{
					_Q37StateRule = value;
					RaisePropertyChanged("Q37StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q38.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q38StateRule
		{
            get
			{
				return _Q38StateRule;
			}
			set
			{
				if(_Q38StateRule != value)
				{
					_Q38StateRule = value;
					RaisePropertyChanged("Q38StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q39.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q39StateRule
		{
            get
			{
				return _Q39StateRule;
			}
			set
			{
				if(_Q39StateRule != value)
				{
					_Q39StateRule = value;
					RaisePropertyChanged("Q39StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q4, after Q39StateRule by the string sort.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q4StateRule
		{
            get
			{
				return _Q4StateRule;
			}
			set
			{
				if(_Q4StateRule != value)
				{
					_Q4StateRule = value;
					RaisePropertyChanged("Q4StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q40.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q40StateRule
		{
            get
			{
				return _Q40StateRule;
			}
			set
			{
				if(_Q40StateRule != value)
				{
					_Q40StateRule = value;
					RaisePropertyChanged("Q40StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q41.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q41StateRule
		{
            get
			{
				return _Q41StateRule;
			}
			set
			{
				if(_Q41StateRule != value)
				{
					_Q41StateRule = value;
					RaisePropertyChanged("Q41StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q42.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q42StateRule
		{
            get
			{
				return _Q42StateRule;
			}
			set
			{
				if(_Q42StateRule != value)
				{
					_Q42StateRule = value;
					RaisePropertyChanged("Q42StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q43.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q43StateRule
		{
            get
			{
				return _Q43StateRule;
			}
			set
			{
				if(_Q43StateRule != value)
				{
					_Q43StateRule = value;
					RaisePropertyChanged("Q43StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q44.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q44StateRule
		{
            get
			{
				return _Q44StateRule;
			}
			set
			{
				if(_Q44StateRule != value)
				{
					_Q44StateRule = value;
					RaisePropertyChanged("Q44StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q45.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q45StateRule
		{
            get
			{
				return _Q45StateRule;
			}
			set
			{
				if(_Q45StateRule != value)
				{
					_Q45StateRule = value;
					RaisePropertyChanged("Q45StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q46.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q46StateRule
		{
            get
			{
				return _Q46StateRule;
			}
			set
			{
				if(_Q46StateRule != value)
				{
					_Q46StateRule = value;
					RaisePropertyChanged("Q46StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q47.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q47StateRule
		{
            get
			{
				return _Q47StateRule;
			}
			set
			{
				if(_Q47StateRule != value)
				{
					_Q47StateRule = value;
					RaisePropertyChanged("Q47StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q48, the highest-numbered Q column.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q48StateRule
		{
            get
			{
				return _Q48StateRule;
			}
			set
			{
				if(_Q48StateRule != value)
				{
					_Q48StateRule = value;
					RaisePropertyChanged("Q48StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q5, first of the Q5 to Q9 rules that sort after Q48.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q5StateRule
		{
            get
			{
				return _Q5StateRule;
			}
			set
			{
				if(_Q5StateRule != value)
				{
					_Q5StateRule = value;
					RaisePropertyChanged("Q5StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q6.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q6StateRule
		{
            get
			{
				return _Q6StateRule;
			}
			set
			{
				if(_Q6StateRule != value)
				{
					_Q6StateRule = value;
					RaisePropertyChanged("Q6StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q7.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q7StateRule
		{
            get
			{
				return _Q7StateRule;
			}
			set
			{
				if(_Q7StateRule != value)
				{
					_Q7StateRule = value;
					RaisePropertyChanged("Q7StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q8.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q8StateRule
		{
            get
			{
				return _Q8StateRule;
			}
			set
			{
				if(_Q8StateRule != value)
				{
					_Q8StateRule = value;
					RaisePropertyChanged("Q8StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for Q9.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule Q9StateRule
		{
            get
			{
				return _Q9StateRule;
			}
			set
			{
				if(_Q9StateRule != value)
				{
					_Q9StateRule = value;
					RaisePropertyChanged("Q9StateRule");
				}
			}
		}
        /// <summary>
        /// Display state for QtdeContagem, the last of the 55 state-rule properties. Like the
        /// others, it is outside serialization and outside the metadata maps.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule QtdeContagemStateRule
		{
            get
			{
				return _QtdeContagemStateRule;
			}
			set
			{
				// Assigning the same rule instance again does nothing. Assigning a different
				// instance stores it and raises PropertyChanged for QtdeContagemStateRule only.
				if(_QtdeContagemStateRule != value)
				{
					_QtdeContagemStateRule = value;
					RaisePropertyChanged("QtdeContagemStateRule");
				}
			}
		}
	}
}
