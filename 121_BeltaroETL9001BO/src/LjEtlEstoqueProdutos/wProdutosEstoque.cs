/*
 * Maps the PRODUTOS entity set of the POS9531 model onto a flat, non-updatable view with five
 * fields, keyed by Produto. CreateMetaDataMaps extends the base class's metadata list with the
 * property-to-column pairs for these fields. Each data property setter skips unchanged values and
 * otherwise validates, raises a changing notification, stores the value and raises a changed
 * notification, in that order. A parallel set of VisualStateRule properties holds per-field
 * display rules; they are kept out of serialization and raise only a plain property-changed
 * notification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
	[Serializable]
	[DataContract(IsReference = false, Name = "wProdutosEstoque")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[wProdutosEstoque];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys = "PRODUTOS.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[InjectClientsideCode("GetIdentity", @"
            if (_produto == null) _produto =  String.Empty;")]
	public partial class wProdutosEstoque:Beltaro.Data.Entity
	{
		/// <summary>
		/// Returns the base metadata list with a POS9531.PRODUTOS entry present and extended by
		/// this view's five property maps. Each map pairs a property name (Source) with its column
		/// (Target).
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
		    EdmEntityMetaData p1;
		    var eMaps = base.CreateMetaDataMaps();
		    // Looks for an existing entry for the same entity set so the property maps go onto it
		    // instead of a second entry; FirstOrDefault yields null when the base list has none.
		    p1 = eMaps.Where(e => e.QualifiedEntitySetName == "POS9531.PRODUTOS").FirstOrDefault();
			
		    if (p1 == null)
		    {
				// When the base supplied no entry, a new one is built for the PRODUTOS EDM type
				// with CheckExistence off and added to the list, so the maps below always have an
				// entry to go into.
				p1 = new EdmEntityMetaData
		        {
		            CheckExistence = false,
		            EdmEntityType = typeof(Beltaro.POS9531.EDM.PRODUTOS),
		            QualifiedEntitySetName = "POS9531.PRODUTOS"
		        };
				eMaps.Add(p1);
			}
			
            // Add appends, so these maps join any property maps the found entry already held.
            p1.PropertiesMap.Add(new EdmEntityPropertydMap 
            {
                 Source = "Inativo",
                 Target = "INATIVO",
                 IsKey = false,
                 IsFK = false, 
                 QualifiedEntitySetName = "POS9531.PRODUTOS", 
                 RelationPropertyName = "PRODUTOS"
            });
            // Produto is the only map flagged IsKey, in line with the Key attribute on the
            // property and the PRODUTOS.PRODUTO primary key declared on the class.
            p1.PropertiesMap.Add(new EdmEntityPropertydMap 
            {
                 Source = "Produto",
                 Target = "PRODUTO",
                 TargetKeyName = "",
                 IsKey = true,
                 IsFK = false, 
                 QualifiedEntitySetName = "POS9531.PRODUTOS", 
                 RelationPropertyName = "PRODUTOS"
            });
            p1.PropertiesMap.Add(new EdmEntityPropertydMap 
            {
                 Source = "RedeLojas",
                 Target = "REDE_LOJAS",
                 IsKey = false,
                 IsFK = false, 
                 QualifiedEntitySetName = "POS9531.PRODUTOS", 
                 RelationPropertyName = "PRODUTOS"
            });
            p1.PropertiesMap.Add(new EdmEntityPropertydMap 
            {
                 Source = "EnviaLojaVarejo",
                 Target = "ENVIA_LOJA_VAREJO",
                 IsKey = false,
                 IsFK = false, 
                 QualifiedEntitySetName = "POS9531.PRODUTOS", 
                 RelationPropertyName = "PRODUTOS"
            });
            p1.PropertiesMap.Add(new EdmEntityPropertydMap 
            {
                 Source = "TipoStatusProduto",
                 Target = "TIPO_STATUS_PRODUTO",
                 IsKey = false,
                 IsFK = false, 
                 QualifiedEntitySetName = "POS9531.PRODUTOS", 
                 RelationPropertyName = "PRODUTOS"
            });
			// The list object from the base call is returned, now holding the PRODUTOS entry with
			// its added maps.
			return eMaps;
		}
	
        /// <summary>
        /// Backing fields for the data properties. The bools start as false, while the strings and
        /// the nullable status start as null until set.
        /// </summary>
        private bool _EnviaLojaVarejo;
        private bool _Inativo;
        private string _Produto;
        private string _RedeLojas;
        private int? _TipoStatusProduto;
        
        /// <summary>
        /// XmlAttribute serializes the value as an attribute, and IsRequired on the DataMember
        /// means the data contract expects it to be present.
        /// </summary>
        [XmlAttribute]
		[DataMember(IsRequired = true, Name = "EnviaLojaVarejo", EmitDefaultValue = true)]
        [Display(Name = "Envia Loja Varejo", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	    [Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.ENVIA_LOJA_VAREJO")]
	    [RoundtripOriginal]
	    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ENVIA_LOJA_VAREJO]")]
        public bool EnviaLojaVarejo
        {
	        get { return _EnviaLojaVarejo; }
	        // Assigning the current value does nothing. Otherwise validation runs before the
	        // changing notification, and the field changes only between the changing and changed
	        // notifications; every data property below follows this order.
	        set
	        {
	            if (_EnviaLojaVarejo != value)
	            {
	                ValidateProperty("EnviaLojaVarejo", value);
	                RaiseDataMemberChanging("EnviaLojaVarejo");
	                _EnviaLojaVarejo = value;
	                RaiseDataMemberChanged("EnviaLojaVarejo");

	            }
	        }
        }
        
        [XmlAttribute]
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [Display(Name = "Inativo", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	    [Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.INATIVO")]
	    [RoundtripOriginal]
	    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.INATIVO]")]
        public bool Inativo
        {
	        get { return _Inativo; }
	        set
	        {
	            // Same sequence as EnviaLojaVarejo: skip if equal, validate, notify changing,
	            // store, notify changed.
	            if (_Inativo != value)
	            {
	                ValidateProperty("Inativo", value);
	                RaiseDataMemberChanging("Inativo");
	                _Inativo = value;
	                RaiseDataMemberChanged("Inativo");

	            }
	        }
        }
        
        /// <summary>
        /// Produto is the view's key, limited to 12 characters and required.
        /// </summary>
        [XmlAttribute]
		[DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
        [Display(Name = "Produto", Description = "", Order = 61, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(12)]
	    [Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.PRODUTO")]
	    [Key]
	    [RoundtripOriginal]
	    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PRODUTO]")]
        public string Produto
        {
	        // When IsNullOrEmpty reports true for the field, the getter writes String.Empty back
	        // into it, so the key reads as an empty string rather than null. This matches the
	        // client-side GetIdentity code injected on the class.
	        get { if (_Produto.IsNullOrEmpty()) _Produto = String.Empty; return _Produto; }
	        set
	        {
	            // The comparison uses the raw field, not the getter. If the getter has not run
	            // yet, a null field differs from an assigned String.Empty, and the change
	            // notifications still fire.
	            if (_Produto != value)
	            {
	                ValidateProperty("Produto", value);
	                RaiseDataMemberChanging("Produto");
	                _Produto = value;
	                RaiseDataMemberChanged("Produto");

	            }
	        }
        }
        
        /// <summary>
        /// RedeLojas is optional in the data contract and limited to 6 characters; unlike Produto,
        /// its getter returns null as stored.
        /// </summary>
        [XmlAttribute]
		[DataMember(IsRequired = false, Name = "RedeLojas", EmitDefaultValue = true)]
        [Display(Name = "Rede Lojas", Description = "", Order = 62, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(6)]
	    [Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.REDE_LOJAS")]
	    [RoundtripOriginal]
	    [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.REDE_LOJAS]")]
        public string RedeLojas
        {
	        get { return _RedeLojas; }
	        set
	        {
	            if (_RedeLojas != value)
	            {
	                ValidateProperty("RedeLojas", value);
	                RaiseDataMemberChanging("RedeLojas");
	                _RedeLojas = value;
	                RaiseDataMemberChanged("RedeLojas");

	            }
	        }
        }
        
        /// <summary>
        /// TipoStatusProduto is nullable and optional in the data contract.
        /// </summary>
        [XmlAttribute]
		[DataMember(IsRequired = false, Name = "TipoStatusProduto", EmitDefaultValue = true)]
        [Display(Name = "Tipo Status Produto", Description = "", Order = 76, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	    [Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.TIPO_STATUS_PRODUTO")]
	    [RoundtripOriginal]
	    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.TIPO_STATUS_PRODUTO]")]
        public int? TipoStatusProduto
        {
	        get { return _TipoStatusProduto; }
	        set
	        {
	            // The lifted != on int? treats two nulls as equal and null versus any number as
	            // different, so both clearing a set value and setting a first value notify.
	            if (_TipoStatusProduto != value)
	            {
	                ValidateProperty("TipoStatusProduto", value);
	                RaiseDataMemberChanging("TipoStatusProduto");
	                _TipoStatusProduto = value;
	                RaiseDataMemberChanged("TipoStatusProduto");

	            }
	        }
        }
        
        #region Valid State Rules

        /// <summary>
        /// Each field in this region holds a display rule for the data property of the matching
        /// name.
        /// </summary>
        private VisualStateRule _EnviaLojaVarejoStateRule;

        /// <summary>
        /// XmlIgnore and IgnoreDataMember keep the rule out of both XML and data-contract
        /// serialization, so it does not travel with the entity's data.
        /// </summary>
        [XmlIgnore]              
        [IgnoreDataMember]       
        public VisualStateRule EnviaLojaVarejoStateRule
        {
            get { return _EnviaLojaVarejoStateRule; }
            // Unlike the data setters, these skip validation and the changing notification and
            // call only RaisePropertyChanged after storing. The != check means reassigning the
            // same rule raises nothing.
            set
            {
                if (_EnviaLojaVarejoStateRule != value)
                {
                    _EnviaLojaVarejoStateRule = value;
                    RaisePropertyChanged("EnviaLojaVarejoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Inativo, with the same store-then-notify pattern.
        /// </summary>
        private VisualStateRule _InativoStateRule;

        [XmlIgnore]              
        [IgnoreDataMember]       
        public VisualStateRule InativoStateRule
        {
            get { return _InativoStateRule; }
            set
            {
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the key field Produto, with the same store-then-notify pattern.
        /// </summary>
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

        /// <summary>
        /// Rule for RedeLojas, with the same store-then-notify pattern.
        /// </summary>
        private VisualStateRule _RedeLojasStateRule;

        [XmlIgnore]              
        [IgnoreDataMember]       
        public VisualStateRule RedeLojasStateRule
        {
            get { return _RedeLojasStateRule; }
            set
            {
                if (_RedeLojasStateRule != value)
                {
                    _RedeLojasStateRule = value;
                    RaisePropertyChanged("RedeLojasStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for TipoStatusProduto, with the same store-then-notify pattern.
        /// </summary>
        private VisualStateRule _TipoStatusProdutoStateRule;

        [XmlIgnore]              
        [IgnoreDataMember]       
        public VisualStateRule TipoStatusProdutoStateRule
        {
            get { return _TipoStatusProdutoStateRule; }
            set
            {
                if (_TipoStatusProdutoStateRule != value)
                {
                    _TipoStatusProdutoStateRule = value;
                    RaisePropertyChanged("TipoStatusProdutoStateRule");
                }
            }
        }

        #endregion
        
    }
}
