namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using System.Xml.Serialization;
    using System.Linq;
	using Beltaro.Tools;
    using System.ComponentModel;
    
    
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="ComprasProdCancelada")]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="COMPRAS_PROD_CANCELADA.COR_PRODUTO,COMPRAS_PROD_CANCELADA.DATA,COMPRAS_PROD_CANCELADA.ENTREGA,COMPRAS_PROD" +
        "_CANCELADA.ITEM,COMPRAS_PROD_CANCELADA.PEDIDO,COMPRAS_PROD_CANCELADA.PRODUTO", IsUpdatable=false, EdmName="Beltaro.POS9508.EDM.POS9508")]
	[Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_corProduto == null) _corProduto =  String.Empty;\r\n            if (_item == null) _item =  String.Empty;\r\n            if (_pedido == null) _pedido =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[ComprasProdCa" +
        "ncelada];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters" +
        "[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[COMPRAS_P" +
        "ROD_CANCELADA];EdmParentEntityName[];IsIQueryable[true]")]
    public class ComprasProdCancelada : Entity
    {
		
	    [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
	    public IBusinessContextControl BusinessControl
	    {
		    get
		    {
			    return null;
		    }
	    }
		
		private System.Nullable<decimal> _Co1;
		
		private VisualStateRule _Co1StateRule;
		
		private System.Nullable<int> _Co10;
		
		private VisualStateRule _Co10StateRule;
		
		private System.Nullable<int> _Co11;
		
		private VisualStateRule _Co11StateRule;
		
		private System.Nullable<int> _Co12;
		
		private VisualStateRule _Co12StateRule;
		
		private System.Nullable<int> _Co13;
		
		private VisualStateRule _Co13StateRule;
		
		private System.Nullable<int> _Co14;
		
		private VisualStateRule _Co14StateRule;
		
		private System.Nullable<int> _Co15;
		
		private VisualStateRule _Co15StateRule;
		
		private System.Nullable<int> _Co16;
		
		private VisualStateRule _Co16StateRule;
		
		private System.Nullable<int> _Co17;
		
		private VisualStateRule _Co17StateRule;
		
		private System.Nullable<int> _Co18;
		
		private VisualStateRule _Co18StateRule;
		
		private System.Nullable<int> _Co19;
		
		private VisualStateRule _Co19StateRule;
		
		private System.Nullable<int> _Co2;
		
		private VisualStateRule _Co2StateRule;
		
		private System.Nullable<int> _Co20;
		
		private VisualStateRule _Co20StateRule;
		
		private System.Nullable<int> _Co21;
		
		private VisualStateRule _Co21StateRule;
		
		private System.Nullable<int> _Co22;
		
		private VisualStateRule _Co22StateRule;
		
		private System.Nullable<int> _Co23;
		
		private VisualStateRule _Co23StateRule;
		
		private System.Nullable<int> _Co24;
		
		private VisualStateRule _Co24StateRule;
		
		private System.Nullable<int> _Co25;
		
		private VisualStateRule _Co25StateRule;
		
		private System.Nullable<int> _Co26;
		
		private VisualStateRule _Co26StateRule;
		
		private System.Nullable<int> _Co27;
		
		private VisualStateRule _Co27StateRule;
		
		private System.Nullable<int> _Co28;
		
		private VisualStateRule _Co28StateRule;
		
		private System.Nullable<int> _Co29;
		
		private VisualStateRule _Co29StateRule;
		
		private System.Nullable<int> _Co3;
		
		private VisualStateRule _Co3StateRule;
		
		private System.Nullable<int> _Co30;
		
		private VisualStateRule _Co30StateRule;
		
		private System.Nullable<int> _Co31;
		
		private VisualStateRule _Co31StateRule;
		
		private System.Nullable<int> _Co32;
		
		private VisualStateRule _Co32StateRule;
		
		private System.Nullable<int> _Co33;
		
		private VisualStateRule _Co33StateRule;
		
		private System.Nullable<int> _Co34;
		
		private VisualStateRule _Co34StateRule;
		
		private System.Nullable<int> _Co35;
		
		private VisualStateRule _Co35StateRule;
		
		private System.Nullable<int> _Co36;
		
		private VisualStateRule _Co36StateRule;
		
		private System.Nullable<int> _Co37;
		
		private VisualStateRule _Co37StateRule;
		
		private System.Nullable<int> _Co38;
		
		private VisualStateRule _Co38StateRule;
		
		private System.Nullable<int> _Co39;
		
		private VisualStateRule _Co39StateRule;
		
		private System.Nullable<int> _Co4;
		
		private VisualStateRule _Co4StateRule;
		
		private System.Nullable<int> _Co40;
		
		private VisualStateRule _Co40StateRule;
		
		private System.Nullable<int> _Co41;
		
		private VisualStateRule _Co41StateRule;
		
		private System.Nullable<int> _Co42;
		
		private VisualStateRule _Co42StateRule;
		
		private System.Nullable<int> _Co43;
		
		private VisualStateRule _Co43StateRule;
		
		private System.Nullable<int> _Co44;
		
		private VisualStateRule _Co44StateRule;
		
		private System.Nullable<int> _Co45;
		
		private VisualStateRule _Co45StateRule;
		
		private System.Nullable<int> _Co46;
		
		private VisualStateRule _Co46StateRule;
		
		private System.Nullable<int> _Co47;
		
		private VisualStateRule _Co47StateRule;
		
		private System.Nullable<int> _Co48;
		
		private VisualStateRule _Co48StateRule;
		
		private System.Nullable<int> _Co5;
		
		private VisualStateRule _Co5StateRule;
		
		private System.Nullable<int> _Co6;
		
		private VisualStateRule _Co6StateRule;
		
		private System.Nullable<int> _Co7;
		
		private VisualStateRule _Co7StateRule;
		
		private System.Nullable<int> _Co8;
		
		private VisualStateRule _Co8StateRule;
		
		private System.Nullable<int> _Co9;
		
		private VisualStateRule _Co9StateRule;
		
		private string _CodigoMotivo;
		
		private VisualStateRule _CodigoMotivoStateRule;
		
		private string _CorProduto;
		
		private VisualStateRule _CorProdutoStateRule;
		
		private System.DateTime _Data;
		
		private VisualStateRule _DataStateRule;
		
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		
		private VisualStateRule _DataParaTransferenciaStateRule;
		
		private System.DateTime _Entrega;
		
		private VisualStateRule _EntregaStateRule;
		
		private string _Item;
		
		private VisualStateRule _ItemStateRule;
		
		private string _Pedido;
		
		private VisualStateRule _PedidoStateRule;
		
		private string _Produto;
		
		private VisualStateRule _ProdutoStateRule;
		
		private System.Nullable<decimal> _QtdeCancelada;
		
		private VisualStateRule _QtdeCanceladaStateRule;
        
		/// <summary>
		/// Native data type:Numeric
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co1", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO1", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO1]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co1")]
		public System.Nullable<decimal> Co1
        {
			get
			{
				return _Co1;
			}
			set
			{
				if ((_Co1 != value))
                {
					this.ValidateProperty("Co1", value);
					this.RaiseDataMemberChanging("Co1");
					_Co1 = value;
					this.RaiseDataMemberChanged("Co1");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co10", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO10", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO10]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co10")]
		public System.Nullable<int> Co10
        {
			get
			{
				return _Co10;
			}
			set
			{
				if ((_Co10 != value))
                {
					this.ValidateProperty("Co10", value);
					this.RaiseDataMemberChanging("Co10");
					_Co10 = value;
					this.RaiseDataMemberChanged("Co10");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co11", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO11", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO11]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co11")]
		public System.Nullable<int> Co11
        {
			get
			{
				return _Co11;
			}
			set
			{
				if ((_Co11 != value))
                {
					this.ValidateProperty("Co11", value);
					this.RaiseDataMemberChanging("Co11");
					_Co11 = value;
					this.RaiseDataMemberChanged("Co11");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co12", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO12", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO12]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co12")]
		public System.Nullable<int> Co12
        {
			get
			{
				return _Co12;
			}
			set
			{
				if ((_Co12 != value))
                {
					this.ValidateProperty("Co12", value);
					this.RaiseDataMemberChanging("Co12");
					_Co12 = value;
					this.RaiseDataMemberChanged("Co12");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co13", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO13", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO13]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co13")]
		public System.Nullable<int> Co13
        {
			get
			{
				return _Co13;
			}
			set
			{
				if ((_Co13 != value))
                {
					this.ValidateProperty("Co13", value);
					this.RaiseDataMemberChanging("Co13");
					_Co13 = value;
					this.RaiseDataMemberChanged("Co13");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co14", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO14", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO14]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co14")]
		public System.Nullable<int> Co14
        {
			get
			{
				return _Co14;
			}
			set
			{
				if ((_Co14 != value))
                {
					this.ValidateProperty("Co14", value);
					this.RaiseDataMemberChanging("Co14");
					_Co14 = value;
					this.RaiseDataMemberChanged("Co14");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co15", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO15", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO15]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co15")]
		public System.Nullable<int> Co15
        {
			get
			{
				return _Co15;
			}
			set
			{
				if ((_Co15 != value))
                {
					this.ValidateProperty("Co15", value);
					this.RaiseDataMemberChanging("Co15");
					_Co15 = value;
					this.RaiseDataMemberChanged("Co15");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co16", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO16", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO16]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co16")]
		public System.Nullable<int> Co16
        {
			get
			{
				return _Co16;
			}
			set
			{
				if ((_Co16 != value))
                {
					this.ValidateProperty("Co16", value);
					this.RaiseDataMemberChanging("Co16");
					_Co16 = value;
					this.RaiseDataMemberChanged("Co16");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co17", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO17", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO17]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co17")]
		public System.Nullable<int> Co17
        {
			get
			{
				return _Co17;
			}
			set
			{
				if ((_Co17 != value))
                {
					this.ValidateProperty("Co17", value);
					this.RaiseDataMemberChanging("Co17");
					_Co17 = value;
					this.RaiseDataMemberChanged("Co17");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co18", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO18", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO18]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co18")]
		public System.Nullable<int> Co18
        {
			get
			{
				return _Co18;
			}
			set
			{
				if ((_Co18 != value))
                {
					this.ValidateProperty("Co18", value);
					this.RaiseDataMemberChanging("Co18");
					_Co18 = value;
					this.RaiseDataMemberChanged("Co18");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co19", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO19", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO19]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co19")]
		public System.Nullable<int> Co19
        {
			get
			{
				return _Co19;
			}
			set
			{
				if ((_Co19 != value))
                {
					this.ValidateProperty("Co19", value);
					this.RaiseDataMemberChanging("Co19");
					_Co19 = value;
					this.RaiseDataMemberChanged("Co19");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co2", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO2", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO2]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co2")]
		public System.Nullable<int> Co2
        {
			get
			{
				return _Co2;
			}
			set
			{
				if ((_Co2 != value))
                {
					this.ValidateProperty("Co2", value);
					this.RaiseDataMemberChanging("Co2");
					_Co2 = value;
					this.RaiseDataMemberChanged("Co2");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co20", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO20", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO20]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co20")]
		public System.Nullable<int> Co20
        {
			get
			{
				return _Co20;
			}
			set
			{
				if ((_Co20 != value))
                {
					this.ValidateProperty("Co20", value);
					this.RaiseDataMemberChanging("Co20");
					_Co20 = value;
					this.RaiseDataMemberChanged("Co20");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co21", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO21", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO21]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co21")]
		public System.Nullable<int> Co21
        {
			get
			{
				return _Co21;
			}
			set
			{
				if ((_Co21 != value))
                {
					this.ValidateProperty("Co21", value);
					this.RaiseDataMemberChanging("Co21");
					_Co21 = value;
					this.RaiseDataMemberChanged("Co21");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co22", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO22", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO22]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co22")]
		public System.Nullable<int> Co22
        {
			get
			{
				return _Co22;
			}
			set
			{
				if ((_Co22 != value))
                {
					this.ValidateProperty("Co22", value);
					this.RaiseDataMemberChanging("Co22");
					_Co22 = value;
					this.RaiseDataMemberChanged("Co22");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co23", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO23", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO23]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co23")]
		public System.Nullable<int> Co23
        {
			get
			{
				return _Co23;
			}
			set
			{
				if ((_Co23 != value))
                {
					this.ValidateProperty("Co23", value);
					this.RaiseDataMemberChanging("Co23");
					_Co23 = value;
					this.RaiseDataMemberChanged("Co23");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co24", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO24", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO24]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co24")]
		public System.Nullable<int> Co24
        {
			get
			{
				return _Co24;
			}
			set
			{
				if ((_Co24 != value))
                {
					this.ValidateProperty("Co24", value);
					this.RaiseDataMemberChanging("Co24");
					_Co24 = value;
					this.RaiseDataMemberChanged("Co24");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co25", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO25", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO25]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co25")]
		public System.Nullable<int> Co25
        {
			get
			{
				return _Co25;
			}
			set
			{
				if ((_Co25 != value))
                {
					this.ValidateProperty("Co25", value);
					this.RaiseDataMemberChanging("Co25");
					_Co25 = value;
					this.RaiseDataMemberChanged("Co25");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co26", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO26", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO26]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co26")]
		public System.Nullable<int> Co26
        {
			get
			{
				return _Co26;
			}
			set
			{
				if ((_Co26 != value))
                {
					this.ValidateProperty("Co26", value);
					this.RaiseDataMemberChanging("Co26");
					_Co26 = value;
					this.RaiseDataMemberChanged("Co26");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co27", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO27", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO27]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co27")]
		public System.Nullable<int> Co27
        {
			get
			{
				return _Co27;
			}
			set
			{
				if ((_Co27 != value))
                {
					this.ValidateProperty("Co27", value);
					this.RaiseDataMemberChanging("Co27");
					_Co27 = value;
					this.RaiseDataMemberChanged("Co27");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co28", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO28", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO28]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co28")]
		public System.Nullable<int> Co28
        {
			get
			{
				return _Co28;
			}
			set
			{
				if ((_Co28 != value))
                {
					this.ValidateProperty("Co28", value);
					this.RaiseDataMemberChanging("Co28");
					_Co28 = value;
					this.RaiseDataMemberChanged("Co28");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co29", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO29", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO29]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co29")]
		public System.Nullable<int> Co29
        {
			get
			{
				return _Co29;
			}
			set
			{
				if ((_Co29 != value))
                {
					this.ValidateProperty("Co29", value);
					this.RaiseDataMemberChanging("Co29");
					_Co29 = value;
					this.RaiseDataMemberChanged("Co29");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co3", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO3", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO3]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co3")]
		public System.Nullable<int> Co3
        {
			get
			{
				return _Co3;
			}
			set
			{
				if ((_Co3 != value))
                {
					this.ValidateProperty("Co3", value);
					this.RaiseDataMemberChanging("Co3");
					_Co3 = value;
					this.RaiseDataMemberChanged("Co3");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co30", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO30", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO30]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co30")]
		public System.Nullable<int> Co30
        {
			get
			{
				return _Co30;
			}
			set
			{
				if ((_Co30 != value))
                {
					this.ValidateProperty("Co30", value);
					this.RaiseDataMemberChanging("Co30");
					_Co30 = value;
					this.RaiseDataMemberChanged("Co30");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co31", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO31", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO31]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co31")]
		public System.Nullable<int> Co31
        {
			get
			{
				return _Co31;
			}
			set
			{
				if ((_Co31 != value))
                {
					this.ValidateProperty("Co31", value);
					this.RaiseDataMemberChanging("Co31");
					_Co31 = value;
					this.RaiseDataMemberChanged("Co31");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co32", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO32", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO32]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co32")]
		public System.Nullable<int> Co32
        {
			get
			{
				return _Co32;
			}
			set
			{
				if ((_Co32 != value))
                {
					this.ValidateProperty("Co32", value);
					this.RaiseDataMemberChanging("Co32");
					_Co32 = value;
					this.RaiseDataMemberChanged("Co32");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co33", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO33", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO33]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co33")]
		public System.Nullable<int> Co33
        {
			get
			{
				return _Co33;
			}
			set
			{
				if ((_Co33 != value))
                {
					this.ValidateProperty("Co33", value);
					this.RaiseDataMemberChanging("Co33");
					_Co33 = value;
					this.RaiseDataMemberChanged("Co33");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co34", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO34", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO34]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co34")]
		public System.Nullable<int> Co34
        {
			get
			{
				return _Co34;
			}
			set
			{
				if ((_Co34 != value))
                {
					this.ValidateProperty("Co34", value);
					this.RaiseDataMemberChanging("Co34");
					_Co34 = value;
					this.RaiseDataMemberChanged("Co34");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co35", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO35", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO35]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co35")]
		public System.Nullable<int> Co35
        {
			get
			{
				return _Co35;
			}
			set
			{
				if ((_Co35 != value))
                {
					this.ValidateProperty("Co35", value);
					this.RaiseDataMemberChanging("Co35");
					_Co35 = value;
					this.RaiseDataMemberChanged("Co35");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co36", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO36", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO36]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co36")]
		public System.Nullable<int> Co36
        {
			get
			{
				return _Co36;
			}
			set
			{
				if ((_Co36 != value))
                {
					this.ValidateProperty("Co36", value);
					this.RaiseDataMemberChanging("Co36");
					_Co36 = value;
					this.RaiseDataMemberChanged("Co36");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co37", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO37", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO37]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co37")]
		public System.Nullable<int> Co37
        {
			get
			{
				return _Co37;
			}
			set
			{
				if ((_Co37 != value))
                {
					this.ValidateProperty("Co37", value);
					this.RaiseDataMemberChanging("Co37");
					_Co37 = value;
					this.RaiseDataMemberChanged("Co37");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co38", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO38", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO38]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co38")]
		public System.Nullable<int> Co38
        {
			get
			{
				return _Co38;
			}
			set
			{
				if ((_Co38 != value))
                {
					this.ValidateProperty("Co38", value);
					this.RaiseDataMemberChanging("Co38");
					_Co38 = value;
					this.RaiseDataMemberChanged("Co38");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co39", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO39", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO39]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co39")]
		public System.Nullable<int> Co39
        {
			get
			{
				return _Co39;
			}
			set
			{
				if ((_Co39 != value))
                {
					this.ValidateProperty("Co39", value);
					this.RaiseDataMemberChanging("Co39");
					_Co39 = value;
					this.RaiseDataMemberChanged("Co39");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co4", Description="", Order=34, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO4", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO4]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co4")]
		public System.Nullable<int> Co4
        {
			get
			{
				return _Co4;
			}
			set
			{
				if ((_Co4 != value))
                {
					this.ValidateProperty("Co4", value);
					this.RaiseDataMemberChanging("Co4");
					_Co4 = value;
					this.RaiseDataMemberChanged("Co4");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co40", Description="", Order=35, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO40", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO40]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co40")]
		public System.Nullable<int> Co40
        {
			get
			{
				return _Co40;
			}
			set
			{
				if ((_Co40 != value))
                {
					this.ValidateProperty("Co40", value);
					this.RaiseDataMemberChanging("Co40");
					_Co40 = value;
					this.RaiseDataMemberChanged("Co40");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co41", Description="", Order=36, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO41", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO41]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co41")]
		public System.Nullable<int> Co41
        {
			get
			{
				return _Co41;
			}
			set
			{
				if ((_Co41 != value))
                {
					this.ValidateProperty("Co41", value);
					this.RaiseDataMemberChanging("Co41");
					_Co41 = value;
					this.RaiseDataMemberChanged("Co41");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co42", Description="", Order=37, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO42", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO42]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co42")]
		public System.Nullable<int> Co42
        {
			get
			{
				return _Co42;
			}
			set
			{
				if ((_Co42 != value))
                {
					this.ValidateProperty("Co42", value);
					this.RaiseDataMemberChanging("Co42");
					_Co42 = value;
					this.RaiseDataMemberChanged("Co42");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co43", Description="", Order=38, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO43", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO43]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co43")]
		public System.Nullable<int> Co43
        {
			get
			{
				return _Co43;
			}
			set
			{
				if ((_Co43 != value))
                {
					this.ValidateProperty("Co43", value);
					this.RaiseDataMemberChanging("Co43");
					_Co43 = value;
					this.RaiseDataMemberChanged("Co43");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co44", Description="", Order=39, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO44", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO44]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co44")]
		public System.Nullable<int> Co44
        {
			get
			{
				return _Co44;
			}
			set
			{
				if ((_Co44 != value))
                {
					this.ValidateProperty("Co44", value);
					this.RaiseDataMemberChanging("Co44");
					_Co44 = value;
					this.RaiseDataMemberChanged("Co44");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co45", Description="", Order=40, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO45", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO45]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co45")]
		public System.Nullable<int> Co45
        {
			get
			{
				return _Co45;
			}
			set
			{
				if ((_Co45 != value))
                {
					this.ValidateProperty("Co45", value);
					this.RaiseDataMemberChanging("Co45");
					_Co45 = value;
					this.RaiseDataMemberChanged("Co45");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co46", Description="", Order=41, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO46", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO46]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co46")]
		public System.Nullable<int> Co46
        {
			get
			{
				return _Co46;
			}
			set
			{
				if ((_Co46 != value))
                {
					this.ValidateProperty("Co46", value);
					this.RaiseDataMemberChanging("Co46");
					_Co46 = value;
					this.RaiseDataMemberChanged("Co46");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co47", Description="", Order=42, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO47", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO47]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co47")]
		public System.Nullable<int> Co47
        {
			get
			{
				return _Co47;
			}
			set
			{
				if ((_Co47 != value))
                {
					this.ValidateProperty("Co47", value);
					this.RaiseDataMemberChanging("Co47");
					_Co47 = value;
					this.RaiseDataMemberChanged("Co47");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co48", Description="", Order=43, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO48", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO48]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co48")]
		public System.Nullable<int> Co48
        {
			get
			{
				return _Co48;
			}
			set
			{
				if ((_Co48 != value))
                {
					this.ValidateProperty("Co48", value);
					this.RaiseDataMemberChanging("Co48");
					_Co48 = value;
					this.RaiseDataMemberChanged("Co48");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co5", Description="", Order=44, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO5", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO5]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co5")]
		public System.Nullable<int> Co5
        {
			get
			{
				return _Co5;
			}
			set
			{
				if ((_Co5 != value))
                {
					this.ValidateProperty("Co5", value);
					this.RaiseDataMemberChanging("Co5");
					_Co5 = value;
					this.RaiseDataMemberChanged("Co5");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co6", Description="", Order=45, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO6", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO6]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co6")]
		public System.Nullable<int> Co6
        {
			get
			{
				return _Co6;
			}
			set
			{
				if ((_Co6 != value))
                {
					this.ValidateProperty("Co6", value);
					this.RaiseDataMemberChanging("Co6");
					_Co6 = value;
					this.RaiseDataMemberChanged("Co6");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co7", Description="", Order=46, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO7", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO7]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co7")]
		public System.Nullable<int> Co7
        {
			get
			{
				return _Co7;
			}
			set
			{
				if ((_Co7 != value))
                {
					this.ValidateProperty("Co7", value);
					this.RaiseDataMemberChanging("Co7");
					_Co7 = value;
					this.RaiseDataMemberChanged("Co7");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co8", Description="", Order=47, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO8", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO8]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co8")]
		public System.Nullable<int> Co8
        {
			get
			{
				return _Co8;
			}
			set
			{
				if ((_Co8 != value))
                {
					this.ValidateProperty("Co8", value);
					this.RaiseDataMemberChanging("Co8");
					_Co8 = value;
					this.RaiseDataMemberChanged("Co8");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Entero
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Co9", Description="", Order=48, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CO9", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO9]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Co9")]
		public System.Nullable<int> Co9
        {
			get
			{
				return _Co9;
			}
			set
			{
				if ((_Co9 != value))
                {
					this.ValidateProperty("Co9", value);
					this.RaiseDataMemberChanging("Co9");
					_Co9 = value;
					this.RaiseDataMemberChanged("Co9");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Texto
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Motivo", Description="", Order=49, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.CODIGO_MOTIVO", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(2)]
		[Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[" +
            "];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderB" +
            "ySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CODIGO_MOTIVO]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CodigoMotivo")]
		public string CodigoMotivo
        {
			get
			{
				return _CodigoMotivo;
			}
			set
			{
				if ((_CodigoMotivo != value))
                {
					this.ValidateProperty("CodigoMotivo", value);
					this.RaiseDataMemberChanging("CodigoMotivo");
					_CodigoMotivo = value;
					this.RaiseDataMemberChanged("CodigoMotivo");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Texto
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cor Produto", Description="", Order=50, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.COR_PRODUTO", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(10)]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.COR_PRODUTO]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="CorProduto")]
		public string CorProduto
        {
			get
			{
				if (((_CorProduto == null) 
							|| _CorProduto.IsNullOrEmpty()))
                {
					_CorProduto = String.Empty;
				}
				return _CorProduto;
			}
			set
			{
				if ((_CorProduto != value))
                {
					this.ValidateProperty("CorProduto", value);
					this.RaiseDataMemberChanging("CorProduto");
					_CorProduto = value;
					this.RaiseDataMemberChanged("CorProduto");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Fecha
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data", Description="", Order=51, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.DATA", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderB" +
            "ySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.DATA]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="Data")]
		public System.DateTime Data
        {
			get
			{
				return _Data;
			}
			set
			{
				if ((_Data != value))
                {
					this.ValidateProperty("Data", value);
					this.RaiseDataMemberChanging("Data");
					_Data = value;
					this.RaiseDataMemberChanged("Data");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Fecha
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Para Transferencia", Description="", Order=52, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.DATA_PARA_TRANSFERENCIA", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderB" +
            "ySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.DATA_PARA_TRANSFERENCIA]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DataParaTransferencia")]
		public System.Nullable<System.DateTime> DataParaTransferencia
        {
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				if ((_DataParaTransferencia != value))
                {
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Fecha
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Entrega", Description="", Order=53, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.ENTREGA", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderB" +
            "ySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.ENTREGA]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="Entrega")]
		public System.DateTime Entrega
        {
			get
			{
				return _Entrega;
			}
			set
			{
				if ((_Entrega != value))
                {
					this.ValidateProperty("Entrega", value);
					this.RaiseDataMemberChanging("Entrega");
					_Entrega = value;
					this.RaiseDataMemberChanged("Entrega");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Texto
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Item", Description="", Order=54, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.ITEM", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(3)]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.ITEM]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="Item")]
		public string Item
        {
			get
			{
				if (((_Item == null) 
							|| _Item.IsNullOrEmpty()))
                {
					_Item = String.Empty;
				}
				return _Item;
			}
			set
			{
				if ((_Item != value))
                {
					this.ValidateProperty("Item", value);
					this.RaiseDataMemberChanging("Item");
					_Item = value;
					this.RaiseDataMemberChanged("Item");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Texto
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Pedido", Description="", Order=55, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.PEDIDO", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.PEDIDO]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="Pedido")]
		public string Pedido
        {
			get
			{
				if (((_Pedido == null) 
							|| _Pedido.IsNullOrEmpty()))
                {
					_Pedido = String.Empty;
				}
				return _Pedido;
			}
			set
			{
				if ((_Pedido != value))
                {
					this.ValidateProperty("Pedido", value);
					this.RaiseDataMemberChanging("Pedido");
					_Pedido = value;
					this.RaiseDataMemberChanged("Pedido");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Texto
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Produto", Description="", Order=56, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.PRODUTO", IsSuggestion=false, LookUpInfo="")]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[Beltaro.Tools.BeltaroStringLength(12)]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.PRODUTO]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="Produto")]
		public string Produto
        {
			get
			{
				if (((_Produto == null) 
							|| _Produto.IsNullOrEmpty()))
                {
					_Produto = String.Empty;
				}
				return _Produto;
			}
			set
			{
				if ((_Produto != value))
                {
					this.ValidateProperty("Produto", value);
					this.RaiseDataMemberChanging("Produto");
					_Produto = value;
					this.RaiseDataMemberChanged("Produto");
				}
			}
		}
        
		/// <summary>
		/// Native data type:Numeric
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Cancelada", Description="", Order=57, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PROD_CANCELADA.QTDE_CANCELADA", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBy" +
            "Sequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.QTDE_CANCELADA]")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="QtdeCancelada")]
		public System.Nullable<decimal> QtdeCancelada
        {
			get
			{
				return _QtdeCancelada;
			}
			set
			{
				if ((_QtdeCancelada != value))
                {
					this.ValidateProperty("QtdeCancelada", value);
					this.RaiseDataMemberChanging("QtdeCancelada");
					_QtdeCancelada = value;
					this.RaiseDataMemberChanged("QtdeCancelada");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co1StateRule
        {
        	get
			{
				return _Co1StateRule;
			}
			set
			{
				if (_Co1StateRule != value)
                {
					_Co1StateRule = value;
					this.RaisePropertyChanged("Co1StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co10StateRule
        {
        	get
			{
				return _Co10StateRule;
			}
			set
			{
				if (_Co10StateRule != value)
                {
					_Co10StateRule = value;
					this.RaisePropertyChanged("Co10StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co11StateRule
        {
        	get
			{
				return _Co11StateRule;
			}
			set
			{
				if (_Co11StateRule != value)
                {
					_Co11StateRule = value;
					this.RaisePropertyChanged("Co11StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co12StateRule
        {
        	get
			{
				return _Co12StateRule;
			}
			set
			{
				if (_Co12StateRule != value)
                {
					_Co12StateRule = value;
					this.RaisePropertyChanged("Co12StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co13StateRule
        {
        	get
			{
				return _Co13StateRule;
			}
			set
			{
				if (_Co13StateRule != value)
                {
					_Co13StateRule = value;
					this.RaisePropertyChanged("Co13StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co14StateRule
        {
        	get
			{
				return _Co14StateRule;
			}
			set
			{
				if (_Co14StateRule != value)
                {
					_Co14StateRule = value;
					this.RaisePropertyChanged("Co14StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co15StateRule
        {
        	get
			{
				return _Co15StateRule;
			}
			set
			{
				if (_Co15StateRule != value)
                {
					_Co15StateRule = value;
					this.RaisePropertyChanged("Co15StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co16StateRule
        {
        	get
			{
				return _Co16StateRule;
			}
			set
			{
				if (_Co16StateRule != value)
                {
					_Co16StateRule = value;
					this.RaisePropertyChanged("Co16StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co17StateRule
        {
        	get
			{
				return _Co17StateRule;
			}
			set
			{
				if (_Co17StateRule != value)
                {
					_Co17StateRule = value;
					this.RaisePropertyChanged("Co17StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co18StateRule
        {
        	get
			{
				return _Co18StateRule;
			}
			set
			{
				if (_Co18StateRule != value)
                {
					_Co18StateRule = value;
					this.RaisePropertyChanged("Co18StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co19StateRule
        {
        	get
			{
				return _Co19StateRule;
			}
			set
			{
				if (_Co19StateRule != value)
                {
					_Co19StateRule = value;
					this.RaisePropertyChanged("Co19StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co2StateRule
        {
        	get
			{
				return _Co2StateRule;
			}
			set
			{
				if (_Co2StateRule != value)
                {
					_Co2StateRule = value;
					this.RaisePropertyChanged("Co2StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co20StateRule
        {
        	get
			{
				return _Co20StateRule;
			}
			set
			{
				if (_Co20StateRule != value)
                {
					_Co20StateRule = value;
					this.RaisePropertyChanged("Co20StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co21StateRule
        {
        	get
			{
				return _Co21StateRule;
			}
			set
			{
				if (_Co21StateRule != value)
                {
					_Co21StateRule = value;
					this.RaisePropertyChanged("Co21StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co22StateRule
        {
        	get
			{
				return _Co22StateRule;
			}
			set
			{
				if (_Co22StateRule != value)
                {
					_Co22StateRule = value;
					this.RaisePropertyChanged("Co22StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co23StateRule
        {
        	get
			{
				return _Co23StateRule;
			}
			set
			{
				if (_Co23StateRule != value)
                {
					_Co23StateRule = value;
					this.RaisePropertyChanged("Co23StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co24StateRule
        {
        	get
			{
				return _Co24StateRule;
			}
			set
			{
				if (_Co24StateRule != value)
                {
					_Co24StateRule = value;
					this.RaisePropertyChanged("Co24StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co25StateRule
        {
        	get
			{
				return _Co25StateRule;
			}
			set
			{
				if (_Co25StateRule != value)
                {
					_Co25StateRule = value;
					this.RaisePropertyChanged("Co25StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co26StateRule
        {
        	get
			{
				return _Co26StateRule;
			}
			set
			{
				if (_Co26StateRule != value)
                {
					_Co26StateRule = value;
					this.RaisePropertyChanged("Co26StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co27StateRule
        {
        	get
			{
				return _Co27StateRule;
			}
			set
			{
				if (_Co27StateRule != value)
                {
					_Co27StateRule = value;
					this.RaisePropertyChanged("Co27StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co28StateRule
        {
        	get
			{
				return _Co28StateRule;
			}
			set
			{
				if (_Co28StateRule != value)
                {
					_Co28StateRule = value;
					this.RaisePropertyChanged("Co28StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co29StateRule
        {
        	get
			{
				return _Co29StateRule;
			}
			set
			{
				if (_Co29StateRule != value)
                {
					_Co29StateRule = value;
					this.RaisePropertyChanged("Co29StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co3StateRule
        {
        	get
			{
				return _Co3StateRule;
			}
			set
			{
				if (_Co3StateRule != value)
                {
					_Co3StateRule = value;
					this.RaisePropertyChanged("Co3StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co30StateRule
        {
        	get
			{
				return _Co30StateRule;
			}
			set
			{
				if (_Co30StateRule != value)
                {
					_Co30StateRule = value;
					this.RaisePropertyChanged("Co30StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co31StateRule
        {
        	get
			{
				return _Co31StateRule;
			}
			set
			{
				if (_Co31StateRule != value)
                {
					_Co31StateRule = value;
					this.RaisePropertyChanged("Co31StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co32StateRule
        {
        	get
			{
				return _Co32StateRule;
			}
			set
			{
				if (_Co32StateRule != value)
                {
					_Co32StateRule = value;
					this.RaisePropertyChanged("Co32StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co33StateRule
        {
        	get
			{
				return _Co33StateRule;
			}
			set
			{
				if (_Co33StateRule != value)
                {
					_Co33StateRule = value;
					this.RaisePropertyChanged("Co33StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co34StateRule
        {
        	get
			{
				return _Co34StateRule;
			}
			set
			{
				if (_Co34StateRule != value)
                {
					_Co34StateRule = value;
					this.RaisePropertyChanged("Co34StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co35StateRule
        {
        	get
			{
				return _Co35StateRule;
			}
			set
			{
				if (_Co35StateRule != value)
                {
					_Co35StateRule = value;
					this.RaisePropertyChanged("Co35StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co36StateRule
        {
        	get
			{
				return _Co36StateRule;
			}
			set
			{
				if (_Co36StateRule != value)
                {
					_Co36StateRule = value;
					this.RaisePropertyChanged("Co36StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co37StateRule
        {
        	get
			{
				return _Co37StateRule;
			}
			set
			{
				if (_Co37StateRule != value)
                {
					_Co37StateRule = value;
					this.RaisePropertyChanged("Co37StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co38StateRule
        {
        	get
			{
				return _Co38StateRule;
			}
			set
			{
				if (_Co38StateRule != value)
                {
					_Co38StateRule = value;
					this.RaisePropertyChanged("Co38StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co39StateRule
        {
        	get
			{
				return _Co39StateRule;
			}
			set
			{
				if (_Co39StateRule != value)
                {
					_Co39StateRule = value;
					this.RaisePropertyChanged("Co39StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co4StateRule
        {
        	get
			{
				return _Co4StateRule;
			}
			set
			{
				if (_Co4StateRule != value)
                {
					_Co4StateRule = value;
					this.RaisePropertyChanged("Co4StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co40StateRule
        {
        	get
			{
				return _Co40StateRule;
			}
			set
			{
				if (_Co40StateRule != value)
                {
					_Co40StateRule = value;
					this.RaisePropertyChanged("Co40StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co41StateRule
        {
        	get
			{
				return _Co41StateRule;
			}
			set
			{
				if (_Co41StateRule != value)
                {
					_Co41StateRule = value;
					this.RaisePropertyChanged("Co41StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co42StateRule
        {
        	get
			{
				return _Co42StateRule;
			}
			set
			{
				if (_Co42StateRule != value)
                {
					_Co42StateRule = value;
					this.RaisePropertyChanged("Co42StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co43StateRule
        {
        	get
			{
				return _Co43StateRule;
			}
			set
			{
				if (_Co43StateRule != value)
                {
					_Co43StateRule = value;
					this.RaisePropertyChanged("Co43StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co44StateRule
        {
        	get
			{
				return _Co44StateRule;
			}
			set
			{
				if (_Co44StateRule != value)
                {
					_Co44StateRule = value;
					this.RaisePropertyChanged("Co44StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co45StateRule
        {
        	get
			{
				return _Co45StateRule;
			}
			set
			{
				if (_Co45StateRule != value)
                {
					_Co45StateRule = value;
					this.RaisePropertyChanged("Co45StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co46StateRule
        {
        	get
			{
				return _Co46StateRule;
			}
			set
			{
				if (_Co46StateRule != value)
                {
					_Co46StateRule = value;
					this.RaisePropertyChanged("Co46StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co47StateRule
        {
        	get
			{
				return _Co47StateRule;
			}
			set
			{
				if (_Co47StateRule != value)
                {
					_Co47StateRule = value;
					this.RaisePropertyChanged("Co47StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co48StateRule
        {
        	get
			{
				return _Co48StateRule;
			}
			set
			{
				if (_Co48StateRule != value)
                {
					_Co48StateRule = value;
					this.RaisePropertyChanged("Co48StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co5StateRule
        {
        	get
			{
				return _Co5StateRule;
			}
			set
			{
				if (_Co5StateRule != value)
                {
					_Co5StateRule = value;
					this.RaisePropertyChanged("Co5StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co6StateRule
        {
        	get
			{
				return _Co6StateRule;
			}
			set
			{
				if (_Co6StateRule != value)
                {
					_Co6StateRule = value;
					this.RaisePropertyChanged("Co6StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co7StateRule
        {
        	get
			{
				return _Co7StateRule;
			}
			set
			{
				if (_Co7StateRule != value)
                {
					_Co7StateRule = value;
					this.RaisePropertyChanged("Co7StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co8StateRule
        {
        	get
			{
				return _Co8StateRule;
			}
			set
			{
				if (_Co8StateRule != value)
                {
					_Co8StateRule = value;
					this.RaisePropertyChanged("Co8StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Co9StateRule
        {
        	get
			{
				return _Co9StateRule;
			}
			set
			{
				if (_Co9StateRule != value)
                {
					_Co9StateRule = value;
					this.RaisePropertyChanged("Co9StateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule CodigoMotivoStateRule
        {
        	get
			{
				return _CodigoMotivoStateRule;
			}
			set
			{
				if (_CodigoMotivoStateRule != value)
                {
					_CodigoMotivoStateRule = value;
					this.RaisePropertyChanged("CodigoMotivoStateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule CorProdutoStateRule
        {
        	get
			{
				return _CorProdutoStateRule;
			}
			set
			{
				if (_CorProdutoStateRule != value)
                {
					_CorProdutoStateRule = value;
					this.RaisePropertyChanged("CorProdutoStateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule DataStateRule
        {
        	get
			{
				return _DataStateRule;
			}
			set
			{
				if (_DataStateRule != value)
                {
					_DataStateRule = value;
					this.RaisePropertyChanged("DataStateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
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
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule EntregaStateRule
        {
        	get
			{
				return _EntregaStateRule;
			}
			set
			{
				if (_EntregaStateRule != value)
                {
					_EntregaStateRule = value;
					this.RaisePropertyChanged("EntregaStateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule ItemStateRule
        {
        	get
			{
				return _ItemStateRule;
			}
			set
			{
				if (_ItemStateRule != value)
                {
					_ItemStateRule = value;
					this.RaisePropertyChanged("ItemStateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule PedidoStateRule
        {
        	get
			{
				return _PedidoStateRule;
			}
			set
			{
				if (_PedidoStateRule != value)
                {
					_PedidoStateRule = value;
					this.RaisePropertyChanged("PedidoStateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule ProdutoStateRule
        {
        	get
			{
				return _ProdutoStateRule;
			}
			set
			{
				if (_ProdutoStateRule != value)
                {
					_ProdutoStateRule = value;
					this.RaisePropertyChanged("ProdutoStateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule QtdeCanceladaStateRule
        {
        	get
			{
				return _QtdeCanceladaStateRule;
			}
			set
			{
				if (_QtdeCanceladaStateRule != value)
                {
					_QtdeCanceladaStateRule = value;
					this.RaisePropertyChanged("QtdeCanceladaStateRule");
				}
			}
		}
		
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
			System.Collections.Generic.List<EdmEntityMetaData> result =  base.CreateMetaDataMaps();
			EdmEntityMetaData eemdm = result.Where(e => e.QualifiedEntitySetName == "POS9508.COMPRAS_PROD_CANCELADA").FirstOrDefault();
            if (eemdm == null)
            {
				eemdm = new EdmEntityMetaData()
                 {
                    EdmEntityType = typeof(Beltaro.POS9508.EDM.COMPRAS_PROD_CANCELADA),
                    CheckExistence = false,
                    QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA"
                };
				result.Add(eemdm);
			}
			eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co1", Target="CO1", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co2", Target="CO2", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co3", Target="CO3", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co4", Target="CO4", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co5", Target="CO5", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co6", Target="CO6", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co7", Target="CO7", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co8", Target="CO8", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co9", Target="CO9", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co10", Target="CO10", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co11", Target="CO11", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co12", Target="CO12", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co13", Target="CO13", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co14", Target="CO14", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co15", Target="CO15", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co16", Target="CO16", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co17", Target="CO17", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co18", Target="CO18", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co19", Target="CO19", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co20", Target="CO20", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co21", Target="CO21", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co22", Target="CO22", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co23", Target="CO23", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co24", Target="CO24", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co25", Target="CO25", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co26", Target="CO26", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co27", Target="CO27", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co28", Target="CO28", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co29", Target="CO29", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co30", Target="CO30", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co31", Target="CO31", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co32", Target="CO32", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co33", Target="CO33", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co34", Target="CO34", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co35", Target="CO35", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co36", Target="CO36", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co37", Target="CO37", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co38", Target="CO38", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co39", Target="CO39", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co40", Target="CO40", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co41", Target="CO41", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co42", Target="CO42", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co43", Target="CO43", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co44", Target="CO44", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co45", Target="CO45", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co46", Target="CO46", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co47", Target="CO47", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Co48", Target="CO48", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Data", Target="DATA", TargetKeyName="", IsKey=true, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Item", Target="ITEM", TargetKeyName="", IsKey=true, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Pedido", Target="PEDIDO", TargetKeyName="", IsKey=true, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Entrega", Target="ENTREGA", TargetKeyName="", IsKey=true, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="Produto", Target="PRODUTO", TargetKeyName="", IsKey=true, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="CorProduto", Target="COR_PRODUTO", TargetKeyName="", IsKey=true, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="CodigoMotivo", Target="CODIGO_MOTIVO", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="QtdeCancelada", Target="QTDE_CANCELADA", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
            eemdm.PropertiesMap.Add(new EdmEntityPropertydMap() {Source="DataParaTransferencia", Target="DATA_PARA_TRANSFERENCIA", IsKey=false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PROD_CANCELADA", RelationPropertyName = "COMPRAS_PROD_CANCELADA"});
			return result;
		}
		
		public void OnAfterAdd()
        {
		}
		
		public void OnBeforeDelete()
        {
		}
    }
}
