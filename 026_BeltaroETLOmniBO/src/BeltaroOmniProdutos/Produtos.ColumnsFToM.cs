/*
 * Holds one run of Produtos members as public properties, each keeping its own underscore-prefixed
 * stored value and carrying attributes so the same value can be shown in generated forms, checked
 * by validation, published under a PRODUTOS.* key and serialized under its contract name. Every
 * setter follows one sequence: do nothing if the new value equals the stored one, validate the
 * proposed value, raise the changing notice, store, then raise the changed notice. Because
 * validation comes first, a validator that throws leaves the stored value unchanged and no notice
 * is raised. Each property touches only its own value. ValidateProperty and the two Raise methods
 * come from the Beltaro.Data.Entity base type.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos {
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	
	
	public partial class Produtos : Beltaro.Data.Entity {
		
		/// <summary>
		/// The FunctionalPoint text is a semicolon-separated list of Name[value] pairs. Its
		/// FilterDataKey repeats the EdmKey text PRODUTOS.FATOR_Q as a separate literal, so
		/// renaming the column means editing both strings. The DataMember name also changes if the
		/// contract name moves. Because the type is byte?, the stored value is either null or in
		/// the range 0 to 255.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Fator Q", Description="", Order=53, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.FATOR_Q")]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.FATOR_Q]")]
		[DataMember(EmitDefaultValue=true, Name="FatorQ")]
		public System.Nullable<byte> FatorQ {
			get {
				return this._FatorQ;
			}
			// The other properties in this group repeat this setter order: compare, validate,
			// announce, store, announce.
			set {
				// Lifted != on byte? treats two nulls as equal and treats null and 0 as different.
				// Clearing a stored 0 to null therefore still validates and raises both notices,
				// while assigning null over null does nothing.
				if ((this._FatorQ != value)) {
					// Validation sees the proposed value while the old one is still stored. If it
					// throws, the assignment and both notifications are skipped and the entity
					// keeps its previous state.
					this.ValidateProperty("FatorQ", value);
					// The changing notice is raised before the write, so a handler that reads
					// FatorQ at this point still gets the old value.
					this.RaiseDataMemberChanging("FatorQ");
					this._FatorQ = value;
					// The changed notice is raised only after the write, so a handler reading the
					// property here sees the new value.
					this.RaiseDataMemberChanged("FatorQ");
				}
			}
		}
		
		/// <summary>
		/// EmitDefaultValue=true makes the data-contract serializer write this member even when it
		/// is null. The receiver then gets an explicit nil value instead of a missing element.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Giro Entrega", Description="", Order=54, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.GIRO_ENTREGA")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.GIRO_ENTREGA]")]
		[DataMember(EmitDefaultValue=true, Name="GiroEntrega")]
		public System.Nullable<int> GiroEntrega {
			get {
				return this._GiroEntrega;
			}
			set {
				// For int?, assigning 5 over a stored 5 is a no-op: no validation and no notices.
				// A repeated write of the same number therefore raises nothing.
				if ((this._GiroEntrega != value)) {
					this.ValidateProperty("GiroEntrega", value);
					this.RaiseDataMemberChanging("GiroEntrega");
					this._GiroEntrega = value;
					this.RaiseDataMemberChanged("GiroEntrega");
				}
			}
		}
		
		/// <summary>
		/// Grade is required on three levels: BeltaroRequired for validation, IsNull[false] in the
		/// functional point, and DataMember IsRequired. A message without a Grade element fails to
		/// deserialize before any validation runs. Length is capped at 25 characters.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Grade", Description="", Order=55, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[Beltaro.Tools.BeltaroStringLength(25)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.GRADE")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.GRADE]")]
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="Grade")]
		public string Grade {
			get {
				return this._Grade;
			}
			set {
				// String != compares contents, not references, so assigning an equal string built
				// elsewhere is a no-op. Null and the empty string count as different, so replacing
				// null with "" runs validation and both notices.
				if ((this._Grade != value)) {
					// The setter neither trims nor truncates. A 26-character value reaches
					// ValidateProperty unchanged, and whatever rule that method applies decides
					// the outcome.
					this.ValidateProperty("Grade", value);
					this.RaiseDataMemberChanging("Grade");
					this._Grade = value;
					this.RaiseDataMemberChanged("Grade");
				}
			}
		}
		
		/// <summary>
		/// The 25 in BeltaroStringLength and the 25 in Precision[25:0] are separate literals that
		/// nothing links. Widening this text means changing both, and the storage key
		/// PRODUTOS.GRIFFE stays as it is.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Griffe", Description="", Order=56, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[Beltaro.Tools.BeltaroStringLength(25)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.GRIFFE")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.GRIFFE]")]
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="Griffe")]
		public string Griffe {
			get {
				return this._Griffe;
			}
			set {
				if ((this._Griffe != value)) {
					this.ValidateProperty("Griffe", value);
					this.RaiseDataMemberChanging("Griffe");
					this._Griffe = value;
					this.RaiseDataMemberChanged("Griffe");
				}
			}
		}
		
		/// <summary>
		/// The same field appears under three spellings: contract name GrupoProduto, storage key
		/// PRODUTOS.GRUPO_PRODUTO and display name "Grupo Produto". A search for its uses has to
		/// try all three.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Grupo Produto", Description="", Order=57, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[Beltaro.Tools.BeltaroStringLength(25)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.GRUPO_PRODUTO")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.GRUPO_PRODUTO]")]
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="GrupoProduto")]
		public string GrupoProduto {
			// Returns the stored string as it is. On a new instance this can be null even though
			// the field is marked required, because the requirement is attached to validation and
			// not to the getter.
			get {
				return this._GrupoProduto;
			}
			set {
				if ((this._GrupoProduto != value)) {
					this.ValidateProperty("GrupoProduto", value);
					this.RaiseDataMemberChanging("GrupoProduto");
					this._GrupoProduto = value;
					this.RaiseDataMemberChanged("GrupoProduto");
				}
			}
		}
		
		/// <summary>
		/// Optional integer: it has no BeltaroRequired, its metadata says IsNull[true], and
		/// DataMember has no IsRequired. A data-contract message without IdArtigo is accepted and
		/// leaves the value at its default of null.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Artigo", Description="", Order=58, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.ID_ARTIGO")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ID_ARTIGO]")]
		[DataMember(EmitDefaultValue=true, Name="IdArtigo")]
		public System.Nullable<int> IdArtigo {
			get {
				return this._IdArtigo;
			}
			set {
				if ((this._IdArtigo != value)) {
					this.ValidateProperty("IdArtigo", value);
					this.RaiseDataMemberChanging("IdArtigo");
					this._IdArtigo = value;
					this.RaiseDataMemberChanged("IdArtigo");
				}
			}
		}
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Excecao Grupo", Description="", Order=60, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.ID_EXCECAO_GRUPO")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ID_EXCECAO_GRUPO]")]
		[DataMember(EmitDefaultValue=true, Name="IdExcecaoGrupo")]
		public System.Nullable<int> IdExcecaoGrupo {
			get {
				return this._IdExcecaoGrupo;
			}
			set {
				if ((this._IdExcecaoGrupo != value)) {
					this.ValidateProperty("IdExcecaoGrupo", value);
					this.RaiseDataMemberChanging("IdExcecaoGrupo");
					this._IdExcecaoGrupo = value;
					this.RaiseDataMemberChanged("IdExcecaoGrupo");
				}
			}
		}
		
		/// <summary>
		/// Same optional-integer pattern as IdArtigo. A change from null to 7 runs validation with
		/// 7 and raises both notices, and a change from 7 back to null does the same with null.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Excecao Imposto", Description="", Order=61, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.ID_EXCECAO_IMPOSTO")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ID_EXCECAO_IMPOSTO]")]
		[DataMember(EmitDefaultValue=true, Name="IdExcecaoImposto")]
		public System.Nullable<int> IdExcecaoImposto {
			get {
				return this._IdExcecaoImposto;
			}
			set {
				if ((this._IdExcecaoImposto != value)) {
					this.ValidateProperty("IdExcecaoImposto", value);
					this.RaiseDataMemberChanging("IdExcecaoImposto");
					this._IdExcecaoImposto = value;
					this.RaiseDataMemberChanged("IdExcecaoImposto");
				}
			}
		}
		
		/// <summary>
		/// This is the entity key, but the contract name is PrefixoErpOrigem while the display
		/// name, EdmKey and FilterDataKey all point to PRODUTOS.ID_BELTARO. Clients bind by
		/// "PrefixoErpOrigem" and storage maps by ID_BELTARO, so renaming either side alone breaks
		/// that link. IsAutomaticSequency is true, so the value is expected to be generated rather
		/// than typed.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Beltaro", Description="", Order=61, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.ID_BELTARO")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ID_BELTARO]")]
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="PrefixoErpOrigem")]
		public int PrefixoErpOrigem {
			get {
				return this._PrefixoErpOrigem;
			}
			set {
				// The type is a plain int, so a new instance starts at 0. Assigning 0 to a fresh
				// instance is therefore a no-op that raises nothing, while any other first value,
				// such as 42, goes through validation and both notices.
				if ((this._PrefixoErpOrigem != value)) {
					// Even though this is the key member, the value still passes through
					// ValidateProperty before it is stored. The setter itself does not block
					// changing the key once a value is set.
					this.ValidateProperty("PrefixoErpOrigem", value);
					this.RaiseDataMemberChanging("PrefixoErpOrigem");
					this._PrefixoErpOrigem = value;
					this.RaiseDataMemberChanged("PrefixoErpOrigem");
				}
			}
		}
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Preco", Description="", Order=60, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.ID_PRECO")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ID_PRECO]")]
		[DataMember(EmitDefaultValue=true, Name="IdPreco")]
		public System.Nullable<int> IdPreco {
			// Null means no value has been assigned or the value was cleared; the getter never
			// substitutes zero.
			get {
				return this._IdPreco;
			}
			set {
				if ((this._IdPreco != value)) {
					this.ValidateProperty("IdPreco", value);
					this.RaiseDataMemberChanging("IdPreco");
					this._IdPreco = value;
					this.RaiseDataMemberChanged("IdPreco");
				}
			}
		}
		
		/// <summary>
		/// A bool cannot hold null, so a new instance reads false until it is set. Because
		/// EmitDefaultValue is true, the data-contract serializer writes false out rather than
		/// leaving the element out.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Inativo", Description="", Order=61, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.INATIVO")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.INATIVO]")]
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="Inativo")]
		public bool Inativo {
			get {
				return this._Inativo;
			}
			set {
				// Only a real flip, false to true or true to false, reaches validation and the
				// notices. Assigning the current state is ignored.
				if ((this._Inativo != value)) {
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}
		
		/// <summary>
		/// Another byte? member. A caller holding an int has to cast, and in an unchecked context a
		/// cast of 300 wraps to 44 before the setter ever sees it. The setter then validates 44,
		/// not 300.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Indicador Cfop", Description="", Order=62, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.INDICADOR_CFOP")]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.INDICADOR_CFOP]")]
		[DataMember(EmitDefaultValue=true, Name="IndicadorCfop")]
		public System.Nullable<byte> IndicadorCfop {
			get {
				return this._IndicadorCfop;
			}
			set {
				if ((this._IndicadorCfop != value)) {
					this.ValidateProperty("IndicadorCfop", value);
					this.RaiseDataMemberChanging("IndicadorCfop");
					this._IndicadorCfop = value;
					this.RaiseDataMemberChanged("IndicadorCfop");
				}
			}
		}
		
		/// <summary>
		/// decimal? keeps base-10 fractions exactly. The standard N5 format string renders five
		/// decimal places with group separators. For example, 12.5 shows as 12.50000 in a culture
		/// that uses a period as decimal separator. The 5 after the colon in Precision[10:5] is the
		/// same count.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Largura", Description="", Order=63, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.LARGURA")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.LARGURA]")]
		[DataMember(EmitDefaultValue=true, Name="Largura")]
		public System.Nullable<decimal> Largura {
			get {
				return this._Largura;
			}
			set {
				// decimal equality ignores trailing zeros. Assigning 1.50 over a stored 1.5 counts
				// as no change, so nothing is raised and the stored value keeps its 1.5 form.
				if ((this._Largura != value)) {
					this.ValidateProperty("Largura", value);
					this.RaiseDataMemberChanging("Largura");
					this._Largura = value;
					this.RaiseDataMemberChanged("Largura");
				}
			}
		}
		
		/// <summary>
		/// XmlAttribute makes XmlSerializer write this string as an attribute of the element and
		/// leave it out when the value is null. On that path a missing Linha reads back as null.
		/// DataMember IsRequired governs only the data-contract path.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Linha", Description="", Order=64, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[Beltaro.Tools.BeltaroStringLength(25)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.LINHA")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.LINHA]")]
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="Linha")]
		public string Linha {
			get {
				return this._Linha;
			}
			set {
				if ((this._Linha != value)) {
					this.ValidateProperty("Linha", value);
					this.RaiseDataMemberChanging("Linha");
					this._Linha = value;
					this.RaiseDataMemberChanged("Linha");
				}
			}
		}
		
		/// <summary>
		/// The length limit here is 11 rather than the 25 used by most neighbouring text fields,
		/// and the field is optional. Null passes the nullability metadata, and a 12-character
		/// value still reaches ValidateProperty untouched.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Material", Description="", Order=68, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[Beltaro.Tools.BeltaroStringLength(11)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.MATERIAL")]
		[Beltaro.Tools.FunctionalPoint("Precision[11:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.MATERIAL]")]
		[DataMember(EmitDefaultValue=true, Name="Material")]
		public string Material {
			get {
				return this._Material;
			}
			set {
				if ((this._Material != value)) {
					this.ValidateProperty("Material", value);
					this.RaiseDataMemberChanging("Material");
					this._Material = value;
					this.RaiseDataMemberChanged("Material");
				}
			}
		}
		
		/// <summary>
		/// Optional text with a 10-character limit. Null is allowed by the type, by IsNull[true]
		/// and by the contract, so clearing Modelagem to null is a normal change that validates and
		/// raises both notices.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Modelagem", Description="", Order=69, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[Beltaro.Tools.BeltaroStringLength(10)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.MODELAGEM")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.MODELAGEM]")]
		[DataMember(EmitDefaultValue=true, Name="Modelagem")]
		public string Modelagem {
			get {
				return this._Modelagem;
			}
			set {
				if ((this._Modelagem != value)) {
					this.ValidateProperty("Modelagem", value);
					this.RaiseDataMemberChanging("Modelagem");
					this._Modelagem = value;
					this.RaiseDataMemberChanged("Modelagem");
				}
			}
		}
		
		/// <summary>
		/// Optional 25-character text. Among the string members in this group, only Grade, Griffe,
		/// GrupoProduto and Linha carry BeltaroRequired and DataMember IsRequired. Modelista has
		/// neither, so a message without it is accepted and the value stays null.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Modelista", Description="", Order=68, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[Beltaro.Tools.BeltaroStringLength(25)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.MODELISTA")]
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.MODELISTA]")]
		[DataMember(EmitDefaultValue=true, Name="Modelista")]
		public string Modelista {
			get {
				return this._Modelista;
			}
			set {
				// This setter keeps the same compare, validate and notify order as every other
				// setter here. A change to that order made in one place would leave these
				// properties behaving differently on the same kind of assignment.
				if ((this._Modelista != value)) {
					this.ValidateProperty("Modelista", value);
					this.RaiseDataMemberChanging("Modelista");
					this._Modelista = value;
					this.RaiseDataMemberChanged("Modelista");
				}
			}
		}
	}
}
