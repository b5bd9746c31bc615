/*
 * Holds one row of the LOJA_PEDIDO_PGTO entity set, a child of LOJA_PEDIDO, as a serializable
 * entity with twenty-six backing fields. Each field has a property whose setter does nothing
 * unless the value really changes. On a change it validates the incoming value, raises a changing
 * notification, stores the value and raises a changed notification. CreateMetaDataMaps links each
 * of those properties by name to a column of the same entity set, flagging Pedido, Parcela and
 * CodigoFilialOrigem as the key, the same three columns the class attribute lists as primary keys.
 * The LojaPedido reference is joined to its parent through the Pedido and CodigoFilialOrigem pair,
 * and a parallel set of VisualStateRule properties holds per-field display state that only raises
 * property-changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;


namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
	/// <summary>
	/// The class attributes tie this entity to its parent LOJA_PEDIDO. SubQueryInfo is a template
	/// that correlates rows on PEDIDO and CODIGO_FILIAL_ORIGEM, with #Alias# and #ParentAlias# left
	/// as placeholders to be filled in when it is expanded. BeltaroPublicationView lists the
	/// three-part key CODIGO_FILIAL_ORIGEM, PARCELA, PEDIDO and sets IsUpdatable to false, while
	/// each column property carries Editable(true). The injected GetIdentity snippet replaces null
	/// string keys with empty strings, the same rule the two string key getters apply on read.
	/// </summary>
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_PEDIDO_PGTO as #Alias#  where #Alias#.PEDIDO == #ParentAlias#.PEDIDO && #Alias#.CODIGO_FILIAL_ORIGEM == #ParentAlias#.CODIGO_FILIAL_ORIGEM];EdmEntityName[LOJA_PEDIDO_PGTO];EdmParentEntityName[LOJA_PEDIDO];IsIQueryable[true]")]
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "LOJA_PEDIDO_PGTO.CODIGO_FILIAL_ORIGEM,LOJA_PEDIDO_PGTO.PARCELA,LOJA_PEDIDO_PGTO.PEDIDO", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
	[DataContract(IsReference = false, Name = "LojaPedidoPgto")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoFilialOrigem == null) _codigoFilialOrigem =  String.Empty;
            if (_parcela == null) _parcela =  String.Empty;")]
	public class LojaPedidoPgto : Entity
	{
		#region Constructor and Local Variables
		
		/// <summary>
		/// Leaves every field at its CLR default: strings null, Nullable&lt;T&gt; fields null,
		/// Pedido 0, Valor 0m, Vencimento default(DateTime), LojaPedido and all state rules null.
		/// The two string keys only read as empty because their getters rewrite null on access, not
		/// because anything is set here.
		/// </summary>
		public LojaPedidoPgto() : base() {}
		
		/// <summary>
		/// Backing fields for the mapped columns, in alphabetical order of property name. Strings
		/// and Nullable&lt;T&gt; fields can hold null. Pedido, Valor and Vencimento are plain value
		/// types, so they always hold a value, starting at 0, 0m and default(DateTime).
		/// </summary>
		private  string _Agencia ;
		private  string _Banco ;
		private  string _ChequeCartao ;
		private  string _ChequeDigito ;
		private  string _CodigoAdministradora ;
		/// <summary>
		/// One of the two string parts of the key. The CodigoFilialOrigem getter overwrites a null
		/// here with an empty string, so this field can change just by being read, with no
		/// notification raised.
		/// </summary>
		private  string _CodigoFilialOrigem ;
		private  string _ContaCorrente ;
		private  Nullable<decimal> _Cotacao ;
		private  Nullable<global::System.DateTime> _DataHoraTef ;
		private  Nullable<global::System.DateTime> _DataParaTransferencia ;
		private  Nullable<short> _IdPlanoFinanciamento ;
		private  Nullable<int> _LxMetodoPgto ;
		private  string _Moeda ;
		private  string _NumeroAprovacaoCartao ;
		private  string _NumeroTitulo ;
		/// <summary>
		/// The other string key part. The Parcela getter applies the same null-to-empty rewrite, so
		/// code that reads the field directly rather than through the property may still see null.
		/// </summary>
		private  string _Parcela ;
		private  Nullable<int> _ParcelasCartao ;
		/// <summary>
		/// Cannot be null. An unset order number is 0, and assigning 0 to a fresh instance is not
		/// treated as a change by the setter's guard.
		/// </summary>
		private  int _Pedido ;
		private  string _TipoPgtoFk ;
		private  Nullable<decimal> _Troco ;
		/// <summary>
		/// Non-nullable decimal, so an unset amount is 0m. Assigning 0m to a fresh instance raises
		/// nothing, and setting 0.00m afterwards is skipped too, because decimal equality ignores
		/// scale.
		/// </summary>
		private  decimal _Valor ;
		private  Nullable<decimal> _ValorCancelado ;
		private  Nullable<decimal> _ValorMoeda ;
		private  Nullable<decimal> _ValorParcelaFinanc ;
		private  Nullable<decimal> _ValorTac ;
		/// <summary>
		/// Non-nullable DateTime. An unset due date is default(DateTime), which is
		/// DateTime.MinValue, rather than a missing value.
		/// </summary>
		private  global::System.DateTime _Vencimento ;
		/// <summary>
		/// Parent-order reference. It is stored separately from _Pedido and _CodigoFilialOrigem,
		/// and nothing in this class copies keys between the reference and those two fields in
		/// either direction.
		/// </summary>
		private  LojaPedido _LojaPedido ;
		/// <summary>
		/// One VisualStateRule slot per data property, in the same order as the backing fields
		/// above. None of them is mapped in CreateMetaDataMaps, and their properties carry
		/// IgnoreDataMember and XmlIgnore.
		/// </summary>
		private  VisualStateRule _AgenciaStateRule ;
		private  VisualStateRule _BancoStateRule ;
		private  VisualStateRule _ChequeCartaoStateRule ;
		private  VisualStateRule _ChequeDigitoStateRule ;
		private  VisualStateRule _CodigoAdministradoraStateRule ;
		private  VisualStateRule _CodigoFilialOrigemStateRule ;
		private  VisualStateRule _ContaCorrenteStateRule ;
		private  VisualStateRule _CotacaoStateRule ;
		private  VisualStateRule _DataHoraTefStateRule ;
		private  VisualStateRule _DataParaTransferenciaStateRule ;
		private  VisualStateRule _IdPlanoFinanciamentoStateRule ;
		private  VisualStateRule _LxMetodoPgtoStateRule ;
		private  VisualStateRule _MoedaStateRule ;
		private  VisualStateRule _NumeroAprovacaoCartaoStateRule ;
		private  VisualStateRule _NumeroTituloStateRule ;
		private  VisualStateRule _ParcelaStateRule ;
		private  VisualStateRule _ParcelasCartaoStateRule ;
		private  VisualStateRule _PedidoStateRule ;
		private  VisualStateRule _TipoPgtoFkStateRule ;
		private  VisualStateRule _TrocoStateRule ;
		private  VisualStateRule _ValorStateRule ;
		private  VisualStateRule _ValorCanceladoStateRule ;
		private  VisualStateRule _ValorMoedaStateRule ;
		private  VisualStateRule _ValorParcelaFinancStateRule ;
		private  VisualStateRule _ValorTacStateRule ;
		private  VisualStateRule _VencimentoStateRule ;
		
		
		#endregion

		#region Methods and Functions

/// <summary>
/// Extends the metadata list produced by the base entity with the column mapping for
/// LOJA_PEDIDO_PGTO. Each call runs base.CreateMetaDataMaps once, finds or creates the map for this
/// entity set, and appends 26 property entries: one per data property and none for LojaPedido or
/// the state rules. The list returned is the one the base produced, now holding this entity's map.
/// </summary>
public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Everything below works on this list in place. The method neither copies it nor
            // removes anything the base put into it.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();

            // Looks for a map the base may already hold for this entity set. The == comparison on
            // QualifiedEntitySetName is an exact, case-sensitive string match. FirstOrDefault
            // yields null when there is none and takes the first match if there are several.
            EdmEntityMetaData map = maps.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_PEDIDO_PGTO").FirstOrDefault();
            if (map == null)
            {
                // A new map sets CheckExistence and binds the LOJA_PEDIDO_PGTO type from the
                // POS9502 EDM model. Nothing here assigns PropertiesMap, so the Add calls below
                // depend on EdmEntityMetaData creating that collection itself.
                map = new EdmEntityMetaData()
                {  
                      CheckExistence = true,
                      EdmEntityType = typeof(global::Beltaro.POS9502.EDM.LOJA_PEDIDO_PGTO), 
                      QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO"
                 };

                // Adding the new map to the list is what makes it visible to the caller. The path
                // that found an existing map skips this because that map is already in the list.
                maps.Add(map);
            }                 

            // Each entry maps a property name (Source) to an upper-case column name (Target) in
            // the same entity set, with RelationPropertyName LOJA_PEDIDO_PGTO. Entries are
            // appended without checking for an existing Source. If the base already supplied a map
            // for this set, anything it held stays and these entries follow it. Source is matched
            // as a plain string, so renaming a property means changing its entry here as well.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "Banco", 
                        Target = "BANCO", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            // Non-key, non-foreign-key entries like this one differ only in Source and Target.
            // Their order here differs from the field order, and nothing in this method depends on
            // that order.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "Moeda", 
                        Target = "MOEDA", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "Troco", 
                        Target = "TROCO", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "Valor", 
                        Target = "VALOR", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            // First of the three key entries (IsKey true). Only the key entries set TargetKeyName
            // at all. Pedido is also one half of the parent association declared on LojaPedido.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "Pedido", 
                        Target = "PEDIDO", 
                        TargetKeyName = "", 
                        IsKey = true, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "Agencia", 
                        Target = "AGENCIA", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "Cotacao", 
                        Target = "COTACAO", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            // Second key entry. Parcela is a string key, so the mapped key value is textual even
            // though the column is marked as an automatic sequence.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "Parcela", 
                        Target = "PARCELA", 
                        TargetKeyName = "", 
                        IsKey = true, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "ValorTac", 
                        Target = "VALOR_TAC", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "Vencimento", 
                        Target = "VENCIMENTO", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "ValorMoeda", 
                        Target = "VALOR_MOEDA", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            // Mapped with IsFK false like every other entry in this map. No entry here is flagged
            // as a foreign key, and the only declared link to the parent is the Association
            // attribute on LojaPedido.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "TipoPgtoFk", 
                        Target = "TIPO_PGTO_FK", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "ChequeCartao", 
                        Target = "CHEQUE_CARTAO", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "ChequeDigito", 
                        Target = "CHEQUE_DIGITO", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "DataHoraTef", 
                        Target = "DATA_HORA_TEF", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "NumeroTitulo", 
                        Target = "NUMERO_TITULO", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "ContaCorrente", 
                        Target = "CONTA_CORRENTE", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "LxMetodoPgto", 
                        Target = "LX_METODO_PGTO", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "ParcelasCartao", 
                        Target = "PARCELAS_CARTAO", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "ValorCancelado", 
                        Target = "VALOR_CANCELADO", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            // Completes the key set Pedido, Parcela, CodigoFilialOrigem, matching PrimaryKeys on
            // the class attribute. This column is also the second half of the parent association,
            // so it serves as both identity and link.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "CodigoFilialOrigem", 
                        Target = "CODIGO_FILIAL_ORIGEM", 
                        TargetKeyName = "", 
                        IsKey = true, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "ValorParcelaFinanc", 
                        Target = "VALOR_PARCELA_FINANC", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "CodigoAdministradora", 
                        Target = "CODIGO_ADMINISTRADORA", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "IdPlanoFinanciamento", 
                        Target = "ID_PLANO_FINANCIAMENTO", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "DataParaTransferencia", 
                        Target = "DATA_PARA_TRANSFERENCIA", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { 
                        Source = "NumeroAprovacaoCartao", 
                        Target = "NUMERO_APROVACAO_CARTAO", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PGTO", 
                        RelationPropertyName = "LOJA_PEDIDO_PGTO" 
            });


            // Returns the same list instance it received from the base, so any caller holding that
            // list already sees the added map and entries.
            return maps;
        }

		public void OnAfterAdd()
		{
		}
		
		public void OnBeforeDelete()
		{
		}
		#endregion

		#region Properties			

		/// <summary>
		/// AGENCIA is nullable (IsNull[true]), not part of the key and not required.
		/// EmitDefaultValue true means a null value is still written by the data-contract
		/// serializer. RoundtripOriginal keeps the loaded value so it can travel back with an
		/// update alongside the new one.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.AGENCIA")]
		[Beltaro.Tools.FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.AGENCIA]")]
		[DataMember(Name = "Agencia", EmitDefaultValue = true)]
		[BeltaroStringLength(4)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Agencia", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		public string Agencia
		{
			// Unlike the two string key getters, this one returns the field untouched, so callers
			// can see null.
			get { return _Agencia; }
			set
			{
				// The string comparison is ordinal and case-sensitive. Assigning 1234 over 1234
				// does nothing, while assigning ABC over abc runs validation and both
				// notifications. Null and an empty string also count as different values.
				if (_Agencia != value)
				{
					// BeltaroStringLength(4) bounds the branch value to 4 characters during
					// validation. The other string fields follow the same rule with their own
					// limits: bank 5, cheque/card 36, digit 1, administrator 2, account 15,
					// currency 6, approval 80 and title 36.
					ValidateProperty("Agencia", value);
					// Changing is raised while the field still holds the old value, and Changed is
					// raised after the assignment, so listeners can see both sides. If
					// ValidateProperty throws, neither event fires and the old value stays.
					RaiseDataMemberChanging("Agencia");
					_Agencia = value;
					RaiseDataMemberChanged("Agencia");
				    
				}
			}
		}

		/// <summary>
		/// BANCO has Display Order 4, the same Order as ChequeCartao, so the Order values alone do
		/// not say which of the two comes first.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.BANCO")]
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.BANCO]")]
		[DataMember(Name = "Banco", EmitDefaultValue = true)]
		[BeltaroStringLength(5)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Banco", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		public string Banco
		{
			get { return _Banco; }
			set
			{
				// Same guard as Agencia. Assigning the same reference or an equal string skips
				// validation entirely, so validation only ever sees values that differ from the
				// current one.
				if (_Banco != value)
				{
					ValidateProperty("Banco", value);
					RaiseDataMemberChanging("Banco");
					_Banco = value;
					RaiseDataMemberChanged("Banco");
				    
				}
			}
		}

		/// <summary>
		/// Declared with BeltaroStringLength(36), the same length as NumeroTitulo. Only
		/// NumeroAprovacaoCartao has a larger declared length among the string columns.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.CHEQUE_CARTAO")]
		[Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.CHEQUE_CARTAO]")]
		[DataMember(Name = "ChequeCartao", EmitDefaultValue = true)]
		[BeltaroStringLength(36)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Cheque Cartao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		public string ChequeCartao
		{
			get { return _ChequeCartao; }
			set
			{
				if (_ChequeCartao != value)
				{
					ValidateProperty("ChequeCartao", value);
					RaiseDataMemberChanging("ChequeCartao");
					_ChequeCartao = value;
					RaiseDataMemberChanged("ChequeCartao");
				    
				}
			}
		}

		/// <summary>
		/// The smallest declared string length in the class, BeltaroStringLength(1) with
		/// Precision[1:0]. Display Order 5 is shared with Parcela.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.CHEQUE_DIGITO")]
		[Beltaro.Tools.FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.CHEQUE_DIGITO]")]
		[DataMember(Name = "ChequeDigito", EmitDefaultValue = true)]
		[BeltaroStringLength(1)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Cheque Digito", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		public string ChequeDigito
		{
			get { return _ChequeDigito; }
			set
			{
				if (_ChequeDigito != value)
				{
					ValidateProperty("ChequeDigito", value);
					RaiseDataMemberChanging("ChequeDigito");
					_ChequeDigito = value;
					RaiseDataMemberChanged("ChequeDigito");
				    
				}
			}
		}

		/// <summary>
		/// Declared with BeltaroStringLength(2) and Precision[2:0], the same size as the Parcela
		/// key. Nullable and not required.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.CODIGO_ADMINISTRADORA")]
		[Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.CODIGO_ADMINISTRADORA]")]
		[DataMember(Name = "CodigoAdministradora", EmitDefaultValue = true)]
		[BeltaroStringLength(2)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Codigo Administradora", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		public string CodigoAdministradora
		{
			get { return _CodigoAdministradora; }
			set
			{
				if (_CodigoAdministradora != value)
				{
					ValidateProperty("CodigoAdministradora", value);
					RaiseDataMemberChanging("CodigoAdministradora");
					_CodigoAdministradora = value;
					RaiseDataMemberChanged("CodigoAdministradora");
				    
				}
			}
		}

		/// <summary>
		/// DataMember IsRequired=true makes DataContractSerializer reject incoming data that omits
		/// this member. Key() marks it as part of the entity identity. BeltaroRequired, with
		/// ForceAlways false, carries the RequiredMessage key as its error text.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.CODIGO_FILIAL_ORIGEM")]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.CODIGO_FILIAL_ORIGEM]")]
		[DataMember(Name = "CodigoFilialOrigem", EmitDefaultValue = true, IsRequired=true)]
		[BeltaroStringLength(6)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Codigo Filial Origem", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Key()]
		[Editable(true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		public string CodigoFilialOrigem
		{
			get 
			{
				// Reading a null field stores and returns an empty string without any
				// notification, so this key property never reads as null. For example, a fresh
				// instance reports an empty string here, and from then on the field itself holds
				// an empty string too. An already empty field is rewritten with String.Empty,
				// which changes nothing.
				if (_CodigoFilialOrigem.IsNullOrEmpty())
				{
					_CodigoFilialOrigem = String.Empty;
				}
				return _CodigoFilialOrigem; 
			}
			set
			{
				// After a read has turned the field into an empty string, assigning null counts as
				// a change, because the empty string and null differ. Validation and both events
				// then run for the null value.
				if (_CodigoFilialOrigem != value)
				{
					ValidateProperty("CodigoFilialOrigem", value);
					RaiseDataMemberChanging("CodigoFilialOrigem");
					_CodigoFilialOrigem = value;
					RaiseDataMemberChanged("CodigoFilialOrigem");
				    
				}
			}
		}

		/// <summary>
		/// Declared with BeltaroStringLength(15) and Precision[15:0]. Nullable, with Display Order
		/// 7.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.CONTA_CORRENTE")]
		[Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.CONTA_CORRENTE]")]
		[DataMember(Name = "ContaCorrente", EmitDefaultValue = true)]
		[BeltaroStringLength(15)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Conta Corrente", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		public string ContaCorrente
		{
			get { return _ContaCorrente; }
			set
			{
				if (_ContaCorrente != value)
				{
					ValidateProperty("ContaCorrente", value);
					RaiseDataMemberChanging("ContaCorrente");
					_ContaCorrente = value;
					RaiseDataMemberChanged("ContaCorrente");
				    
				}
			}
		}

		/// <summary>
		/// The only amount formatted with five decimals. FunctionalPoint gives Precision[14:5] and
		/// DataFormatString N5, and the standard N5 format renders 5.1 as 5.10000.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.COTACAO")]
		[Beltaro.Tools.FunctionalPoint("Precision[14:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.COTACAO]")]
		[DataMember(Name = "Cotacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Cotacao", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		public Nullable<decimal> Cotacao
		{
			get { return _Cotacao; }
			set
			{
				// Nullable comparison treats null to 2.5 and 2.5 to null as changes, and null to
				// null as no change. Decimals equal in value but different in scale, such as 2.5
				// and 2.50, compare equal. The second assignment is skipped and the field keeps
				// the first value's scale.
				if (_Cotacao != value)
				{
					ValidateProperty("Cotacao", value);
					RaiseDataMemberChanging("Cotacao");
					_Cotacao = value;
					RaiseDataMemberChanged("Cotacao");
				    
				}
			}
		}

		/// <summary>
		/// A nullable DateTime whose DataFormatString is d, the standard short date pattern, so
		/// that format shows only the date part of the stored value.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.DATA_HORA_TEF")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.DATA_HORA_TEF]")]
		[DataMember(Name = "DataHoraTef", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Data Hora Tef", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		public Nullable<global::System.DateTime> DataHoraTef
		{
			get { return _DataHoraTef; }
			set
			{
				// DateTime equality compares ticks only. Two values with the same ticks but
				// different DateTimeKind are equal, so the second assignment is ignored and the
				// first value's Kind stays in place.
				if (_DataHoraTef != value)
				{
					ValidateProperty("DataHoraTef", value);
					RaiseDataMemberChanging("DataHoraTef");
					_DataHoraTef = value;
					RaiseDataMemberChanged("DataHoraTef");
				    
				}
			}
		}

		/// <summary>
		/// Also a nullable date with format d and Precision[10:0]. Display Order 17.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.DATA_PARA_TRANSFERENCIA")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.DATA_PARA_TRANSFERENCIA]")]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Data Para Transferencia", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		public Nullable<global::System.DateTime> DataParaTransferencia
		{
			get { return _DataParaTransferencia; }
			set
			{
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
		/// Stored as Nullable&lt;short&gt;, range -32768 to 32767. A wider number has to be
		/// converted by the caller before it can be assigned here.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.ID_PLANO_FINANCIAMENTO")]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.ID_PLANO_FINANCIAMENTO]")]
		[DataMember(Name = "IdPlanoFinanciamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Plano Financiamento", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		public Nullable<short> IdPlanoFinanciamento
		{
			get { return _IdPlanoFinanciamento; }
			set
			{
				// Comparison is on the nullable short value, so 7 over 7 is ignored, while 7 over
				// null, or null over 7, is a change.
				if (_IdPlanoFinanciamento != value)
				{
					ValidateProperty("IdPlanoFinanciamento", value);
					RaiseDataMemberChanging("IdPlanoFinanciamento");
					_IdPlanoFinanciamento = value;
					RaiseDataMemberChanged("IdPlanoFinanciamento");
				    
				}
			}
		}

		/// <summary>
		/// Nullable int shown through a NumericTextBox with Precision[12:0]. Display Order 14 is
		/// shared with TipoPgtoFk.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.LX_METODO_PGTO")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.LX_METODO_PGTO]")]
		[DataMember(Name = "LxMetodoPgto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Lx Metodo Pgto", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		public Nullable<int> LxMetodoPgto
		{
			get { return _LxMetodoPgto; }
			set
			{
				if (_LxMetodoPgto != value)
				{
					ValidateProperty("LxMetodoPgto", value);
					RaiseDataMemberChanging("LxMetodoPgto");
					_LxMetodoPgto = value;
					RaiseDataMemberChanged("LxMetodoPgto");
				    
				}
			}
		}

		/// <summary>
		/// Declared with BeltaroStringLength(6), the same length as CodigoFilialOrigem. Nullable
		/// and not required.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.MOEDA")]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.MOEDA]")]
		[DataMember(Name = "Moeda", EmitDefaultValue = true)]
		[BeltaroStringLength(6)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Moeda", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		public string Moeda
		{
			get { return _Moeda; }
			set
			{
				if (_Moeda != value)
				{
					ValidateProperty("Moeda", value);
					RaiseDataMemberChanging("Moeda");
					_Moeda = value;
					RaiseDataMemberChanged("Moeda");
				    
				}
			}
		}

		/// <summary>
		/// Has the largest declared string length in the class, BeltaroStringLength(80). Display
		/// Order 1, the lowest Order value among the properties.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.NUMERO_APROVACAO_CARTAO")]
		[Beltaro.Tools.FunctionalPoint("Precision[80:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.NUMERO_APROVACAO_CARTAO]")]
		[DataMember(Name = "NumeroAprovacaoCartao", EmitDefaultValue = true)]
		[BeltaroStringLength(80)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Numero Aprovacao Cartao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		public string NumeroAprovacaoCartao
		{
			get { return _NumeroAprovacaoCartao; }
			set
			{
				if (_NumeroAprovacaoCartao != value)
				{
					ValidateProperty("NumeroAprovacaoCartao", value);
					RaiseDataMemberChanging("NumeroAprovacaoCartao");
					_NumeroAprovacaoCartao = value;
					RaiseDataMemberChanged("NumeroAprovacaoCartao");
				    
				}
			}
		}

		/// <summary>
		/// Declared with BeltaroStringLength(36) and Display Order 18. Nullable, so null is a valid
		/// stored value.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.NUMERO_TITULO")]
		[Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.NUMERO_TITULO]")]
		[DataMember(Name = "NumeroTitulo", EmitDefaultValue = true)]
		[BeltaroStringLength(36)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Numero Titulo", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		public string NumeroTitulo
		{
			get { return _NumeroTitulo; }
			set
			{
				if (_NumeroTitulo != value)
				{
					ValidateProperty("NumeroTitulo", value);
					RaiseDataMemberChanging("NumeroTitulo");
					_NumeroTitulo = value;
					RaiseDataMemberChanged("NumeroTitulo");
				    
				}
			}
		}

		/// <summary>
		/// A two-character string key, not a number, so comparisons on it are textual. In an
		/// ordinal string comparison, 10 sorts before 2.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.PARCELA")]
		[Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.PARCELA]")]
		[DataMember(Name = "Parcela", EmitDefaultValue = true, IsRequired=true)]
		[BeltaroStringLength(2)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Parcela", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Key()]
		[Editable(true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		public string Parcela
		{
			get 
			{
				// Same normalisation as the origin branch code: null becomes an empty string on
				// read, without a change event. The column is marked IsAutomaticSequency, and the
				// value is limited to 2 characters by BeltaroStringLength.
				if (_Parcela.IsNullOrEmpty())
				{
					_Parcela = String.Empty;
				}
				return _Parcela; 
			}
			set
			{
				// Assigning 01 over 1 is a change, because the strings differ even where both
				// might be read as the same number. Both key notifications fire in that case.
				if (_Parcela != value)
				{
					ValidateProperty("Parcela", value);
					RaiseDataMemberChanging("Parcela");
					_Parcela = value;
					RaiseDataMemberChanged("Parcela");
				    
				}
			}
		}

		/// <summary>
		/// Nullable int shown as NumericTextBox with Precision[12:0]. Null and 0 are distinct
		/// states for this property.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.PARCELAS_CARTAO")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.PARCELAS_CARTAO]")]
		[DataMember(Name = "ParcelasCartao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Parcelas Cartao", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		public Nullable<int> ParcelasCartao
		{
			get { return _ParcelasCartao; }
			set
			{
				if (_ParcelasCartao != value)
				{
					ValidateProperty("ParcelasCartao", value);
					RaiseDataMemberChanging("ParcelasCartao");
					_ParcelasCartao = value;
					RaiseDataMemberChanged("ParcelasCartao");
				    
				}
			}
		}

		/// <summary>
		/// Integer part of the key and first half of the parent association. It is required both by
		/// DataMember IsRequired and by BeltaroRequired.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.PEDIDO")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.PEDIDO]")]
		[DataMember(Name = "Pedido", EmitDefaultValue = true, IsRequired=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Pedido", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Key()]
		[Editable(true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		public int Pedido
		{
			get { return _Pedido; }
			set
			{
				// Because _Pedido starts at 0, assigning 0 to a fresh instance neither validates
				// nor notifies. Assigning 1520 runs the full sequence once, and assigning 1520
				// again is ignored.
				if (_Pedido != value)
				{
					ValidateProperty("Pedido", value);
					RaiseDataMemberChanging("Pedido");
					_Pedido = value;
					RaiseDataMemberChanged("Pedido");
				    
				}
			}
		}

		/// <summary>
		/// A required string with no BeltaroStringLength, Precision[0:0], and ObjectClass EditBox
		/// rather than TextBox. Unlike the string keys, its getter does not rewrite null, so a
		/// fresh instance reads null here.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.TIPO_PGTO_FK")]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.TIPO_PGTO_FK]")]
		[DataMember(Name = "TipoPgtoFk", EmitDefaultValue = true, IsRequired=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Tipo Pgto Fk", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		public string TipoPgtoFk
		{
			get { return _TipoPgtoFk; }
			set
			{
				if (_TipoPgtoFk != value)
				{
					ValidateProperty("TipoPgtoFk", value);
					RaiseDataMemberChanging("TipoPgtoFk");
					_TipoPgtoFk = value;
					RaiseDataMemberChanged("TipoPgtoFk");
				    
				}
			}
		}

		/// <summary>
		/// Nullable amount with Precision[14:2] and format N2. The standard N2 format renders
		/// 1234.5 as 1,234.50 in an en-US culture.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.TROCO")]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.TROCO]")]
		[DataMember(Name = "Troco", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Troco", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		public Nullable<decimal> Troco
		{
			get { return _Troco; }
			set
			{
				// Null to 0 is a change, and so is 0 to null. 0 to 0.00 is not, because decimal
				// equality ignores trailing zeros.
				if (_Troco != value)
				{
					ValidateProperty("Troco", value);
					RaiseDataMemberChanging("Troco");
					_Troco = value;
					RaiseDataMemberChanged("Troco");
				    
				}
			}
		}

		/// <summary>
		/// The only required amount. It is a non-nullable decimal with IsNull[false], DataMember
		/// IsRequired and BeltaroRequired. The other amounts in the class are nullable and
		/// optional.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.VALOR")]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.VALOR]")]
		[DataMember(Name = "Valor", EmitDefaultValue = true, IsRequired=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Valor", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		public decimal Valor
		{
			get { return _Valor; }
			set
			{
				// Decimal comparison is by value. With _Valor at 10.0, assigning 10.00 is skipped
				// and the stored scale stays at one digit. Assigning 10.01 runs validation and
				// both notifications.
				if (_Valor != value)
				{
					ValidateProperty("Valor", value);
					RaiseDataMemberChanging("Valor");
					_Valor = value;
					RaiseDataMemberChanged("Valor");
				    
				}
			}
		}

		/// <summary>
		/// Nullable amount with the same Precision[14:2] and N2 format as Troco. Display Order 16.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.VALOR_CANCELADO")]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.VALOR_CANCELADO]")]
		[DataMember(Name = "ValorCancelado", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Valor Cancelado", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		public Nullable<decimal> ValorCancelado
		{
			get { return _ValorCancelado; }
			set
			{
				if (_ValorCancelado != value)
				{
					ValidateProperty("ValorCancelado", value);
					RaiseDataMemberChanging("ValorCancelado");
					_ValorCancelado = value;
					RaiseDataMemberChanged("ValorCancelado");
				    
				}
			}
		}

		/// <summary>
		/// Nullable amount in N2 format with Display Order 2, just after NumeroAprovacaoCartao.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.VALOR_MOEDA")]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.VALOR_MOEDA]")]
		[DataMember(Name = "ValorMoeda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Valor Moeda", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		public Nullable<decimal> ValorMoeda
		{
			get { return _ValorMoeda; }
			set
			{
				if (_ValorMoeda != value)
				{
					ValidateProperty("ValorMoeda", value);
					RaiseDataMemberChanging("ValorMoeda");
					_ValorMoeda = value;
					RaiseDataMemberChanged("ValorMoeda");
				    
				}
			}
		}

		/// <summary>
		/// Nullable amount in N2 format with Display Order 24, one of the highest Order values in
		/// the class.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.VALOR_PARCELA_FINANC")]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.VALOR_PARCELA_FINANC]")]
		[DataMember(Name = "ValorParcelaFinanc", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Valor Parcela Financ", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		public Nullable<decimal> ValorParcelaFinanc
		{
			get { return _ValorParcelaFinanc; }
			set
			{
				if (_ValorParcelaFinanc != value)
				{
					ValidateProperty("ValorParcelaFinanc", value);
					RaiseDataMemberChanging("ValorParcelaFinanc");
					_ValorParcelaFinanc = value;
					RaiseDataMemberChanged("ValorParcelaFinanc");
				    
				}
			}
		}

		/// <summary>
		/// Nullable amount in N2 format with Display Order 25, the highest Order value among the
		/// properties.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.VALOR_TAC")]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.VALOR_TAC]")]
		[DataMember(Name = "ValorTac", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Valor Tac", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		public Nullable<decimal> ValorTac
		{
			get { return _ValorTac; }
			set
			{
				if (_ValorTac != value)
				{
					ValidateProperty("ValorTac", value);
					RaiseDataMemberChanging("ValorTac");
					_ValorTac = value;
					RaiseDataMemberChanged("ValorTac");
				    
				}
			}
		}

		/// <summary>
		/// Required, non-nullable date with format d. Since it can never be null, a required check
		/// cannot tell an unset value from default(DateTime) by nullness alone.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PGTO.VENCIMENTO")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.VENCIMENTO]")]
		[DataMember(Name = "Vencimento", EmitDefaultValue = true, IsRequired=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Vencimento", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		public global::System.DateTime Vencimento
		{
			get { return _Vencimento; }
			set
			{
				// Equality uses ticks only, so assigning the same instant with a different
				// DateTimeKind is skipped and keeps the stored Kind.
				if (_Vencimento != value)
				{
					ValidateProperty("Vencimento", value);
					RaiseDataMemberChanging("Vencimento");
					_Vencimento = value;
					RaiseDataMemberChanged("Vencimento");
				    
				}
			}
		}

		/// <summary>
		/// Association FK_LojaPedido_LojaPedidoPgto pairs this row's Pedido and CodigoFilialOrigem
		/// with the same-named members of LojaPedido, in that order. IsForeignKey marks this side
		/// as the one holding them. XmlIgnore and SoapIgnore keep the reference out of XML and SOAP
		/// output, while DataMember keeps it in data-contract serialization.
		/// Display(AutoGenerateField = false) hides it from generated fields.
		/// </summary>
		[IncludeAttribute()]		
		[DataMember(Name = "LojaPedido", EmitDefaultValue = true)]
		[System.ComponentModel.DataAnnotations.Association("FK_LojaPedido_LojaPedidoPgto", "Pedido,CodigoFilialOrigem", "Pedido,CodigoFilialOrigem", IsForeignKey = true)]
		[XmlAttribute]
		[XmlIgnore]
		[SoapIgnore]
		[System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
		public LojaPedido LojaPedido
		{
			get 
			{ 
				return _LojaPedido; 
			}
			set
			{
				// Reference identity, not Equals, decides whether this is a change. Assigning a
				// different instance that holds the same order therefore still stores it and
				// notifies.
				if(!ReferenceEquals(_LojaPedido, value))
				{
					// Only the reference is swapped. Pedido and CodigoFilialOrigem are neither
					// read nor written here, and no ValidateProperty call or
					// DataMemberChanging/Changed pair runs, unlike the column properties.
					_LojaPedido = value;
					RaisePropertyChanged("LojaPedido");
				}
			}
		}

		    [IgnoreDataMember(), XmlIgnore()]
            public IBusinessContextControl BusinessControl      
	        { 
		      get { return null; } 
	        }

		/// <summary>
		/// State-rule properties differ from the column properties. They do no validation and raise
		/// no DataMemberChanging/Changed pair, only a guarded store followed by
		/// RaisePropertyChanged with the property's own name. IgnoreDataMember and XmlIgnore keep
		/// them out of both serializers, so they are not sent with the entity.
		/// </summary>
		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule AgenciaStateRule			
		{ 
			get { return _AgenciaStateRule; } 
			set
			{
				// The guard uses the != operator on VisualStateRule, so whatever equality that
				// type defines decides whether RaisePropertyChanged fires. Null over null never
				// raises it.
				if (_AgenciaStateRule != value)
				{
					_AgenciaStateRule = value;
					RaisePropertyChanged("AgenciaStateRule");
				}
			}
		}

		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule BancoStateRule			
		{ 
			get { return _BancoStateRule; } 
			set
			{
				if (_BancoStateRule != value)
				{
					_BancoStateRule = value;
					RaisePropertyChanged("BancoStateRule");
				}
			}
		}

		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule ChequeCartaoStateRule			
		{ 
			get { return _ChequeCartaoStateRule; } 
			set
			{
				if (_ChequeCartaoStateRule != value)
				{
					_ChequeCartaoStateRule = value;
					RaisePropertyChanged("ChequeCartaoStateRule");
				}
			}
		}

		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule ChequeDigitoStateRule			
		{ 
			get { return _ChequeDigitoStateRule; } 
			set
			{
				if (_ChequeDigitoStateRule != value)
				{
					_ChequeDigitoStateRule = value;
					RaisePropertyChanged("ChequeDigitoStateRule");
				}
			}
		}

		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule CodigoAdministradoraStateRule			
		{ 
			get { return _CodigoAdministradoraStateRule; } 
			set
			{
				if (_CodigoAdministradoraStateRule != value)
				{
					_CodigoAdministradoraStateRule = value;
					RaisePropertyChanged("CodigoAdministradoraStateRule");
				}
			}
		}

		/// <summary>
		/// State rule for a key column. It is stored and notified like every other rule and is
		/// unaffected by the key getter's null-to-empty rewrite.
		/// </summary>
		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule CodigoFilialOrigemStateRule			
		{ 
			get { return _CodigoFilialOrigemStateRule; } 
			set
			{
				if (_CodigoFilialOrigemStateRule != value)
				{
					_CodigoFilialOrigemStateRule = value;
					RaisePropertyChanged("CodigoFilialOrigemStateRule");
				}
			}
		}

		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule ContaCorrenteStateRule			
		{ 
			get { return _ContaCorrenteStateRule; } 
			set
			{
				if (_ContaCorrenteStateRule != value)
				{
					_ContaCorrenteStateRule = value;
					RaisePropertyChanged("ContaCorrenteStateRule");
				}
			}
		}

		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule CotacaoStateRule			
		{ 
			get { return _CotacaoStateRule; } 
			set
			{
				if (_CotacaoStateRule != value)
				{
					_CotacaoStateRule = value;
					RaisePropertyChanged("CotacaoStateRule");
				}
			}
		}

		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule DataHoraTefStateRule			
		{ 
			get { return _DataHoraTefStateRule; } 
			set
			{
				if (_DataHoraTefStateRule != value)
				{
					_DataHoraTefStateRule = value;
					RaisePropertyChanged("DataHoraTefStateRule");
				}
			}
		}

		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule DataParaTransferenciaStateRule			
		{ 
			get { return _DataParaTransferenciaStateRule; } 
			set
			{
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}

		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule IdPlanoFinanciamentoStateRule			
		{ 
			get { return _IdPlanoFinanciamentoStateRule; } 
			set
			{
				if (_IdPlanoFinanciamentoStateRule != value)
				{
					_IdPlanoFinanciamentoStateRule = value;
					RaisePropertyChanged("IdPlanoFinanciamentoStateRule");
				}
			}
		}

		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule LxMetodoPgtoStateRule			
		{ 
			get { return _LxMetodoPgtoStateRule; } 
			set
			{
				if (_LxMetodoPgtoStateRule != value)
				{
					_LxMetodoPgtoStateRule = value;
					RaisePropertyChanged("LxMetodoPgtoStateRule");
				}
			}
		}

		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule MoedaStateRule			
		{ 
			get { return _MoedaStateRule; } 
			set
			{
				if (_MoedaStateRule != value)
				{
					_MoedaStateRule = value;
					RaisePropertyChanged("MoedaStateRule");
				}
			}
		}

		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule NumeroAprovacaoCartaoStateRule			
		{ 
			get { return _NumeroAprovacaoCartaoStateRule; } 
			set
			{
				if (_NumeroAprovacaoCartaoStateRule != value)
				{
					_NumeroAprovacaoCartaoStateRule = value;
					RaisePropertyChanged("NumeroAprovacaoCartaoStateRule");
				}
			}
		}

		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule NumeroTituloStateRule			
		{ 
			get { return _NumeroTituloStateRule; } 
			set
			{
				if (_NumeroTituloStateRule != value)
				{
					_NumeroTituloStateRule = value;
					RaisePropertyChanged("NumeroTituloStateRule");
				}
			}
		}

		/// <summary>
		/// State rule for the Parcela key. Changing it touches neither _Parcela nor the key values
		/// used by the metadata map.
		/// </summary>
		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule ParcelaStateRule			
		{ 
			get { return _ParcelaStateRule; } 
			set
			{
				if (_ParcelaStateRule != value)
				{
					_ParcelaStateRule = value;
					RaisePropertyChanged("ParcelaStateRule");
				}
			}
		}

		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule ParcelasCartaoStateRule			
		{ 
			get { return _ParcelasCartaoStateRule; } 
			set
			{
				if (_ParcelasCartaoStateRule != value)
				{
					_ParcelasCartaoStateRule = value;
					RaisePropertyChanged("ParcelasCartaoStateRule");
				}
			}
		}

		/// <summary>
		/// State rule for the integer key. Setting it raises only PedidoStateRule, never Pedido, so
		/// listeners on the key itself are not triggered.
		/// </summary>
		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule PedidoStateRule			
		{ 
			get { return _PedidoStateRule; } 
			set
			{
				if (_PedidoStateRule != value)
				{
					_PedidoStateRule = value;
					RaisePropertyChanged("PedidoStateRule");
				}
			}
		}

		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule TipoPgtoFkStateRule			
		{ 
			get { return _TipoPgtoFkStateRule; } 
			set
			{
				if (_TipoPgtoFkStateRule != value)
				{
					_TipoPgtoFkStateRule = value;
					RaisePropertyChanged("TipoPgtoFkStateRule");
				}
			}
		}

		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule TrocoStateRule			
		{ 
			get { return _TrocoStateRule; } 
			set
			{
				if (_TrocoStateRule != value)
				{
					_TrocoStateRule = value;
					RaisePropertyChanged("TrocoStateRule");
				}
			}
		}

		/// <summary>
		/// State rule for the required amount. It follows the same store-then-notify order as the
		/// other rules, independent of Valor's validation.
		/// </summary>
		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule ValorStateRule			
		{ 
			get { return _ValorStateRule; } 
			set
			{
				if (_ValorStateRule != value)
				{
					_ValorStateRule = value;
					RaisePropertyChanged("ValorStateRule");
				}
			}
		}

		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule ValorCanceladoStateRule			
		{ 
			get { return _ValorCanceladoStateRule; } 
			set
			{
				if (_ValorCanceladoStateRule != value)
				{
					_ValorCanceladoStateRule = value;
					RaisePropertyChanged("ValorCanceladoStateRule");
				}
			}
		}

		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule ValorMoedaStateRule			
		{ 
			get { return _ValorMoedaStateRule; } 
			set
			{
				if (_ValorMoedaStateRule != value)
				{
					_ValorMoedaStateRule = value;
					RaisePropertyChanged("ValorMoedaStateRule");
				}
			}
		}

		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule ValorParcelaFinancStateRule			
		{ 
			get { return _ValorParcelaFinancStateRule; } 
			set
			{
				if (_ValorParcelaFinancStateRule != value)
				{
					_ValorParcelaFinancStateRule = value;
					RaisePropertyChanged("ValorParcelaFinancStateRule");
				}
			}
		}

		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule ValorTacStateRule			
		{ 
			get { return _ValorTacStateRule; } 
			set
			{
				if (_ValorTacStateRule != value)
				{
					_ValorTacStateRule = value;
					RaisePropertyChanged("ValorTacStateRule");
				}
			}
		}

		/// <summary>
		/// Last of the 26 state-rule properties. Adding a column means adding a backing field, a
		/// property with the validate, changing, store, changed setter, and an Add call in
		/// CreateMetaDataMaps whose Source equals the property name. A state-rule pair like this
		/// one is kept separately.
		/// </summary>
		[IgnoreDataMember(), XmlIgnore()]
		/// <summary>
		/// Status is being used on StateRule for Entity LojaPedidoPgto
		/// </summary>
		public VisualStateRule VencimentoStateRule			
		{ 
			get { return _VencimentoStateRule; } 
			set
			{
				if (_VencimentoStateRule != value)
				{
					_VencimentoStateRule = value;
					RaisePropertyChanged("VencimentoStateRule");
				}
			}
		}
		#endregion
	}
}
