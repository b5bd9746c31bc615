/*
 * Holds one row pairing a state unit with a product: an integer key IdUf with its SiglaUf and
 * DescUf text, plus IdProduto with its DescrProduto text. Every data member setter follows the
 * same steps, acting only when the value really changes: validate, announce the change, store,
 * announce completion. The two lookup handlers copy a picked state unit or product into those
 * members, so they go through the same setter steps. A separate set of visual state rule
 * properties is kept out of serialization and only raises a property-changed notification.
 */
namespace Beltaro.MID6601.BO.MidContingenciaUfDS
{
	using System;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;
	using Beltaro.Data;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	// Implementation of entity MidContingenciaUf
	/// <summary>
	/// 
	/// <para>Contingência por UF</para></summary>
	[Serializable]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "MidContingenciaUf.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidContingenciaUf];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
																							[DataContract(IsReference = false, Name = "MidContingenciaUf")]
	public class MidContingenciaUf : Entity
	{
		/// <summary>
		/// Backing fields for the five data members; they are written only through the matching
		/// property setters, which keep the validation and notification order.
		/// </summary>
		private Int32 _IdUf;
										
		private System.String _SiglaUf;
										
		private System.String _DescUf;
										
		private Int32 _IdProduto;
										
		private System.String _DescrProduto;
				
		#region DataMembers

		/// <summary>
		/// IdUf carries KeyAttribute, so it alone is the entity's key member. IsRequired on each
		/// DataMember makes the data contract serializer reject a payload that omits the member.
		/// EmitDefaultValue keeps zero or null values in the output. RoundtripOriginal sends the
		/// original value back with updates.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdUf", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdUf#true#::LookUpGeoUnidadeFederacao##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.MID6601.BO.MidContingenciaUfDS#IQueryable", EdmKey = "")]
		[Editable(true)]
		[KeyAttribute()]
		[RoundtripOriginal()]
		[Display(Name = "UF", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]	
		public Int32 IdUf
		{
			get
			{
				return _IdUf;
			}
			
			set
			{
				// For an Int32 this is a plain value comparison, so assigning the value already
				// held raises no notifications and skips validation.
				if (_IdUf != value)
				{
					// Validation runs before the changing notification and the assignment, so if
					// it throws, the field keeps its old value and neither notification is raised.
					ValidateProperty("IdUf", value);
					RaiseDataMemberChanging("IdUf");
					_IdUf = value;
					RaiseDataMemberChanged("IdUf");
				}
			}
		}
		
		/// <summary>
		/// SiglaUf, DescUf and DescrProduto follow the same setter pattern as IdUf, but with
		/// strings.
		/// </summary>
		[DataMember(IsRequired = true, Name = "SiglaUf", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdUf];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaUf#false#::LookUpGeoUnidadeFederacao##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.MID6601.BO.MidContingenciaUfDS#IQueryable", EdmKey = "")]
		[Editable(true)]
		[RoundtripOriginal()]
		[Display(Name = "Sigla UF", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]	
		public System.String SiglaUf
		{
			get
			{
				return _SiglaUf;
			}
			
			set
			{
				// String inequality here compares text, not references. For example, if SiglaUf
				// already holds "SP", assigning another "SP" string does nothing. Going from null
				// to "" does count as a change.
				if (_SiglaUf != value)
				{
					ValidateProperty("SiglaUf", value);
					RaiseDataMemberChanging("SiglaUf");
					_SiglaUf = value;
					RaiseDataMemberChanged("SiglaUf");
				}
			}
		}
		
		[DataMember(IsRequired = true, Name = "DescUf", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdUf];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescUf#false#::LookUpGeoUnidadeFederacao##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.MID6601.BO.MidContingenciaUfDS#IQueryable", EdmKey = "")]
		[Editable(true)]
		[RoundtripOriginal()]
		[Display(Name = "Desc UF", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]	
		public System.String DescUf
		{
			get
			{
				return _DescUf;
			}
			
			set
			{
				if (_DescUf != value)
				{
					ValidateProperty("DescUf", value);
					RaiseDataMemberChanging("DescUf");
					_DescUf = value;
					RaiseDataMemberChanged("DescUf");
				}
			}
		}
		
		/// <summary>
		/// IdProduto is filled from the product lookup together with DescrProduto, but unlike IdUf
		/// it is not marked as a key.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdProduto", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdProduto#true#::LookUpMidProduto##false#false##MID_PRODUTO#Beltaro.MID6601.BO.MidContingenciaUfDS#IQueryable", EdmKey = "")]
		[Editable(true)]
		[RoundtripOriginal()]
		[Display(Name = "Produto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]	
		public Int32 IdProduto
		{
			get
			{
				return _IdProduto;
			}
			
			set
			{
				if (_IdProduto != value)
				{
					ValidateProperty("IdProduto", value);
					RaiseDataMemberChanging("IdProduto");
					_IdProduto = value;
					RaiseDataMemberChanged("IdProduto");
				}
			}
		}
		
		[DataMember(IsRequired = true, Name = "DescrProduto", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdProduto];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescrProduto#false#::LookUpMidProduto##false#false##MID_PRODUTO#Beltaro.MID6601.BO.MidContingenciaUfDS#IQueryable", EdmKey = "")]
		[Editable(true)]
		[RoundtripOriginal()]
		[Display(Name = "Descr Produto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]	
		public System.String DescrProduto
		{
			get
			{
				return _DescrProduto;
			}
			
			set
			{
				if (_DescrProduto != value)
				{
					ValidateProperty("DescrProduto", value);
					RaiseDataMemberChanging("DescrProduto");
					_DescrProduto = value;
					RaiseDataMemberChanged("DescrProduto");
				}
			}
		}
		#endregion
		#region Lookuped Loaders
		
		/// <summary>
		/// Receives the element chosen in the product lookup as an untyped object and copies its id
		/// and description into this row.
		/// </summary>
		public void OnLookUpedLookUpMidProduto(object lookUpElement)
		{
			// Caso ocorra algum erro na inicialização dos valores do objeto
			LookUpMidProduto attributeValue = null;
			// The cast inside this block throws InvalidCastException if the element is not a
			// LookUpMidProduto. A null element passes the cast and is skipped by the check below.
			try
			{
				// Obtém o objeto que contém os valores a serem utilizados no endidade padrão.
				attributeValue = (LookUpMidProduto)lookUpElement;

				// Only a non-null element changes the row; passing null leaves IdProduto and
				// DescrProduto untouched.
				if(attributeValue != null)
				{
					// Inicializa os relacionamentos do objeto atual.
					this.IdProduto = attributeValue.IdProduto;
					// Each assignment runs its own setter, so listeners see IdProduto change while
					// DescrProduto still holds the previous text. If the DescrProduto setter
					// throws, IdProduto has already been updated.
					this.DescrProduto = attributeValue.DescrProduto;
				}

			}
			catch(Exception objEx)
			{
				// The caller receives a plain Exception that carries only the message text, not
				// the original exception type or stack trace.
				throw new Exception(objEx.Message);
			}
		}
						
		/// <summary>
		/// Same flow as the product handler, for a LookUpGeoUnidadeFederacao element: a null
		/// element is ignored, and an element of the wrong type surfaces as a plain Exception.
		/// </summary>
		public void OnLookUpedLookUpGeoUnidadeFederacao(object lookUpElement)
		{
			// Caso ocorra algum erro na inicialização dos valores do objeto
			LookUpGeoUnidadeFederacao attributeValue = null;
			try
			{
				// Obtém o objeto que contém os valores a serem utilizados no endidade padrão.
				attributeValue = (LookUpGeoUnidadeFederacao)lookUpElement;

				// All three state-unit members are copied together, so a successful call leaves
				// IdUf, SiglaUf and DescUf taken from the same lookup element.
				if(attributeValue != null)
				{
					// Inicializa os relacionamentos do objeto atual.
					this.IdUf = attributeValue.IdUf;
					this.SiglaUf = attributeValue.SiglaUf;
					// The assignments run in order IdUf, SiglaUf, DescUf. If a later setter
					// throws, the earlier members keep their new values.
					this.DescUf = attributeValue.DescUf;
				}

			}
			catch(Exception objEx)
			{
				throw new Exception(objEx.Message);
			}
		}
		#endregion
		
		public void OnAfterAdd()
		{
		}
		public void OnBeforeDelete()
		{
		}
		
		#region Controle de Negócios
		
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get { return null; }
		}
		
		#endregion
		
		#region Estados Visuais
		
		/// <summary>
		/// One visual state rule per data member. None of them is serialized, so they start as null
		/// on any deserialized instance.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _IdUfStateRule;
		
		private Beltaro.Tools.VisualStateRule _SiglaUfStateRule;
		
		private Beltaro.Tools.VisualStateRule _DescUfStateRule;
		
		private Beltaro.Tools.VisualStateRule _IdProdutoStateRule;
		
		private Beltaro.Tools.VisualStateRule _DescrProdutoStateRule;
		
		/// <summary>
		/// XmlIgnore and IgnoreDataMember keep this property out of both XML and data contract
		/// output. Its setter skips ValidateProperty and the data member change notifications and
		/// uses RaisePropertyChanged instead.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IdUfStateRule
		{
             get
             {
                 return _IdUfStateRule;
             }

             set
             {
                // The rule is replaced and the notification raised only when != reports a
                // difference, so assigning the same rule again is silent.
                if (_IdUfStateRule != value)
                {
                    _IdUfStateRule = value;
                    // The notification names the state rule property itself, not IdUf, so a
                    // listener on IdUf is not triggered by a rule change.
                    RaisePropertyChanged("IdUfStateRule");
                }
             }
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule SiglaUfStateRule
		{
             get
             {
                 return _SiglaUfStateRule;
             }

             set
             {
                if (_SiglaUfStateRule != value)
                {
                    _SiglaUfStateRule = value;
                    RaisePropertyChanged("SiglaUfStateRule");
                }
             }
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DescUfStateRule
		{
             get
             {
                 return _DescUfStateRule;
             }

             set
             {
                if (_DescUfStateRule != value)
                {
                    _DescUfStateRule = value;
                    RaisePropertyChanged("DescUfStateRule");
                }
             }
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IdProdutoStateRule
		{
             get
             {
                 return _IdProdutoStateRule;
             }

             set
             {
                if (_IdProdutoStateRule != value)
                {
                    _IdProdutoStateRule = value;
                    RaisePropertyChanged("IdProdutoStateRule");
                }
             }
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DescrProdutoStateRule
		{
             get
             {
                 return _DescrProdutoStateRule;
             }

             set
             {
                if (_DescrProdutoStateRule != value)
                {
                    _DescrProdutoStateRule = value;
                    RaisePropertyChanged("DescrProdutoStateRule");
                }
             }
		}
		
		#endregion
	}
}
