/*
 * Defines the MidContingenciaIdGpecon entity, with eleven data properties and a visual state rule
 * paired with each one, plus a small IServiceProvider adapter around a domain service. Static
 * hooks shape lookup queries before they run: the product lookup is narrowed to two ids, the Pfj
 * lookup keeps its query, and the replacement search yields nothing. When a lookup row is chosen,
 * an instance callback copies several of its fields into the matching properties at once. Every
 * data property setter skips equal values, then validates, raises a changing notification, stores,
 * and raises a changed notification, in that order. The provider returns its single domain service
 * instance for whatever type is requested.
 */
namespace Beltaro.MID6601.BO.MidContingenciaIdGpecon {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Runtime.Serialization;
    

	/// <summary>
	/// The settings string and the publication-view attribute configure the entity for the
	/// framework. The view is declared with IsUpdatable false and names EntityUniqueKey as its
	/// primary key, while among the properties only IdMidPfj carries KeyAttribute. With
	/// DataContract IsReference false, the serializer writes object graphs as plain trees without
	/// preserving shared references. Serializable allows binary serialization of the private
	/// backing fields.
	/// </summary>
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidContingenciaIdGpecon];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name="MidContingenciaIdGpecon")]
	[BeltaroPublicationView(PrimaryKeys="MidContingenciaIdGpecon.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
	[Serializable()]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification="Type is auto-generated")]
	public class MidContingenciaIdGpecon : global::Beltaro.Data.Entity {
        #region Static lookup methods
        /// <summary>
        /// The argument is never read, so any input, including null or an empty list, gives a new
        /// empty list. Callers enumerating the result always get zero items, and each call returns
        /// its own list instance.
        /// </summary>
        public static IEnumerable<MidContingenciaIdGpecon> OnSearchingReplacement(List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            return new List<MidContingenciaIdGpecon>();         
        }

        /// <summary>
        /// searchDefinition is passed by ref but never reassigned here, so the Pfj lookup runs with
        /// whatever query the caller built. entitySearch is dereferenced unconditionally, so a null
        /// search object throws NullReferenceException before any parsing.
        /// </summary>
        public static void OnLookUpingLookUpMidPfj(ref IQueryable<LookUpMidPfj> searchDefinition, string propertyName, Beltaro.Tools.EntitySearch entitySearch)
        {
            // The zero initial value matters only for readability, because TryParse overwrites the
            // out argument on every call.
            int economicGroup = 0;
            // TryParse yields 0 when EconomicGroups is null, empty, non-numeric or outside Int32
            // range. For example "12" gives 12, while "12a" and "99999999999" both give 0. The
            // parsed value stays in this local.
            int.TryParse(entitySearch.EconomicGroups, out economicGroup);
        }

        /// <summary>
        /// Replaces the caller's query through ref with one restricted to IdProduto 1 or 2. The
        /// Where is composed rather than executed, so the filter takes effect only when the caller
        /// enumerates the query. propertyName and entitySearch are not consulted, so every product
        /// lookup gets the same restriction.
        /// </summary>
        public static void OnLookUpingLookUpMidProduto(ref IQueryable<LookUpMidProduto> searchDefinition, string propertyName, Beltaro.Tools.EntitySearch entitySearch)
        {
            // The lambda captures this list, so the membership test becomes part of the query
            // expression. For example, a source holding products 1, 2 and 3 yields only 1 and 2,
            // and adding an id here widens the filter.
            List<int> produtos = new List<int>();
            produtos.Add(1);
            produtos.Add(2);
            searchDefinition = searchDefinition.Where(x => produtos.Contains(x.IdProduto));
        }
        #endregion Static lookup methods

        #region OnLookup_Called Methods

		/// <summary>
		/// Copies IdUf and then SiglaUf from the chosen lookup row into this entity. Each
		/// assignment goes through the property setter, so validation and change notifications fire
		/// per field, and a field that already holds the same value is skipped.
		/// </summary>
		public void OnLookUpedLookUpGeoUnidadeFederacao(object lookUpElement){
	            LookUpGeoUnidadeFederacao geoUnidadeFederacao = null;

	            try
	            {
	                // A null element casts to null and passes the check below without assigning
	                // anything, leaving both properties unchanged. An element of any other type
	                // throws InvalidCastException here, which is caught below.
	                geoUnidadeFederacao = (LookUpGeoUnidadeFederacao)lookUpElement;
	                
	                if (geoUnidadeFederacao != null)
	                {
	                    IdUf = geoUnidadeFederacao.IdUf;
	                    SiglaUf = geoUnidadeFederacao.SiglaUf;
	                }
	            }
	            catch (Exception ex)
	            {
	                // Only the message is carried over. Callers see a plain Exception, and neither
	                // the original exception type nor its stack trace is attached as an inner
	                // exception.
	                throw new Exception(ex.Message);
	            }
	        }
		/// <summary>
		/// Copies the five Pfj fields in order: IdMidPfj, CodigoPfj, CnpjCpf, NomeFantasiaApelido,
		/// RazaoSocialNomeCompleto. Null input and cast failures behave as in the state lookup
		/// callback. If a setter throws partway, for example while validating CnpjCpf, then
		/// IdMidPfj and CodigoPfj keep their new values and the later fields keep their old ones.
		/// </summary>
		public void OnLookUpedLookUpMidPfj(object lookUpElement){
	            LookUpMidPfj midPfj = null;

	            try
	            {
	                midPfj = (LookUpMidPfj)lookUpElement;
	                
	                if (midPfj != null)
	                {
	                    IdMidPfj = midPfj.IdMidPfj;
	                    CodigoPfj = midPfj.CodigoPfj;
	                    CnpjCpf = midPfj.CnpjCpf;
	                    NomeFantasiaApelido = midPfj.NomeFantasiaApelido;
	                    RazaoSocialNomeCompleto = midPfj.RazaoSocialNomeCompleto;
	                }
	            }
	            catch (Exception ex)
	            {
	                throw new Exception(ex.Message);
	            }
	        }
		/// <summary>
		/// Copies IdProduto before DescrProduto from the chosen product row. The ids that can
		/// arrive here are limited to 1 or 2 when the lookup query was narrowed by
		/// OnLookUpingLookUpMidProduto.
		/// </summary>
		public void OnLookUpedLookUpMidProduto(object lookUpElement){
	            LookUpMidProduto midProduto = null;

	            try
	            {
	                midProduto = (LookUpMidProduto)lookUpElement;
	                
	                if (midProduto != null)
	                {
	                    IdProduto = midProduto.IdProduto;
	                    DescrProduto = midProduto.DescrProduto;
	                }
	            }
	            catch (Exception ex)
	            {
	                throw new Exception(ex.Message);
	            }
	        }
		/// <summary>
		/// Fills IdGpecon and then DescGrupoEconomico. Both share the display name Grupo Econômico,
		/// and the settings for DescGrupoEconomico list IdGpecon as its ConnectedField.
		/// </summary>
		public void OnLookUpedLookUpTbcGrupoEconomico(object lookUpElement){
	            LookUpTbcGrupoEconomico tbcGrupoEconomico = null;

	            try
	            {
	                tbcGrupoEconomico = (LookUpTbcGrupoEconomico)lookUpElement;
	                
	                if (tbcGrupoEconomico != null)
	                {
	                    IdGpecon = tbcGrupoEconomico.IdGpecon;
	                    DescGrupoEconomico = tbcGrupoEconomico.DescGrupoEconomico;
	                }
	            }
	            catch (Exception ex)
	            {
	                throw new Exception(ex.Message);
	            }
	        }
		#endregion OnLookup_Called Methods
	
		#region Extensibility Method Definitions

		/// <summary>
		/// Both hooks have empty bodies, so calling them changes no state.
		/// </summary>
		public void OnAfterAdd() {}
		public void OnBeforeDelete() {}
		#endregion Extensibility Method Definitions


		/// <summary>
		/// Backing fields for the eleven data properties. In this file they are written only inside
		/// the property setters, and until set they hold 0 for ints and null for strings.
		/// </summary>
		private int _IdGpecon;
		
		private string _DescGrupoEconomico;
		
		private int _IdMidPfj;
		
		private string _CodigoPfj;
		
		private string _CnpjCpf;
		
		private string _NomeFantasiaApelido;
		
		private string _RazaoSocialNomeCompleto;
		
		private int _IdUf;
		
		private string _SiglaUf;
		
		private int _IdProduto;
		
		private string _DescrProduto;
		
		/// <summary>
		/// Backing fields for the per-property visual state rules. They stay null until a rule is
		/// assigned, and nothing in this file assigns one.
		/// </summary>
		private VisualStateRule _IdGpeconStateRule;
		
		private VisualStateRule _DescGrupoEconomicoStateRule;
		
		private VisualStateRule _IdMidPfjStateRule;
		
		private VisualStateRule _CodigoPfjStateRule;
		
		private VisualStateRule _CnpjCpfStateRule;
		
		private VisualStateRule _NomeFantasiaApelidoStateRule;
		
		private VisualStateRule _RazaoSocialNomeCompletoStateRule;
		
		private VisualStateRule _IdUfStateRule;
		
		private VisualStateRule _SiglaUfStateRule;
		
		private VisualStateRule _IdProdutoStateRule;
		
		private VisualStateRule _DescrProdutoStateRule;

		/// <summary>
		/// The constructor sets nothing, so ints start at 0 and strings and rules start at null.
		/// Because setters skip equal values, assigning IdGpecon = 0 on a new instance runs no
		/// validation and raises no notification.
		/// </summary>
		public MidContingenciaIdGpecon()
		{
		}

	#region Properties

		/// <summary>
		/// IdGpecon is filled by the economic group lookup callback, as its lookup info names
		/// LookUpTbcGrupoEconomico. DataMember IsRequired true makes the data contract deserializer
		/// reject input that omits this member. EmitDefaultValue true means a value of 0 is still
		/// written out.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Grupo Econômico",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdGpecon", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotHaveTypeNames", Justification="Named to match underlying database")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdGpecon#true#::LookUpTbcGrupoEconomico##false#false##TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidContingenciaIdGpecon#IQueryable", EdmKey="")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		public int IdGpecon
		{
			get
			{
				return this._IdGpecon;
			}
			set
			{
				// Assigning the current value returns early, skipping validation and both
				// notifications.
				if (this._IdGpecon != value)
				{
					// Validation runs before the field changes. If ValidateProperty throws, the
					// field keeps its old value and no notification is raised.
					this.ValidateProperty("IdGpecon", value);
					// The changing notification comes before the store, so anything reading
					// IdGpecon in response still gets the old value. The changed notification
					// after the store sees the new one.
					this.RaiseDataMemberChanging("IdGpecon");
					this._IdGpecon = value;
					this.RaiseDataMemberChanged("IdGpecon");
				}
			}
		}

		/// <summary>
		/// Its settings name IdGpecon as ConnectedField, which links this description column to the
		/// id that the same lookup fills.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Grupo Econômico",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescGrupoEconomico", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescGrupoEconomico#false#::LookUpTbcGrupoEconomico##false#false##TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidContingenciaIdGpecon#IQueryable", EdmKey="")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		public string DescGrupoEconomico
		{
			get
			{
				return this._DescGrupoEconomico;
			}
			set
			{
				// For strings, != compares contents, so assigning an equal copy is a no-op. Moving
				// from null to an empty string counts as a change and runs validation.
				if (this._DescGrupoEconomico != value)
				{
					this.ValidateProperty("DescGrupoEconomico", value);
					this.RaiseDataMemberChanging("DescGrupoEconomico");
					this._DescGrupoEconomico = value;
					this.RaiseDataMemberChanged("DescGrupoEconomico");
				}
			}
		}

		/// <summary>
		/// This is the only property carrying KeyAttribute, and its settings string differs from
		/// the others by IsAutomaticSequency[true]. The Pfj lookup callback overwrites it together
		/// with the four Pfj text fields.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cadastro",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdMidPfj", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotHaveTypeNames", Justification="Named to match underlying database")]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdMidPfj#true#::LookUpMidPfj##false#false##MID_PFJ#Beltaro.MID6601.BO.MidContingenciaIdGpecon#IQueryable", EdmKey="")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		public int IdMidPfj
		{
			get
			{
				return this._IdMidPfj;
			}
			set
			{
				if (this._IdMidPfj != value)
				{
					// The validate, changing, store, changed order matches every other data
					// property, so a change here behaves the same way as one to IdGpecon.
					this.ValidateProperty("IdMidPfj", value);
					this.RaiseDataMemberChanging("IdMidPfj");
					this._IdMidPfj = value;
					this.RaiseDataMemberChanged("IdMidPfj");
				}
			}
		}

		/// <summary>
		/// Filled from the chosen Pfj row right after IdMidPfj. That makes its value depend on the
		/// same lookup selection.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Pfj",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodigoPfj", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoPfj#false#::LookUpMidPfj##false#false##MID_PFJ#Beltaro.MID6601.BO.MidContingenciaIdGpecon#IQueryable", EdmKey="")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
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
		/// Set third by the Pfj lookup callback. Validation of this field happens after IdMidPfj
		/// and CodigoPfj have already been replaced.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="CNPJ",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CnpjCpf", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CnpjCpf#false#::LookUpMidPfj##false#false##MID_PFJ#Beltaro.MID6601.BO.MidContingenciaIdGpecon#IQueryable", EdmKey="")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		public string CnpjCpf
		{
			get
			{
				return this._CnpjCpf;
			}
			set
			{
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
		/// Set fourth by the Pfj lookup callback. Its setter follows the same equality skip and
		/// notification order as the other string properties.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nome Fantasia",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="NomeFantasiaApelido", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFantasiaApelido#false#::LookUpMidPfj##false#false##MID_PFJ#Beltaro.MID6601.BO.MidContingenciaIdGpecon#IQueryable", EdmKey="")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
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
		/// Set last by the Pfj lookup callback, so a failure in any earlier Pfj setter leaves this
		/// field at its previous value.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Razão Social",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="RazaoSocialNomeCompleto", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#RazaoSocialNomeCompleto#false#::LookUpMidPfj##false#false##MID_PFJ#Beltaro.MID6601.BO.MidContingenciaIdGpecon#IQueryable", EdmKey="")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		public string RazaoSocialNomeCompleto
		{
			get
			{
				return this._RazaoSocialNomeCompleto;
			}
			set
			{
				if (this._RazaoSocialNomeCompleto != value)
				{
					this.ValidateProperty("RazaoSocialNomeCompleto", value);
					this.RaiseDataMemberChanging("RazaoSocialNomeCompleto");
					this._RazaoSocialNomeCompleto = value;
					this.RaiseDataMemberChanged("RazaoSocialNomeCompleto");
				}
			}
		}

		/// <summary>
		/// IdUf and SiglaUf are written together by the state lookup callback, with IdUf first.
		/// Validation of SiglaUf runs only after IdUf has already changed.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id UF",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdUf", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotHaveTypeNames", Justification="Named to match underlying database")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdUf#true#::LookUpGeoUnidadeFederacao##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.MID6601.BO.MidContingenciaIdGpecon#IQueryable", EdmKey="")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		public int IdUf
		{
			get
			{
				return this._IdUf;
			}
			set
			{
				if (this._IdUf != value)
				{
					this.ValidateProperty("IdUf", value);
					this.RaiseDataMemberChanging("IdUf");
					this._IdUf = value;
					this.RaiseDataMemberChanged("IdUf");
				}
			}
		}

		/// <summary>
		/// Set second by the state lookup callback. A null lookup element leaves it untouched.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sigla UF",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="SiglaUf", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaUf#false#::LookUpGeoUnidadeFederacao##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.MID6601.BO.MidContingenciaIdGpecon#IQueryable", EdmKey="")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		public string SiglaUf
		{
			get
			{
				return this._SiglaUf;
			}
			set
			{
				if (this._SiglaUf != value)
				{
					this.ValidateProperty("SiglaUf", value);
					this.RaiseDataMemberChanging("SiglaUf");
					this._SiglaUf = value;
					this.RaiseDataMemberChanged("SiglaUf");
				}
			}
		}

		/// <summary>
		/// When the product lookup query has been narrowed by OnLookUpingLookUpMidProduto, this
		/// property only receives 1 or 2 from the callback. Direct assignment is not restricted in
		/// this file beyond ValidateProperty.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Produto",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdProduto", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdProduto#true#::LookUpMidProduto##false#false##MID_PRODUTO#Beltaro.MID6601.BO.MidContingenciaIdGpecon#IQueryable", EdmKey="")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		public int IdProduto
		{
			get
			{
				return this._IdProduto;
			}
			set
			{
				if (this._IdProduto != value)
				{
					this.ValidateProperty("IdProduto", value);
					this.RaiseDataMemberChanging("IdProduto");
					this._IdProduto = value;
					this.RaiseDataMemberChanged("IdProduto");
				}
			}
		}

		/// <summary>
		/// Written right after IdProduto by the product lookup callback. It is never derived from
		/// IdProduto here.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Produto",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescrProduto", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescrProduto#false#::LookUpMidProduto##false#false##MID_PRODUTO#Beltaro.MID6601.BO.MidContingenciaIdGpecon#IQueryable", EdmKey="")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		public string DescrProduto
		{
			get
			{
				return this._DescrProduto;
			}
			set
			{
				if (this._DescrProduto != value)
				{
					this.ValidateProperty("DescrProduto", value);
					this.RaiseDataMemberChanging("DescrProduto");
					this._DescrProduto = value;
					this.RaiseDataMemberChanged("DescrProduto");
				}
			}
		}

		/// <summary>
		/// The getter always returns null and there is no setter. IgnoreDataMember and XmlIgnore
		/// keep this property out of both data contract and XML serialization.
		/// </summary>
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
			    return null;
			}
		}

		/// <summary>
		/// State rule properties are excluded from both serializers, so a rule lives only on the
		/// instance where it was set and is not carried in serialized copies.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public VisualStateRule IdGpeconStateRule
		{
			get
			{
				return this._IdGpeconStateRule;
			}
			set
			{
				// The inequality check avoids raising a notification when the same rule is
				// assigned again.
				if (this._IdGpeconStateRule != value)
				{
					// Unlike the data properties, no ValidateProperty or data-member changing call
					// happens here. Only a plain property-changed notification follows the store.
					this._IdGpeconStateRule = value;
					this.RaisePropertyChanged("IdGpeconStateRule");
				}
			}
		}

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public VisualStateRule DescGrupoEconomicoStateRule
		{
			get
			{
				return this._DescGrupoEconomicoStateRule;
			}
			set
			{
				if (this._DescGrupoEconomicoStateRule != value)
				{
					this._DescGrupoEconomicoStateRule = value;
					this.RaisePropertyChanged("DescGrupoEconomicoStateRule");
				}
			}
		}

		/// <summary>
		/// Set through the same store-then-notify path as the other state rules, with no
		/// validation.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public VisualStateRule IdMidPfjStateRule
		{
			get
			{
				return this._IdMidPfjStateRule;
			}
			set
			{
				if (this._IdMidPfjStateRule != value)
				{
					this._IdMidPfjStateRule = value;
					this.RaisePropertyChanged("IdMidPfjStateRule");
				}
			}
		}

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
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

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public VisualStateRule CnpjCpfStateRule
		{
			get
			{
				return this._CnpjCpfStateRule;
			}
			set
			{
				if (this._CnpjCpfStateRule != value)
				{
					this._CnpjCpfStateRule = value;
					this.RaisePropertyChanged("CnpjCpfStateRule");
				}
			}
		}

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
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

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public VisualStateRule RazaoSocialNomeCompletoStateRule
		{
			get
			{
				return this._RazaoSocialNomeCompletoStateRule;
			}
			set
			{
				if (this._RazaoSocialNomeCompletoStateRule != value)
				{
					this._RazaoSocialNomeCompletoStateRule = value;
					this.RaisePropertyChanged("RazaoSocialNomeCompletoStateRule");
				}
			}
		}

		/// <summary>
		/// Like every state rule here, it starts null and changes only through this setter.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public VisualStateRule IdUfStateRule
		{
			get
			{
				return this._IdUfStateRule;
			}
			set
			{
				if (this._IdUfStateRule != value)
				{
					this._IdUfStateRule = value;
					this.RaisePropertyChanged("IdUfStateRule");
				}
			}
		}

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public VisualStateRule SiglaUfStateRule
		{
			get
			{
				return this._SiglaUfStateRule;
			}
			set
			{
				if (this._SiglaUfStateRule != value)
				{
					this._SiglaUfStateRule = value;
					this.RaisePropertyChanged("SiglaUfStateRule");
				}
			}
		}

		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public VisualStateRule IdProdutoStateRule
		{
			get
			{
				return this._IdProdutoStateRule;
			}
			set
			{
				if (this._IdProdutoStateRule != value)
				{
					this._IdProdutoStateRule = value;
					this.RaisePropertyChanged("IdProdutoStateRule");
				}
			}
		}

		/// <summary>
		/// This is the last of the eleven rule properties, one for each data property.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public VisualStateRule DescrProdutoStateRule
		{
			get
			{
				return this._DescrProdutoStateRule;
			}
			set
			{
				if (this._DescrProdutoStateRule != value)
				{
					this._DescrProdutoStateRule = value;
					this.RaisePropertyChanged("DescrProdutoStateRule");
				}
			}
		}
	#endregion Properties
	}

	/// <summary>
	/// Adapts a single domain service instance to the IServiceProvider interface for code that
	/// resolves services by type.
	/// </summary>
	public class MidContingenciaIdGpeconServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Assigned only by the constructor. If the constructor receives null, every GetService
        /// call returns null.
        /// </summary>
        MidContingenciaIdGpeconDomainService instance;

        public MidContingenciaIdGpeconServiceProvider(MidContingenciaIdGpeconDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        /// <summary>
        /// serviceType is ignored, so any requested type, including null, yields the same instance.
        /// For example, GetService(typeof(string)) returns the domain service rather than a string,
        /// so callers must cast to the type they expect.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return instance;
        }       
    }
}
