/*
 * Models one row of PARAMETROS_LOJA_TERMINAL as a serializable entity identified by the three key
 * parts CodigoFilial, Parametro and Terminal, with a link to its parent ParametrosLoja through
 * CodigoFilial and Parametro. Each scalar setter compares with the stored value, then validates,
 * raises the changing notification, writes the field and raises the changed notification.
 * CreateMetaDataMaps adds to the base class's metadata list the mapping from each scalar property
 * to its POS9502 column. The visual-state-rule properties are kept out of serialization. A small
 * service provider returns one fixed domain service instance for every requested type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Transactions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel;
	using Beltaro.POS9502.EDM;
	using Beltaro.POS9503.EDM;
	using Beltaro.POS9522.EDM;
	using Beltaro.POS9531.EDM;
	


namespace Beltaro.ETL9001.BO.LjEtlParametrosLojas
{

	#region RootObject
	/* ------------------------------------------
	 * Entidade: PARAMETROS_LOJA_TERMINAL
	 * ------------------------------------------*/

	/// <summary>
	/// Classe que representa a entidade ParametrosLojaTerminal do Modelo de Objetos
	/// </summary>
	#endregion
	#region Class Attributes

	[Serializable()]
	[InjectClientsideCodeAttribute("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_parametro == null) _parametro =  String.Empty;
            if (_terminal == null) _terminal =  String.Empty;")]
	[FunctionalPoint( 
		"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];" + 
		"IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];" +
		@"LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From PARAMETROS_LOJA_TERMINAL as #Alias# " + 
		@" where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.PARAMETRO == #ParentAlias#.PARAMETRO];EdmEntityName[PARAMETROS_LOJA_TERMINAL];" +
		"EdmParentEntityName[PARAMETROS_LOJA];IsIQueryable[true]"
	)]	
	#endregion
	#region DataContract
	[DataContract(IsReference = false, Name = "ParametrosLojaTerminal")]
	[BeltaroPublicationView( PrimaryKeys = "PARAMETROS_LOJA_TERMINAL.CODIGO_FILIAL,PARAMETROS_LOJA_TERMINAL.PARAMETRO,PARAMETROS_LOJA_TERMINAL.TERMINAL", EdmName = "Beltaro.POS9502.EDM.POS9502", IsUpdatable = false )]	
	#endregion

	public class ParametrosLojaTerminal : Entity
	{	
		#region Contructor

		/// <summary>
		/// No field is set here, so a new entity starts with null strings, a false flag, a null
		/// date and no parent; the getters of the three key properties turn their null into an
		/// empty string on first read.
		/// </summary>
		public ParametrosLojaTerminal()
		{
		}
		#endregion

		#region Private fields

		/// <summary>
		/// Backing fields for the serialized properties. Only the three key fields are normalized
		/// by their getters; _ValorAtual and _DataParaTransferencia can still be read back as null.
		/// </summary>
		string _CodigoFilial;
		DateTime? _DataParaTransferencia;
		string _Parametro;
		bool _PermiteAlterarNoTerminal;
		string _Terminal;
		string _ValorAtual;
		/// <summary>
		/// Parent row reached through the association on CodigoFilial and Parametro. It is not
		/// written by CreateMetaDataMaps, which maps scalar columns only.
		/// </summary>
		ParametrosLoja _ParametrosLoja;
		#endregion

		#region Default Properties


		/// <summary>
		/// First of the three key parts named in PrimaryKeys on the class. It is limited to 6
		/// characters and is both required and round-tripped with its original value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS_LOJA_TERMINAL.CODIGO_FILIAL")]		
		[FunctionalPoint( 
			"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
			"IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
			"OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];" + 
			@"ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA_TERMINAL.CODIGO_FILIAL]" 
		)]        
		[DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Codigo Filial", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key()]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[BeltaroStringLength(6)]
        public string CodigoFilial
        {
            get
            {
                    // The getter writes back to the field: a null or empty value is stored as
                    // string.Empty, so a new entity reads "" here and keeps "" afterwards.
                    if (_CodigoFilial.IsNullOrEmpty())
                    {
                        _CodigoFilial = string.Empty;
                    }
            return _CodigoFilial;
            }
            set
            {
                // An equal value skips validation and both notifications. The comparison uses the
                // raw field, so assigning "" while the field is still null counts as a change and
                // does raise the events.
                if (_CodigoFilial != value)
                {
                    // Validation runs before the changing notification and the write, so handlers
                    // of the changing event still see the old value in the field.
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
				    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }    

		/// <summary>
		/// Optional date with no normalization: null is stored and returned as is. Its metadata
		/// sets the short-date format "d" and a date text box.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS_LOJA_TERMINAL.DATA_PARA_TRANSFERENCIA")]		
		[FunctionalPoint( 
			"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
			"IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];" +
			"OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];" + 
			@"ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA_TERMINAL.DATA_PARA_TRANSFERENCIA]" 
		)]        
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[XmlAttribute]
        public DateTime? DataParaTransferencia
        {
            get
            {
 			 return _DataParaTransferencia;
            } 
            set
            {
                // Nullable comparison: two nulls are equal, so setting null over null raises
                // nothing, while null against any date counts as a change.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
				    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }    

		/// <summary>
		/// Second key part, limited to 25 characters. Together with CodigoFilial it is also the
		/// foreign key to the parent ParametrosLoja.
		/// </summary>
		[Key()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS_LOJA_TERMINAL.PARAMETRO")]		
		[FunctionalPoint( 
			"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
			"IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
			"OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];" + 
			@"ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA_TERMINAL.PARAMETRO]" 
		)]        
		[DataMember(IsRequired = true, Name = "Parametro", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Parametro", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[BeltaroStringLength(25)]
        public string Parametro
        {
            get
            {
                    // Same write-back as CodigoFilial: a null or empty value becomes string.Empty
                    // before it is returned.
                    if (_Parametro.IsNullOrEmpty())
                    {
                        _Parametro = string.Empty;
                    }
            return _Parametro;
            }
            set
            {
                if (_Parametro != value)
                {
                    ValidateProperty("Parametro", value);
                    RaiseDataMemberChanging("Parametro");
				    _Parametro = value;
                    RaiseDataMemberChanged("Parametro");
                }
            }
        }    

		/// <summary>
		/// Required flag shown as a check box. Being a plain bool, it reads false until set and can
		/// never be null.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS_LOJA_TERMINAL.PERMITE_ALTERAR_NO_TERMINAL")]		
		[FunctionalPoint( 
			"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
			"IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
			"OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];" + 
			@"ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA_TERMINAL.PERMITE_ALTERAR_NO_TERMINAL]" 
		)]        
		[DataMember(IsRequired = true, Name = "PermiteAlterarNoTerminal", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Permite Alterar No Terminal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
        public bool PermiteAlterarNoTerminal
        {
            get
            {
 			 return _PermiteAlterarNoTerminal;
            } 
            set
            {
                if (_PermiteAlterarNoTerminal != value)
                {
                    ValidateProperty("PermiteAlterarNoTerminal", value);
                    RaiseDataMemberChanging("PermiteAlterarNoTerminal");
				    _PermiteAlterarNoTerminal = value;
                    RaiseDataMemberChanged("PermiteAlterarNoTerminal");
                }
            }
        }    

		/// <summary>
		/// Third key part, limited to 3 characters. Its metadata is the only one in this class with
		/// IsAutomaticSequency set to true.
		/// </summary>
		[Key()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS_LOJA_TERMINAL.TERMINAL")]		
		[FunctionalPoint( 
			"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];" +
			"IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
			"OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];" + 
			@"ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA_TERMINAL.TERMINAL]" 
		)]        
		[DataMember(IsRequired = true, Name = "Terminal", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Terminal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[BeltaroStringLength(3)]
        public string Terminal
        {
            get
            {
                    if (_Terminal.IsNullOrEmpty())
                    {
                        _Terminal = string.Empty;
                    }
            return _Terminal;
            }
            set
            {
                if (_Terminal != value)
                {
                    ValidateProperty("Terminal", value);
                    RaiseDataMemberChanging("Terminal");
				    _Terminal = value;
                    RaiseDataMemberChanged("Terminal");
                }
            }
        }    

		/// <summary>
		/// Required and limited to 100 characters, yet the getter returns the raw field, so an
		/// unset value reads null rather than "" as the key properties do.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS_LOJA_TERMINAL.VALOR_ATUAL")]		
		[FunctionalPoint( 
			"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
			"IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
			"OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];" + 
			@"ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA_TERMINAL.VALOR_ATUAL]" 
		)]        
		[DataMember(IsRequired = true, Name = "ValorAtual", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Valor Atual", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[BeltaroStringLength(100)]
        public string ValorAtual
        {
            get
            {
 			 return _ValorAtual;
            } 
            set
            {
                if (_ValorAtual != value)
                {
                    ValidateProperty("ValorAtual", value);
                    RaiseDataMemberChanging("ValorAtual");
				    _ValorAtual = value;
                    RaiseDataMemberChanged("ValorAtual");
                }
            }
        }    

		/// <summary>
		/// The association pairs CodigoFilial,Parametro on this side with the same names on the
		/// parent, and IsForeignKey marks this entity as the dependent end. Include asks for the
		/// parent to travel with the entity.
		/// </summary>
		[Include()]
		[XmlIgnore()]
		[Association( "FK_ParametrosLoja_ParametrosLojaTerminal" , "CodigoFilial,Parametro"  , "CodigoFilial,Parametro", IsForeignKey = true )]       		
		[Display(AutoGenerateField = false)]
		[DataMember(Name = "ParametrosLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[SoapIgnore()]
        public ParametrosLoja ParametrosLoja
        {
            get
            {
 			 return _ParametrosLoja;
            } 
            set
            {
                // Compares by reference, so a different ParametrosLoja object with the same keys
                // still replaces the current one and raises the notification.
                if (!ReferenceEquals(_ParametrosLoja ,value ))
                {
                    _ParametrosLoja = value;
                    // Unlike the scalar setters, there is no ValidateProperty call and no
                    // changing/changed data-member pair; only a plain property-changed
                    // notification is raised.
                    RaisePropertyChanged("ParametrosLoja");
                }
            }
        }    
		#endregion

		#region ObjectModel

		/// <summary>
		/// Takes the list built by the base class, finds the map for
		/// "POS9502.PARAMETROS_LOJA_TERMINAL" or creates one, and appends one property map per
		/// scalar property, pairing the property name (Source) with its column (Target).
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var maps = base.CreateMetaDataMaps();
			// FirstOrDefault yields null when the base list has no map for this entity set. That
			// leads to a new map with CheckExistence false, added to the same list so it is part
			// of the result.
			var entityMap = maps.Where(e=>e.QualifiedEntitySetName == "POS9502.PARAMETROS_LOJA_TERMINAL").FirstOrDefault();
			if (entityMap ==  null)
			{
				entityMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9502.EDM.PARAMETROS_LOJA_TERMINAL), QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL" };
			maps.Add(entityMap);
			}
			// Terminal, Parametro and CodigoFilial are flagged IsKey with an empty TargetKeyName,
			// matching the key attributes. None of the six maps is flagged as a foreign key.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Terminal", Target = "TERMINAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL"});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Parametro", Target = "PARAMETRO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL"});
			// Non-key maps leave TargetKeyName at its default instead of setting it to an empty
			// string.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorAtual", Target = "VALOR_ATUAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL"});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL"});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL"});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PermiteAlterarNoTerminal", Target = "PERMITE_ALTERAR_NO_TERMINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL"});
			// The returned list is the base list with the six new property maps added to this
			// entity's map.
			return maps;
		}
		#endregion

		#region Methods

		/// <summary>
		/// Empty hooks with no body; OnAfterAdd and OnBeforeDelete currently do nothing when
		/// called.
		/// </summary>
		public void OnAfterAdd()
		{
		}   

		public void OnBeforeDelete()
		{
		}   

		#endregion

		#region Dependencias


		/// <summary>
		/// Kept out of both data-contract and XML serialization, and it always returns null.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}

		#endregion

		#region Visual States - StateRules

		/// <summary>
		/// One visual state rule per scalar property, each excluded from serialization. The setters
		/// compare with != on VisualStateRule and raise a property-changed notification named after
		/// the rule property only when the value differs.
		/// </summary>
		private VisualStateRule _CodigoFilialStateRule;
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return _CodigoFilialStateRule;
			}
			set
			{
				if (_CodigoFilialStateRule != value)
				{
					_CodigoFilialStateRule = value;
					RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for DataParaTransferencia; same compare-then-notify pattern as
		/// CodigoFilialStateRule.
		/// </summary>
		private VisualStateRule _DataParaTransferenciaStateRule;
		[XmlIgnore()]
		[IgnoreDataMember]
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

		/// <summary>
		/// Rule for the Parametro key part; assigning an equal value raises nothing.
		/// </summary>
		private VisualStateRule _ParametroStateRule;
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule ParametroStateRule
		{
			get
			{
				return _ParametroStateRule;
			}
			set
			{
				if (_ParametroStateRule != value)
				{
					_ParametroStateRule = value;
					RaisePropertyChanged("ParametroStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for the PermiteAlterarNoTerminal check box.
		/// </summary>
		private VisualStateRule _PermiteAlterarNoTerminalStateRule;
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule PermiteAlterarNoTerminalStateRule
		{
			get
			{
				return _PermiteAlterarNoTerminalStateRule;
			}
			set
			{
				if (_PermiteAlterarNoTerminalStateRule != value)
				{
					_PermiteAlterarNoTerminalStateRule = value;
					RaisePropertyChanged("PermiteAlterarNoTerminalStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for the Terminal key part.
		/// </summary>
		private VisualStateRule _TerminalStateRule;
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule TerminalStateRule
		{
			get
			{
				return _TerminalStateRule;
			}
			set
			{
				if (_TerminalStateRule != value)
				{
					_TerminalStateRule = value;
					RaisePropertyChanged("TerminalStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for ValorAtual, the last of the six scalar properties to get a rule.
		/// </summary>
		private VisualStateRule _ValorAtualStateRule;
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule ValorAtualStateRule
		{
			get
			{
				return _ValorAtualStateRule;
			}
			set
			{
				if (_ValorAtualStateRule != value)
				{
					_ValorAtualStateRule = value;
					RaisePropertyChanged("ValorAtualStateRule");
				}
			}
		}

		#endregion
	}
}


namespace Beltaro.ETL9001.BO.LjEtlParametrosLojas
{

	#region ServiceProvider

	/// <summary>
	/// Service provider that always answers with the domain service instance passed to its
	/// constructor.
	/// </summary>
	public class LjEtlParametrosLojasServiceProvider : IServiceProvider
	{
		/// <summary>
		/// Set only by the constructor; a null passed there is stored as is and returned by every
		/// GetService call.
		/// </summary>
		private LjEtlParametrosLojasDomainService instance;

		public LjEtlParametrosLojasServiceProvider(LjEtlParametrosLojasDomainService serviceInstance)
		{
			this.instance = serviceInstance;
		}

		/// <summary>
		/// serviceType is ignored, so GetService(typeof(string)) and
		/// GetService(typeof(LjEtlParametrosLojasDomainService)) both return the same stored
		/// instance.
		/// </summary>
		public object GetService(Type serviceType)
		{
			return instance;
		}
	}


	#endregion
}
