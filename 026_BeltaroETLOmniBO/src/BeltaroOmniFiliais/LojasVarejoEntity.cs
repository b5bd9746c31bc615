/*
 * Declares the part of the LojasVarejo entity that exposes sixteen properties whose EdmKey and
 * FilterDataInfo strings all begin with LOJAS_VAREJO. Each property carries serialization,
 * DataAnnotations validation, display and mapping attributes. Every setter follows the same path:
 * it compares the incoming value with the backing field, and only on a real change does it call
 * ValidateProperty, then RaiseDataMemberChanging, then store the value, then
 * RaiseDataMemberChanged, all keyed by the property name as a string. Getters return the backing
 * field directly. Every bool and int property is marked required, while the Nullable and string
 * ones accept null.
 */
using System;
using Beltaro.Data;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;


namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
	/// <summary>
	/// The entity class which represents the entity 'LojasVarejo'.
	/// </summary>
	public partial class LojasVarejo : Entity
	{
		#region Public Properties
		/// <summary>
		/// Precision(14, 2) pairs with DataFormatString("N2"), the standard .NET numeric format
		/// with two decimals and group separators. Under an English culture, a value of 1234.5 is
		/// shown as 1,234.50. Because the type is Nullable&lt;decimal&gt; and IsNull(true) is set,
		/// the limit may be left empty.
		/// </summary>
		[DataMember, FilterDataInfo("LOJAS_VAREJO.LIMITE_PGTO_CHQ", false), ConnectedField(""), Precision(14, 2), DataFormatString("N2"), IsNull(true), TransientInfo(false), DefaultValue(null), IsEditable(true), AggregationFunction("None"), OrderByInfo(-1, "Ascending"), ObjectClass("NumericTextBox"), AutomaticSequency(false), Attributes(""), Deprecated(false), EdmKey("LOJAS_VAREJO.LIMITE_PGTO_CHQ"), DomainInfo(""), EditableAttribute(true), KpiExtraInfo("",""), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ""), XmlAttribute, RoundtripOriginal, Display(Name = "Limite Pgto Chq", Description = "", GroupName = "", Order = 40, AutoGenerateField = true, ResourceType = null), ConflictDetectionStrategy(ConflictDetectionStrategyAttribute.ConflictDetectionStrategies.Default)]
		public Nullable<decimal> LimitePgtoChq
		{
			get { return _LimitePgtoChq; }
			set
			{ 
			    // The lifted != on Nullable<decimal> treats two nulls as equal and null versus any
			    // number as different. Assigning null over null therefore raises nothing, while 0
			    // over null is a change. Decimal equality ignores trailing zeros, so assigning 5.0
			    // over a stored 5.00 is also skipped.
			    if (_LimitePgtoChq != value)
				{
					// Validation runs before any notification or assignment, so if it throws, the
					// field keeps its old value and neither change event fires. The literal must
					// match the property name exactly, because it is the only link from these
					// calls back to this property.
					ValidateProperty("LimitePgtoChq", value);
					// Changing is raised while the field still holds the old value, and Changed is
					// raised only after the store on the next line. Swapping these steps would
					// give listeners the wrong before and after state.
					RaiseDataMemberChanging("LimitePgtoChq");
					_LimitePgtoChq = value;
					RaiseDataMemberChanged("LimitePgtoChq");
				}
             }
        }

		/// <summary>
		/// DataMember(IsRequired = true) makes DataContractSerializer reject input that lacks this
		/// member. A bool can never be null, so Required(ErrorMessage = "RequiredMessage") is
		/// always satisfied here, and false is as valid a stored value as true.
		/// </summary>
		[DataMember(IsRequired = true), FilterDataInfo("LOJAS_VAREJO.LISTA_TIPO_PGTO_TICKET", false), ConnectedField(""), Precision(0, 0), IsNull(false), TransientInfo(false), DefaultValue(null), IsEditable(true), AggregationFunction("None"), OrderByInfo(-1, "Ascending"), ObjectClass("CheckBox"), AutomaticSequency(false), Attributes(""), Deprecated(false), EdmKey("LOJAS_VAREJO.LISTA_TIPO_PGTO_TICKET"), DomainInfo(""), EditableAttribute(true), KpiExtraInfo("",""), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ""), XmlAttribute, RoundtripOriginal, Required(ErrorMessage = "RequiredMessage"), Display(Name = "Lista Tipo Pgto Ticket", Description = "", GroupName = "", Order = 41, AutoGenerateField = true, ResourceType = null), ConflictDetectionStrategy(ConflictDetectionStrategyAttribute.ConflictDetectionStrategies.Default)]
		public bool ListaTipoPgtoTicket
		{
			get { return _ListaTipoPgtoTicket; }
			set
			{ 
			    // Plain bool comparison: flipping false to true or back always passes, while
			    // reassigning the current value skips validation and both events.
			    if (_ListaTipoPgtoTicket != value)
				{
					ValidateProperty("ListaTipoPgtoTicket", value);
					RaiseDataMemberChanging("ListaTipoPgtoTicket");
					_ListaTipoPgtoTicket = value;
					RaiseDataMemberChanged("ListaTipoPgtoTicket");
				}
             }
        }

		/// <summary>
		/// As a non-nullable int, this property cannot hold null, so the Required rule accepts any
		/// number including 0. Precision(12, 0) marks it as a whole number, but the C# int still
		/// limits it to 2147483647.
		/// </summary>
		[DataMember(IsRequired = true), FilterDataInfo("LOJAS_VAREJO.LX_STATUS_LOJA", false), ConnectedField(""), Precision(12, 0), DataFormatString(""), IsNull(false), TransientInfo(false), DefaultValue(null), IsEditable(true), AggregationFunction("None"), OrderByInfo(-1, "Ascending"), ObjectClass("NumericTextBox"), AutomaticSequency(false), Attributes(""), Deprecated(false), EdmKey("LOJAS_VAREJO.LX_STATUS_LOJA"), DomainInfo(""), EditableAttribute(true), KpiExtraInfo("",""), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ""), XmlAttribute, RoundtripOriginal, Required(ErrorMessage = "RequiredMessage"), Display(Name = "Lx Status Loja", Description = "", GroupName = "", Order = 44, AutoGenerateField = true, ResourceType = null), ConflictDetectionStrategy(ConflictDetectionStrategyAttribute.ConflictDetectionStrategies.Default)]
		public int LxStatusLoja
		{
			get { return _LxStatusLoja; }
			set
			{ 
			    // Integer != compares values, so setting 7 over a stored 7 returns without calling
			    // ValidateProperty or raising events.
			    if (_LxStatusLoja != value)
				{
					ValidateProperty("LxStatusLoja", value);
					RaiseDataMemberChanging("LxStatusLoja");
					_LxStatusLoja = value;
					RaiseDataMemberChanged("LxStatusLoja");
				}
             }
        }

		/// <summary>
		/// StringLength(25) is the DataAnnotations maximum-length rule, matching Precision(25, 0).
		/// A 26-character string exceeds it. StringLength treats null as valid, consistent with
		/// IsNull(true).
		/// </summary>
		[DataMember, FilterDataInfo("LOJAS_VAREJO.MASCARA_CODIGO", false), ConnectedField(""), Precision(25, 0), DataFormatString(""), StringLength(25), IsNull(true), TransientInfo(false), DefaultValue(null), IsEditable(true), AggregationFunction("None"), OrderByInfo(-1, "Ascending"), ObjectClass("TextBox"), AutomaticSequency(false), Attributes(""), Deprecated(false), EdmKey("LOJAS_VAREJO.MASCARA_CODIGO"), DomainInfo(""), EditableAttribute(true), KpiExtraInfo("",""), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ""), XmlAttribute, RoundtripOriginal, Display(Name = "Mascara Codigo", Description = "", GroupName = "", Order = 43, AutoGenerateField = true, ResourceType = null), ConflictDetectionStrategy(ConflictDetectionStrategyAttribute.ConflictDetectionStrategies.Default)]
		public string MascaraCodigo
		{
			get { return _MascaraCodigo; }
			set
			{ 
			    // String != compares contents, not references. A new string instance with the same
			    // characters as the stored one is not a change. Null and the empty string do count
			    // as different values.
			    if (_MascaraCodigo != value)
				{
					ValidateProperty("MascaraCodigo", value);
					RaiseDataMemberChanging("MascaraCodigo");
					_MascaraCodigo = value;
					RaiseDataMemberChanged("MascaraCodigo");
				}
             }
        }

		/// <summary>
		/// Nullable&lt;short&gt; limits assignable values to -32768 through 32767, and null means
		/// the value is absent. ObjectClass("NumericTextBox") marks it as numeric input like the
		/// other whole-number columns.
		/// </summary>
		[DataMember, FilterDataInfo("LOJAS_VAREJO.MOSTRA_EST", false), ConnectedField(""), Precision(6, 0), DataFormatString(""), IsNull(true), TransientInfo(false), DefaultValue(null), IsEditable(true), AggregationFunction("None"), OrderByInfo(-1, "Ascending"), ObjectClass("NumericTextBox"), AutomaticSequency(false), Attributes(""), Deprecated(false), EdmKey("LOJAS_VAREJO.MOSTRA_EST"), DomainInfo(""), EditableAttribute(true), KpiExtraInfo("",""), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ""), XmlAttribute, RoundtripOriginal, Display(Name = "Mostra Est", Description = "", GroupName = "", Order = 44, AutoGenerateField = true, ResourceType = null), ConflictDetectionStrategy(ConflictDetectionStrategyAttribute.ConflictDetectionStrategies.Default)]
		public Nullable<short> MostraEst
		{
			get { return _MostraEst; }
			set
			{ 
			    // Lifted comparison on short?: null to 3 is a change, 3 to 3 is not, and 3 to null
			    // is a change that passes null into ValidateProperty.
			    if (_MostraEst != value)
				{
					ValidateProperty("MostraEst", value);
					RaiseDataMemberChanging("MostraEst");
					_MostraEst = value;
					RaiseDataMemberChanged("MostraEst");
				}
             }
        }

		/// <summary>
		/// Required for serialization like the other CheckBox-class bool properties. Its value is
		/// never null, so only true or false reach the setter.
		/// </summary>
		[DataMember(IsRequired = true), FilterDataInfo("LOJAS_VAREJO.MOSTRA_FOTOS", false), ConnectedField(""), Precision(0, 0), IsNull(false), TransientInfo(false), DefaultValue(null), IsEditable(true), AggregationFunction("None"), OrderByInfo(-1, "Ascending"), ObjectClass("CheckBox"), AutomaticSequency(false), Attributes(""), Deprecated(false), EdmKey("LOJAS_VAREJO.MOSTRA_FOTOS"), DomainInfo(""), EditableAttribute(true), KpiExtraInfo("",""), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ""), XmlAttribute, RoundtripOriginal, Required(ErrorMessage = "RequiredMessage"), Display(Name = "Mostra Fotos", Description = "", GroupName = "", Order = 45, AutoGenerateField = true, ResourceType = null), ConflictDetectionStrategy(ConflictDetectionStrategyAttribute.ConflictDetectionStrategies.Default)]
		public bool MostraFotos
		{
			get { return _MostraFotos; }
			set
			{ 
			    // A repeated assignment of the same bool is filtered here, so listeners see one
			    // Changing/Changed pair per actual flip.
			    if (_MostraFotos != value)
				{
					ValidateProperty("MostraFotos", value);
					RaiseDataMemberChanging("MostraFotos");
					_MostraFotos = value;
					RaiseDataMemberChanged("MostraFotos");
				}
             }
        }

		/// <summary>
		/// Nullable&lt;int&gt; with Precision(12, 0). The type allows null or a whole number within
		/// int range, and the Display Order of 46 places it right before MostraTicket at 47.
		/// </summary>
		[DataMember, FilterDataInfo("LOJAS_VAREJO.MOSTRA_NO_TICKET", false), ConnectedField(""), Precision(12, 0), DataFormatString(""), IsNull(true), TransientInfo(false), DefaultValue(null), IsEditable(true), AggregationFunction("None"), OrderByInfo(-1, "Ascending"), ObjectClass("NumericTextBox"), AutomaticSequency(false), Attributes(""), Deprecated(false), EdmKey("LOJAS_VAREJO.MOSTRA_NO_TICKET"), DomainInfo(""), EditableAttribute(true), KpiExtraInfo("",""), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ""), XmlAttribute, RoundtripOriginal, Display(Name = "Mostra No Ticket", Description = "", GroupName = "", Order = 46, AutoGenerateField = true, ResourceType = null), ConflictDetectionStrategy(ConflictDetectionStrategyAttribute.ConflictDetectionStrategies.Default)]
		public Nullable<int> MostraNoTicket
		{
			get { return _MostraNoTicket; }
			set
			{ 
			    // Comparing int? values: null over null is skipped, and any numeric difference,
			    // including null against 0, proceeds to validation.
			    if (_MostraNoTicket != value)
				{
					ValidateProperty("MostraNoTicket", value);
					RaiseDataMemberChanging("MostraNoTicket");
					_MostraNoTicket = value;
					RaiseDataMemberChanged("MostraNoTicket");
				}
             }
        }

		/// <summary>
		/// Same shape as MostraNoTicket, an optional whole number of up to twelve declared digits,
		/// held in an int.
		/// </summary>
		[DataMember, FilterDataInfo("LOJAS_VAREJO.MOSTRA_TICKET", false), ConnectedField(""), Precision(12, 0), DataFormatString(""), IsNull(true), TransientInfo(false), DefaultValue(null), IsEditable(true), AggregationFunction("None"), OrderByInfo(-1, "Ascending"), ObjectClass("NumericTextBox"), AutomaticSequency(false), Attributes(""), Deprecated(false), EdmKey("LOJAS_VAREJO.MOSTRA_TICKET"), DomainInfo(""), EditableAttribute(true), KpiExtraInfo("",""), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ""), XmlAttribute, RoundtripOriginal, Display(Name = "Mostra Ticket", Description = "", GroupName = "", Order = 47, AutoGenerateField = true, ResourceType = null), ConflictDetectionStrategy(ConflictDetectionStrategyAttribute.ConflictDetectionStrategies.Default)]
		public Nullable<int> MostraTicket
		{
			get { return _MostraTicket; }
			set
			{ 
			    // The name literal "MostraTicket" differs from "MostraNoTicket" above. Each setter
			    // must pass its own name, or validation and change notices would be attributed to
			    // the other property.
			    if (_MostraTicket != value)
				{
					ValidateProperty("MostraTicket", value);
					RaiseDataMemberChanging("MostraTicket");
					_MostraTicket = value;
					RaiseDataMemberChanged("MostraTicket");
				}
             }
        }

		/// <summary>
		/// Nullable&lt;short&gt; with Precision(6, 0). Like MostraEst, it accepts null or values
		/// from -32768 to 32767.
		/// </summary>
		[DataMember, FilterDataInfo("LOJAS_VAREJO.MOVIMENTA_CAIXA_FECHADO", false), ConnectedField(""), Precision(6, 0), DataFormatString(""), IsNull(true), TransientInfo(false), DefaultValue(null), IsEditable(true), AggregationFunction("None"), OrderByInfo(-1, "Ascending"), ObjectClass("NumericTextBox"), AutomaticSequency(false), Attributes(""), Deprecated(false), EdmKey("LOJAS_VAREJO.MOVIMENTA_CAIXA_FECHADO"), DomainInfo(""), EditableAttribute(true), KpiExtraInfo("",""), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ""), XmlAttribute, RoundtripOriginal, Display(Name = "Movimenta Caixa Fechado", Description = "", GroupName = "", Order = 48, AutoGenerateField = true, ResourceType = null), ConflictDetectionStrategy(ConflictDetectionStrategyAttribute.ConflictDetectionStrategies.Default)]
		public Nullable<short> MovimentaCaixaFechado
		{
			get { return _MovimentaCaixaFechado; }
			set
			{ 
			    // A change from null to 0 counts, because lifted != treats null and 0 as
			    // different.
			    if (_MovimentaCaixaFechado != value)
				{
					ValidateProperty("MovimentaCaixaFechado", value);
					RaiseDataMemberChanging("MovimentaCaixaFechado");
					_MovimentaCaixaFechado = value;
					RaiseDataMemberChanged("MovimentaCaixaFechado");
				}
             }
        }

		/// <summary>
		/// A required bool. DataContract input that omits it fails deserialization instead of
		/// defaulting silently.
		/// </summary>
		[DataMember(IsRequired = true), FilterDataInfo("LOJAS_VAREJO.NAO_ENVIA_ESTOQUE", false), ConnectedField(""), Precision(0, 0), IsNull(false), TransientInfo(false), DefaultValue(null), IsEditable(true), AggregationFunction("None"), OrderByInfo(-1, "Ascending"), ObjectClass("CheckBox"), AutomaticSequency(false), Attributes(""), Deprecated(false), EdmKey("LOJAS_VAREJO.NAO_ENVIA_ESTOQUE"), DomainInfo(""), EditableAttribute(true), KpiExtraInfo("",""), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ""), XmlAttribute, RoundtripOriginal, Required(ErrorMessage = "RequiredMessage"), Display(Name = "Nao Envia Estoque", Description = "", GroupName = "", Order = 49, AutoGenerateField = true, ResourceType = null), ConflictDetectionStrategy(ConflictDetectionStrategyAttribute.ConflictDetectionStrategies.Default)]
		public bool NaoEnviaEstoque
		{
			get { return _NaoEnviaEstoque; }
			set
			{ 
			    // Only a real flip reaches ValidateProperty, so listeners are not notified by
			    // reassignments of the same flag.
			    if (_NaoEnviaEstoque != value)
				{
					ValidateProperty("NaoEnviaEstoque", value);
					RaiseDataMemberChanging("NaoEnviaEstoque");
					_NaoEnviaEstoque = value;
					RaiseDataMemberChanged("NaoEnviaEstoque");
				}
             }
        }

		/// <summary>
		/// A required CheckBox-class bool, following the same change-guarded setter pattern as the
		/// other flags.
		/// </summary>
		[DataMember(IsRequired = true), FilterDataInfo("LOJAS_VAREJO.NAO_GERA_GIRO", false), ConnectedField(""), Precision(0, 0), IsNull(false), TransientInfo(false), DefaultValue(null), IsEditable(true), AggregationFunction("None"), OrderByInfo(-1, "Ascending"), ObjectClass("CheckBox"), AutomaticSequency(false), Attributes(""), Deprecated(false), EdmKey("LOJAS_VAREJO.NAO_GERA_GIRO"), DomainInfo(""), EditableAttribute(true), KpiExtraInfo("",""), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ""), XmlAttribute, RoundtripOriginal, Required(ErrorMessage = "RequiredMessage"), Display(Name = "Nao Gera Giro", Description = "", GroupName = "", Order = 50, AutoGenerateField = true, ResourceType = null), ConflictDetectionStrategy(ConflictDetectionStrategyAttribute.ConflictDetectionStrategies.Default)]
		public bool NaoGeraGiro
		{
			get { return _NaoGeraGiro; }
			set
			{ 
			    if (_NaoGeraGiro != value)
				{
					ValidateProperty("NaoGeraGiro", value);
					RaiseDataMemberChanging("NaoGeraGiro");
					_NaoGeraGiro = value;
					RaiseDataMemberChanged("NaoGeraGiro");
				}
             }
        }

		/// <summary>
		/// Nullable&lt;byte&gt; covers only 0 through 255, so although Precision(3, 0) allows three
		/// digits, values such as 300 or any negative number cannot be assigned to this property at
		/// all.
		/// </summary>
		[DataMember, FilterDataInfo("LOJAS_VAREJO.NAO_IMP_PROD_TRANSITO", false), ConnectedField(""), Precision(3, 0), DataFormatString(""), IsNull(true), TransientInfo(false), DefaultValue(null), IsEditable(true), AggregationFunction("None"), OrderByInfo(-1, "Ascending"), ObjectClass("NumericTextBox"), AutomaticSequency(false), Attributes(""), Deprecated(false), EdmKey("LOJAS_VAREJO.NAO_IMP_PROD_TRANSITO"), DomainInfo(""), EditableAttribute(true), KpiExtraInfo("",""), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ""), XmlAttribute, RoundtripOriginal, Display(Name = "Nao Imp Prod Transito", Description = "", GroupName = "", Order = 51, AutoGenerateField = true, ResourceType = null), ConflictDetectionStrategy(ConflictDetectionStrategyAttribute.ConflictDetectionStrategies.Default)]
		public Nullable<byte> NaoImpProdTransito
		{
			get { return _NaoImpProdTransito; }
			set
			{ 
			    // byte? comparison: null and 0 differ, so clearing a stored 0 to null raises both
			    // events.
			    if (_NaoImpProdTransito != value)
				{
					ValidateProperty("NaoImpProdTransito", value);
					RaiseDataMemberChanging("NaoImpProdTransito");
					_NaoImpProdTransito = value;
					RaiseDataMemberChanged("NaoImpProdTransito");
				}
             }
        }

		/// <summary>
		/// Optional text limited by StringLength(25), shown as a TextBox, with null permitted by
		/// IsNull(true).
		/// </summary>
		[DataMember, FilterDataInfo("LOJAS_VAREJO.NOME_GERENTE_LOJA", false), ConnectedField(""), Precision(25, 0), DataFormatString(""), StringLength(25), IsNull(true), TransientInfo(false), DefaultValue(null), IsEditable(true), AggregationFunction("None"), OrderByInfo(-1, "Ascending"), ObjectClass("TextBox"), AutomaticSequency(false), Attributes(""), Deprecated(false), EdmKey("LOJAS_VAREJO.NOME_GERENTE_LOJA"), DomainInfo(""), EditableAttribute(true), KpiExtraInfo("",""), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ""), XmlAttribute, RoundtripOriginal, Display(Name = "Nome Gerente Loja", Description = "", GroupName = "", Order = 52, AutoGenerateField = true, ResourceType = null), ConflictDetectionStrategy(ConflictDetectionStrategyAttribute.ConflictDetectionStrategies.Default)]
		public string NomeGerenteLoja
		{
			get { return _NomeGerenteLoja; }
			set
			{ 
			    // String comparison is by content, so the same name set twice raises no events.
			    // Strings that differ only in letter case, however, count as a change.
			    if (_NomeGerenteLoja != value)
				{
					ValidateProperty("NomeGerenteLoja", value);
					RaiseDataMemberChanging("NomeGerenteLoja");
					_NomeGerenteLoja = value;
					RaiseDataMemberChanged("NomeGerenteLoja");
				}
             }
        }

		/// <summary>
		/// Same constraints as NomeGerenteLoja: up to 25 characters, nullable, with Display Order
		/// 53.
		/// </summary>
		[DataMember, FilterDataInfo("LOJAS_VAREJO.NOME_GERENTE_PERIODO", false), ConnectedField(""), Precision(25, 0), DataFormatString(""), StringLength(25), IsNull(true), TransientInfo(false), DefaultValue(null), IsEditable(true), AggregationFunction("None"), OrderByInfo(-1, "Ascending"), ObjectClass("TextBox"), AutomaticSequency(false), Attributes(""), Deprecated(false), EdmKey("LOJAS_VAREJO.NOME_GERENTE_PERIODO"), DomainInfo(""), EditableAttribute(true), KpiExtraInfo("",""), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ""), XmlAttribute, RoundtripOriginal, Display(Name = "Nome Gerente Periodo", Description = "", GroupName = "", Order = 53, AutoGenerateField = true, ResourceType = null), ConflictDetectionStrategy(ConflictDetectionStrategyAttribute.ConflictDetectionStrategies.Default)]
		public string NomeGerentePeriodo
		{
			get { return _NomeGerentePeriodo; }
			set
			{ 
			    // An unchanged value returns here, before validation, so a stored string longer
			    // than 25 characters is not rechecked by reassigning it.
			    if (_NomeGerentePeriodo != value)
				{
					ValidateProperty("NomeGerentePeriodo", value);
					RaiseDataMemberChanging("NomeGerentePeriodo");
					_NomeGerentePeriodo = value;
					RaiseDataMemberChanged("NomeGerentePeriodo");
				}
             }
        }

		/// <summary>
		/// A required bool. The Required attribute cannot fail on a non-nullable value, so the
		/// DataMember requirement is the rule that matters during deserialization.
		/// </summary>
		[DataMember(IsRequired = true), FilterDataInfo("LOJAS_VAREJO.OBRIGA_TITULO", false), ConnectedField(""), Precision(0, 0), IsNull(false), TransientInfo(false), DefaultValue(null), IsEditable(true), AggregationFunction("None"), OrderByInfo(-1, "Ascending"), ObjectClass("CheckBox"), AutomaticSequency(false), Attributes(""), Deprecated(false), EdmKey("LOJAS_VAREJO.OBRIGA_TITULO"), DomainInfo(""), EditableAttribute(true), KpiExtraInfo("",""), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ""), XmlAttribute, RoundtripOriginal, Required(ErrorMessage = "RequiredMessage"), Display(Name = "Obriga Titulo", Description = "", GroupName = "", Order = 54, AutoGenerateField = true, ResourceType = null), ConflictDetectionStrategy(ConflictDetectionStrategyAttribute.ConflictDetectionStrategies.Default)]
		public bool ObrigaTitulo
		{
			get { return _ObrigaTitulo; }
			set
			{ 
			    // Guarded like every other setter: equal values skip all four steps below.
			    if (_ObrigaTitulo != value)
				{
					ValidateProperty("ObrigaTitulo", value);
					RaiseDataMemberChanging("ObrigaTitulo");
					_ObrigaTitulo = value;
					RaiseDataMemberChanged("ObrigaTitulo");
				}
             }
        }

		/// <summary>
		/// The last property in this part, a required CheckBox-class bool with Display Order 55,
		/// the highest Order among these properties.
		/// </summary>
		[DataMember(IsRequired = true), FilterDataInfo("LOJAS_VAREJO.OCULTAR_FAIXA_PGTO", false), ConnectedField(""), Precision(0, 0), IsNull(false), TransientInfo(false), DefaultValue(null), IsEditable(true), AggregationFunction("None"), OrderByInfo(-1, "Ascending"), ObjectClass("CheckBox"), AutomaticSequency(false), Attributes(""), Deprecated(false), EdmKey("LOJAS_VAREJO.OCULTAR_FAIXA_PGTO"), DomainInfo(""), EditableAttribute(true), KpiExtraInfo("",""), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = ""), XmlAttribute, RoundtripOriginal, Required(ErrorMessage = "RequiredMessage"), Display(Name = "Ocultar Faixa Pgto", Description = "", GroupName = "", Order = 55, AutoGenerateField = true, ResourceType = null), ConflictDetectionStrategy(ConflictDetectionStrategyAttribute.ConflictDetectionStrategies.Default)]
		public bool OcultarFaixaPgto
		{
			get { return _OcultarFaixaPgto; }
			set
			{ 
			    // Only a flip between true and false proceeds. The calls that follow use the
			    // literal "OcultarFaixaPgto", which must stay in step with the property name if it
			    // is renamed.
			    if (_OcultarFaixaPgto != value)
				{
					ValidateProperty("OcultarFaixaPgto", value);
					RaiseDataMemberChanging("OcultarFaixaPgto");
					// The store sits between the two notifications, as in every other setter, so
					// the Changing listeners still read the previous flag.
					_OcultarFaixaPgto = value;
					RaiseDataMemberChanged("OcultarFaixaPgto");
				}
             }
        }
		
		#endregion Public Properties
	}
}
