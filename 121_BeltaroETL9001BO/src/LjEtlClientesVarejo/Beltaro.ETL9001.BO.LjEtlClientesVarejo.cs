/*
 * Holds the data and screen-state side of a retail customer and its property rows. The
 * ClientesVarejo part carries per-field VisualStateRule objects that notify on change.
 * PropClientesVarejo is one property row of a customer, keyed by customer code, item number and
 * property name, and linked back to its ClientesVarejo through the customer code. Its data setters
 * validate and then send changing and changed notifications. OnAfterAdd picks the item number, and
 * CreateMetaDataMaps adds column mappings to the EDM table PROP_CLIENTES_VAREJO on top of the base
 * maps. An authorization attribute and an IServiceProvider wrapper sit alongside for the domain
 * service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Transactions;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejo
{	 
	public partial class ClientesVarejo : Entity
	{		
		#region Event Actions & ValidationAttribute

		#region All Attributes/Validations Rules

		/// <summary>
		/// Each StateRule property in this class follows one pattern: the setter compares with the
		/// type's != operator and raises PropertyChanged with the property name only when the value
		/// differs, so assigning the same rule again sends no notification. XmlIgnore and
		/// IgnoreDataMember keep these screen rules out of both XML and data-contract
		/// serialization.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule StatusStateRule      
		{
			get
			{			   
				return _StatusStateRule;
			}
			
			set
			{        
			   if (_StatusStateRule != value)      
				{     
					_StatusStateRule = value;   
					RaisePropertyChanged("StatusStateRule");       
				}      
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule TelefoneStateRule      
		{
			get
			{			   
				return _TelefoneStateRule;
			}
			
			set
			{        
			   if (_TelefoneStateRule != value)      
				{     
					_TelefoneStateRule = value;   
					RaisePropertyChanged("TelefoneStateRule");       
				}      
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule TipoBloqueioStateRule      
		{
			get
			{			   
				return _TipoBloqueioStateRule;
			}
			
			set
			{        
			   if (_TipoBloqueioStateRule != value)      
				{     
					_TipoBloqueioStateRule = value;   
					RaisePropertyChanged("TipoBloqueioStateRule");       
				}      
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule TipoLogradouroStateRule      
		{
			get
			{			   
				return _TipoLogradouroStateRule;
			}
			
			set
			{        
			   if (_TipoLogradouroStateRule != value)      
				{     
					_TipoLogradouroStateRule = value;   
					RaisePropertyChanged("TipoLogradouroStateRule");       
				}      
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule TipoTelefoneStateRule      
		{
			get
			{			   
				return _TipoTelefoneStateRule;
			}
			
			set
			{        
			   if (_TipoTelefoneStateRule != value)      
				{     
					_TipoTelefoneStateRule = value;   
					RaisePropertyChanged("TipoTelefoneStateRule");       
				}      
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule TipoVarejoStateRule      
		{
			get
			{			   
				return _TipoVarejoStateRule;
			}
			
			set
			{        
			   if (_TipoVarejoStateRule != value)      
				{     
					_TipoVarejoStateRule = value;   
					RaisePropertyChanged("TipoVarejoStateRule");       
				}      
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule UfStateRule      
		{
			get
			{			   
				return _UfStateRule;
			}
			
			set
			{        
			   if (_UfStateRule != value)      
				{     
					_UfStateRule = value;   
					RaisePropertyChanged("UfStateRule");       
				}      
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule UltimaCompraStateRule      
		{
			get
			{			   
				return _UltimaCompraStateRule;
			}
			
			set
			{        
			   if (_UltimaCompraStateRule != value)      
				{     
					_UltimaCompraStateRule = value;   
					RaisePropertyChanged("UltimaCompraStateRule");       
				}      
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule VendedorStateRule      
		{
			get
			{			   
				return _VendedorStateRule;
			}
			
			set
			{        
			   if (_VendedorStateRule != value)      
				{     
					_VendedorStateRule = value;   
					RaisePropertyChanged("VendedorStateRule");       
				}      
			}
		}
		
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }

            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }

            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
		
		
		/// <summary>
		/// The rule set for the child property list is created on the first read and reused after
		/// that, so this getter never returns null and every caller shares one instance. With no
		/// setter, the instance can't be replaced; only its member rules can change.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public PropClientesVarejoVisualStateRule PropClientesVarejoListStateRule
		{
			get
			{
				if (_PropClientesVarejoListStateRule == null){
					_PropClientesVarejoListStateRule = new PropClientesVarejoVisualStateRule();	
				}				
				return _PropClientesVarejoListStateRule;
			}
		}
		  
		/// <summary>
		/// Holds one rule per PropClientesVarejo column, plus All, for the child list as a whole.
		/// It raises its own PropertyChanged event, so listeners must subscribe to this object, not
		/// to the owning ClientesVarejo, to see these changes.
		/// </summary>
		public class PropClientesVarejoVisualStateRule : INotifyPropertyChanged
		{
			#region INotifyPropertyChanged Members
		
			public event PropertyChangedEventHandler PropertyChanged;

			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				// With no handler attached, the event field is null and invoking it would throw
				// NullReferenceException, so it is raised only when a handler exists.
				if (!PropertyChanged.IsNull()){
					PropertyChanged(this, e);
				}
			}

			protected void RaisePropertyChanged(string propertyName)
			{
				OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}

			#endregion
			
			/// <summary>
			/// All is stored beside the per-column rules, and nothing in this class links them, so
			/// setting All leaves CodigoCliente, Propriedade and the rest as they were.
			/// </summary>
			private VisualStateRule _All;
			
			private VisualStateRule _CodigoCliente;
			
			private VisualStateRule _DataParaTransferencia;
			
			private VisualStateRule _ItemPropriedade;
			
			private VisualStateRule _Propriedade;
			
			private VisualStateRule _ValorPropriedade;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule All      
			{
				get
				{			   
					return _All;
				}
				
				set
				{        
				   if (_All != value)      
					{     
						_All = value;   
						RaisePropertyChanged("All");       
					}      
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule CodigoCliente      
			{
				get
				{			   
					return _CodigoCliente;
				}
				
				set
				{        
				   if (_CodigoCliente != value)      
					{     
						_CodigoCliente = value;   
						RaisePropertyChanged("CodigoCliente");       
					}      
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule DataParaTransferencia      
			{
				get
				{			   
					return _DataParaTransferencia;
				}
				
				set
				{        
				   if (_DataParaTransferencia != value)      
					{     
						_DataParaTransferencia = value;   
						RaisePropertyChanged("DataParaTransferencia");       
					}      
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule ItemPropriedade      
			{
				get
				{			   
					return _ItemPropriedade;
				}
				
				set
				{        
				   if (_ItemPropriedade != value)      
					{     
						_ItemPropriedade = value;   
						RaisePropertyChanged("ItemPropriedade");       
					}      
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Propriedade      
			{
				get
				{			   
					return _Propriedade;
				}
				
				set
				{        
				   if (_Propriedade != value)      
					{     
						_Propriedade = value;   
						RaisePropertyChanged("Propriedade");       
					}      
				}
			}
			
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule ValorPropriedade      
			{
				get
				{			   
					return _ValorPropriedade;
				}
				
				set
				{        
				   if (_ValorPropriedade != value)      
					{     
						_ValorPropriedade = value;   
						RaisePropertyChanged("ValorPropriedade");       
					}      
				}
			}
		}
		
		#endregion
		
		#endregion

		
		#region Extensibility Method Definitions
				
        /// <summary>
        /// Partial method hook for the constructor. If no other part of the class implements it,
        /// the language removes the declaration and its call, and construction then does nothing
        /// extra.
        /// </summary>
        partial void DefaultConstructor();

		
		#endregion
		
		public ClientesVarejo()
		{			
			// Runs the optional hook on every construction, before any property is set from
			// outside.
			DefaultConstructor();
		}	
		
		#region Event Delegates
		
        /// <summary>
        /// Uses string ==, an ordinal and case-sensitive match, so "exporting" does not match. A
        /// null EntityName gives false, and a null e throws NullReferenceException.
        /// </summary>
        private static bool IsExportingSearch(EntitySearch e)
        {
            return e.EntityName == "Exporting";
        }


        #endregion
		#region Own Code
		
		
		/// <summary>
		/// Plain holder pairing a repository read time with a version string. It has public fields
		/// and no logic of its own.
		/// </summary>
		private sealed class RepositoryReadInfo
		{
			public System.DateTime dtHrLeituraRepositorio;
			
			public string versao;
	    }

		#endregion
	}
			
	public class ClientesVarejoEmpresa
	{
    }

	/// <summary>
	/// Este metodo deve ser ajustado conforme a necessidade da aplicacao, pois tem o objetivo de determinar se um
	/// usuario eh autorizado ou nao a efetuar determinadas tarefas
	/// </summary>
	public class LjEtlClientesVarejoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{			
	    /// <summary>
	    /// Returns Allowed whatever the principal and context, so this attribute on its own never
	    /// rejects a call.
	    /// </summary>
	    protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// The composite key (customer code, item number, property name) is declared both here and by
	/// the KeyAttribute on the three properties. SubQueryInfo ties each row to its parent through
	/// CODIGO_CLIENTE. The injected GetIdentity code turns null customer code and property name
	/// into empty strings, the same as the getters below.
	/// </summary>
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From PROP_CLIENTES_VAREJO as #Alias#  where #Alias#.CLIENTES_VAREJO.CODIGO_CLIENTE == #ParentAlias#.CODIGO_CLIENTE];EdmEntityName[PROP_CLIENTES_VAREJO];EdmParentEntityName[CLIENTES_VAREJO];IsIQueryable[true]")]
	[Serializable]
	[DataContract(IsReference=false,Name="PropClientesVarejo")]
	[BeltaroPublicationViewAttribute(PrimaryKeys="PROP_CLIENTES_VAREJO.CLIENTES_VAREJO.CODIGO_CLIENTE,PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE,PROP_CLIENTES_VAREJO.PROPRIEDADE",IsUpdatable=false,EdmName="Beltaro.POS9531.EDM.POS9531")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoCliente == null) _codigoCliente =  String.Empty;
            if (_propriedade == null) _propriedade =  String.Empty;")]
	public class PropClientesVarejo : Entity
	{

		/// <summary>
		/// Can be null until the getter first runs, because the getter writes String.Empty back
		/// into it.
		/// </summary>
		private string _CodigoCliente;
		
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		
		private Int16 _ItemPropriedade;
		
		private string _Propriedade;
		
		private string _ValorPropriedade;
		
		/// <summary>
		/// Reference to the parent customer. It is kept apart from _CodigoCliente, and nothing here
		/// keeps the two in step.
		/// </summary>
		private ClientesVarejo _ClientesVarejo;

		#region Primitive Properties
		
		/// <summary>
		/// Part of the key and the foreign key to ClientesVarejo. It is required and at most 14
		/// characters.
		/// </summary>
		[DataMemberAttribute(Name = "CodigoCliente", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey= "PROP_CLIENTES_VAREJO.CLIENTES_VAREJO.CODIGO_CLIENTE")]
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.CLIENTES_VAREJO.CODIGO_CLIENTE]")]
		[BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)] 
		[BeltaroStringLength(14)] 
		[DisplayAttribute(Name="Codigo Cliente",Description="",Order=10, AutoGenerateField=true,GroupName="")]
		[RoundtripOriginalAttribute()]
		[KeyAttribute()]
		public string CodigoCliente
		{
			// Reading has a side effect: a null field is overwritten with String.Empty directly,
			// with no validation and no notification. After the first read the stored value is ""
			// rather than null.
			get
			{				
				//se o valor eh nulo, retorna vazio de forma transparente pois isso evita problema no banco
				if(_CodigoCliente.IsNullOrEmpty()){
					_CodigoCliente = String.Empty;
				}
				return _CodigoCliente;
			}
			set
			{
				// Assigning the current value does nothing at all. Otherwise the steps run in
				// order: validate, raise changing, store, raise changed. Note that null and ""
				// compare unequal, so setting null over "" still goes through all four steps.
				if (_CodigoCliente != value)
				{
					ValidateProperty("CodigoCliente", value);
					RaiseDataMemberChanging("CodigoCliente");						
					_CodigoCliente = value;
					RaiseDataMemberChanged("CodigoCliente");				
				}
			}
		}
		
		[DataMemberAttribute(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey= "PROP_CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA]")]
		[DisplayAttribute(Name="Data Para Transferencia",Description="",Order=2, AutoGenerateField=true,GroupName="")]
		[RoundtripOriginalAttribute()]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			get
			{			   
				return _DataParaTransferencia;
			}
			
			set
			{				
				// Uses lifted nullable comparison: null against null counts as equal and skips
				// everything, while null against a date counts as a change.
				if (_DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");					
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");				
				}
			}
		}
		
		[DataMemberAttribute(Name = "ItemPropriedade", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey= "PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE]")]
		[BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)] 
		[DisplayAttribute(Name="Item Propriedade",Description="",Order=3, AutoGenerateField=true,GroupName="")]
		[RoundtripOriginalAttribute()]
		[KeyAttribute()]
		public Int16 ItemPropriedade
		{
			// Key column marked IsAutomaticSequency. OnAfterAdd fills it with a value in the range
			// 0 to 32767 instead of any value coming from the caller.
			get
			{			   
				return _ItemPropriedade;
			}
			
			set
			{				
				// Same validate, changing, store, changed order as the other data setters. This
				// path also runs when OnAfterAdd assigns the generated number.
				if (_ItemPropriedade != value)
				{
					ValidateProperty("ItemPropriedade", value);
					RaiseDataMemberChanging("ItemPropriedade");					
					_ItemPropriedade = value;
					RaiseDataMemberChanged("ItemPropriedade");				
				}
			}
		}
		
		[DataMemberAttribute(Name = "Propriedade", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey= "PROP_CLIENTES_VAREJO.PROPRIEDADE")]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.PROPRIEDADE]")]
		[BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(5)] 
		[DisplayAttribute(Name="Propriedade",Description="",Order=4, AutoGenerateField=true,GroupName="")]
		[RoundtripOriginalAttribute()]
		[KeyAttribute()]
		public string Propriedade
		{
			// Same normalisation as CodigoCliente: the first read of a null field stores and
			// returns "", with no notification. The value is a required key of at most 5
			// characters.
			get
			{				
				//se o valor eh nulo, retorna vazio de forma transparente pois isso evita problema no banco
				if(_Propriedade.IsNullOrEmpty()){
					_Propriedade = String.Empty;
				}
				return _Propriedade;
			}
			set
			{
				if (_Propriedade != value)
				{
					ValidateProperty("Propriedade", value);
					RaiseDataMemberChanging("Propriedade");						
					_Propriedade = value;
					RaiseDataMemberChanged("Propriedade");				
				}
			}
		}
		
		[DataMemberAttribute(Name = "ValorPropriedade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey= "PROP_CLIENTES_VAREJO.VALOR_PROPRIEDADE")]
		[FunctionalPoint("Precision[70:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.VALOR_PROPRIEDADE]")]
		[BeltaroStringLength(70)] 
		[DisplayAttribute(Name="Valor Propriedade",Description="",Order=5, AutoGenerateField=true,GroupName="")]
		[RoundtripOriginalAttribute()]
		public string ValorPropriedade
		{
			// Unlike the key strings, this getter does not normalise, so it can return null. The
			// column is optional, at most 70 characters.
			get
			{			   
				return _ValorPropriedade;
			}
			
			set
			{				
				if (_ValorPropriedade != value)
				{
					ValidateProperty("ValorPropriedade", value);
					RaiseDataMemberChanging("ValorPropriedade");					
					_ValorPropriedade = value;
					RaiseDataMemberChanged("ValorPropriedade");				
				}
			}
		}
		#endregion
		
		#region Navigation Properties
		
		/// <summary>
		/// Association FK_ClientesVarejo_PropClientesVarejo matches CodigoCliente on this row to
		/// CodigoCliente on the parent. IncludeAttribute marks the parent for inclusion when the
		/// row is sent.
		/// </summary>
		[DataMemberAttribute(Name = "ClientesVarejo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[XmlIgnore()]
		[SoapIgnore()]
		[IncludeAttribute()]
		[DisplayAttribute(AutoGenerateField=false)]
		[AssociationAttribute("FK_ClientesVarejo_PropClientesVarejo", "CodigoCliente", "CodigoCliente", IsForeignKey=true)]
		public ClientesVarejo ClientesVarejo
		{
			get
			{				
				return this._ClientesVarejo;
			}
			
			set
			{
				// Only swaps the reference and raises PropertyChanged. CodigoCliente is not
				// updated, so a caller changing the parent must set the code as well.
				if ((this._ClientesVarejo != value))
				{					
					this._ClientesVarejo = value;
					RaisePropertyChanged("ClientesVarejo");																	
				}
			}
		}
		#endregion

		/// <summary>
		/// Starts from the base maps and edits that same list in place. It finds or creates the
		/// entry for set POS9531.PROP_CLIENTES_VAREJO and appends five property maps to it. Each
		/// call appends again to whatever PropertiesMap the found entry already holds.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps() 
		{
			List<EdmEntityMetaData> mapList		// Este metodo reescreve o metadado conforme a necessidade
				= base.CreateMetaDataMaps();
			
			// If several entries share this name, only the first is used.
			EdmEntityMetaData repositoryMap		// Busca no metadado atual qual eh o repositorio PROP_CLIENTES_VAREJO
					= mapList.Where(e => e.QualifiedEntitySetName == "POS9531.PROP_CLIENTES_VAREJO").FirstOrDefault();
			
			if (repositoryMap == null)			// Se nao existe, cria um novo repositorio
			{
				// A new entry is built with CheckExistence false and the POS9531 EDM type
				// PROP_CLIENTES_VAREJO, then added to the list so later lookups find it.
				repositoryMap = new EdmEntityMetaData() 
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.POS9531.EDM.PROP_CLIENTES_VAREJO),
					QualifiedEntitySetName = "POS9531.PROP_CLIENTES_VAREJO"
				};
				mapList.Add(repositoryMap);
			}
			
			
			// Faz a correcao do objetoEDM para o repositorio em questao:
			repositoryMap.PropertiesMap.Add(new EdmEntityPropertydMap() 
			{
				Source = "Propriedade",
				Target = "PROPRIEDADE",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.PROP_CLIENTES_VAREJO", 		
        RelationPropertyName = "PROP_CLIENTES_VAREJO"
			});
			// Each map pairs an entity property (Source) with a column (Target). Propriedade and
			// ItemPropriedade are keys of this set with no FK, while ValorPropriedade and
			// DataParaTransferencia are plain columns and leave TargetKeyName unset.
			repositoryMap.PropertiesMap.Add(new EdmEntityPropertydMap() 
			{
				Source = "ItemPropriedade",
				Target = "ITEM_PROPRIEDADE",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.PROP_CLIENTES_VAREJO", 		
        RelationPropertyName = "PROP_CLIENTES_VAREJO"
			});
			repositoryMap.PropertiesMap.Add(new EdmEntityPropertydMap() 
			{
				Source = "ValorPropriedade",
				Target = "VALOR_PROPRIEDADE",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.PROP_CLIENTES_VAREJO", 		
        RelationPropertyName = "PROP_CLIENTES_VAREJO"
			});
			repositoryMap.PropertiesMap.Add(new EdmEntityPropertydMap() 
			{
				Source = "DataParaTransferencia",
				Target = "DATA_PARA_TRANSFERENCIA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.PROP_CLIENTES_VAREJO", 		
        RelationPropertyName = "PROP_CLIENTES_VAREJO"
			});
			// The only map that points at another set: CodigoCliente is both a key and an FK. It
			// names POS9531.CLIENTES_VAREJO, with TargetKeyName CODIGO_CLIENTE and relation
			// CLIENTES_VAREJO, which is how the row reaches its parent.
			repositoryMap.PropertiesMap.Add(new EdmEntityPropertydMap() 
			{
				Source = "CodigoCliente",
				Target = "CODIGO_CLIENTE",
				TargetKeyName = "CODIGO_CLIENTE",
				IsKey = true,
				IsFK = true,
				QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", 		
        RelationPropertyName = "CLIENTES_VAREJO"
			});
			// Returns the base list itself, now holding the added or updated entry.
			return mapList;
		}

		public void OnAfterAdd() 
		{
			// Reads the first two bytes of a new Guid as an Int16 in machine byte order, then
			// masks with short.MaxValue (0x7FFF) to clear the sign bit. This keeps the result in
			// 0..32767. For example, with bytes 0x34, 0xF2 on a little-endian machine, the short
			// is 0xF234 (-3532), and masking gives 0x7234 = 29236. The value is random, not
			// counted up from existing items.
			ItemPropriedade = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
		}


		public void OnBeforeDelete()
		{
		}

		[IgnoreDataMember]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			// Always returns null, so this entity supplies no business context to callers.
			get { return null; }
		}

		#region All Attributes/Validations Rules
		
		private VisualStateRule _CodigoClienteStateRule;
		
		private VisualStateRule _DataParaTransferenciaStateRule;
		
		private VisualStateRule _ItemPropriedadeStateRule;
		
		private VisualStateRule _PropriedadeStateRule;
		
		private VisualStateRule _ValorPropriedadeStateRule;
		
		/// <summary>
		/// The rules below use the same compare-then-raise pattern as in ClientesVarejo. They go
		/// through RaisePropertyChanged only, skipping the ValidateProperty and
		/// RaiseDataMemberChanging/Changed path used by the data properties, because they are
		/// screen state and not data members.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule CodigoClienteStateRule      
		{
			get
			{			   
				return _CodigoClienteStateRule;
			}
			
			set
			{        
			   if (_CodigoClienteStateRule != value)      
				{     
					_CodigoClienteStateRule = value;   
					RaisePropertyChanged("CodigoClienteStateRule");       
				}      
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule DataParaTransferenciaStateRule      
		{
			get
			{			   
				return _DataParaTransferenciaStateRule;
			}
			
			set
			{        
			   if (_DataParaTransferenciaStateRule != value)      
				{     
					_DataParaTransferenciaStateRule = value;   
					RaisePropertyChanged("DataParaTransferenciaStateRule");       
				}      
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ItemPropriedadeStateRule      
		{
			get
			{			   
				return _ItemPropriedadeStateRule;
			}
			
			set
			{        
			   if (_ItemPropriedadeStateRule != value)      
				{     
					_ItemPropriedadeStateRule = value;   
					RaisePropertyChanged("ItemPropriedadeStateRule");       
				}      
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule PropriedadeStateRule      
		{
			get
			{			   
				return _PropriedadeStateRule;
			}
			
			set
			{        
			   if (_PropriedadeStateRule != value)      
				{     
					_PropriedadeStateRule = value;   
					RaisePropertyChanged("PropriedadeStateRule");       
				}      
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ValorPropriedadeStateRule      
		{
			get
			{			   
				return _ValorPropriedadeStateRule;
			}
			
			set
			{        
			   if (_ValorPropriedadeStateRule != value)      
				{     
					_ValorPropriedadeStateRule = value;   
					RaisePropertyChanged("ValorPropriedadeStateRule");       
				}      
			}
		}
		#endregion
	}
	
	
	
	/// <summary>
	/// Note: metodo existe apenas para servir como uma 'camada' de compatibilidade com outros jeitos de serem criados
	/// os providers
	/// </summary>
	public class LjEtlClientesVarejoServiceProvider : IServiceProvider
	{
        /// <summary>
        /// The single domain service instance handed out, fixed at construction.
        /// </summary>
        private LjEtlClientesVarejoDomainService instance;

        public LjEtlClientesVarejoServiceProvider(LjEtlClientesVarejoDomainService serviceInstance)
		{
			instance = serviceInstance;
		}

		#region IServiceProvider Members

	    /// <summary>
	    /// Ignores serviceType and always returns the stored instance, including null if the
	    /// provider was built with null.
	    /// </summary>
	    public object GetService(Type serviceType)
		{
			return instance;
		}

	    #endregion
	}
}
