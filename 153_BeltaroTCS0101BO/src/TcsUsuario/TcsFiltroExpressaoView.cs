/*
 * Holds one expression row of a user transaction filter: a field, operator, condition and value,
 * with an optional parent id, keyed by Id together with IdFilter. It is published with
 * IsUpdatable=false and linked to its owning TcsUsuarioTransacaoFiltro through IdFilter. The
 * scalar setters validate and raise DataMemberChanging/Changed only when the value really changes.
 * Each column also has a VisualStateRule property that raises plain PropertyChanged. On add,
 * OnAfterAdd assigns a temporary Id and then OnAdded renumbers it to one past the highest Id among
 * the sibling expressions of the same filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Resources.Localization;

using Beltaro.TCS0101.BO.Domains;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.TCS0101.EDM;


namespace Beltaro.TCS0101.BO.TcsUsuario
{
	[Serializable()]
	[BeltaroPublicationViewAttribute(PrimaryKeys="TcsFiltroExpressaoView.EntityUniqueKey", IsUpdatable=false, EdmName="Beltaro.TCS0101.EDM.TCS0101")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[TcsFiltroExpressaoView];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From  as #Alias# ];EdmEntityName[];EdmParentEntityName[TCS_USUARIO_TRANSACAO_FILTRO];IsIQueryable[false]")]
	[DataContractAttribute(IsReference=false, Name="TcsFiltroExpressaoView")]
	public class TcsFiltroExpressaoView : Entity
	{
		
		#region AtributosPrivados
		
		/// <summary>
		/// Backing fields for the data members. Write them only through the public setters so that
		/// validation and change notifications run.
		/// </summary>
		private string _Condition;
		
		private string _Field;
		
		private int _Id;
		
		private int _IdFilter;
		
		private string _Operator;
		
		private System.Nullable<int> _ParentId;
		
		private string _Value;
		
		/// <summary>
		/// Reference to the owning filter. OnAdded reads its expression list to number this row, so
		/// the parent must be set before an add is completed.
		/// </summary>
		private TcsUsuarioTransacaoFiltro _TcsUsuarioTransacaoFiltro;
		
		/// <summary>
		/// Per-column UI state rules. Their properties are marked XmlIgnore and IgnoreDataMember,
		/// so these values are not sent with the entity.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _ConditionStateRule;
		
		private Beltaro.Tools.VisualStateRule _FieldStateRule;
		
		private Beltaro.Tools.VisualStateRule _IdStateRule;
		
		private Beltaro.Tools.VisualStateRule _IdFilterStateRule;
		
		private Beltaro.Tools.VisualStateRule _OperatorStateRule;

		private Beltaro.Tools.VisualStateRule _ParentIdStateRule;

		private Beltaro.Tools.VisualStateRule _ValueStateRule;
		
		#endregion
		
		#region Propriedades
		
		/// <summary>
		/// Condition is a ComboBox bound to the FilterCondition domain. GetConditionValues below
		/// returns the same domain's key/value pairs for filling the list.
		/// </summary>
		[DataMember(Name="Condition", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[FilterCondition];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[Editable(true)]
		[Display(Name="Condição", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[BeltaroPublicationField(EdmKey="", IsSuggestion = false, LookUpInfo="")]
		public string Condition
		{
			get
			{
				return this._Condition;
			}
			set
			{
				// String != compares by value, so assigning an equal string skips validation and
				// both notifications entirely.
				if ((this._Condition != value))
				{
					// Validation runs before the field is written. If ValidateProperty throws, the
					// old value stays and no changing or changed event is raised.
					ValidateProperty("Condition", value);
					this.RaiseDataMemberChanging("Condition");
					this._Condition = value;
					this.RaiseDataMemberChanged("Condition");
				}
			}
		}
		
		/// <summary>
		/// Field is a lookup text box fed by the LookUpTables source named in LookUpInfo. It is
		/// shown with the caption "Expressão".
		/// </summary>
		[DataMember(Name="Field", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroPublicationField(LookUpInfo="string#Field#true#::LookUpTables##false#false###Beltaro.TCS0101.BO.TcsFiltro#IEnumerable", IsSuggestion=false, EdmKey="")]
		[Editable(true)]
		[Display(Name="Expressão", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		public string Field
		{
			get
			{
				return this._Field;
			}
			set
			{
				if ((this._Field != value))
				{
					ValidateProperty("Field", value);
					this.RaiseDataMemberChanging("Field");
					this._Field = value;
					this.RaiseDataMemberChanged("Field");
				}
			}
		}
		
		/// <summary>
		/// Id and IdFilter both carry [Key], forming a composite key. Id only needs to be unique
		/// within one filter, which is what OnAdded produces.
		/// </summary>
		[DataMember(Name="Id", IsRequired=true, EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Editable(true)]
		[Display(Name="Id", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(EdmKey="", IsSuggestion = false, LookUpInfo="")]
		[Key()]
		[RoundtripOriginal]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					ValidateProperty("Id", value);
					this.RaiseDataMemberChanging("Id");
					this._Id = value;
					this.RaiseDataMemberChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// IdFilter is the foreign key side of the association below, matched against IdFiltro on
		/// TcsUsuarioTransacaoFiltro. It is hidden from generated UI (AutoGenerateField=false).
		/// </summary>
		[DataMember(Name="IdFilter", IsRequired=true, EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Editable(true)]
		[Display(Name="IdFilter", Description="", Order=-1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Key()]
		[BeltaroPublicationField(EdmKey="", IsSuggestion = false, LookUpInfo="")]
		[RoundtripOriginal]
		public int IdFilter
		{
			get
			{
				return this._IdFilter;
			}
			set
			{
				if ((this._IdFilter != value))
				{
					ValidateProperty("IdFilter", value);
					this.RaiseDataMemberChanging("IdFilter");
					this._IdFilter = value;
					this.RaiseDataMemberChanged("IdFilter");
				}
			}
		}
		
		[DataMember(Name="Operator", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[FilterOperator];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroPublicationField(EdmKey="", IsSuggestion = false, LookUpInfo="")]
		[Editable(true)]
		[Display(Name="Operador", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		public string Operator
		{
			get
			{
				return this._Operator;
			}
			set
			{
				if ((this._Operator != value))
				{
					ValidateProperty("Operator", value);
					this.RaiseDataMemberChanging("Operator");
					this._Operator = value;
					this.RaiseDataMemberChanged("Operator");
				}
			}
		}
		
		[DataMember(Name="ParentId", EmitDefaultValue=true)]
		[BeltaroPublicationField(EdmKey="", IsSuggestion = false, LookUpInfo="")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[Editable(true)]
		[Display(Name="Parent Id", Description="", Order=-1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		public System.Nullable<int> ParentId
		{
			get
			{
				return this._ParentId;
			}
			set
			{
				// Comparing both the values and HasValue treats null and 0 as different. For
				// example, old null and new 0 give 0 == 0 but HasValue false != true, so the
				// change is raised.
				if (((this._ParentId.GetValueOrDefault () != value.GetValueOrDefault()) 
							|| (this._ParentId.HasValue != value.HasValue)))
				{
					ValidateProperty("ParentId", value);
					this.RaiseDataMemberChanging("ParentId");
					this._ParentId = value;
					this.RaiseDataMemberChanged("ParentId");
				}
			}
		}
		
		/// <summary>
		/// Value is a lookup text box fed by the LookUpParams source, in the same way Field uses
		/// LookUpTables.
		/// </summary>
		[DataMember(Name="Value", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroPublicationField(LookUpInfo="string#Value#true#::LookUpParams##false#false###Beltaro.TCS0101.BO.TcsFiltro#IEnumerable", IsSuggestion=false, EdmKey="")]
		[Editable(true)]
		[Display(Name="Valor", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					ValidateProperty("Value", value);
					this.RaiseDataMemberChanging("Value");
					this._Value = value;
					this.RaiseDataMemberChanged("Value");
				}
			}
		}
		
			/// <summary>
			/// Navigation to the owning filter, included with the entity but ignored by XML and
			/// SOAP serialization. The association joins this IdFilter to the parent's IdFiltro.
			/// </summary>
			[DataMember(Name="TcsUsuarioTransacaoFiltro", EmitDefaultValue=true)]
			[XmlAttribute()]
			[IncludeAttribute()]
			[XmlIgnore()]
			[SoapIgnore()]
			[Display(AutoGenerateField=false)]
			[Association("FK_TcsUsuarioTransacaoFiltro_TcsFiltroExpressaoView", "IdFilter", "IdFiltro", IsForeignKey=true)]
			public TcsUsuarioTransacaoFiltro TcsUsuarioTransacaoFiltro
			{
				get
				{
					return this._TcsUsuarioTransacaoFiltro;
				}
				set
				{
					// This is a reference comparison. The setter raises only PropertyChanged,
					// skipping ValidateProperty and the DataMemberChanging/Changed pair used by
					// the scalar properties.
					if ((this._TcsUsuarioTransacaoFiltro != value))
					{
					this._TcsUsuarioTransacaoFiltro = value;
					base.RaisePropertyChanged("TcsUsuarioTransacaoFiltro");
					}
				}
			}
		


		#endregion


		#region M_tricas
		
		#region ExecuteOnAfterAdd

		/// <summary>
		/// Call this only once the entity is already in its parent's TcsFiltroExpressaoViewList.
		/// For example, if the entity is not yet in the list and the list holds one other row with
		/// Id 1, the Count &gt; 1 test fails and this row also gets Id 1.
		/// </summary>
		public void OnAfterAdd()
		{	
			// Masking off the sign bit keeps the Id non-negative. OnAdded runs right after
			// and always replaces this value with the filter-relative sequence number.
			Id = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
			OnAdded();
		}

		#endregion
		
		#region ExecuteOnBeforeDelete

		/// <summary>
		/// The body is empty, so deleting an expression does no cleanup and does not renumber the
		/// remaining rows. Gaps left in Id are simply skipped over by later adds, because OnAdded
		/// uses the maximum.
		/// </summary>
		public void OnBeforeDelete()
		{	
			
		}

		#endregion

		#region BusinessControl

		/// <summary>
		/// The getter always returns null, and the property is excluded from both XML and
		/// data-contract serialization.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get
			{ 
         return null;
			}
		}

		#endregion	
				
		#region ConditionStateRule

        /// <summary>
        /// The state rule properties raise only PropertyChanged on a real reference change, without
        /// validation. Setting the same rule instance again raises nothing.
        /// </summary>
        [XmlIgnore]
		[IgnoreDataMember()]
        public VisualStateRule ConditionStateRule
        { 
            get
            {
                return _ConditionStateRule;
            } 
            set
            {
                if(_ConditionStateRule != value)
                { 
                    _ConditionStateRule = value;
                    this.RaisePropertyChanged("ConditionStateRule");
                } 
             }
        } 

        /// <summary>
        /// Returns the FilterCondition domain values that feed the Condition ComboBox. Its keys are
        /// the values expected in Condition.
        /// </summary>
        public Dictionary<string, string> GetConditionValues()
        { 
			return Beltaro.Framework.Domains.BM.Domains.FilterCondition.GetValues();
        }
		#endregion

		#region FieldStateRule

        /// <summary>
        /// Field, Id, IdFilter, ParentId and Value have matching state rule properties with the
        /// same notify-on-change pattern.
        /// </summary>
        [XmlIgnore]
		[IgnoreDataMember()]
        public VisualStateRule FieldStateRule
        { 
            get
            {
                return _FieldStateRule;
            } 
            set
            {
                if(_FieldStateRule != value)
                { 
                    _FieldStateRule = value;
                    this.RaisePropertyChanged("FieldStateRule");
                } 
             }
        } 

		#endregion

		#region IdStateRule

        [XmlIgnore]
		[IgnoreDataMember()]
        public VisualStateRule IdStateRule
        { 
            get
            {
                return _IdStateRule;
            } 
            set
            {
                if(_IdStateRule != value)
                { 
                    _IdStateRule = value;
                    this.RaisePropertyChanged("IdStateRule");
                } 
             }
        } 

		#endregion

		#region IdFilterStateRule

        [XmlIgnore]
		[IgnoreDataMember()]
        public VisualStateRule IdFilterStateRule
        { 
            get
            {
                return _IdFilterStateRule;
            } 
            set
            {
                if(_IdFilterStateRule != value)
                { 
                    _IdFilterStateRule = value;
                    this.RaisePropertyChanged("IdFilterStateRule");
                } 
             }
        } 

		#endregion
		
		#region OperatorStateRule

        [XmlIgnore]
		[IgnoreDataMember()]
        public VisualStateRule OperatorStateRule
        { 
            get
            {
                return _OperatorStateRule;
            } 
            set
            {
                if(_OperatorStateRule != value)
                { 
                    _OperatorStateRule = value;
                    this.RaisePropertyChanged("OperatorStateRule");
                } 
             }
        } 
 
        /// <summary>
        /// Returns the FilterOperator domain values that feed the Operator ComboBox, which is
        /// declared with DomainName FilterOperator.
        /// </summary>
        public Dictionary<string, string> GetOperatorValues()
        { 
			return Beltaro.Framework.Domains.BM.Domains.FilterOperator.GetValues();
        }

		#endregion

		#region ParentIdStateRule

        /// <summary>
        /// ParentId, like Id and IdFilter, is marked non-editable in its FunctionalPoint settings.
        /// This rule only carries its visual state.
        /// </summary>
        [XmlIgnore]
		[IgnoreDataMember()]
        public VisualStateRule ParentIdStateRule
        { 
            get
            {
                return _ParentIdStateRule;
            } 
            set
            {
                if(_ParentIdStateRule != value)
                { 
                    _ParentIdStateRule = value;
                    this.RaisePropertyChanged("ParentIdStateRule");
                } 
             }
        } 

		#endregion

		#region ValueStateRule

        [XmlIgnore]
		[IgnoreDataMember()]
        public VisualStateRule ValueStateRule
        { 
            get
            {
                return _ValueStateRule;
            } 
            set
            {
                if(_ValueStateRule != value)
                { 
                    _ValueStateRule = value;
                    this.RaisePropertyChanged("ValueStateRule");
                } 
             }
        }

	#endregion

		/// <summary>
		/// Numbers the row as one past the largest sibling Id. For example, if the list holds Ids
		/// 1, 2 and 5 plus this row, the count is 4, the max of the others is 5, and Id becomes 6.
		/// With no parent, or with this row alone in the list, Id is 1.
		/// </summary>
		public void OnAdded()
		{
			if(this.TcsUsuarioTransacaoFiltro != null && this.TcsUsuarioTransacaoFiltro.TcsFiltroExpressaoViewList.Count() > 1 )
			{
				// Excluding this row keeps its temporary random Id from OnAfterAdd out of the
				// maximum. Count > 1 guarantees at least one other row, so Max never runs on an
				// empty sequence.
				Id = this.TcsUsuarioTransacaoFiltro.TcsFiltroExpressaoViewList.Where ( e => e != this ).Max ( e => e.Id ) + 1;
			}
			else
			{
				Id = 1;
			}
		}

		#endregion

	}
}
