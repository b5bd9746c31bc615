/*
 * Defines an entity class over W_LJ_ETL_PRODUTOS_FILIAL whose identity is the three strings
 * CodigoTabPreco, Filial and Produto taken together. CreateMetaDataMaps registers only those three
 * columns, all as keys, in the ETL entity set. Each getter turns a null or empty field into
 * string.Empty, and each setter validates and raises changing and changed events only when the
 * value differs. The add and delete hooks do nothing, so key values come only from callers. Three
 * VisualStateRule properties hold non-serialized rules and raise plain property-changed events.
 */
using Beltaro.Tools;
using SolsaDex.EDM;
using System;
using Beltaro.Data;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Business.Tools;

namespace Beltaro.POS9502.BO.LjEtl
{
	#region
	// The view lists three PrimaryKeys columns, each also marked [Key] and IsKey true in
	// CreateMetaDataMaps. The injected GetIdentity snippet replaces null key fields with empty
	// strings, mirroring what the getters below do.
	[BeltaroPublicationViewAttribute(
	    IsUpdatable = false,
        EdmName = "SolsaDex.EDM.ETL",
	    PrimaryKeys = "W_LJ_ETL_PRODUTOS_FILIAL.CODIGO_TAB_PRECO,W_LJ_ETL_PRODUTOS_FILIAL.FILIAL,W_LJ_ETL_PRODUTOS_FILIAL.PRODUTO")]
	[DataContract(IsReference = false, Name = "WLjEtlProdutosFilial")]
	[Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[WLjEtlProdutosFilial];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_LJ_ETL_PRODUTOS_FILIAL];EdmParentEntityName[];IsIQueryable[true]")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
	#endregion
	public  class WLjEtlProdutosFilial : Beltaro.Data.Entity
	{
		#region Initialize EntityClass
        /// <summary>
        /// Uses the same reuse-or-create lookup on the base list, then extends the entry with the
        /// three key columns only.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var retorno = base.CreateMetaDataMaps();
            var mainEntityDataMap = retorno.Where(e => e.QualifiedEntitySetName == "ETL.W_LJ_ETL_PRODUTOS_FILIAL").FirstOrDefault();
            if (mainEntityDataMap == null)
            {
                mainEntityDataMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(W_LJ_ETL_PRODUTOS_FILIAL), QualifiedEntitySetName = "ETL.W_LJ_ETL_PRODUTOS_FILIAL" };
                retorno.Add(mainEntityDataMap);
            }
    
            // Keys are appended in the order Filial, Produto, CodigoTabPreco, which differs from
            // the order in the view's PrimaryKeys list.
            mainEntityDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.W_LJ_ETL_PRODUTOS_FILIAL", RelationPropertyName = "W_LJ_ETL_PRODUTOS_FILIAL"});
            mainEntityDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.W_LJ_ETL_PRODUTOS_FILIAL", RelationPropertyName = "W_LJ_ETL_PRODUTOS_FILIAL"});
            mainEntityDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.W_LJ_ETL_PRODUTOS_FILIAL", RelationPropertyName = "W_LJ_ETL_PRODUTOS_FILIAL"});

            return retorno;
        }

        #endregion
		#region DataProperties

        /// <summary>
        /// CodigoTabPreco is limited to two characters and required. Its FunctionalPoint marks it
        /// IsAutomaticSequency true, yet OnAfterAdd assigns nothing.
        /// </summary>
        private string _CodigoTabPreco;
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(2)]
		[BeltaroPublicationField(
			EdmKey = "W_LJ_ETL_PRODUTOS_FILIAL.CODIGO_TAB_PRECO",
			IsSuggestion = false, 
			LookUpInfo = "")]
		[XmlAttribute]
		[DataMember (IsRequired = true, EmitDefaultValue = true, Name="CodigoTabPreco")]
		[Editable(true)]
		[Display(GroupName = "", Name = "Codigo Tab Preco", Description = "", Order=1, AutoGenerateField = true, ResourceType = null )]
		[Key]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_PRODUTOS_FILIAL.CODIGO_TAB_PRECO]")]
        public string CodigoTabPreco
        {
			get
            {
				// The getter writes the field without raising events, so a read can change state
				// silently. On a new instance the field goes from null to an empty string, and a
				// key built from the getters never contains null.
				if (_CodigoTabPreco.IsNullOrEmpty())
				{
					_CodigoTabPreco = string.Empty;
				}
                return _CodigoTabPreco;
            }
            set
            {
                // The comparison uses the raw field. On a new instance whose getter was never
                // read, assigning an empty string still counts as a change, because null differs
                // from empty, and both events fire.
                if (_CodigoTabPreco != value)
                {
                    ValidateProperty("CodigoTabPreco", value);
					RaiseDataMemberChanging("CodigoTabPreco");
                    _CodigoTabPreco = value;
					RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }



		/// <summary>
		/// Filial is the second key part, up to 25 characters, with the same getter normalization
		/// and setter order as CodigoTabPreco.
		/// </summary>
		private string _Filial;
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(25)]
		[BeltaroPublicationField(
			EdmKey = "W_LJ_ETL_PRODUTOS_FILIAL.FILIAL",
			IsSuggestion = false, 
			LookUpInfo = "")]
		[XmlAttribute]
		[DataMember (IsRequired = true, EmitDefaultValue = true, Name="Filial")]
		[Editable(true)]
		[Display(GroupName = "", Name = "Filial", Description = "", Order=2, AutoGenerateField = true, ResourceType = null )]
		[Key]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_PRODUTOS_FILIAL.FILIAL]")]
        public string Filial
        {
			get
            {
				if (_Filial.IsNullOrEmpty())
				{
					_Filial = string.Empty;
				}
                return _Filial;
            }
            set
            {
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
		/// Produto is the third key part, limited to 12 characters, with the same getter
		/// normalization and setter order as the other two.
		/// </summary>
		private string _Produto;
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(12)]
		[BeltaroPublicationField(
			EdmKey = "W_LJ_ETL_PRODUTOS_FILIAL.PRODUTO",
			IsSuggestion = false, 
			LookUpInfo = "")]
		[XmlAttribute]
		[DataMember (IsRequired = true, EmitDefaultValue = true, Name="Produto")]
		[Editable(true)]
		[Display(GroupName = "", Name = "Produto", Description = "", Order=3, AutoGenerateField = true, ResourceType = null )]
		[Key]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_PRODUTOS_FILIAL.PRODUTO]")]
        public string Produto
        {
			get
            {
				if (_Produto.IsNullOrEmpty())
				{
					_Produto = string.Empty;
				}
                return _Produto;
            }
            set
            {
                if (_Produto != value)
                {
                    ValidateProperty("Produto", value);
					RaiseDataMemberChanging("Produto");
                    _Produto = value;
					RaiseDataMemberChanged("Produto");
                }
            }
        }



		#endregion
		#region AddFunction
		/// <summary>
		/// Empty, so no key is generated on add. All three key values must be assigned by whoever
		/// creates the instance; if left unset they read as empty strings.
		/// </summary>
		public   void OnAfterAdd()
        {
        }
		#endregion
		#region DeleteFunction
		/// <summary>
		/// Empty, so nothing runs before deletion.
		/// </summary>
		public   void OnBeforeDelete ()
        {
        }
		#endregion
		#region	Business Control

		/// <summary>
		/// Always null and excluded from XML and data contract output.
		/// </summary>
		[XmlIgnore]
        [IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		#endregion
		#region VisualStateRules
		/// <summary>
		/// Rules for each key property, not serialized. Their setters skip validation and call only
		/// RaisePropertyChanged, and only when the new value differs from the current one.
		/// </summary>
		private VisualStateRule _CodigoTabPrecoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoTabPrecoStateRule
        {
            get { return _CodigoTabPrecoStateRule; }
            set
            {
                if (_CodigoTabPrecoStateRule != value)
                {
                    _CodigoTabPrecoStateRule = value;
                    RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }
		private VisualStateRule _FilialStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FilialStateRule
        {
            get { return _FilialStateRule; }
            set
            {
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }
		private VisualStateRule _ProdutoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ProdutoStateRule
        {
            get { return _ProdutoStateRule; }
            set
            {
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
		#endregion

	}
}
