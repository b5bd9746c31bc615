/*
 * Holds one row of the PRODUTO_CORES staging table, with one public property per column and a link
 * to a parent Produtos entity through PrefixoErpOrigem and Produto. Each column setter does
 * nothing when the value is unchanged; otherwise it validates the value, raises a changing notice,
 * stores the value and raises a changed notice. CreateMetaDataMaps tells the base mapping which
 * column each property feeds. OnSearchingReplacement filters the PRODUTO_CORES entity set with a
 * predicate the caller builds and projects each row into this type through the same setters. The
 * VisualStateRule properties hold per-field display state outside XML and data-contract
 * serialization.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Omni.Stage.ERP.EDM;


namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos 
{
	#region Class
	
	/// <summary>
	/// Staging entity for the PRODUTO_CORES table. A row is identified by the combination of
	/// COR_PRODUTO, ID_BELTARO and PRODUTO.
	/// </summary>
	[global::System.Serializable]
	[global::System.Runtime.Serialization.DataContract(IsReference=false, Name = "ProdutoCores")]
	[global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="PRODUTO_CORES.COR_PRODUTO,PRODUTO_CORES.ID_BELTARO,PRODUTO_CORES.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
	[global::Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", 
            @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];"
            			+ "DisplayName[];"
            			+ "SizeGridConfigurations[];"
            			+ "ReplicationKey[];"
            			+ "CompositionHierarchy[];"
            			+ "IsOlap[false];"
            			+ "IsAggregationView[false];"
            			+ "ForceAggregationPaging[false];"
            			+ "HasLocalResultEntityAdapters[false];"
            			+ "LoadDetailsOnDemand[true];"
            			+ "TemporaryKeyName[];"
            			+ "ReadOnly[false];"
            			+ "SubQueryInfo[Select 1 From PRODUTO_CORES as #Alias#  where #Alias#.ID_BELTARO == #ParentAlias#.ID_BELTARO && #Alias#.PRODUTO == #ParentAlias#.PRODUTO];"	            			
            			+ "EdmEntityName[PRODUTO_CORES];"
            			+ "EdmParentEntityName[PRODUTOS];"
            			+ "IsIQueryable[true]")]
	public class ProdutoCores : Entity
	{

		#region Primitive Properties
	    
	    /// <summary>
	    /// ClassifFiscal backs the nullable CLASSIF_FISCAL column. Its BeltaroStringLength of 10
	    /// equals the first number of Precision[10:0], and every string property here repeats that
	    /// pairing. A change to a column width therefore means editing both numbers, and a column
	    /// rename means editing the EdmKey and FilterDataKey strings too. The field starts as null,
	    /// and nothing in this class replaces that null before a caller or the search projection
	    /// assigns a value.
	    /// </summary>
	    private string _ClassifFiscal;
	    /// <summary>
	    /// The FunctionalPoint argument is one constant joined at compile time from Name[value]
	    /// pieces separated by semicolons, so a missing semicolon or bracket merges two pieces into
	    /// one. Every property carries the same piece names. Only values such as Precision, IsNull,
	    /// DataFormatString, ObjectClass and FilterDataKey differ, so comparing two properties
	    /// means comparing those values.
	    /// </summary>
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[10:0];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[TextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.CLASSIF_FISCAL]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "ClassifFiscal")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.CLASSIF_FISCAL")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Classif Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[global::Beltaro.Tools.BeltaroStringLength(10)]
		public string ClassifFiscal
		{
			// Returns the field as stored, null included. Only the key strings CorProduto and
			// Produto turn a missing value into an empty string when read; this property and the
			// other plain text properties do not.
			get { return this._ClassifFiscal; }
			// Every column setter in this class takes the same five steps in this order: skip when
			// the value is unchanged, call ValidateProperty with the property name and new value,
			// raise the changing notice, store the value, then raise the changed notice. The
			// property names passed to these calls are plain strings, so renaming a property does
			// not update them and each must be changed by hand.
			set
			{
				// String != compares characters ordinally and treats null as different from an
				// empty string. Example: with "1234" stored, assigning "1234" does nothing at all.
				// Assigning "1234 " with a trailing space, or "", runs the full
				// validate-and-notify sequence. Assigning null to a field that already holds null
				// is skipped.
				if (this._ClassifFiscal != value)
				{
				    // Validation runs before any notice or assignment. If ValidateProperty throws,
				    // the setter exits before RaiseDataMemberChanging, so the field keeps its old
				    // value and no listener hears of a change that did not happen.
				    this.ValidateProperty("ClassifFiscal", value);
					// The changing notice goes out while the old value is still in the field, so a
					// handler that reads ClassifFiscal at this point sees the previous value, not
					// the incoming one.
					this.RaiseDataMemberChanging("ClassifFiscal");
					// Only this line changes the stored value. If a handler of the changing notice
					// throws, the setter ends before reaching it, and the old value stays in
					// place.
					this._ClassifFiscal = value;
					// The changed notice follows the assignment, so a handler that reads the
					// property here already sees the new value. Moving the assignment below this
					// call would give such handlers a stale read.
					this.RaiseDataMemberChanged("ClassifFiscal");
				}
			}
		}
	    
	    /// <summary>
	    /// Composicao backs COMPOSICAO with a declared limit of 6 characters. Example: "ABC123"
	    /// fits exactly, while "ABC1234" is one over BeltaroStringLength(6). What happens to the
	    /// longer value is decided inside ValidateProperty, which runs before the field changes.
	    /// </summary>
	    private string _Composicao;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[6:0];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[TextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.COMPOSICAO]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "Composicao")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.COMPOSICAO")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Composicao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[global::Beltaro.Tools.BeltaroStringLength(6)]
		public string Composicao
		{
			// Nothing is normalised on read. A row whose COMPOSICAO column is null projects to a
			// null Composicao, so callers that trim or concatenate the value must allow for null.
			get { return this._Composicao; }
			set
			{
				// This is the same unchanged-value guard as the other setters. The comparison is
				// ordinal, so changing only the case of a code, for example "abc" to "ABC", counts
				// as a change and runs validation and both notices.
				if (this._Composicao != value)
				{
				    this.ValidateProperty("Composicao", value);
					this.RaiseDataMemberChanging("Composicao");
					this._Composicao = value;
					this.RaiseDataMemberChanged("Composicao");
				}
			}
		}
	    
	    /// <summary>
	    /// Cor is a nullable text column of up to 10 characters with no key or required attribute.
	    /// It is also the first entry CreateMetaDataMaps adds, mapping Source Cor to Target COR
	    /// with IsKey false.
	    /// </summary>
	    private string _Cor;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[10:0];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[TextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.COR]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "Cor")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.COR")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cor", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[global::Beltaro.Tools.BeltaroStringLength(10)]
		public string Cor
		{
			// Null is a legal result here because the column is marked IsNull[true] and the
			// property carries no required attribute.
			get { return this._Cor; }
			set
			{
				if (this._Cor != value)
				{
				    // ValidateProperty receives the raw new value, null included, so any rule it
				    // applies is checked against exactly what the caller passed, before the field
				    // is touched.
				    this.ValidateProperty("Cor", value);
					this.RaiseDataMemberChanging("Cor");
					this._Cor = value;
					this.RaiseDataMemberChanged("Cor");
				}
			}
		}
	    
	    /// <summary>
	    /// CorFabricante has the narrowest limit of the colour codes: 8 characters, against 10 for
	    /// Cor, CorMaterial and CorProduto. Copying a full-width value from one of those fields can
	    /// exceed this limit. Example: the 9-character code "ABCDEFGHI" fits in Cor but is one over
	    /// here.
	    /// </summary>
	    private string _CorFabricante;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[8:0];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[TextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.COR_FABRICANTE]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "CorFabricante")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.COR_FABRICANTE")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cor Fabricante", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[global::Beltaro.Tools.BeltaroStringLength(8)]
		public string CorFabricante
		{
			// Returns the stored code as it is. A null stays null, unlike the two key strings of
			// this class, which are normalised when read.
			get { return this._CorFabricante; }
			set
			{
				if (this._CorFabricante != value)
				{
				    this.ValidateProperty("CorFabricante", value);
					this.RaiseDataMemberChanging("CorFabricante");
					this._CorFabricante = value;
					this.RaiseDataMemberChanged("CorFabricante");
				}
			}
		}
	    
	    /// <summary>
	    /// CorMaterial maps to the nullable COR_MATERIAL column, 10 characters wide. CorProduto has
	    /// the same width but is a key, while CorMaterial carries no key attribute, so changing
	    /// CorMaterial does not change which row the object stands for.
	    /// </summary>
	    private string _CorMaterial;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[10:0];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[TextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.COR_MATERIAL]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "CorMaterial")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.COR_MATERIAL")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cor Material", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[global::Beltaro.Tools.BeltaroStringLength(10)]
		public string CorMaterial
		{
			get { return this._CorMaterial; }
			set
			{
				if (this._CorMaterial != value)
				{
				    // As with every column setter, ValidateProperty is called only after the
				    // inequality check has passed. Re-assigning the current CorMaterial therefore
				    // never reaches validation, even if the stored value would now fail it.
				    this.ValidateProperty("CorMaterial", value);
					this.RaiseDataMemberChanging("CorMaterial");
					this._CorMaterial = value;
					this.RaiseDataMemberChanged("CorMaterial");
				}
			}
		}
	    
	    /// <summary>
	    /// CorProduto is a key column and carries the full set of non-null markers: KeyAttribute,
	    /// IsRequired on the data member, BeltaroRequired and IsNull[false]. It is the only
	    /// property here whose FunctionalPoint sets IsAutomaticSequency[true]. In
	    /// CreateMetaDataMaps its entry has IsKey true. The data-contract flag IsRequired means the
	    /// DataContractSerializer rejects a serialized form that lacks the CorProduto element.
	    /// </summary>
	    private string _CorProduto;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[10:0];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[true];"
							+ @"IsNull[false];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[TextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.COR_PRODUTO]")]
		[global::System.Runtime.Serialization.DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CorProduto")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.COR_PRODUTO")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cor Produto", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		[global::Beltaro.Tools.BeltaroStringLength(10)]
		public string CorProduto
		{
			// Unlike the plain text getters, this one can modify the object. When IsNullOrEmpty
			// reports true, it stores string.Empty in the field before returning. That store skips
			// ValidateProperty and both notices, so a listener is never told that the field
			// changed during a read.
			get 
			{ 
			    if (this._CorProduto.IsNullOrEmpty())
				{
					this._CorProduto = string.Empty;
				}
	 
			    // This returns the field after the check above. A null can come back only if
			    // IsNullOrEmpty returned false for it.
			    return this._CorProduto; 
			}
			set
			{
				// The setter itself does not normalise, so assigning null stores null and only a
				// later read can turn it into an empty string. The guard compares against the raw
				// field. Assigning "" to a field that holds null therefore counts as a change and
				// raises both notices, even though both values would read back as the same empty
				// string.
				if (this._CorProduto != value)
				{
				    this.ValidateProperty("CorProduto", value);
					this.RaiseDataMemberChanging("CorProduto");
					// Storing a new CorProduto changes one part of the row's composite key.
					// Nothing here updates the Produtos reference or any other object to match the
					// new key.
					this._CorProduto = value;
					this.RaiseDataMemberChanged("CorProduto");
				}
			}
		}
	    
	    /// <summary>
	    /// CorSortida maps to the non-null COR_SORTIDA column and is shown with the CheckBox object
	    /// class. A new instance starts false, the default of bool. A row whose COR_SORTIDA is
	    /// false therefore projects without ever entering the setter's body, so no validation or
	    /// notice runs for it.
	    /// </summary>
	    private bool _CorSortida;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[false];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[CheckBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.COR_SORTIDA]")]
		[global::System.Runtime.Serialization.DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CorSortida")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.COR_SORTIDA")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cor Sortida", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		public bool CorSortida
		{
			get { return this._CorSortida; }
			set
			{
				if (this._CorSortida != value)
				{
				    // A bool is never null, so BeltaroRequired does not reject an unset flag here.
				    // The default false is sent as a real value because of IsRequired and
				    // EmitDefaultValue.
				    this.ValidateProperty("CorSortida", value);
					// This line is reached only when the flag really flips, since a bool has two
					// values: true set over false, or false set over true.
					this.RaiseDataMemberChanging("CorSortida");
					this._CorSortida = value;
					this.RaiseDataMemberChanged("CorSortida");
				}
			}
		}
	    
	    /// <summary>
	    /// CustoReposicao1 is the first of four parallel nullable cost columns, CUSTO_REPOSICAO1 to
	    /// CUSTO_REPOSICAO4, written with no underscore before the digit. Precision[14:2] and the
	    /// N2 format agree on two decimal places for display. Example: 1234.5 formats under N2 as
	    /// 1,234.50 in an English culture; the separators follow the current culture.
	    /// </summary>
	    private Nullable<decimal> _CustoReposicao1;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[14:2];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[N2];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[NumericTextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.CUSTO_REPOSICAO1]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "CustoReposicao1")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.CUSTO_REPOSICAO1")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Custo Reposicao1", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		public Nullable<decimal> CustoReposicao1
		{
			// Null means the column holds no cost. It is distinct from zero, and nothing here
			// substitutes 0 for null.
			get { return this._CustoReposicao1; }
			set
			{
				// Nullable != is lifted: null and null are equal, null and 0 differ, and decimal
				// equality ignores scale. Example: with 12.50 stored, assigning 12.5 is skipped
				// because 12.50 == 12.5, so the field keeps 12.50. Assigning 0 to a null cost runs
				// validation and both notices.
				if (this._CustoReposicao1 != value)
				{
				    // This property has no required or length attribute. Its only declared limits
				    // are the Precision and format text in FunctionalPoint, and the value is
				    // passed to ValidateProperty as given.
				    this.ValidateProperty("CustoReposicao1", value);
					this.RaiseDataMemberChanging("CustoReposicao1");
					this._CustoReposicao1 = value;
					this.RaiseDataMemberChanged("CustoReposicao1");
				}
			}
		}
	    
	    /// <summary>
	    /// CustoReposicao2 follows the pattern of CustoReposicao1 for the second cost column.
	    /// Display Order 9 places it right after the first.
	    /// </summary>
	    private Nullable<decimal> _CustoReposicao2;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[14:2];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[N2];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[NumericTextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.CUSTO_REPOSICAO2]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "CustoReposicao2")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.CUSTO_REPOSICAO2")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Custo Reposicao2", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		public Nullable<decimal> CustoReposicao2
		{
			get { return this._CustoReposicao2; }
			set
			{
				if (this._CustoReposicao2 != value)
				{
				    this.ValidateProperty("CustoReposicao2", value);
					this.RaiseDataMemberChanging("CustoReposicao2");
					this._CustoReposicao2 = value;
					this.RaiseDataMemberChanged("CustoReposicao2");
				}
			}
		}
	    
	    /// <summary>
	    /// CustoReposicao3 is the third cost column, CUSTO_REPOSICAO3, with the same nullable
	    /// decimal rules. Assigning null over a value such as 8.00 counts as a change and notifies,
	    /// because a value and null are never equal.
	    /// </summary>
	    private Nullable<decimal> _CustoReposicao3;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[14:2];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[N2];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[NumericTextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.CUSTO_REPOSICAO3]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "CustoReposicao3")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.CUSTO_REPOSICAO3")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Custo Reposicao3", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		public Nullable<decimal> CustoReposicao3
		{
			get { return this._CustoReposicao3; }
			set
			{
				if (this._CustoReposicao3 != value)
				{
				    this.ValidateProperty("CustoReposicao3", value);
					this.RaiseDataMemberChanging("CustoReposicao3");
					this._CustoReposicao3 = value;
					this.RaiseDataMemberChanged("CustoReposicao3");
				}
			}
		}
	    
	    /// <summary>
	    /// CustoReposicao4 is the fourth cost column. CreateMetaDataMaps adds the four cost entries
	    /// one after another, CustoReposicao1 through CustoReposicao4, each mapping the property
	    /// name to its own column. The four values are independent, and nothing here derives one
	    /// from another.
	    /// </summary>
	    private Nullable<decimal> _CustoReposicao4;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[14:2];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[N2];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[NumericTextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.CUSTO_REPOSICAO4]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "CustoReposicao4")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.CUSTO_REPOSICAO4")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Custo Reposicao4", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		public Nullable<decimal> CustoReposicao4
		{
			get { return this._CustoReposicao4; }
			set
			{
				if (this._CustoReposicao4 != value)
				{
				    this.ValidateProperty("CustoReposicao4", value);
					this.RaiseDataMemberChanging("CustoReposicao4");
					this._CustoReposicao4 = value;
					this.RaiseDataMemberChanged("CustoReposicao4");
				}
			}
		}
	    
	    /// <summary>
	    /// DataParaTransferencia is a nullable date mapped to DATA_PARA_TRANSFERENCIA. Its
	    /// DataFormatString d is the standard short date pattern, so the time of day is not
	    /// displayed, although the stored DateTime keeps it.
	    /// </summary>
	    private Nullable<global::System.DateTime> _DataParaTransferencia;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[10:0];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[d];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[DateTimeTextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.DATA_PARA_TRANSFERENCIA]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.DATA_PARA_TRANSFERENCIA")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		public Nullable<System.DateTime> DataParaTransferencia
		{
			get { return this._DataParaTransferencia; }
			set
			{
				// DateTime equality compares ticks only and ignores Kind. Assigning a UTC value
				// with the same ticks as a stored local value is therefore treated as unchanged,
				// and the stored Kind stays. Two values on the same day but one second apart are
				// different and notify, even though both look the same under the d format.
				if (this._DataParaTransferencia != value)
				{
				    this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
	    
	    /// <summary>
	    /// DescCorProduto is the only required text property that is not a key: it has
	    /// IsNull[false], IsRequired on the data member and BeltaroRequired, with a limit of 40
	    /// characters, the widest here. Unlike the key strings, its getter returns null as stored,
	    /// so a new instance reads null until a description is assigned.
	    /// </summary>
	    private string _DescCorProduto;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[40:0];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[false];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[TextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.DESC_COR_PRODUTO]")]
		[global::System.Runtime.Serialization.DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescCorProduto")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.DESC_COR_PRODUTO")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desc Cor Produto", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		[global::Beltaro.Tools.BeltaroStringLength(40)]
		public string DescCorProduto
		{
			get { return this._DescCorProduto; }
			set
			{
				if (this._DescCorProduto != value)
				{
				    // The description reaches ValidateProperty exactly as passed, so a null or
				    // empty value and the required attribute meet there, before the field or any
				    // listener is affected.
				    this.ValidateProperty("DescCorProduto", value);
					this.RaiseDataMemberChanging("DescCorProduto");
					this._DescCorProduto = value;
					this.RaiseDataMemberChanged("DescCorProduto");
				}
			}
		}
	    
	    /// <summary>
	    /// Etiqueta maps to ETIQUETA with a 4-character limit. Example: the code "A1B2" fits and
	    /// "A1B2C" is one over.
	    /// </summary>
	    private string _Etiqueta;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[4:0];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[TextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.ETIQUETA]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "Etiqueta")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.ETIQUETA")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Etiqueta", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[global::Beltaro.Tools.BeltaroStringLength(4)]
		public string Etiqueta
		{
			get { return this._Etiqueta; }
			set
			{
				if (this._Etiqueta != value)
				{
				    this.ValidateProperty("Etiqueta", value);
					this.RaiseDataMemberChanging("Etiqueta");
					this._Etiqueta = value;
					this.RaiseDataMemberChanged("Etiqueta");
				}
			}
		}
	    
	    /// <summary>
	    /// FimVendas is a nullable date with the d short-date display, mapped to FIM_VENDAS.
	    /// Nothing in this class compares it with InicioVendas, and each setter passes only its own
	    /// name and value to ValidateProperty.
	    /// </summary>
	    private Nullable<global::System.DateTime> _FimVendas;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[10:0];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[d];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[DateTimeTextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.FIM_VENDAS]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "FimVendas")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.FIM_VENDAS")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Fim Vendas", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		public Nullable<System.DateTime> FimVendas
		{
			get { return this._FimVendas; }
			set
			{
				// As with the other dates, a value against null is a change in either direction.
				// Clearing FimVendas on a row that has one therefore validates and notifies, and
				// so does setting it for the first time.
				if (this._FimVendas != value)
				{
				    this.ValidateProperty("FimVendas", value);
					this.RaiseDataMemberChanging("FimVendas");
					this._FimVendas = value;
					this.RaiseDataMemberChanged("FimVendas");
				}
			}
		}
	    
	    /// <summary>
	    /// This property maps to the ID_BELTARO column, not to a column named after the property.
	    /// The EdmKey, the FilterDataKey and the metadata map all use ID_BELTARO, and its display
	    /// name is Id Beltaro.
	    /// </summary>
	    private int _PrefixoErpOrigem;
	    /// <summary>
	    /// PrefixoErpOrigem is a key property and one of the two members of the Produtos
	    /// association. It also matches the ID_BELTARO column that the class-level SubQueryInfo
	    /// uses to correlate with the parent. The property is an int, so its range is
	    /// -2,147,483,648 to 2,147,483,647 whatever the Precision text says.
	    /// </summary>
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[false];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[NumericTextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.ID_BELTARO]")]
		[global::System.Runtime.Serialization.DataMember(IsRequired = true, EmitDefaultValue = true, Name = "PrefixoErpOrigem")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.ID_BELTARO")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Beltaro", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		public int PrefixoErpOrigem
		{
			// A new instance returns 0, the int default. There is no separate empty state, so
			// unlike the string keys nothing is normalised here.
			get { return this._PrefixoErpOrigem; }
			set
			{
				// A new instance already holds 0, so assigning 0 is skipped before
				// ValidateProperty. Only a non-zero value, or a return to 0 from another value,
				// goes through validation and the notices.
				if (this._PrefixoErpOrigem != value)
				{
				    this.ValidateProperty("PrefixoErpOrigem", value);
					this.RaiseDataMemberChanging("PrefixoErpOrigem");
					this._PrefixoErpOrigem = value;
					this.RaiseDataMemberChanged("PrefixoErpOrigem");
				}
			}
		}
	    
	    /// <summary>
	    /// InicioVendas is a nullable date with the d short-date display, mapped to INICIO_VENDAS.
	    /// Like FimVendas, it is stored as given with no check against the other sales date.
	    /// </summary>
	    private Nullable<global::System.DateTime> _InicioVendas;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[10:0];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[d];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[DateTimeTextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.INICIO_VENDAS]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "InicioVendas")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.INICIO_VENDAS")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Inicio Vendas", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		public Nullable<System.DateTime> InicioVendas
		{
			get { return this._InicioVendas; }
			set
			{
				if (this._InicioVendas != value)
				{
				    this.ValidateProperty("InicioVendas", value);
					this.RaiseDataMemberChanging("InicioVendas");
					this._InicioVendas = value;
					this.RaiseDataMemberChanged("InicioVendas");
				}
			}
		}
	    
	    /// <summary>
	    /// Material maps to MATERIAL with an 11-character limit, one more than CorMaterial's 10. An
	    /// 11-character material code therefore fits here but not in CorMaterial.
	    /// </summary>
	    private string _Material;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[11:0];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[TextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.MATERIAL]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "Material")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.MATERIAL")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Material", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[global::Beltaro.Tools.BeltaroStringLength(11)]
		public string Material
		{
			get { return this._Material; }
			set
			{
				if (this._Material != value)
				{
				    this.ValidateProperty("Material", value);
					this.RaiseDataMemberChanging("Material");
					this._Material = value;
					this.RaiseDataMemberChanged("Material");
				}
			}
		}
	    
	    /// <summary>
	    /// PrecoAVistaReposicao1 starts a group of four nullable prices whose columns put an
	    /// underscore before the digit, as in PRECO_A_VISTA_REPOSICAO_1, unlike the cost columns
	    /// such as CUSTO_REPOSICAO1. The Target strings in CreateMetaDataMaps and the entity0
	    /// members in OnSearchingReplacement each copy the column's own spelling, so a rename must
	    /// keep to it.
	    /// </summary>
	    private Nullable<decimal> _PrecoAVistaReposicao1;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[14:2];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[N2];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[NumericTextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_1]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "PrecoAVistaReposicao1")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_1")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco A Vista Reposicao 1", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		public Nullable<decimal> PrecoAVistaReposicao1
		{
			get { return this._PrecoAVistaReposicao1; }
			set
			{
				// Setting the same amount again does nothing, but setting 0 over null does
				// something. Example: null then 99.90 validates and notifies once; a second
				// assignment of 99.9 is then skipped because decimal equality ignores the trailing
				// zero.
				if (this._PrecoAVistaReposicao1 != value)
				{
				    this.ValidateProperty("PrecoAVistaReposicao1", value);
					this.RaiseDataMemberChanging("PrecoAVistaReposicao1");
					this._PrecoAVistaReposicao1 = value;
					this.RaiseDataMemberChanged("PrecoAVistaReposicao1");
				}
			}
		}
	    
	    /// <summary>
	    /// PrecoAVistaReposicao2 is the second price in the PRECO_A_VISTA_REPOSICAO group. It has
	    /// two decimal places per Precision[14:2] and N2, and it is nullable like the rest of the
	    /// group.
	    /// </summary>
	    private Nullable<decimal> _PrecoAVistaReposicao2;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[14:2];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[N2];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[NumericTextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_2]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "PrecoAVistaReposicao2")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_2")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco A Vista Reposicao 2", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		public Nullable<decimal> PrecoAVistaReposicao2
		{
			get { return this._PrecoAVistaReposicao2; }
			set
			{
				if (this._PrecoAVistaReposicao2 != value)
				{
				    this.ValidateProperty("PrecoAVistaReposicao2", value);
					this.RaiseDataMemberChanging("PrecoAVistaReposicao2");
					this._PrecoAVistaReposicao2 = value;
					this.RaiseDataMemberChanged("PrecoAVistaReposicao2");
				}
			}
		}
	    
	    /// <summary>
	    /// PrecoAVistaReposicao3 is the third price in the same group. The value is stored as
	    /// passed; no rounding to two places happens in this setter, so 10.005 is kept as 10.005
	    /// and only displays as two decimals.
	    /// </summary>
	    private Nullable<decimal> _PrecoAVistaReposicao3;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[14:2];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[N2];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[NumericTextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_3]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "PrecoAVistaReposicao3")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_3")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco A Vista Reposicao 3", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		public Nullable<decimal> PrecoAVistaReposicao3
		{
			get { return this._PrecoAVistaReposicao3; }
			set
			{
				if (this._PrecoAVistaReposicao3 != value)
				{
				    this.ValidateProperty("PrecoAVistaReposicao3", value);
					this.RaiseDataMemberChanging("PrecoAVistaReposicao3");
					this._PrecoAVistaReposicao3 = value;
					this.RaiseDataMemberChanged("PrecoAVistaReposicao3");
				}
			}
		}
	    
	    /// <summary>
	    /// PrecoAVistaReposicao4 is the last price of this group, with display Order 22. The
	    /// PrecoReposicao group continues from Order 23.
	    /// </summary>
	    private Nullable<decimal> _PrecoAVistaReposicao4;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[14:2];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[N2];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[NumericTextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_4]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "PrecoAVistaReposicao4")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_4")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco A Vista Reposicao 4", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		public Nullable<decimal> PrecoAVistaReposicao4
		{
			get { return this._PrecoAVistaReposicao4; }
			set
			{
				if (this._PrecoAVistaReposicao4 != value)
				{
				    this.ValidateProperty("PrecoAVistaReposicao4", value);
					this.RaiseDataMemberChanging("PrecoAVistaReposicao4");
					this._PrecoAVistaReposicao4 = value;
					this.RaiseDataMemberChanged("PrecoAVistaReposicao4");
				}
			}
		}
	    
	    /// <summary>
	    /// PrecoReposicao1 starts the last group of four nullable prices, PRECO_REPOSICAO_1 to
	    /// PRECO_REPOSICAO_4. These columns also have an underscore before the digit and two
	    /// displayed decimals.
	    /// </summary>
	    private Nullable<decimal> _PrecoReposicao1;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[14:2];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[N2];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[NumericTextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.PRECO_REPOSICAO_1]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "PrecoReposicao1")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.PRECO_REPOSICAO_1")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco Reposicao 1", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		public Nullable<decimal> PrecoReposicao1
		{
			get { return this._PrecoReposicao1; }
			set
			{
				if (this._PrecoReposicao1 != value)
				{
				    this.ValidateProperty("PrecoReposicao1", value);
					this.RaiseDataMemberChanging("PrecoReposicao1");
					// Storing a new price changes only PrecoReposicao1. The matching
					// PrecoAVistaReposicao1 and CustoReposicao1 values are independent and are not
					// recalculated.
					this._PrecoReposicao1 = value;
					this.RaiseDataMemberChanged("PrecoReposicao1");
				}
			}
		}
	    
	    /// <summary>
	    /// PrecoReposicao2 is the second of the four replacement prices and follows the same
	    /// nullable decimal rules.
	    /// </summary>
	    private Nullable<decimal> _PrecoReposicao2;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[14:2];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[N2];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[NumericTextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.PRECO_REPOSICAO_2]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "PrecoReposicao2")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.PRECO_REPOSICAO_2")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco Reposicao 2", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		public Nullable<decimal> PrecoReposicao2
		{
			get { return this._PrecoReposicao2; }
			set
			{
				if (this._PrecoReposicao2 != value)
				{
				    this.ValidateProperty("PrecoReposicao2", value);
					this.RaiseDataMemberChanging("PrecoReposicao2");
					this._PrecoReposicao2 = value;
					this.RaiseDataMemberChanged("PrecoReposicao2");
				}
			}
		}
	    
	    /// <summary>
	    /// PrecoReposicao3 is the third replacement price. Null against any amount, zero included,
	    /// counts as a change.
	    /// </summary>
	    private Nullable<decimal> _PrecoReposicao3;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[14:2];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[N2];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[NumericTextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.PRECO_REPOSICAO_3]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "PrecoReposicao3")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.PRECO_REPOSICAO_3")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco Reposicao 3", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		public Nullable<decimal> PrecoReposicao3
		{
			get { return this._PrecoReposicao3; }
			set
			{
				if (this._PrecoReposicao3 != value)
				{
				    this.ValidateProperty("PrecoReposicao3", value);
					this.RaiseDataMemberChanging("PrecoReposicao3");
					this._PrecoReposicao3 = value;
					this.RaiseDataMemberChanged("PrecoReposicao3");
				}
			}
		}
	    
	    /// <summary>
	    /// PrecoReposicao4 is the fourth replacement price and the last decimal property before the
	    /// Produto key.
	    /// </summary>
	    private Nullable<decimal> _PrecoReposicao4;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[14:2];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[N2];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[NumericTextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.PRECO_REPOSICAO_4]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "PrecoReposicao4")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.PRECO_REPOSICAO_4")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco Reposicao 4", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		public Nullable<decimal> PrecoReposicao4
		{
			get { return this._PrecoReposicao4; }
			set
			{
				if (this._PrecoReposicao4 != value)
				{
				    this.ValidateProperty("PrecoReposicao4", value);
					this.RaiseDataMemberChanging("PrecoReposicao4");
					this._PrecoReposicao4 = value;
					this.RaiseDataMemberChanged("PrecoReposicao4");
				}
			}
		}
	    
	    /// <summary>
	    /// Produto is the third key property and, with PrefixoErpOrigem, one of the two members of
	    /// the link to the parent Produtos entity. It has IsNull[false], IsRequired on the data
	    /// member and BeltaroRequired, and allows up to 12 characters.
	    /// </summary>
	    private string _Produto;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[false];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[TextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.PRODUTO]")]
		[global::System.Runtime.Serialization.DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Produto")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.PRODUTO")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Produto", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		[global::Beltaro.Tools.BeltaroStringLength(12)]
		public string Produto
		{
			get 
			{ 
			    // This is the same read-time handling as CorProduto. When IsNullOrEmpty reports
			    // true, string.Empty is written into the field with no validation or notice, so
			    // reading Produto can change the object's stored state.
			    if (this._Produto.IsNullOrEmpty())
				{
					this._Produto = string.Empty;
				}
	 
			    return this._Produto; 
			}
			set
			{
				// The guard compares against the raw field, so replacing a stored null with ""
				// notifies even though both read back alike. A new Produto changes the row's key
				// and its parent-link value, but this setter does not touch the Produtos
				// reference, which can then point at a parent with a different Produto.
				if (this._Produto != value)
				{
				    this.ValidateProperty("Produto", value);
					this.RaiseDataMemberChanging("Produto");
					this._Produto = value;
					this.RaiseDataMemberChanged("Produto");
				}
			}
		}
	    
	    /// <summary>
	    /// Similar is a nullable int mapped to SIMILAR. Its Precision[12:0] text allows more digits
	    /// than an int holds, so values are bounded by the int range, up to 2,147,483,647.
	    /// </summary>
	    private Nullable<int> _Similar;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[NumericTextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.SIMILAR]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "Similar")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.SIMILAR")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Similar", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		public Nullable<int> Similar
		{
			get { return this._Similar; }
			set
			{
				// The comparison is lifted: null and 0 are different, so going from no value to 0
				// validates and notifies, and so does going back from 0 to null.
				if (this._Similar != value)
				{
				    this.ValidateProperty("Similar", value);
					this.RaiseDataMemberChanging("Similar");
					this._Similar = value;
					this.RaiseDataMemberChanged("Similar");
				}
			}
		}
	    
	    /// <summary>
	    /// SortimentoCor has five decimal places, from Precision[8:5] and the N5 format. Example:
	    /// 0.125 displays as 0.12500. It is the only decimal property that is not one of the
	    /// two-place cost or price columns.
	    /// </summary>
	    private Nullable<decimal> _SortimentoCor;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[8:5];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[N5];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[NumericTextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.SORTIMENTO_COR]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "SortimentoCor")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.SORTIMENTO_COR")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Sortimento Cor", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		public Nullable<decimal> SortimentoCor
		{
			get { return this._SortimentoCor; }
			set
			{
				// Decimal equality ignores scale, so 0.5 and 0.50000 are equal, and assigning one
				// over the other is skipped without validation or notices.
				if (this._SortimentoCor != value)
				{
				    this.ValidateProperty("SortimentoCor", value);
					this.RaiseDataMemberChanging("SortimentoCor");
					this._SortimentoCor = value;
					this.RaiseDataMemberChanged("SortimentoCor");
				}
			}
		}
	    
	    /// <summary>
	    /// StatusVendaAtual is limited to a single character by BeltaroStringLength(1).
	    /// </summary>
	    private string _StatusVendaAtual;
	    /// <summary>
	    /// Precision[1:0] agrees with the one-character limit. The comparison is ordinal, so "A"
	    /// and "a" are different values, and switching between them notifies.
	    /// </summary>
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[1:0];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[TextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.STATUS_VENDA_ATUAL]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "StatusVendaAtual")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.STATUS_VENDA_ATUAL")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Status Venda Atual", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[global::Beltaro.Tools.BeltaroStringLength(1)]
		public string StatusVendaAtual
		{
			get { return this._StatusVendaAtual; }
			set
			{
				if (this._StatusVendaAtual != value)
				{
				    this.ValidateProperty("StatusVendaAtual", value);
					this.RaiseDataMemberChanging("StatusVendaAtual");
					this._StatusVendaAtual = value;
					this.RaiseDataMemberChanged("StatusVendaAtual");
				}
			}
		}
	    
	    /// <summary>
	    /// TinturariaLavagem is the second non-null flag, mapped to TINTURARIA_LAVAGEM and shown as
	    /// a CheckBox with display Order 32. Its name matches TipoLavagemTinturaria, but no code
	    /// here sets or clears one when the other changes.
	    /// </summary>
	    private bool _TinturariaLavagem;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[false];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[CheckBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.TINTURARIA_LAVAGEM]")]
		[global::System.Runtime.Serialization.DataMember(IsRequired = true, EmitDefaultValue = true, Name = "TinturariaLavagem")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.TINTURARIA_LAVAGEM")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tinturaria Lavagem", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		public bool TinturariaLavagem
		{
			get { return this._TinturariaLavagem; }
			set
			{
				if (this._TinturariaLavagem != value)
				{
				    this.ValidateProperty("TinturariaLavagem", value);
					this.RaiseDataMemberChanging("TinturariaLavagem");
					this._TinturariaLavagem = value;
					this.RaiseDataMemberChanged("TinturariaLavagem");
				}
			}
		}
	    
	    /// <summary>
	    /// TipoLavagemTinturaria is a nullable text mapped to TIPO_LAVAGEM_TINTURARIA with a limit
	    /// of 25 characters. That is the widest limit after DescCorProduto's 40.
	    /// </summary>
	    private string _TipoLavagemTinturaria;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[25:0];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[TextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.TIPO_LAVAGEM_TINTURARIA]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "TipoLavagemTinturaria")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.TIPO_LAVAGEM_TINTURARIA")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tipo Lavagem Tinturaria", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[global::Beltaro.Tools.BeltaroStringLength(25)]
		public string TipoLavagemTinturaria
		{
			get { return this._TipoLavagemTinturaria; }
			set
			{
				if (this._TipoLavagemTinturaria != value)
				{
				    this.ValidateProperty("TipoLavagemTinturaria", value);
					this.RaiseDataMemberChanging("TipoLavagemTinturaria");
					this._TipoLavagemTinturaria = value;
					this.RaiseDataMemberChanged("TipoLavagemTinturaria");
				}
			}
		}
	    
	    /// <summary>
	    /// TributOrigem allows up to 3 characters. The setter stores exactly the value it was
	    /// given, with no trimming or padding, so "1" and "001" are distinct values.
	    /// </summary>
	    private string _TributOrigem;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[3:0];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[TextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.TRIBUT_ORIGEM]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "TributOrigem")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.TRIBUT_ORIGEM")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tribut Origem", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[global::Beltaro.Tools.BeltaroStringLength(3)]
		public string TributOrigem
		{
			get { return this._TributOrigem; }
			set
			{
				if (this._TributOrigem != value)
				{
				    this.ValidateProperty("TributOrigem", value);
					this.RaiseDataMemberChanging("TributOrigem");
					this._TributOrigem = value;
					this.RaiseDataMemberChanged("TributOrigem");
				}
			}
		}
	    
	    /// <summary>
	    /// VarianteTamanho is a nullable text of up to 2 characters mapped to VARIANTE_TAMANHO. It
	    /// is the last assignment in the OnSearchingReplacement projection.
	    /// </summary>
	    private string _VarianteTamanho;
	    [global::Beltaro.Tools.FunctionalPoint(@"Precision[2:0];"
							+ @"IsEditable[true];"
							+ @"CustomMediaTable[];"
							+ @"IsAutomaticSequency[false];"
							+ @"IsNull[true];"
							+ @"DomainName[];"
							+ @"KpiName[];"
							+ @"KpiRelatedAttribute[];"
							+ @"DefaultValue[];"
							+ @"DataFormatString[];"
							+ @"OrderByOrientation[Ascending];"
							+ @"OrderBySequence[-1];"
							+ @"AggregationFunction[None];"
							+ @"ObjectClass[TextBox];"
							+ @"ConnectedField[];"
							+ @"Mask[];"
							+ @"MaskType[];"
							+ @"ExcludedAsFilter[false];"
							+ @"FilterDataKey[PRODUTO_CORES.VARIANTE_TAMANHO]")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "VarianteTamanho")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.VARIANTE_TAMANHO")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Variante Tamanho", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[global::Beltaro.Tools.BeltaroStringLength(2)]
		public string VarianteTamanho
		{
			get { return this._VarianteTamanho; }
			set
			{
				// This is the same ordinal guard as the other text setters. An empty string over
				// null is a change, and re-assigning "P1" over "P1" is not.
				if (this._VarianteTamanho != value)
				{
				    this.ValidateProperty("VarianteTamanho", value);
					this.RaiseDataMemberChanging("VarianteTamanho");
					this._VarianteTamanho = value;
					this.RaiseDataMemberChanged("VarianteTamanho");
				}
			}
		}

		#endregion Primitive Properties

		#region Navigation Properties
	
		
		
		/// <summary>
		/// Holds the parent Produtos instance. Nothing in this class loads or clears it, and the
		/// search projection does not assign it, so each result of OnSearchingReplacement has no
		/// parent attached until other code sets one.
		/// </summary>
		private Produtos _Produtos;
        /// <summary>
        /// FK_Produtos_ProdutoCores pairs this entity's PrefixoErpOrigem and Produto with the
        /// same-named members on Produtos, and IsForeignKey marks this side as holding the foreign
        /// key. The class-level SubQueryInfo correlates on the matching columns, ID_BELTARO and
        /// PRODUTO, so a change to the parent key means editing both. IncludeAttribute lets RIA
        /// Services send the associated Produtos along with this entity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_Produtos_ProdutoCores", "PrefixoErpOrigem,Produto", "PrefixoErpOrigem,Produto", IsForeignKey=true)]        
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "Produtos")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
		[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]		
        public Produtos Produtos
        {
            get
            {
                return this._Produtos;
            }
            set
            {
                // The cast to object forces a reference comparison. Assigning a different Produtos
                // instance that describes the same product still counts as a change, while
                // re-assigning the same instance does nothing.
                if ((object)(this._Produtos) != (object)value)
                {
                    // Unlike the column setters, this one calls neither ValidateProperty nor the
                    // data-member notices; it stores the reference and raises a property-changed
                    // notice only. It also does not copy the parent's key into PrefixoErpOrigem or
                    // Produto, so the reference and the key values can disagree when only one side
                    // is updated.
                    this._Produtos = value;
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }

		#endregion Navigation Properties

	    #region Methods
	    /// <summary>
	    /// Builds on the list from the base implementation. It finds or creates the entry for the
	    /// Omni_Stage_ERP.PRODUTO_CORES entity set, attaches one property map for each of the 34
	    /// column properties, and returns that same list. The caller receives every entry the base
	    /// produced, plus this entity's maps.
	    /// </summary>
	    public override List<EdmEntityMetaData> CreateMetaDataMaps()
	    {
	        // The base result is the working list and is returned at the end, so entries the base
	        // adds for other entity sets pass through unchanged.
	        var edmMetaDataList = base.CreateMetaDataMaps();
	
	        // The lookup matches QualifiedEntitySetName by exact, case-sensitive string. The same
	        // literal is repeated in every map entry below, so a change to the set name must be
	        // made in all of them. FirstOrDefault yields null when the base supplied no matching
	        // entry.
	        var entityMetaData = edmMetaDataList.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.PRODUTO_CORES").FirstOrDefault();
	        if (entityMetaData == null)
	        {
	            // The new entry gets CheckExistence set and the EDM type PRODUTO_CORES, the same
	            // type whose set OnSearchingReplacement queries.
	            entityMetaData = new EdmEntityMetaData() { CheckExistence = true, EdmEntityType = typeof(PRODUTO_CORES), QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES" };
	            // Adding the new entry to the list is what lets it reach the caller. Without this
	            // line, the maps below would be attached to an object nobody receives.
	            edmMetaDataList.Add(entityMetaData);
	        }
	
	        // Maps are added with no check for existing ones. If the base already supplied an
	        // entry with maps for this set, these are added alongside them. Each entry pairs a
	        // property name (Source) with a column name (Target). Both are plain strings the
	        // compiler does not check, so each Source must equal a property of this class and each
	        // Target a PRODUTO_CORES column.
	        entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Cor", Target = "COR", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			// The key columns are ID_BELTARO, PRODUTO and COR_PRODUTO, matching PrimaryKeys on the
			// class attribute. These three entries alone carry IsKey = true and an empty
			// TargetKeyName.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			// Produto maps to PRODUTO, while PrefixoErpOrigem maps to ID_BELTARO under a different
			// name. A rename of either property must update its Source here and its member in the
			// projection of OnSearchingReplacement.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			// Every entry sets IsFK false, including PrefixoErpOrigem and Produto, which are also
			// the foreign-key members of the Produtos association. That association is described
			// only by the attribute on the Produtos property.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Similar", Target = "SIMILAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Etiqueta", Target = "ETIQUETA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Material", Target = "MATERIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Composicao", Target = "COMPOSICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FimVendas", Target = "FIM_VENDAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			// The boolean COR_SORTIDA column is mapped the same way as the text and number
			// columns, since no entry records the property's type.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorSortida", Target = "COR_SORTIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorMaterial", Target = "COR_MATERIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "InicioVendas", Target = "INICIO_VENDAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TributOrigem", Target = "TRIBUT_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ClassifFiscal", Target = "CLASSIF_FISCAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorFabricante", Target = "COR_FABRICANTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SortimentoCor", Target = "SORTIMENTO_COR", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			// The cost targets CUSTO_REPOSICAO1 to CUSTO_REPOSICAO4 have no underscore before the
			// digit, while the price targets further down do. Each Target copies its column name
			// exactly.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CustoReposicao1", Target = "CUSTO_REPOSICAO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CustoReposicao2", Target = "CUSTO_REPOSICAO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CustoReposicao3", Target = "CUSTO_REPOSICAO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CustoReposicao4", Target = "CUSTO_REPOSICAO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescCorProduto", Target = "DESC_COR_PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "VarianteTamanho", Target = "VARIANTE_TAMANHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			// The four PrecoReposicao entries follow one another, as the four cost entries do.
			// Each number in a Source matches the number at the end of its Target.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoReposicao1", Target = "PRECO_REPOSICAO_1", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoReposicao2", Target = "PRECO_REPOSICAO_2", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoReposicao3", Target = "PRECO_REPOSICAO_3", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoReposicao4", Target = "PRECO_REPOSICAO_4", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "StatusVendaAtual", Target = "STATUS_VENDA_ATUAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TinturariaLavagem", Target = "TINTURARIA_LAVAGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoLavagemTinturaria", Target = "TIPO_LAVAGEM_TINTURARIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			// The PRECO_A_VISTA entries are the last four added. Their Source names drop the
			// underscores, while their Targets keep them.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoAVistaReposicao1", Target = "PRECO_A_VISTA_REPOSICAO_1", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoAVistaReposicao2", Target = "PRECO_A_VISTA_REPOSICAO_2", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoAVistaReposicao3", Target = "PRECO_A_VISTA_REPOSICAO_3", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			// This is the last of the 34 entries, one per column property. Produtos and the
			// StateRule properties get no entry. Adding a new column therefore takes a property, a
			// map line here and an assignment in the OnSearchingReplacement projection.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoAVistaReposicao4", Target = "PRECO_A_VISTA_REPOSICAO_4", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });			
			
	        // Returns the base list, which now holds the PRODUTO_CORES entry with these maps
	        // attached.
	        return edmMetaDataList;
	    }
	    
	    /// <summary>
	    /// Searches the PRODUTO_CORES set of the given Omni_Stage_ERP context and returns an
	    /// unexecuted query of ProdutoCores objects. The caller supplies the filter as predicate
	    /// text plus its ObjectParameter list. The query runs only when the result is enumerated,
	    /// so the context must still be undisposed at that point.
	    /// </summary>
	    public static IQueryable<ProdutoCores> OnSearchingReplacement(Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
	    {
	        // ObjectQuery's string overload of Where takes the predicate text and the
	        // ObjectParameter array, so every parameter the text names must be in the list. An
	        // empty list gives an empty array, which suits a predicate with no parameters. A null
	        // list fails at ToArray with a NullReferenceException.
	        var query = context.PRODUTO_CORES.Where(dynQuery, parameters.ToArray());
	
	        // Projects each matching row into a new ProdutoCores with one assignment per column,
	        // PrefixoErpOrigem taking ID_BELTARO. When results are materialised, each assignment
	        // goes through the property setter. Values that differ from the defaults are validated
	        // and raise notices, while null strings, 0 and false skip the setter body. Produtos
	        // and the StateRule properties are not assigned and stay null.
	        return query.Select(entity0 => new ProdutoCores()
        	{
				ClassifFiscal = entity0.CLASSIF_FISCAL,
				Composicao = entity0.COMPOSICAO,
				Cor = entity0.COR,
				CorFabricante = entity0.COR_FABRICANTE,
				CorMaterial = entity0.COR_MATERIAL,
				CorProduto = entity0.COR_PRODUTO,
				CorSortida = entity0.COR_SORTIDA,
				CustoReposicao1 = entity0.CUSTO_REPOSICAO1,
				CustoReposicao2 = entity0.CUSTO_REPOSICAO2,
				CustoReposicao3 = entity0.CUSTO_REPOSICAO3,
				CustoReposicao4 = entity0.CUSTO_REPOSICAO4,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				DescCorProduto = entity0.DESC_COR_PRODUTO,
				Etiqueta = entity0.ETIQUETA,
				FimVendas = entity0.FIM_VENDAS,
				PrefixoErpOrigem = entity0.ID_BELTARO,
				InicioVendas = entity0.INICIO_VENDAS,
				Material = entity0.MATERIAL,
				PrecoAVistaReposicao1 = entity0.PRECO_A_VISTA_REPOSICAO_1,
				PrecoAVistaReposicao2 = entity0.PRECO_A_VISTA_REPOSICAO_2,
				PrecoAVistaReposicao3 = entity0.PRECO_A_VISTA_REPOSICAO_3,
				PrecoAVistaReposicao4 = entity0.PRECO_A_VISTA_REPOSICAO_4,
				PrecoReposicao1 = entity0.PRECO_REPOSICAO_1,
				PrecoReposicao2 = entity0.PRECO_REPOSICAO_2,
				PrecoReposicao3 = entity0.PRECO_REPOSICAO_3,
				PrecoReposicao4 = entity0.PRECO_REPOSICAO_4,
				Produto = entity0.PRODUTO,
				Similar = entity0.SIMILAR,
				SortimentoCor = entity0.SORTIMENTO_COR,
				StatusVendaAtual = entity0.STATUS_VENDA_ATUAL,
				TinturariaLavagem = entity0.TINTURARIA_LAVAGEM,
				TipoLavagemTinturaria = entity0.TIPO_LAVAGEM_TINTURARIA,
				TributOrigem = entity0.TRIBUT_ORIGEM,
				VarianteTamanho = entity0.VARIANTE_TAMANHO
	
	            
	        });
	    }

        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }
        #endregion Methods
        	/// <summary>
        	/// BusinessControl returns null on every read and has no setter, so any code that reads
        	/// it must handle null. It is left out of both XML and data-contract serialization.
        	/// </summary>
        	[global::System.Xml.Serialization.XmlIgnore()]
        	[global::System.Runtime.Serialization.IgnoreDataMember()]
            public IBusinessContextControl BusinessControl
            {
                get
                {
                    return null;
                }
            }
	
		
			    /// <summary>
			    /// Each StateRule field holds a VisualStateRule for the column property of the same
			    /// name, such as this one for ClassifFiscal. There are 34 of them, one per column
			    /// property. Apart from their own getters and setters, nothing in this class
			    /// creates or reads them, so each stays null until other code assigns it.
			    /// </summary>
			    private global::Beltaro.Tools.VisualStateRule  _ClassifFiscalStateRule;
			    
	    		/// <summary>
	    		/// XmlIgnore and IgnoreDataMember keep the rule out of XML and data-contract
	    		/// output, so a rule set before such a transfer is not present in what the transfer
	    		/// produces.
	    		/// </summary>
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule ClassifFiscalStateRule
		                {
		                    get 
		                    { 
		                        return this._ClassifFiscalStateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    // The rule setter compares with VisualStateRule's != operator
					    	 	    // and, on a difference, stores the rule and raises a
					    	 	    // property-changed notice. It skips ValidateProperty and the
					    	 	    // data-member notices that the column setters use, so nothing
					    	 	    // in this setter can reject a rule.
					    	 	    if(this._ClassifFiscalStateRule != value)
					    	 	    {
					                this._ClassifFiscalStateRule = value;
	                        		// The notice carries the rule property's own name,
	                        		// ClassifFiscalStateRule, which is distinct from the name
	                        		// ClassifFiscal that the column setter passes to its notices.
	                        		this.RaisePropertyChanged("ClassifFiscalStateRule");
					    		}
		                    }
		                }
		
		
	
		
			    private global::Beltaro.Tools.VisualStateRule  _ComposicaoStateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule ComposicaoStateRule
		                {
		                    get 
		                    { 
		                        return this._ComposicaoStateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._ComposicaoStateRule != value)
					    	 	    {
					                this._ComposicaoStateRule = value;
	                        		// Setting a rule for Composicao leaves the Composicao value,
	                        		// its validation and its data-member notices untouched; the
	                        		// two are linked only by their names.
	                        		this.RaisePropertyChanged("ComposicaoStateRule");
					    		}
		                    }
		                }
		
		
	
		
			    private global::Beltaro.Tools.VisualStateRule  _CorStateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule CorStateRule
		                {
		                    get 
		                    { 
		                        return this._CorStateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._CorStateRule != value)
					    	 	    {
					                this._CorStateRule = value;
	                        		this.RaisePropertyChanged("CorStateRule");
					    		}
		                    }
		                }
		
		
	
		
			    private global::Beltaro.Tools.VisualStateRule  _CorFabricanteStateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule CorFabricanteStateRule
		                {
		                    get 
		                    { 
		                        return this._CorFabricanteStateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._CorFabricanteStateRule != value)
					    	 	    {
					                this._CorFabricanteStateRule = value;
	                        		this.RaisePropertyChanged("CorFabricanteStateRule");
					    		}
		                    }
		                }
		
		
	
		
			    private global::Beltaro.Tools.VisualStateRule  _CorMaterialStateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule CorMaterialStateRule
		                {
		                    get 
		                    { 
		                        return this._CorMaterialStateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._CorMaterialStateRule != value)
					    	 	    {
					                this._CorMaterialStateRule = value;
	                        		this.RaisePropertyChanged("CorMaterialStateRule");
					    		}
		                    }
		                }
		
		
		
			    /// <summary>
			    /// This rule belongs to the key property CorProduto. Setting it does not change the
			    /// key value or the empty-string handling in the CorProduto getter.
			    /// </summary>
			    private global::Beltaro.Tools.VisualStateRule  _CorProdutoStateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule CorProdutoStateRule
		                {
		                    get 
		                    { 
		                        return this._CorProdutoStateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._CorProdutoStateRule != value)
					    	 	    {
					                this._CorProdutoStateRule = value;
	                        		this.RaisePropertyChanged("CorProdutoStateRule");
					    		}
		                    }
		                }
		
		
	
		
			    /// <summary>
			    /// This rule belongs to the CorSortida flag. Like the other rules it starts null,
			    /// since the projection in OnSearchingReplacement never assigns one.
			    /// </summary>
			    private global::Beltaro.Tools.VisualStateRule  _CorSortidaStateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule CorSortidaStateRule
		                {
		                    get 
		                    { 
		                        return this._CorSortidaStateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._CorSortidaStateRule != value)
					    	 	    {
					                this._CorSortidaStateRule = value;
	                        		this.RaisePropertyChanged("CorSortidaStateRule");
					    		}
		                    }
		                }
		
		
		
			    /// <summary>
			    /// This is the first of four rules for the cost columns. Each cost property has its
			    /// own separate rule field, so a rule set on one cost does not carry over to the
			    /// others.
			    /// </summary>
			    private global::Beltaro.Tools.VisualStateRule  _CustoReposicao1StateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule CustoReposicao1StateRule
		                {
		                    get 
		                    { 
		                        return this._CustoReposicao1StateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._CustoReposicao1StateRule != value)
					    	 	    {
					                this._CustoReposicao1StateRule = value;
	                        		this.RaisePropertyChanged("CustoReposicao1StateRule");
					    		}
		                    }
		                }
		
		
	
		
			    private global::Beltaro.Tools.VisualStateRule  _CustoReposicao2StateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule CustoReposicao2StateRule
		                {
		                    get 
		                    { 
		                        return this._CustoReposicao2StateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._CustoReposicao2StateRule != value)
					    	 	    {
					                this._CustoReposicao2StateRule = value;
	                        		this.RaisePropertyChanged("CustoReposicao2StateRule");
					    		}
		                    }
		                }
		
		
	
		
			    private global::Beltaro.Tools.VisualStateRule  _CustoReposicao3StateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule CustoReposicao3StateRule
		                {
		                    get 
		                    { 
		                        return this._CustoReposicao3StateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._CustoReposicao3StateRule != value)
					    	 	    {
					                this._CustoReposicao3StateRule = value;
	                        		this.RaisePropertyChanged("CustoReposicao3StateRule");
					    		}
		                    }
		                }
		
		
		
			    private global::Beltaro.Tools.VisualStateRule  _CustoReposicao4StateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule CustoReposicao4StateRule
		                {
		                    get 
		                    { 
		                        return this._CustoReposicao4StateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._CustoReposicao4StateRule != value)
					    	 	    {
					                this._CustoReposicao4StateRule = value;
	                        		this.RaisePropertyChanged("CustoReposicao4StateRule");
					    		}
		                    }
		                }
		
		
		
			    /// <summary>
			    /// This rule belongs to the DataParaTransferencia date and follows the same
			    /// store-and-notify pattern, with no equality based on the date value.
			    /// </summary>
			    private global::Beltaro.Tools.VisualStateRule  _DataParaTransferenciaStateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
		                {
		                    get 
		                    { 
		                        return this._DataParaTransferenciaStateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._DataParaTransferenciaStateRule != value)
					    	 	    {
					                this._DataParaTransferenciaStateRule = value;
	                        		this.RaisePropertyChanged("DataParaTransferenciaStateRule");
					    		}
		                    }
		                }
		
		
		
			    /// <summary>
			    /// This rule belongs to DescCorProduto, the required description. A rule can be set
			    /// here whatever the description's state, because this setter performs no
			    /// validation.
			    /// </summary>
			    private global::Beltaro.Tools.VisualStateRule  _DescCorProdutoStateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule DescCorProdutoStateRule
		                {
		                    get 
		                    { 
		                        return this._DescCorProdutoStateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._DescCorProdutoStateRule != value)
					    	 	    {
					                this._DescCorProdutoStateRule = value;
	                        		this.RaisePropertyChanged("DescCorProdutoStateRule");
					    		}
		                    }
		                }
		
		
	
		
			    private global::Beltaro.Tools.VisualStateRule  _EtiquetaStateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule EtiquetaStateRule
		                {
		                    get 
		                    { 
		                        return this._EtiquetaStateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._EtiquetaStateRule != value)
					    	 	    {
					                this._EtiquetaStateRule = value;
	                        		this.RaisePropertyChanged("EtiquetaStateRule");
					    		}
		                    }
		                }
		
		
	
		
			    private global::Beltaro.Tools.VisualStateRule  _FimVendasStateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule FimVendasStateRule
		                {
		                    get 
		                    { 
		                        return this._FimVendasStateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._FimVendasStateRule != value)
					    	 	    {
					                this._FimVendasStateRule = value;
	                        		this.RaisePropertyChanged("FimVendasStateRule");
					    		}
		                    }
		                }
		
		
	
		
			    /// <summary>
			    /// The name follows the property PrefixoErpOrigem, not the column ID_BELTARO it
			    /// maps to, because every rule is named after its property.
			    /// </summary>
			    private global::Beltaro.Tools.VisualStateRule  _PrefixoErpOrigemStateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule PrefixoErpOrigemStateRule
		                {
		                    get 
		                    { 
		                        return this._PrefixoErpOrigemStateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._PrefixoErpOrigemStateRule != value)
					    	 	    {
					                this._PrefixoErpOrigemStateRule = value;
	                        		this.RaisePropertyChanged("PrefixoErpOrigemStateRule");
					    		}
		                    }
		                }
		
		
	
		
			    private global::Beltaro.Tools.VisualStateRule  _InicioVendasStateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule InicioVendasStateRule
		                {
		                    get 
		                    { 
		                        return this._InicioVendasStateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._InicioVendasStateRule != value)
					    	 	    {
					                this._InicioVendasStateRule = value;
	                        		this.RaisePropertyChanged("InicioVendasStateRule");
					    		}
		                    }
		                }
		
		
	
		
			    private global::Beltaro.Tools.VisualStateRule  _MaterialStateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule MaterialStateRule
		                {
		                    get 
		                    { 
		                        return this._MaterialStateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._MaterialStateRule != value)
					    	 	    {
					                this._MaterialStateRule = value;
	                        		this.RaisePropertyChanged("MaterialStateRule");
					    		}
		                    }
		                }
		
		
	
		
			    /// <summary>
			    /// This starts the four rules for the PrecoAVistaReposicao prices, in the same
			    /// order as the properties they belong to.
			    /// </summary>
			    private global::Beltaro.Tools.VisualStateRule  _PrecoAVistaReposicao1StateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule PrecoAVistaReposicao1StateRule
		                {
		                    get 
		                    { 
		                        return this._PrecoAVistaReposicao1StateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._PrecoAVistaReposicao1StateRule != value)
					    	 	    {
					                this._PrecoAVistaReposicao1StateRule = value;
	                        		this.RaisePropertyChanged("PrecoAVistaReposicao1StateRule");
					    		}
		                    }
		                }
		
		
		
			    private global::Beltaro.Tools.VisualStateRule  _PrecoAVistaReposicao2StateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule PrecoAVistaReposicao2StateRule
		                {
		                    get 
		                    { 
		                        return this._PrecoAVistaReposicao2StateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._PrecoAVistaReposicao2StateRule != value)
					    	 	    {
					                this._PrecoAVistaReposicao2StateRule = value;
	                        		this.RaisePropertyChanged("PrecoAVistaReposicao2StateRule");
					    		}
		                    }
		                }
		
		
	
		
			    private global::Beltaro.Tools.VisualStateRule  _PrecoAVistaReposicao3StateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule PrecoAVistaReposicao3StateRule
		                {
		                    get 
		                    { 
		                        return this._PrecoAVistaReposicao3StateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._PrecoAVistaReposicao3StateRule != value)
					    	 	    {
					                this._PrecoAVistaReposicao3StateRule = value;
	                        		this.RaisePropertyChanged("PrecoAVistaReposicao3StateRule");
					    		}
		                    }
		                }
		
		
		
			    private global::Beltaro.Tools.VisualStateRule  _PrecoAVistaReposicao4StateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule PrecoAVistaReposicao4StateRule
		                {
		                    get 
		                    { 
		                        return this._PrecoAVistaReposicao4StateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._PrecoAVistaReposicao4StateRule != value)
					    	 	    {
					                this._PrecoAVistaReposicao4StateRule = value;
	                        		this.RaisePropertyChanged("PrecoAVistaReposicao4StateRule");
					    		}
		                    }
		                }
		
		
		
			    /// <summary>
			    /// This starts the four rules for the PrecoReposicao prices. Each is independent of
			    /// the rules for the matching cost and à vista price.
			    /// </summary>
			    private global::Beltaro.Tools.VisualStateRule  _PrecoReposicao1StateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule PrecoReposicao1StateRule
		                {
		                    get 
		                    { 
		                        return this._PrecoReposicao1StateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._PrecoReposicao1StateRule != value)
					    	 	    {
					                this._PrecoReposicao1StateRule = value;
	                        		this.RaisePropertyChanged("PrecoReposicao1StateRule");
					    		}
		                    }
		                }
		
		
	
		
			    private global::Beltaro.Tools.VisualStateRule  _PrecoReposicao2StateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule PrecoReposicao2StateRule
		                {
		                    get 
		                    { 
		                        return this._PrecoReposicao2StateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._PrecoReposicao2StateRule != value)
					    	 	    {
					                this._PrecoReposicao2StateRule = value;
	                        		this.RaisePropertyChanged("PrecoReposicao2StateRule");
					    		}
		                    }
		                }
		
		
	
		
			    private global::Beltaro.Tools.VisualStateRule  _PrecoReposicao3StateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule PrecoReposicao3StateRule
		                {
		                    get 
		                    { 
		                        return this._PrecoReposicao3StateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._PrecoReposicao3StateRule != value)
					    	 	    {
					                this._PrecoReposicao3StateRule = value;
	                        		this.RaisePropertyChanged("PrecoReposicao3StateRule");
					    		}
		                    }
		                }
		
		
	
		
			    private global::Beltaro.Tools.VisualStateRule  _PrecoReposicao4StateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule PrecoReposicao4StateRule
		                {
		                    get 
		                    { 
		                        return this._PrecoReposicao4StateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._PrecoReposicao4StateRule != value)
					    	 	    {
					                this._PrecoReposicao4StateRule = value;
	                        		this.RaisePropertyChanged("PrecoReposicao4StateRule");
					    		}
		                    }
		                }
		
		
	
		
			    /// <summary>
			    /// This rule belongs to the key property Produto. Changing it does not touch
			    /// Produto, the Produtos reference or the association that links them.
			    /// </summary>
			    private global::Beltaro.Tools.VisualStateRule  _ProdutoStateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule ProdutoStateRule
		                {
		                    get 
		                    { 
		                        return this._ProdutoStateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._ProdutoStateRule != value)
					    	 	    {
					                this._ProdutoStateRule = value;
	                        		this.RaisePropertyChanged("ProdutoStateRule");
					    		}
		                    }
		                }
		
		
	
		
			    private global::Beltaro.Tools.VisualStateRule  _SimilarStateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule SimilarStateRule
		                {
		                    get 
		                    { 
		                        return this._SimilarStateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._SimilarStateRule != value)
					    	 	    {
					                this._SimilarStateRule = value;
	                        		this.RaisePropertyChanged("SimilarStateRule");
					    		}
		                    }
		                }
		
		
	
		
			    /// <summary>
			    /// This rule belongs to SortimentoCor, the five-decimal column. Like the others, it
			    /// is compared with != and raises only a property-changed notice.
			    /// </summary>
			    private global::Beltaro.Tools.VisualStateRule  _SortimentoCorStateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule SortimentoCorStateRule
		                {
		                    get 
		                    { 
		                        return this._SortimentoCorStateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._SortimentoCorStateRule != value)
					    	 	    {
					                this._SortimentoCorStateRule = value;
	                        		this.RaisePropertyChanged("SortimentoCorStateRule");
					    		}
		                    }
		                }
		
		
		
			    private global::Beltaro.Tools.VisualStateRule  _StatusVendaAtualStateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule StatusVendaAtualStateRule
		                {
		                    get 
		                    { 
		                        return this._StatusVendaAtualStateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._StatusVendaAtualStateRule != value)
					    	 	    {
					                this._StatusVendaAtualStateRule = value;
	                        		this.RaisePropertyChanged("StatusVendaAtualStateRule");
					    		}
		                    }
		                }
		
		
	
		
			    private global::Beltaro.Tools.VisualStateRule  _TinturariaLavagemStateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule TinturariaLavagemStateRule
		                {
		                    get 
		                    { 
		                        return this._TinturariaLavagemStateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._TinturariaLavagemStateRule != value)
					    	 	    {
					                this._TinturariaLavagemStateRule = value;
	                        		this.RaisePropertyChanged("TinturariaLavagemStateRule");
					    		}
		                    }
		                }
		
		
	
		
			    private global::Beltaro.Tools.VisualStateRule  _TipoLavagemTinturariaStateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule TipoLavagemTinturariaStateRule
		                {
		                    get 
		                    { 
		                        return this._TipoLavagemTinturariaStateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._TipoLavagemTinturariaStateRule != value)
					    	 	    {
					                this._TipoLavagemTinturariaStateRule = value;
	                        		this.RaisePropertyChanged("TipoLavagemTinturariaStateRule");
					    		}
		                    }
		                }
		
		
	
		
			    private global::Beltaro.Tools.VisualStateRule  _TributOrigemStateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule TributOrigemStateRule
		                {
		                    get 
		                    { 
		                        return this._TributOrigemStateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._TributOrigemStateRule != value)
					    	 	    {
					                this._TributOrigemStateRule = value;
	                        		this.RaisePropertyChanged("TributOrigemStateRule");
					    		}
		                    }
		                }
		
		
	
		
			    /// <summary>
			    /// This is the last of the 34 rule properties, for VarianteTamanho. A new column
			    /// property would need its own field and property in this same form to have a rule.
			    /// </summary>
			    private global::Beltaro.Tools.VisualStateRule  _VarianteTamanhoStateRule;
			    
	    		[global::System.Xml.Serialization.XmlIgnore()]
	    		[global::System.Runtime.Serialization.IgnoreDataMember()]
    			public global::Beltaro.Tools.VisualStateRule VarianteTamanhoStateRule
		                {
		                    get 
		                    { 
		                        return this._VarianteTamanhoStateRule;
		                        
		                    }
		
		                    set
		                    {
					    	 	    if(this._VarianteTamanhoStateRule != value)
					    	 	    {
					                this._VarianteTamanhoStateRule = value;
	                        		// The notice name must stay in step with the property name by
	                        		// hand, as with every other rule, because it is passed as a
	                        		// plain string.
	                        		this.RaisePropertyChanged("VarianteTamanhoStateRule");
					    		}
		                    }
		                }
		
		
		
	}
	#endregion Class
}
