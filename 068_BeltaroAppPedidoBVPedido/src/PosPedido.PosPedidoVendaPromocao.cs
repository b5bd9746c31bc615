/*
 * Defines the data object for one promotion line applied to a point-of-sale order. It carries
 * nineteen scalar values, a navigation to its parent order and a change-state flag. Every scalar
 * setter uses the same sequence: compare with the stored value, call ValidateProperty, raise the
 * changing notice, store, then raise the changed notice. LoadParent fills the PosPedido navigation
 * through the domain service, matching on IdChavePedido. CreateMetaDataMaps lists, for the entity
 * set ConectorPOS.POS_PEDIDO_VENDA_PROMOCAO, which column each property maps to, so the Source
 * strings there must match the property names below.
 */
namespace Beltaro.AppPedido.BV.Pedido
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using System.Net.Http;
    using Newtonsoft.Json;
    using Beltaro.POSConector;
    using Beltaro.POSConector.BM;
    using Beltaro.Data;


    /// <summary>
    /// IsReference = false makes the data contract serializer write this object by value, without
    /// object-reference ids. The PrimaryKeys column in the publication view names the same column
    /// that the [Key] property IdChavePedidoVendaPromocao and the IsKey map in CreateMetaDataMaps
    /// use. If the key changes, all three must change together.
    /// </summary>
    [DataContract(IsReference = false, Name = "PosPedidoVendaPromocao")]
    [Serializable]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];" +
                "ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];" +
                "CubeName[];IsAggregationView[false];ForceAggregationPaging[false];" +
                "HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];" +
                "SubQueryInfo[Select 1 From #ParentAlias#.POS_PEDIDO_VENDA_PROMOCAO_LISTA as #Alias#];" +
                "EdmEntityName[POS_PEDIDO_VENDA_PROMOCAO];" +
                "EntityRelations[];" +
                "EdmParentEntityName[POS_PEDIDO];" +
                "IsIQueryable[true]")]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "POS_PEDIDO_VENDA_PROMOCAO.ID_CHAVE_PEDIDO_VENDA_PROMOCAO",
                                   EdmName = "Beltaro.POSConector.BM.ConectorPOS",
                                   IsUpdatable = false)]
    public class PosPedidoVendaPromocao : Beltaro.Data.Entity
    {
        #region Construtores
      													
        /// <summary>
        /// Runs no code. After construction every string property is null, every non-nullable
        /// number is 0 and every nullable number is null. ChangeState is "N", from its field
        /// initializer.
        /// </summary>
        public PosPedidoVendaPromocao()
        {
        }
        #endregion


				#region Métodos
				/// <summary>
				/// Looks up the parent order by this row's IdChavePedido and stores it in
				/// PosPedido. The lookup goes through the domain service as a serialized search
				/// description, not as a LINQ query. The context must be non-null. If IdChavePedido
				/// is changed later, PosPedido keeps the old parent until this method is called
				/// again, because the IdChavePedido setter never touches _PosPedido.
				/// </summary>
				public void LoadParent(PedidoDomainService context)
				{
					// The service takes a list of searches, so one search is built and wrapped in
					// a list.
					List<Beltaro.Tools.EntitySearch> esList = new List<Beltaro.Tools.EntitySearch>();
					// The search targets the entity named "PosPedido" and is built from three
					// expressions, in this order: the field, then the operator, then the value.
					Beltaro.Tools.EntitySearch es = new Tools.EntitySearch("PosPedido");
					es.Expressions.Add(new Tools.EntitySearchExpression(Tools.EntitySearchExpressionName.Field, "IdChavePedido"));
					es.Expressions.Add(new Tools.EntitySearchExpression(Tools.EntitySearchExpressionName.Operator, "=="));
					// The current IdChavePedido is captured when this runs, so the search reflects
					// the key at call time.
					es.Expressions.Add(new Tools.EntitySearchExpression(Tools.EntitySearchExpressionName.Value, this.IdChavePedido));
					esList.Add(es);
					// The list is turned into a string by SerializationManager, because the
					// service method takes the search as text.
					String entitySearch = Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(esList);
					// The empty second argument is passed as is, and the "NoAssociations" query
					// name suggests the parent comes back without its own related collections.
					// Select(r => r) passes each row through unchanged. FirstOrDefault yields null
					// when nothing matches, and then PosPedido becomes null. If several rows
					// match, the first one returned is used.
					this.PosPedido = context.GetPosPedidoByEntitySearchNoAssociations(entitySearch, "").Select(r => r).FirstOrDefault();
				}
				
				/// <summary>
				/// Returns a new list holding only this object. This class has no child
				/// collections, so flattening it gives just itself. Each call allocates a new list,
				/// so callers may add to the result without affecting later calls.
				/// </summary>
				public virtual List<Object> GetFlatEntities()
        {
            List<Object> flatEntities = new List<Object>() { this };
            return flatEntities;
        }

        /// <summary>
        /// Empty, because this class keeps no detail collections to clear. It is virtual so a
        /// subclass with details can override it.
        /// </summary>
        public virtual void ResetDetails()
        {            
        }
		
		/// <summary>
		/// Puts the flag back to "N", the same value the field starts with. ChangeState has no
		/// notification, so this raises no property events.
		/// </summary>
		public virtual void ResetChangeState()
        {
            this.ChangeState = "N";
        }
    				#endregion
		
				#region Propriedades


				/// <summary>
				/// Nullable decimal; null means no value was supplied. The metadata declares 9
				/// digits with 2 decimals and N2 display format, so for example 1234.5 would
				/// display as 1,234.50.
				/// </summary>
				[DataMember(EmitDefaultValue = true, Name = "BaseCalculo")]
		    [XmlAttribute]
		    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		    [Display(Name = "Base Calculo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [RoundtripOriginal]
		    [Beltaro.Tools.FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];" +
					"KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];" +
					"OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];" +
					"ConnectedField[];Mask[];MaskType[];" +
					"ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.BASE_CALCULO];" +
					"IsMeasure[false]")]
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.BASE_CALCULO")]
		    public Nullable<decimal> BaseCalculo
        {
		        get { return _BaseCalculo; }
				set
        {
					// Lifted decimal equality is used here: null equals null, but null differs
					// from 0. Decimal equality also ignores scale, so assigning 1.00m over a
					// stored 1.0m counts as equal, fires nothing and keeps the stored 1.0m.
					if (_BaseCalculo != value)
          {
							// Validation runs before either notice. If ValidateProperty throws,
							// the field keeps its old value and neither changing nor changed is
							// raised for this call.
							ValidateProperty("BaseCalculo", value);
							RaiseDataMemberChanging("BaseCalculo");
							_BaseCalculo = value;
							RaiseDataMemberChanged("BaseCalculo");
					}
				}
		    }
		    private Nullable<decimal> _BaseCalculo;


				/// <summary>
				/// Optional text, limited to 100 characters by BeltaroStringLength. The metadata
				/// marks it nullable.
				/// </summary>
				[DataMember(EmitDefaultValue = true, Name = "Campanha")]
		    [XmlAttribute]
		    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		    [Display(Name = "Campanha", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [RoundtripOriginal]
		    [BeltaroStringLength(100)]
		    [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];" +
					"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];" +
					"OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];" +
					"ConnectedField[];Mask[];MaskType[];" +
					"ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.CAMPANHA];" +
					"IsMeasure[false]")]
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.CAMPANHA")]
		    public String Campanha
        {
		        get { return _Campanha; }
				set
        {
					// String != compares text ordinally, not by reference. Assigning an equal
					// string from another instance fires nothing, while "abc" over "ABC" is
					// treated as a change.
					if (_Campanha != value)
          {
							ValidateProperty("Campanha", value);
							RaiseDataMemberChanging("Campanha");
							_Campanha = value;
							RaiseDataMemberChanged("Campanha");
					}
				}
		    }
		    private String _Campanha;


				/// <summary>
				/// IsRequired = true makes the data contract serializer reject incoming data that
				/// lacks this member. BeltaroStringLength allows at most 6 characters.
				/// </summary>
				[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodigoFilialOrigem")]
		    [XmlAttribute]
		    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		    [Display(Name = "Codigo Filial Origem", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [RoundtripOriginal]
		    [BeltaroStringLength(6)]
		    [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];" +
					"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];" +
					"OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];" +
					"ConnectedField[];Mask[];MaskType[];" +
					"ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.CODIGO_FILIAL_ORIGEM];" +
					"IsMeasure[false]")]
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.CODIGO_FILIAL_ORIGEM")]
		    public String CodigoFilialOrigem
        {
		        get { return _CodigoFilialOrigem; }
				set
        {
					// Same guard and order as the other setters. Null over null is equal and fires
					// nothing, but "" over null counts as a change.
					if (_CodigoFilialOrigem != value)
          {
							ValidateProperty("CodigoFilialOrigem", value);
							RaiseDataMemberChanging("CodigoFilialOrigem");
							_CodigoFilialOrigem = value;
							RaiseDataMemberChanged("CodigoFilialOrigem");
					}
				}
		    }
		    private String _CodigoFilialOrigem;


				/// <summary>
				/// Optional text, up to 250 characters. Its display Order jumps from 3 to 6, so no
				/// property here uses orders 4 and 5.
				/// </summary>
				[DataMember(EmitDefaultValue = true, Name = "DescPromocao")]
		    [XmlAttribute]
		    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		    [Display(Name = "Desc Promocao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [RoundtripOriginal]
		    [BeltaroStringLength(250)]
		    [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];" +
					"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];" +
					"OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];" +
					"ConnectedField[];Mask[];MaskType[];" +
					"ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.DESC_PROMOCAO];" +
					"IsMeasure[false]")]
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.DESC_PROMOCAO")]
		    public String DescPromocao
        {
		        get { return _DescPromocao; }
				set
        {
					if (_DescPromocao != value)
          {
							ValidateProperty("DescPromocao", value);
							RaiseDataMemberChanging("DescPromocao");
							_DescPromocao = value;
							RaiseDataMemberChanged("DescPromocao");
					}
				}
		    }
		    private String _DescPromocao;


				/// <summary>
				/// Non-nullable Int16, so values range from -32768 to 32767, and a new instance
				/// starts at 0. IsRequired applies only to deserialization. It is not a check that
				/// the value is nonzero.
				/// </summary>
				[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdBeneficio")]
		    [XmlAttribute]
		    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		    [Display(Name = "Id Beneficio", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [RoundtripOriginal]
		    [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];" +
					"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];" +
					"OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];" +
					"ConnectedField[];Mask[];MaskType[];" +
					"ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.ID_BENEFICIO];" +
					"IsMeasure[false]")]
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.ID_BENEFICIO")]
		    public System.Int16 IdBeneficio
        {
		        get { return _IdBeneficio; }
				set
        {
					// Because the field starts at 0, assigning 0 to a fresh instance raises no
					// notices and skips ValidateProperty.
					if (_IdBeneficio != value)
          {
							ValidateProperty("IdBeneficio", value);
							RaiseDataMemberChanging("IdBeneficio");
							_IdBeneficio = value;
							RaiseDataMemberChanged("IdBeneficio");
					}
				}
		    }
		    private System.Int16 _IdBeneficio;


				/// <summary>
				/// This key links the row to its parent order. The association on PosPedido and the
				/// search in LoadParent both match on it. It allows up to 100 characters and is
				/// required in serialized data.
				/// </summary>
				[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdChavePedido")]
		    [XmlAttribute]
		    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		    [Display(Name = "Id Chave Pedido", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [RoundtripOriginal]
		    [BeltaroStringLength(100)]
		    [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];" +
					"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];" +
					"OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];" +
					"ConnectedField[];Mask[];MaskType[];" +
					"ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.ID_CHAVE_PEDIDO];" +
					"IsMeasure[false]")]
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.ID_CHAVE_PEDIDO")]
		    public String IdChavePedido
        {
		        get { return _IdChavePedido; }
				set
        {
					// Changing the key here leaves the loaded PosPedido in place, so the two can
					// disagree until LoadParent runs again.
					if (_IdChavePedido != value)
          {
							ValidateProperty("IdChavePedido", value);
							RaiseDataMemberChanging("IdChavePedido");
							_IdChavePedido = value;
							RaiseDataMemberChanged("IdChavePedido");
					}
				}
		    }
		    private String _IdChavePedido;


				/// <summary>
				/// Primary key of the row, marked with [Key] and flagged IsAutomaticSequency in the
				/// metadata. It shares display Order 8 with IdChavePedido and IdPedido, so the
				/// order among them depends on how the consumer breaks ties.
				/// </summary>
				[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdChavePedidoVendaPromocao")]
		    [XmlAttribute]
		    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		    [Display(Name = "Id Chave Pedido Venda Promocao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			    [Key]
		    [RoundtripOriginal]
		    [BeltaroStringLength(100)]
		    [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];" +
					"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];" +
					"OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];" +
					"ConnectedField[];Mask[];MaskType[];" +
					"ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.ID_CHAVE_PEDIDO_VENDA_PROMOCAO];" +
					"IsMeasure[false]")]
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.ID_CHAVE_PEDIDO_VENDA_PROMOCAO")]
		    public String IdChavePedidoVendaPromocao
        {
		        get
            {
                // Reading normalizes a null field to String.Empty. It writes the field directly,
                // so no validation or notices run, and a getter call changes stored state. For
                // example, a fresh instance holds null, and its first read stores and returns "".
                if (_IdChavePedidoVendaPromocao.IsNullOrEmpty()) _IdChavePedidoVendaPromocao = String.Empty;
                return _IdChavePedidoVendaPromocao;
            }
			    set
            {
				    // The comparison uses the raw field, not the getter. On a never-read instance,
				    // assigning "" compares against null, counts as a change and fires both
				    // notices. After one read, the same assignment fires nothing. Assigning null
				    // after a read also fires, and the next read turns it back into "".
				    if (_IdChavePedidoVendaPromocao != value)
                {
					    ValidateProperty("IdChavePedidoVendaPromocao", value);
					    RaiseDataMemberChanging("IdChavePedidoVendaPromocao");
					    _IdChavePedidoVendaPromocao = value;
					    RaiseDataMemberChanged("IdChavePedidoVendaPromocao");
				    }
			    }
		    }
		    private String _IdChavePedidoVendaPromocao;


				/// <summary>
				/// Optional text up to 40 characters. ExcludedAsFilter[true] makes it the only
				/// property here with that flag set to true.
				/// </summary>
				[DataMember(EmitDefaultValue = true, Name = "IdPedido")]
		    [XmlAttribute]
		    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		    [Display(Name = "Id Pedido", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [RoundtripOriginal]
		    [BeltaroStringLength(40)]
		    [Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];" +
					"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];" +
					"OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];" +
					"ConnectedField[];Mask[];MaskType[];" +
					"ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.ID_PEDIDO];" +
					"IsMeasure[false]")]
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.ID_PEDIDO")]
		    public String IdPedido
        {
		        get { return _IdPedido; }
				set
        {
					if (_IdPedido != value)
          {
							ValidateProperty("IdPedido", value);
							RaiseDataMemberChanging("IdPedido");
							_IdPedido = value;
							RaiseDataMemberChanged("IdPedido");
					}
				}
		    }
		    private String _IdPedido;


				/// <summary>
				/// Required string with no BeltaroStringLength, so length is left to whatever
				/// ValidateProperty enforces. It shares display Order 9 with IdPromocao.
				/// </summary>
				[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdPedidoAcaoPromocao")]
		    [XmlAttribute]
		    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		    [Display(Name = "Id Pedido Acao Promocao", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [RoundtripOriginal]
		    [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];" +
					"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];" +
					"OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];" +
					"ConnectedField[];Mask[];MaskType[];" +
					"ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.ID_PEDIDO_ACAO_PROMOCAO];" +
					"IsMeasure[false]")]
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.ID_PEDIDO_ACAO_PROMOCAO")]
		    public String IdPedidoAcaoPromocao
        {
		        get { return _IdPedidoAcaoPromocao; }
				set
        {
					if (_IdPedidoAcaoPromocao != value)
          {
							ValidateProperty("IdPedidoAcaoPromocao", value);
							RaiseDataMemberChanging("IdPedidoAcaoPromocao");
							_IdPedidoAcaoPromocao = value;
							RaiseDataMemberChanged("IdPedidoAcaoPromocao");
					}
				}
		    }
		    private String _IdPedidoAcaoPromocao;


				/// <summary>
				/// Required non-nullable Int32, so a new instance holds 0 until it is set.
				/// </summary>
				[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdPromocao")]
		    [XmlAttribute]
		    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		    [Display(Name = "Id Promocao", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [RoundtripOriginal]
		    [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];" +
					"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];" +
					"OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];" +
					"ConnectedField[];Mask[];MaskType[];" +
					"ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.ID_PROMOCAO];" +
					"IsMeasure[false]")]
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.ID_PROMOCAO")]
		    public Int32 IdPromocao
        {
		        get { return _IdPromocao; }
				set
        {
					if (_IdPromocao != value)
          {
							ValidateProperty("IdPromocao", value);
							RaiseDataMemberChanging("IdPromocao");
							_IdPromocao = value;
							RaiseDataMemberChanged("IdPromocao");
					}
				}
		    }
		    private Int32 _IdPromocao;


				/// <summary>
				/// Nullable Int32; null means no value. It shares display Order 11 with Pedido.
				/// </summary>
				[DataMember(EmitDefaultValue = true, Name = "IdSku")]
		    [XmlAttribute]
		    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		    [Display(Name = "Id Sku", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [RoundtripOriginal]
		    [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];" +
					"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];" +
					"OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];" +
					"ConnectedField[];Mask[];MaskType[];" +
					"ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.ID_SKU];" +
					"IsMeasure[false]")]
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.ID_SKU")]
		    public Nullable<Int32> IdSku
        {
		        get { return _IdSku; }
				set
        {
					if (_IdSku != value)
          {
							ValidateProperty("IdSku", value);
							RaiseDataMemberChanging("IdSku");
							_IdSku = value;
							RaiseDataMemberChanged("IdSku");
					}
				}
		    }
		    private Nullable<Int32> _IdSku;


				/// <summary>
				/// Required text of at most 4 characters.
				/// </summary>
				[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Item")]
		    [XmlAttribute]
		    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		    [Display(Name = "Item", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [RoundtripOriginal]
		    [BeltaroStringLength(4)]
		    [Beltaro.Tools.FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];" +
					"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];" +
					"OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];" +
					"ConnectedField[];Mask[];MaskType[];" +
					"ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.ITEM];" +
					"IsMeasure[false]")]
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.ITEM")]
		    public String Item
        {
		        get { return _Item; }
				set
        {
					if (_Item != value)
          {
							ValidateProperty("Item", value);
							RaiseDataMemberChanging("Item");
							_Item = value;
							RaiseDataMemberChanged("Item");
					}
				}
		    }
		    private String _Item;


				/// <summary>
				/// Integer column, separate from the PosPedido navigation property and from the
				/// IdChavePedido link. Setting it does not load or change the parent object.
				/// </summary>
				[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Pedido")]
		    [XmlAttribute]
		    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		    [Display(Name = "Pedido", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [RoundtripOriginal]
		    [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];" +
					"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];" +
					"OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];" +
					"ConnectedField[];Mask[];MaskType[];" +
					"ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.PEDIDO];" +
					"IsMeasure[false]")]
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.PEDIDO")]
		    public Int32 Pedido
        {
		        get { return _Pedido; }
				set
        {
					if (_Pedido != value)
          {
							ValidateProperty("Pedido", value);
							RaiseDataMemberChanging("Pedido");
							_Pedido = value;
							RaiseDataMemberChanged("Pedido");
					}
				}
		    }
		    private Int32 _Pedido;


				/// <summary>
				/// Nullable decimal declared with 9 digits and 2 decimals, shown in N2 format. The
				/// setter accepts more decimals unless ValidateProperty rejects them.
				/// </summary>
				[DataMember(EmitDefaultValue = true, Name = "PrecoUnitario")]
		    [XmlAttribute]
		    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		    [Display(Name = "Preco Unitario", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [RoundtripOriginal]
		    [Beltaro.Tools.FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];" +
					"KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];" +
					"OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];" +
					"ConnectedField[];Mask[];MaskType[];" +
					"ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.PRECO_UNITARIO];" +
					"IsMeasure[false]")]
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.PRECO_UNITARIO")]
		    public Nullable<decimal> PrecoUnitario
        {
		        get { return _PrecoUnitario; }
				set
        {
					if (_PrecoUnitario != value)
          {
							ValidateProperty("PrecoUnitario", value);
							RaiseDataMemberChanging("PrecoUnitario");
							_PrecoUnitario = value;
							RaiseDataMemberChanged("PrecoUnitario");
					}
				}
		    }
		    private Nullable<decimal> _PrecoUnitario;


				/// <summary>
				/// Nullable Int16, so any non-null quantity must fit in -32768 to 32767. Assigning
				/// a larger int needs an explicit cast, which the caller must range-check.
				/// </summary>
				[DataMember(EmitDefaultValue = true, Name = "Qtde")]
		    [XmlAttribute]
		    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		    [Display(Name = "Qtde", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [RoundtripOriginal]
		    [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];" +
					"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];" +
					"OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];" +
					"ConnectedField[];Mask[];MaskType[];" +
					"ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.QTDE];" +
					"IsMeasure[false]")]
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.QTDE")]
		    public Nullable<Int16> Qtde
        {
		        get { return _Qtde; }
				set
        {
					if (_Qtde != value)
          {
							ValidateProperty("Qtde", value);
							RaiseDataMemberChanging("Qtde");
							_Qtde = value;
							RaiseDataMemberChanged("Qtde");
					}
				}
		    }
		    private Nullable<Int16> _Qtde;


				/// <summary>
				/// Nullable decimal with the same 9-digit, 2-decimal declaration and N2 format as
				/// PrecoUnitario and BaseCalculo.
				/// </summary>
				[DataMember(EmitDefaultValue = true, Name = "ValorDesconto")]
		    [XmlAttribute]
		    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		    [Display(Name = "Valor Desconto", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [RoundtripOriginal]
		    [Beltaro.Tools.FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];" +
					"KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];" +
					"OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];" +
					"ConnectedField[];Mask[];MaskType[];" +
					"ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.VALOR_DESCONTO];" +
					"IsMeasure[false]")]
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.VALOR_DESCONTO")]
		    public Nullable<decimal> ValorDesconto
        {
		        get { return _ValorDesconto; }
				set
        {
					if (_ValorDesconto != value)
          {
							ValidateProperty("ValorDesconto", value);
							RaiseDataMemberChanging("ValorDesconto");
							_ValorDesconto = value;
							RaiseDataMemberChanged("ValorDesconto");
					}
				}
		    }
		    private Nullable<decimal> _ValorDesconto;


				/// <summary>
				/// Required non-nullable Int32, so a fresh instance holds 0 and assigning 0 raises
				/// no notices.
				/// </summary>
				[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "VersaoMapa")]
		    [XmlAttribute]
		    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		    [Display(Name = "Versao Mapa", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [RoundtripOriginal]
		    [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];" +
					"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];" +
					"OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];" +
					"ConnectedField[];Mask[];MaskType[];" +
					"ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.VERSAO_MAPA];" +
					"IsMeasure[false]")]
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.VERSAO_MAPA")]
		    public Int32 VersaoMapa
        {
		        get { return _VersaoMapa; }
				set
        {
					if (_VersaoMapa != value)
          {
							ValidateProperty("VersaoMapa", value);
							RaiseDataMemberChanging("VersaoMapa");
							_VersaoMapa = value;
							RaiseDataMemberChanged("VersaoMapa");
					}
				}
		    }
		    private Int32 _VersaoMapa;


				/// <summary>
				/// Nullable Int32. Its display name has no space, unlike most other properties
				/// here.
				/// </summary>
				[DataMember(EmitDefaultValue = true, Name = "TipoMotor")]
		    [XmlAttribute]
		    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		    [Display(Name = "TipoMotor", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [RoundtripOriginal]
		    [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];" +
					"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];" +
					"OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];" +
					"ConnectedField[];Mask[];MaskType[];" +
					"ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.TIPO_MOTOR];" +
					"IsMeasure[false]")]
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.TIPO_MOTOR")]
		    public Nullable<Int32> TipoMotor
        {
		        get { return _TipoMotor; }
				set
        {
					if (_TipoMotor != value)
          {
							ValidateProperty("TipoMotor", value);
							RaiseDataMemberChanging("TipoMotor");
							_TipoMotor = value;
							RaiseDataMemberChanged("TipoMotor");
					}
				}
		    }
		    private Nullable<Int32> _TipoMotor;


				/// <summary>
				/// Optional in the data contract and limited to 25 characters by
				/// BeltaroStringLength.
				/// </summary>
				[DataMember(EmitDefaultValue = true, Name = "NsuTransacao")]
		    [XmlAttribute]
		    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		    [Display(Name = "NsuTransacao", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [RoundtripOriginal]
		    [BeltaroStringLength(25)]
		    [Beltaro.Tools.FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];" +
					"KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];" +
					"OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];" +
					"ConnectedField[];Mask[];MaskType[];" +
					"ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.NSU_TRANSACAO];" +
					"IsMeasure[false]")]
		    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.NSU_TRANSACAO")]
		    public String NsuTransacao
        {
		        get { return _NsuTransacao; }
				set
        {
					if (_NsuTransacao != value)
          {
							ValidateProperty("NsuTransacao", value);
							RaiseDataMemberChanging("NsuTransacao");
							_NsuTransacao = value;
							RaiseDataMemberChanged("NsuTransacao");
					}
				}
		    }
		    private String _NsuTransacao;


				/// <summary>
				/// Navigation to the parent order, filled by LoadParent rather than by any scalar
				/// setter. [Include] lets the domain service send it together with this row.
				/// XmlIgnore and SoapIgnore keep it out of XML and SOAP output. The association
				/// pairs IdChavePedido on both sides and marks this side as the foreign-key holder.
				/// </summary>
				[DataMember(EmitDefaultValue = true, Name = "PosPedido")]
        [XmlAttribute]
        [Include]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
	    [XmlIgnore]
		[SoapIgnore]
		[Association("FK_PosPedido_PosPedidoVendaPromocao", "IdChavePedido", "IdChavePedido", IsForeignKey = true)]
		public PosPedido PosPedido
		{
		  get
		  {
			  return this._PosPedido;
		  }
		  set
		  {
			  // Assigning an instance the property already holds raises nothing. Assigning null
			  // clears the link and notifies only if a parent was loaded before.
			  if ((this._PosPedido != value))
			  {
				    this._PosPedido = value;
				    // No Changing event or validation runs for this navigation property either.
				    this.RaisePropertyChanged("PosPedido");
			  }
		  }
		}
		private PosPedido _PosPedido;

		/// <summary>
		/// Plain flag carried in serialized data, with no validation or notices on change. Only
		/// ResetChangeState and the initializer give it a value in this class.
		/// </summary>
		[DataMember]
		public String ChangeState
		{
		  get { return _changeState; }
		  set { _changeState = value; }
		}
		private String _changeState = "N";

		#endregion

        /// <summary>
        /// Returns the base mappings, plus a property-to-column map for this entity set. It first
        /// looks for an existing entry named ConectorPOS.POS_PEDIDO_VENDA_PROMOCAO. If none exists,
        /// it creates one with CheckExistence false and the POS_PEDIDO_VENDA_PROMOCAO type. It then
        /// appends one map for each of the 19 scalar properties. PosPedido and ChangeState get no
        /// map, so they are never written as columns.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var list = base.CreateMetaDataMaps();
            // Matching is by exact, case-sensitive string. If the base list holds several entries
            // with this name, only the first one receives the maps.
            var metDataMap = list.Where(e => e.QualifiedEntitySetName == "ConectorPOS.POS_PEDIDO_VENDA_PROMOCAO").FirstOrDefault();
            if (metDataMap == null)
            {
                metDataMap = new EdmEntityMetaData();
                metDataMap.CheckExistence = false;
                metDataMap.EdmEntityType = typeof(POS_PEDIDO_VENDA_PROMOCAO);
                metDataMap.QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDA_PROMOCAO";
                list.Add(metDataMap);
            }

            // The adds below do not check whether PropertiesMap already holds an entry for the
            // same Source. Each call to this method appends all 19 again to the entry it found.
            // Source is a plain string with the property name and is not checked by the compiler.
            // Renaming a property without updating its Source here breaks the mapping silently.
            metDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
            		EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.ITEM",
            		Source = "Item",
            		Target = "ITEM",
            		NoUpdatable = false,
            		IsKey = false,
            		IsFK= false,
            		QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDA_PROMOCAO",
            		RelationPropertyName = "POS_PEDIDO_VENDA_PROMOCAO"
            });
            // Qtde maps to QTDE. The nullable Int16 value passes through unchanged, null included.
            metDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
            		EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.QTDE",
            		Source = "Qtde",
            		Target = "QTDE",
            		NoUpdatable = false,
            		IsKey = false,
            		IsFK= false,
            		QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDA_PROMOCAO",
            		RelationPropertyName = "POS_PEDIDO_VENDA_PROMOCAO"
            });
            // Each EdmKey repeats the EdmKey on the matching property's BeltaroPublicationField.
            // For example, IdSku carries POS_PEDIDO_VENDA_PROMOCAO.ID_SKU both there and here, so
            // both places must change together.
            metDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
            		EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.ID_SKU",
            		Source = "IdSku",
            		Target = "ID_SKU",
            		NoUpdatable = false,
            		IsKey = false,
            		IsFK= false,
            		QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDA_PROMOCAO",
            		RelationPropertyName = "POS_PEDIDO_VENDA_PROMOCAO"
            });
            // Maps the integer Pedido, not the PosPedido navigation, which has no column map.
            metDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
            		EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.PEDIDO",
            		Source = "Pedido",
            		Target = "PEDIDO",
            		NoUpdatable = false,
            		IsKey = false,
            		IsFK= false,
            		QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDA_PROMOCAO",
            		RelationPropertyName = "POS_PEDIDO_VENDA_PROMOCAO"
            });
            // Every map in this method uses the same QualifiedEntitySetName and
            // RelationPropertyName, tying all of them to this one table.
            metDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
            		EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.CAMPANHA",
            		Source = "Campanha",
            		Target = "CAMPANHA",
            		NoUpdatable = false,
            		IsKey = false,
            		IsFK= false,
            		QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDA_PROMOCAO",
            		RelationPropertyName = "POS_PEDIDO_VENDA_PROMOCAO"
            });
            // NoUpdatable is false on every map here, even though the class-level publication view
            // sets IsUpdatable = false.
            metDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
            		EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.ID_PEDIDO",
            		Source = "IdPedido",
            		Target = "ID_PEDIDO",
            		NoUpdatable = false,
            		IsKey = false,
            		IsFK= false,
            		QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDA_PROMOCAO",
            		RelationPropertyName = "POS_PEDIDO_VENDA_PROMOCAO"
            });
            // IdPromocao maps to ID_PROMOCAO as an ordinary, non-key column.
            metDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
            		EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.ID_PROMOCAO",
            		Source = "IdPromocao",
            		Target = "ID_PROMOCAO",
            		NoUpdatable = false,
            		IsKey = false,
            		IsFK= false,
            		QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDA_PROMOCAO",
            		RelationPropertyName = "POS_PEDIDO_VENDA_PROMOCAO"
            });
            // VersaoMapa maps to VERSAO_MAPA. The value 0 is written as is, since the property is
            // non-nullable.
            metDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
            		EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.VERSAO_MAPA",
            		Source = "VersaoMapa",
            		Target = "VERSAO_MAPA",
            		NoUpdatable = false,
            		IsKey = false,
            		IsFK= false,
            		QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDA_PROMOCAO",
            		RelationPropertyName = "POS_PEDIDO_VENDA_PROMOCAO"
            });
            // The maps are added in a different order from the property declarations. Keying is by
            // Source and EdmKey strings, so this order is not tied to property order.
            metDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
            		EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.BASE_CALCULO",
            		Source = "BaseCalculo",
            		Target = "BASE_CALCULO",
            		NoUpdatable = false,
            		IsKey = false,
            		IsFK= false,
            		QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDA_PROMOCAO",
            		RelationPropertyName = "POS_PEDIDO_VENDA_PROMOCAO"
            });
            // IdBeneficio maps to ID_BENEFICIO. As an Int16 it cannot hold null, so a row always
            // carries a number here.
            metDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
            		EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.ID_BENEFICIO",
            		Source = "IdBeneficio",
            		Target = "ID_BENEFICIO",
            		NoUpdatable = false,
            		IsKey = false,
            		IsFK= false,
            		QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDA_PROMOCAO",
            		RelationPropertyName = "POS_PEDIDO_VENDA_PROMOCAO"
            });
            // DescPromocao maps to DESC_PROMOCAO. The 250-character limit lives on the property
            // attribute, not here.
            metDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
            		EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.DESC_PROMOCAO",
            		Source = "DescPromocao",
            		Target = "DESC_PROMOCAO",
            		NoUpdatable = false,
            		IsKey = false,
            		IsFK= false,
            		QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDA_PROMOCAO",
            		RelationPropertyName = "POS_PEDIDO_VENDA_PROMOCAO"
            });
            // PrecoUnitario maps to PRECO_UNITARIO. A null price is carried as null.
            metDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
            		EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.PRECO_UNITARIO",
            		Source = "PrecoUnitario",
            		Target = "PRECO_UNITARIO",
            		NoUpdatable = false,
            		IsKey = false,
            		IsFK= false,
            		QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDA_PROMOCAO",
            		RelationPropertyName = "POS_PEDIDO_VENDA_PROMOCAO"
            });
            // ValorDesconto maps to VALOR_DESCONTO, following the same pattern as the other two
            // decimal columns.
            metDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
            		EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.VALOR_DESCONTO",
            		Source = "ValorDesconto",
            		Target = "VALOR_DESCONTO",
            		NoUpdatable = false,
            		IsKey = false,
            		IsFK= false,
            		QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDA_PROMOCAO",
            		RelationPropertyName = "POS_PEDIDO_VENDA_PROMOCAO"
            });
            // The parent link is declared by the Association attribute on PosPedido. This map
            // describes only the column and has IsFK false.
            metDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
            		EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.ID_CHAVE_PEDIDO",
            		Source = "IdChavePedido",
            		Target = "ID_CHAVE_PEDIDO",
            		NoUpdatable = false,
            		IsKey = false,
            		IsFK= false,
            		QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDA_PROMOCAO",
            		RelationPropertyName = "POS_PEDIDO_VENDA_PROMOCAO"
            });
            // CodigoFilialOrigem maps to CODIGO_FILIAL_ORIGEM. It is one of the required string
            // members.
            metDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
            		EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.CODIGO_FILIAL_ORIGEM",
            		Source = "CodigoFilialOrigem",
            		Target = "CODIGO_FILIAL_ORIGEM",
            		NoUpdatable = false,
            		IsKey = false,
            		IsFK= false,
            		QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDA_PROMOCAO",
            		RelationPropertyName = "POS_PEDIDO_VENDA_PROMOCAO"
            });
            // IdPedidoAcaoPromocao maps to ID_PEDIDO_ACAO_PROMOCAO as an ordinary column.
            metDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
            		EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.ID_PEDIDO_ACAO_PROMOCAO",
            		Source = "IdPedidoAcaoPromocao",
            		Target = "ID_PEDIDO_ACAO_PROMOCAO",
            		NoUpdatable = false,
            		IsKey = false,
            		IsFK= false,
            		QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDA_PROMOCAO",
            		RelationPropertyName = "POS_PEDIDO_VENDA_PROMOCAO"
            });
            // This is the only map with IsKey true, and the only one that sets TargetKeyName, to
            // an empty string. It must stay consistent with the [Key] attribute and with
            // PrimaryKeys on the class.
            metDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
            		EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.ID_CHAVE_PEDIDO_VENDA_PROMOCAO",
            		Source = "IdChavePedidoVendaPromocao",
            		Target = "ID_CHAVE_PEDIDO_VENDA_PROMOCAO",
                    TargetKeyName="",
            		NoUpdatable = false,
            		IsKey = true,
            		IsFK= false,
            		QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDA_PROMOCAO",
            		RelationPropertyName = "POS_PEDIDO_VENDA_PROMOCAO"
            });
            // TipoMotor maps to TIPO_MOTOR. It is nullable, so null is carried through.
            metDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
            		EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.TIPO_MOTOR",
            		Source = "TipoMotor",
            		Target = "TIPO_MOTOR",
            		NoUpdatable = false,
            		IsKey = false,
            		IsFK= false,
            		QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDA_PROMOCAO",
            		RelationPropertyName = "POS_PEDIDO_VENDA_PROMOCAO"
            });
            // NsuTransacao maps to NSU_TRANSACAO. It is the last map added, which completes the 19
            // scalar properties.
            metDataMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
            		EdmKey = "POS_PEDIDO_VENDA_PROMOCAO.NSU_TRANSACAO",
            		Source = "NsuTransacao",
            		Target = "NSU_TRANSACAO",
            		NoUpdatable = false,
            		IsKey = false,
            		IsFK= false,
            		QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDA_PROMOCAO",
            		RelationPropertyName = "POS_PEDIDO_VENDA_PROMOCAO"
            });

            // Returns the list obtained from the base call, now changed, not a copy. Callers that
            // keep the base list see the new entry and maps as well.
            return list;
        }
    }
}
