/*
 * Holds one ESTOQUE_PRODUTOS stock row and carries it through replication into the POS9531 model.
 * The row is identified by colour, branch and product, and has 68 data properties, each paired
 * with a VisualStateRule property. Every data setter follows the same order: it returns early on
 * an equal value, then calls ValidateProperty, RaiseDataMemberChanging, assigns the field, and
 * calls RaiseDataMemberChanged. Rule setters only raise PropertyChanged. CreateMetaDataMaps maps
 * 67 of the data properties to columns; Empresa is the one left out. OnReplicationImporting writes
 * an MD5 digest of keys, dates and stock counts into LxHash, then may reject the entity if its
 * stored row's transfer date is today or later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
	/// <summary>
	/// Stock record of one product colour in one branch, keyed by CorProduto, Filial and Produto
	/// together; these three must match the primary keys in BeltaroPublicationView and the IsKey
	/// entries in CreateMetaDataMaps, or lookups and replication will disagree on identity.
	/// </summary>
	[Serializable]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlEstoqueProdutosDomainService:LxStatusRegistro];CompositionHierarchy[EstoqueProdutos];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[ESTOQUE_PRODUTOS];EdmParentEntityName[];IsIQueryable[true]")]
	[InjectClientsideCode("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
	[BeltaroPublicationView(PrimaryKeys = @"ESTOQUE_PRODUTOS.COR_PRODUTO,ESTOQUE_PRODUTOS.FILIAL,ESTOQUE_PRODUTOS.PRODUTO", IsUpdatable = false, EdmName = @"Beltaro.POS9531.EDM.POS9531")]
	[DataContract(IsReference=false, Name="EstoqueProdutos")]
	public  class EstoqueProdutos : Entity
	{

		#region private fields
		
		/// <summary>
		/// Backing store for the first key part. It stays null until something assigns it or the
		/// CorProduto getter runs; that getter rewrites a null-or-empty value to string.Empty. Code
		/// in this class that reads the field directly can still see null.
		/// </summary>
		private string _CorProduto;
		/// <summary>
		/// Four parallel nullable decimal costs, numbered 1 to 4. Null means no value and is kept
		/// as null; unlike the string keys, no getter normalizes these. Each maps to a CUSTO_MEDIOn
		/// column and is declared as Precision 14:2.
		/// </summary>
		private Nullable<decimal> _CustoMedio1;
		private Nullable<decimal> _CustoMedio2;
		private Nullable<decimal> _CustoMedio3;
		private Nullable<decimal> _CustoMedio4;
		/// <summary>
		/// Nullable dates, each mapped to a same-named column. OnReplicationImporting does not read
		/// _DataParaTransferencia; it reads DATA_PARA_TRANSFERENCIA from the stored row through the
		/// context.
		/// </summary>
		private Nullable<System.DateTime> _DataAjuste;
		private Nullable<System.DateTime> _DataCustoMedio;
		private Nullable<System.DateTime> _DataParaTransferencia;
		private Nullable<System.DateTime> _DataUltCusto;
		/// <summary>
		/// Plain int, so it starts at 0 and cannot be null. It is the only data field with no entry
		/// in CreateMetaDataMaps.
		/// </summary>
		private int _Empresa;
		/// <summary>
		/// Forty-eight nullable counts, declared in text order (Es1, Es10 to Es19, Es2, and so on).
		/// The hash loop in OnReplicationImporting visits them in numeric order 1 to 48, so a
		/// field's place in this list says nothing about its place in the hash input.
		/// </summary>
		private Nullable<int> _Es1;
		private Nullable<int> _Es10;
		private Nullable<int> _Es11;
		private Nullable<int> _Es12;
		private Nullable<int> _Es13;
		private Nullable<int> _Es14;
		private Nullable<int> _Es15;
		private Nullable<int> _Es16;
		private Nullable<int> _Es17;
		private Nullable<int> _Es18;
		private Nullable<int> _Es19;
		private Nullable<int> _Es2;
		private Nullable<int> _Es20;
		private Nullable<int> _Es21;
		private Nullable<int> _Es22;
		private Nullable<int> _Es23;
		private Nullable<int> _Es24;
		private Nullable<int> _Es25;
		private Nullable<int> _Es26;
		private Nullable<int> _Es27;
		private Nullable<int> _Es28;
		private Nullable<int> _Es29;
		private Nullable<int> _Es3;
		private Nullable<int> _Es30;
		private Nullable<int> _Es31;
		private Nullable<int> _Es32;
		private Nullable<int> _Es33;
		private Nullable<int> _Es34;
		private Nullable<int> _Es35;
		private Nullable<int> _Es36;
		private Nullable<int> _Es37;
		private Nullable<int> _Es38;
		private Nullable<int> _Es39;
		private Nullable<int> _Es4;
		private Nullable<int> _Es40;
		private Nullable<int> _Es41;
		private Nullable<int> _Es42;
		private Nullable<int> _Es43;
		private Nullable<int> _Es44;
		private Nullable<int> _Es45;
		private Nullable<int> _Es46;
		private Nullable<int> _Es47;
		private Nullable<int> _Es48;
		private Nullable<int> _Es5;
		private Nullable<int> _Es6;
		private Nullable<int> _Es7;
		private Nullable<int> _Es8;
		private Nullable<int> _Es9;
		/// <summary>
		/// Total stock. It enters the hash text as its decimal digits padded to ten characters,
		/// placed after the two date texts and before the forty-eight Es blocks.
		/// </summary>
		private Nullable<int> _Estoque;
		/// <summary>
		/// Second key part, declared with a maximum length of 25. Its getter normalizes
		/// null-or-empty to string.Empty, just as CorProduto's does.
		/// </summary>
		private string _Filial;
		/// <summary>
		/// Digest slot filled by OnReplicationImporting with the 16-byte MD5 result. The setter
		/// compares arrays by reference, not by content.
		/// </summary>
		private byte[] _LxHash;
		/// <summary>
		/// Third key part, declared with a maximum length of 12. Its getter has the same
		/// empty-string normalization as the other two keys.
		/// </summary>
		private string _Produto;
		/// <summary>
		/// Dates of the last entry and last exit. Both are fed into the hash in a fixed
		/// millisecond-precision text form.
		/// </summary>
		private Nullable<System.DateTime> _UltimaEntrada;
		private Nullable<System.DateTime> _UltimaSaida;
		/// <summary>
		/// Four parallel nullable decimal last costs, mapped to ULTIMO_CUSTOn columns, Precision
		/// 14:2 and N2 format. They are not part of the hash input.
		/// </summary>
		private Nullable<decimal> _UltimoCusto1;
		private Nullable<decimal> _UltimoCusto2;
		private Nullable<decimal> _UltimoCusto3;
		private Nullable<decimal> _UltimoCusto4;
		/// <summary>
		/// One VisualStateRule per data property, named after it with a StateRule suffix. Each
		/// starts null and is changed only through its property, which raises PropertyChanged under
		/// the rule's own name.
		/// </summary>
		private VisualStateRule _CorProdutoStateRule;
		private VisualStateRule _CustoMedio1StateRule;
		private VisualStateRule _CustoMedio2StateRule;
		private VisualStateRule _CustoMedio3StateRule;
		private VisualStateRule _CustoMedio4StateRule;
		private VisualStateRule _DataAjusteStateRule;
		private VisualStateRule _DataCustoMedioStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _DataUltCustoStateRule;
		private VisualStateRule _EmpresaStateRule;
		private VisualStateRule _Es1StateRule;
		private VisualStateRule _Es10StateRule;
		private VisualStateRule _Es11StateRule;
		private VisualStateRule _Es12StateRule;
		private VisualStateRule _Es13StateRule;
		private VisualStateRule _Es14StateRule;
		private VisualStateRule _Es15StateRule;
		private VisualStateRule _Es16StateRule;
		private VisualStateRule _Es17StateRule;
		private VisualStateRule _Es18StateRule;
		private VisualStateRule _Es19StateRule;
		private VisualStateRule _Es2StateRule;
		private VisualStateRule _Es20StateRule;
		private VisualStateRule _Es21StateRule;
		private VisualStateRule _Es22StateRule;
		private VisualStateRule _Es23StateRule;
		private VisualStateRule _Es24StateRule;
		private VisualStateRule _Es25StateRule;
		private VisualStateRule _Es26StateRule;
		private VisualStateRule _Es27StateRule;
		private VisualStateRule _Es28StateRule;
		private VisualStateRule _Es29StateRule;
		private VisualStateRule _Es3StateRule;
		private VisualStateRule _Es30StateRule;
		private VisualStateRule _Es31StateRule;
		private VisualStateRule _Es32StateRule;
		private VisualStateRule _Es33StateRule;
		private VisualStateRule _Es34StateRule;
		private VisualStateRule _Es35StateRule;
		private VisualStateRule _Es36StateRule;
		private VisualStateRule _Es37StateRule;
		private VisualStateRule _Es38StateRule;
		private VisualStateRule _Es39StateRule;
		private VisualStateRule _Es4StateRule;
		private VisualStateRule _Es40StateRule;
		private VisualStateRule _Es41StateRule;
		private VisualStateRule _Es42StateRule;
		private VisualStateRule _Es43StateRule;
		private VisualStateRule _Es44StateRule;
		private VisualStateRule _Es45StateRule;
		private VisualStateRule _Es46StateRule;
		private VisualStateRule _Es47StateRule;
		private VisualStateRule _Es48StateRule;
		private VisualStateRule _Es5StateRule;
		private VisualStateRule _Es6StateRule;
		private VisualStateRule _Es7StateRule;
		private VisualStateRule _Es8StateRule;
		private VisualStateRule _Es9StateRule;
		private VisualStateRule _EstoqueStateRule;
		private VisualStateRule _FilialStateRule;
		private VisualStateRule _LxHashStateRule;
		private VisualStateRule _ProdutoStateRule;
		private VisualStateRule _UltimaEntradaStateRule;
		private VisualStateRule _UltimaSaidaStateRule;
		private VisualStateRule _UltimoCusto1StateRule;
		private VisualStateRule _UltimoCusto2StateRule;
		private VisualStateRule _UltimoCusto3StateRule;
		private VisualStateRule _UltimoCusto4StateRule;
		
		#endregion
		//Default constructor
		public EstoqueProdutos()
		{}
		
		#region Public Properties

					
			/// <summary>
			/// IClientBusinessContextControl interface instance
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public IBusinessContextControl BusinessControl
			{
				// Always returns null. IgnoreDataMember and XmlIgnore keep it out of both
				// serializers, so any caller must handle a null control.
				get { return null; }
			}
			
			/// <summary>
			/// VisualStateRule property for CorProduto property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule CorProdutoStateRule
			{
				// Returns the current rule for the CorProduto key, or null if no rule has been
				// assigned yet.
				get { return _CorProdutoStateRule; }
				set 
				{
					// The != test skips both the store and the notification when the same rule is
					// assigned again, so repeated assignments fire nothing. Unlike the data
					// setters, this path has no ValidateProperty call and no data-member changing
					// or changed pair.
					if ( _CorProdutoStateRule != value )
					{
						_CorProdutoStateRule = value;
						// The notification carries the rule property's own name, not CorProduto,
						// so listeners bound to the data value are not told about a rule change.
						RaisePropertyChanged("CorProdutoStateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for CustoMedio1 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule CustoMedio1StateRule
			{
				// Rule for CustoMedio1, an optional decimal at display Order 2. It follows the
				// same compare, store and notify pattern as every rule property.
				get { return _CustoMedio1StateRule; }
				set 
				{
					if ( _CustoMedio1StateRule != value )
					{
						_CustoMedio1StateRule = value;
						RaisePropertyChanged("CustoMedio1StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for CustoMedio2 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule CustoMedio2StateRule
			{
				// Rule for CustoMedio2, the optional decimal shown at Order 3. An equal
				// reassignment raises nothing.
				get { return _CustoMedio2StateRule; }
				set 
				{
					if ( _CustoMedio2StateRule != value )
					{
						_CustoMedio2StateRule = value;
						RaisePropertyChanged("CustoMedio2StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for CustoMedio3 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule CustoMedio3StateRule
			{
				// Rule for CustoMedio3, the optional decimal shown at Order 4.
				get { return _CustoMedio3StateRule; }
				set 
				{
					if ( _CustoMedio3StateRule != value )
					{
						_CustoMedio3StateRule = value;
						RaisePropertyChanged("CustoMedio3StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for CustoMedio4 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule CustoMedio4StateRule
			{
				// Rule for CustoMedio4, the optional decimal at Order 5. It shares that Order
				// value with Empresa.
				get { return _CustoMedio4StateRule; }
				set 
				{
					if ( _CustoMedio4StateRule != value )
					{
						_CustoMedio4StateRule = value;
						RaisePropertyChanged("CustoMedio4StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for DataAjuste property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule DataAjusteStateRule
			{
				// Rule for DataAjuste, an optional date shown with the short 'd' format at Order
				// 6.
				get { return _DataAjusteStateRule; }
				set 
				{
					if ( _DataAjusteStateRule != value )
					{
						_DataAjusteStateRule = value;
						RaisePropertyChanged("DataAjusteStateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for DataCustoMedio property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule DataCustoMedioStateRule
			{
				// Rule for DataCustoMedio, an optional date at Order 7.
				get { return _DataCustoMedioStateRule; }
				set 
				{
					if ( _DataCustoMedioStateRule != value )
					{
						_DataCustoMedioStateRule = value;
						RaisePropertyChanged("DataCustoMedioStateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for DataParaTransferencia property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule DataParaTransferenciaStateRule
			{
				// Rule for DataParaTransferencia. This property's column is the one
				// OnReplicationImporting reads back from stored rows to decide whether to reject
				// an import.
				get { return _DataParaTransferenciaStateRule; }
				set 
				{
					if ( _DataParaTransferenciaStateRule != value )
					{
						_DataParaTransferenciaStateRule = value;
						RaisePropertyChanged("DataParaTransferenciaStateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for DataUltCusto property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule DataUltCustoStateRule
			{
				// Rule for DataUltCusto, an optional date at Order 9.
				get { return _DataUltCustoStateRule; }
				set 
				{
					if ( _DataUltCustoStateRule != value )
					{
						_DataUltCustoStateRule = value;
						RaisePropertyChanged("DataUltCustoStateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Empresa property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule EmpresaStateRule
			{
				// Rule for Empresa, the required int. Its data property is marked required and has
				// no column map in CreateMetaDataMaps.
				get { return _EmpresaStateRule; }
				set 
				{
					if ( _EmpresaStateRule != value )
					{
						_EmpresaStateRule = value;
						RaisePropertyChanged("EmpresaStateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es1 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es1StateRule
			{
				// Rule for Es1, which has display Order 10 and is the first ten-character block of
				// counts in the hash text.
				get { return _Es1StateRule; }
				set 
				{
					if ( _Es1StateRule != value )
					{
						_Es1StateRule = value;
						RaisePropertyChanged("Es1StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es10 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es10StateRule
			{
				// Rule for Es10, which has display Order 11, directly after Es1, because the order
				// values follow the text sort of the names.
				get { return _Es10StateRule; }
				set 
				{
					if ( _Es10StateRule != value )
					{
						_Es10StateRule = value;
						RaisePropertyChanged("Es10StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es11 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es11StateRule
			{
				// Rule for Es11, display Order 12 and the eleventh count block in the hash text.
				get { return _Es11StateRule; }
				set 
				{
					if ( _Es11StateRule != value )
					{
						_Es11StateRule = value;
						RaisePropertyChanged("Es11StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es12 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es12StateRule
			{
				// Rule for Es12, display Order 13 and the twelfth count block in the hash.
				get { return _Es12StateRule; }
				set 
				{
					if ( _Es12StateRule != value )
					{
						_Es12StateRule = value;
						RaisePropertyChanged("Es12StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es13 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es13StateRule
			{
				// Rule for Es13, display Order 14.
				get { return _Es13StateRule; }
				set 
				{
					if ( _Es13StateRule != value )
					{
						_Es13StateRule = value;
						RaisePropertyChanged("Es13StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es14 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es14StateRule
			{
				// Rule for Es14, display Order 15.
				get { return _Es14StateRule; }
				set 
				{
					if ( _Es14StateRule != value )
					{
						_Es14StateRule = value;
						RaisePropertyChanged("Es14StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es15 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es15StateRule
			{
				// Rule for Es15, display Order 16.
				get { return _Es15StateRule; }
				set 
				{
					if ( _Es15StateRule != value )
					{
						_Es15StateRule = value;
						RaisePropertyChanged("Es15StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es16 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es16StateRule
			{
				// Rule for Es16, display Order 17.
				get { return _Es16StateRule; }
				set 
				{
					if ( _Es16StateRule != value )
					{
						_Es16StateRule = value;
						RaisePropertyChanged("Es16StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es17 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es17StateRule
			{
				// Rule for Es17, display Order 18.
				get { return _Es17StateRule; }
				set 
				{
					if ( _Es17StateRule != value )
					{
						_Es17StateRule = value;
						RaisePropertyChanged("Es17StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es18 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es18StateRule
			{
				// Rule for Es18, display Order 19.
				get { return _Es18StateRule; }
				set 
				{
					if ( _Es18StateRule != value )
					{
						_Es18StateRule = value;
						RaisePropertyChanged("Es18StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es19 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es19StateRule
			{
				// Rule for Es19, display Order 20, the last of the Es1x group before Es2.
				get { return _Es19StateRule; }
				set 
				{
					if ( _Es19StateRule != value )
					{
						_Es19StateRule = value;
						RaisePropertyChanged("Es19StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es2 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es2StateRule
			{
				// Rule for Es2, display Order 21. It is shown after Es19 but hashed as the second
				// block.
				get { return _Es2StateRule; }
				set 
				{
					if ( _Es2StateRule != value )
					{
						_Es2StateRule = value;
						RaisePropertyChanged("Es2StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es20 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es20StateRule
			{
				// Rule for Es20, display Order 22.
				get { return _Es20StateRule; }
				set 
				{
					if ( _Es20StateRule != value )
					{
						_Es20StateRule = value;
						RaisePropertyChanged("Es20StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es21 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es21StateRule
			{
				// Rule for Es21, display Order 23.
				get { return _Es21StateRule; }
				set 
				{
					if ( _Es21StateRule != value )
					{
						_Es21StateRule = value;
						RaisePropertyChanged("Es21StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es22 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es22StateRule
			{
				// Rule for Es22, display Order 24.
				get { return _Es22StateRule; }
				set 
				{
					if ( _Es22StateRule != value )
					{
						_Es22StateRule = value;
						RaisePropertyChanged("Es22StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es23 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es23StateRule
			{
				// Rule for Es23, display Order 25.
				get { return _Es23StateRule; }
				set 
				{
					if ( _Es23StateRule != value )
					{
						_Es23StateRule = value;
						RaisePropertyChanged("Es23StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es24 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es24StateRule
			{
				// Rule for Es24, display Order 26.
				get { return _Es24StateRule; }
				set 
				{
					if ( _Es24StateRule != value )
					{
						_Es24StateRule = value;
						RaisePropertyChanged("Es24StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es25 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es25StateRule
			{
				// Rule for Es25, display Order 27.
				get { return _Es25StateRule; }
				set 
				{
					if ( _Es25StateRule != value )
					{
						_Es25StateRule = value;
						RaisePropertyChanged("Es25StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es26 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es26StateRule
			{
				// Rule for Es26, display Order 28.
				get { return _Es26StateRule; }
				set 
				{
					if ( _Es26StateRule != value )
					{
						_Es26StateRule = value;
						RaisePropertyChanged("Es26StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es27 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es27StateRule
			{
				// Rule for Es27, display Order 29.
				get { return _Es27StateRule; }
				set 
				{
					if ( _Es27StateRule != value )
					{
						_Es27StateRule = value;
						RaisePropertyChanged("Es27StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es28 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es28StateRule
			{
				// Rule for Es28, display Order 30.
				get { return _Es28StateRule; }
				set 
				{
					if ( _Es28StateRule != value )
					{
						_Es28StateRule = value;
						RaisePropertyChanged("Es28StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es29 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es29StateRule
			{
				// Rule for Es29, display Order 31.
				get { return _Es29StateRule; }
				set 
				{
					if ( _Es29StateRule != value )
					{
						_Es29StateRule = value;
						RaisePropertyChanged("Es29StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es3 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es3StateRule
			{
				// Rule for Es3, display Order 32, after Es29, while in the hash it is the third
				// block.
				get { return _Es3StateRule; }
				set 
				{
					if ( _Es3StateRule != value )
					{
						_Es3StateRule = value;
						RaisePropertyChanged("Es3StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es30 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es30StateRule
			{
				// Rule for Es30, display Order 33.
				get { return _Es30StateRule; }
				set 
				{
					if ( _Es30StateRule != value )
					{
						_Es30StateRule = value;
						RaisePropertyChanged("Es30StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es31 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es31StateRule
			{
				// Rule for Es31, display Order 34.
				get { return _Es31StateRule; }
				set 
				{
					if ( _Es31StateRule != value )
					{
						_Es31StateRule = value;
						RaisePropertyChanged("Es31StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es32 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es32StateRule
			{
				// Rule for Es32, display Order 35.
				get { return _Es32StateRule; }
				set 
				{
					if ( _Es32StateRule != value )
					{
						_Es32StateRule = value;
						RaisePropertyChanged("Es32StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es33 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es33StateRule
			{
				// Rule for Es33, display Order 36.
				get { return _Es33StateRule; }
				set 
				{
					if ( _Es33StateRule != value )
					{
						_Es33StateRule = value;
						RaisePropertyChanged("Es33StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es34 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es34StateRule
			{
				// Rule for Es34, display Order 37.
				get { return _Es34StateRule; }
				set 
				{
					if ( _Es34StateRule != value )
					{
						_Es34StateRule = value;
						RaisePropertyChanged("Es34StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es35 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es35StateRule
			{
				// Rule for Es35, display Order 38.
				get { return _Es35StateRule; }
				set 
				{
					if ( _Es35StateRule != value )
					{
						_Es35StateRule = value;
						RaisePropertyChanged("Es35StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es36 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es36StateRule
			{
				// Rule for Es36, display Order 39.
				get { return _Es36StateRule; }
				set 
				{
					if ( _Es36StateRule != value )
					{
						_Es36StateRule = value;
						RaisePropertyChanged("Es36StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es37 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es37StateRule
			{
				// Rule for Es37, display Order 40.
				get { return _Es37StateRule; }
				set 
				{
					if ( _Es37StateRule != value )
					{
						_Es37StateRule = value;
						RaisePropertyChanged("Es37StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es38 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es38StateRule
			{
				// Rule for Es38, display Order 41.
				get { return _Es38StateRule; }
				set 
				{
					if ( _Es38StateRule != value )
					{
						_Es38StateRule = value;
						RaisePropertyChanged("Es38StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es39 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es39StateRule
			{
				// Rule for Es39, display Order 42.
				get { return _Es39StateRule; }
				set 
				{
					if ( _Es39StateRule != value )
					{
						_Es39StateRule = value;
						RaisePropertyChanged("Es39StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es4 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es4StateRule
			{
				// Rule for Es4, display Order 43, after Es39, and the fourth block in the hash.
				get { return _Es4StateRule; }
				set 
				{
					if ( _Es4StateRule != value )
					{
						_Es4StateRule = value;
						RaisePropertyChanged("Es4StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es40 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es40StateRule
			{
				// Rule for Es40, display Order 44.
				get { return _Es40StateRule; }
				set 
				{
					if ( _Es40StateRule != value )
					{
						_Es40StateRule = value;
						RaisePropertyChanged("Es40StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es41 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es41StateRule
			{
				// Rule for Es41, display Order 45.
				get { return _Es41StateRule; }
				set 
				{
					if ( _Es41StateRule != value )
					{
						_Es41StateRule = value;
						RaisePropertyChanged("Es41StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es42 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es42StateRule
			{
				// Rule for Es42, display Order 46.
				get { return _Es42StateRule; }
				set 
				{
					if ( _Es42StateRule != value )
					{
						_Es42StateRule = value;
						RaisePropertyChanged("Es42StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es43 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es43StateRule
			{
				// Rule for Es43, display Order 47.
				get { return _Es43StateRule; }
				set 
				{
					if ( _Es43StateRule != value )
					{
						_Es43StateRule = value;
						RaisePropertyChanged("Es43StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es44 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es44StateRule
			{
				// Rule for Es44, display Order 48.
				get { return _Es44StateRule; }
				set 
				{
					if ( _Es44StateRule != value )
					{
						_Es44StateRule = value;
						RaisePropertyChanged("Es44StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es45 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es45StateRule
			{
				// Rule for Es45, display Order 49.
				get { return _Es45StateRule; }
				set 
				{
					if ( _Es45StateRule != value )
					{
						_Es45StateRule = value;
						RaisePropertyChanged("Es45StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es46 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es46StateRule
			{
				// Rule for Es46, display Order 50.
				get { return _Es46StateRule; }
				set 
				{
					if ( _Es46StateRule != value )
					{
						_Es46StateRule = value;
						RaisePropertyChanged("Es46StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es47 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es47StateRule
			{
				// Rule for Es47, display Order 51.
				get { return _Es47StateRule; }
				set 
				{
					if ( _Es47StateRule != value )
					{
						_Es47StateRule = value;
						RaisePropertyChanged("Es47StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es48 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es48StateRule
			{
				// Rule for Es48, display Order 52. Es48 is the last block appended to the hash
				// text.
				get { return _Es48StateRule; }
				set 
				{
					if ( _Es48StateRule != value )
					{
						_Es48StateRule = value;
						RaisePropertyChanged("Es48StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es5 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es5StateRule
			{
				// Rule for Es5, display Order 53, placed after all forty-eight-series names in
				// text order.
				get { return _Es5StateRule; }
				set 
				{
					if ( _Es5StateRule != value )
					{
						_Es5StateRule = value;
						RaisePropertyChanged("Es5StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es6 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es6StateRule
			{
				// Rule for Es6, display Order 54.
				get { return _Es6StateRule; }
				set 
				{
					if ( _Es6StateRule != value )
					{
						_Es6StateRule = value;
						RaisePropertyChanged("Es6StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es7 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es7StateRule
			{
				// Rule for Es7, display Order 55.
				get { return _Es7StateRule; }
				set 
				{
					if ( _Es7StateRule != value )
					{
						_Es7StateRule = value;
						RaisePropertyChanged("Es7StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es8 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es8StateRule
			{
				// Rule for Es8, display Order 56.
				get { return _Es8StateRule; }
				set 
				{
					if ( _Es8StateRule != value )
					{
						_Es8StateRule = value;
						RaisePropertyChanged("Es8StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Es9 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Es9StateRule
			{
				// Rule for Es9, display Order 57, the last Es entry in display order.
				get { return _Es9StateRule; }
				set 
				{
					if ( _Es9StateRule != value )
					{
						_Es9StateRule = value;
						RaisePropertyChanged("Es9StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Estoque property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule EstoqueStateRule
			{
				// Rule for Estoque, the total stock at display Order 58, which is also hashed
				// after the two date texts.
				get { return _EstoqueStateRule; }
				set 
				{
					if ( _EstoqueStateRule != value )
					{
						_EstoqueStateRule = value;
						RaisePropertyChanged("EstoqueStateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Filial property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule FilialStateRule
			{
				// Rule for the Filial key, a required string of at most 25 characters at Order 59.
				get { return _FilialStateRule; }
				set 
				{
					if ( _FilialStateRule != value )
					{
						_FilialStateRule = value;
						RaisePropertyChanged("FilialStateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for LxHash property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule LxHashStateRule
			{
				// Rule for LxHash, the byte-array digest at Order 60 that OnReplicationImporting
				// fills.
				get { return _LxHashStateRule; }
				set 
				{
					if ( _LxHashStateRule != value )
					{
						_LxHashStateRule = value;
						RaisePropertyChanged("LxHashStateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for Produto property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule ProdutoStateRule
			{
				// Rule for the Produto key, a required string of at most 12 characters at Order
				// 61.
				get { return _ProdutoStateRule; }
				set 
				{
					if ( _ProdutoStateRule != value )
					{
						_ProdutoStateRule = value;
						RaisePropertyChanged("ProdutoStateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for UltimaEntrada property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule UltimaEntradaStateRule
			{
				// Rule for UltimaEntrada, an optional date at Order 62 that feeds the hash.
				get { return _UltimaEntradaStateRule; }
				set 
				{
					if ( _UltimaEntradaStateRule != value )
					{
						_UltimaEntradaStateRule = value;
						RaisePropertyChanged("UltimaEntradaStateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for UltimaSaida property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule UltimaSaidaStateRule
			{
				// Rule for UltimaSaida, an optional date at Order 63 that feeds the hash.
				get { return _UltimaSaidaStateRule; }
				set 
				{
					if ( _UltimaSaidaStateRule != value )
					{
						_UltimaSaidaStateRule = value;
						RaisePropertyChanged("UltimaSaidaStateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for UltimoCusto1 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule UltimoCusto1StateRule
			{
				// Rule for UltimoCusto1, an optional decimal at Order 64.
				get { return _UltimoCusto1StateRule; }
				set 
				{
					if ( _UltimoCusto1StateRule != value )
					{
						_UltimoCusto1StateRule = value;
						RaisePropertyChanged("UltimoCusto1StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for UltimoCusto2 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule UltimoCusto2StateRule
			{
				// Rule for UltimoCusto2, an optional decimal at Order 65.
				get { return _UltimoCusto2StateRule; }
				set 
				{
					if ( _UltimoCusto2StateRule != value )
					{
						_UltimoCusto2StateRule = value;
						RaisePropertyChanged("UltimoCusto2StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for UltimoCusto3 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule UltimoCusto3StateRule
			{
				// Rule for UltimoCusto3, an optional decimal at Order 66.
				get { return _UltimoCusto3StateRule; }
				set 
				{
					if ( _UltimoCusto3StateRule != value )
					{
						_UltimoCusto3StateRule = value;
						RaisePropertyChanged("UltimoCusto3StateRule");
					}
				}
			}
			
			/// <summary>
			/// VisualStateRule property for UltimoCusto4 property
			/// If domain operations are changing CSAttribute value, this property is the only way to set the state
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule UltimoCusto4StateRule
			{
				// Rule for UltimoCusto4, an optional decimal at Order 67, the highest display
				// Order on this entity.
				get { return _UltimoCusto4StateRule; }
				set 
				{
					if ( _UltimoCusto4StateRule != value )
					{
						_UltimoCusto4StateRule = value;
						RaisePropertyChanged("UltimoCusto4StateRule");
					}
				}
			}
			
			/// <summary>
			/// Property CorProduto
			/// </summary>
			[XmlAttribute()] 
			[DataMember(IsRequired=true, Name="CorProduto", EmitDefaultValue=true)] 
			[Display(Name="Cor Produto", Description="", Order=(2-1), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
			[BeltaroStringLength(10)]
			[Key()]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.COR_PRODUTO")]
			[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.COR_PRODUTO]")]
			[RoundtripOriginal()] 
			public string CorProduto
			{
				// First key part: required, at most 10 characters, display Order 1. It is one of
				// three Key() properties that together identify the row.
				get
				{
	               // Reading normalizes the field: when IsNullOrEmpty holds, the field is
	               // overwritten with string.Empty before it is returned. That write bypasses the
	               // setter, so no validation and no change notifications fire. A key read before
	               // any assignment therefore leaves the field holding an empty string.
	               if (_CorProduto.IsNullOrEmpty())
	               {
	                    _CorProduto = string.Empty;
	                }
					return _CorProduto;
				}
				set
				{
					// String != compares ordinal values, so "ab" against "AB" counts as a change,
					// while assigning an equal string is ignored entirely. A null field compared
					// with "" also counts as different, so setting "" on an instance whose key was
					// never read still runs validation and events.
					if ( _CorProduto != value )
					{
						// Validation sees the proposed value before anything changes. The declared
						// rules for that value are the attributes above: required, string length
						// 10, and key.
						ValidateProperty("CorProduto", value);
						// Changing is raised while the field still holds the old value, and
						// Changed after the assignment, so handlers can observe both. Moving the
						// assignment outside this pair would break that guarantee.
						RaiseDataMemberChanging("CorProduto");
						_CorProduto = value;
						RaiseDataMemberChanged("CorProduto");
					}
				}
			}

			/// <summary>
			/// Property CustoMedio1
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="CustoMedio1", EmitDefaultValue=true)] 
			[Display(Name="Custo Medio1", Description="", Order=(2+0), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.CUSTO_MEDIO1")]
			[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.CUSTO_MEDIO1]")]
			[RoundtripOriginal()] 
			public Nullable<decimal> CustoMedio1
			{
				get
				{
					// No normalization: a null cost is returned as null.
					return _CustoMedio1;
				}
				set
				{
					// Nullable decimal equality compares numeric value, so assigning 12.50m when
					// 12.5m is stored is ignored, with no validation and no notifications. Going
					// from null to 0 does count as a change.
					if ( _CustoMedio1 != value )
					{
						// The declared Precision 14:2 is only metadata here; this setter stores
						// the value as given, without rounding.
						ValidateProperty("CustoMedio1", value);
						RaiseDataMemberChanging("CustoMedio1");
						_CustoMedio1 = value;
						RaiseDataMemberChanged("CustoMedio1");
					}
				}
			}

			/// <summary>
			/// Property CustoMedio2
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="CustoMedio2", EmitDefaultValue=true)] 
			[Display(Name="Custo Medio2", Description="", Order=(2+1), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.CUSTO_MEDIO2")]
			[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.CUSTO_MEDIO2]")]
			[RoundtripOriginal()] 
			public Nullable<decimal> CustoMedio2
			{
				get
				{
					return _CustoMedio2;
				}
				set
				{
					// Same value-based test as CustoMedio1: 3.0m over a stored 3m is treated as
					// equal and skipped.
					if ( _CustoMedio2 != value )
					{
						ValidateProperty("CustoMedio2", value);
						RaiseDataMemberChanging("CustoMedio2");
						_CustoMedio2 = value;
						RaiseDataMemberChanged("CustoMedio2");
					}
				}
			}

			/// <summary>
			/// Property CustoMedio3
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="CustoMedio3", EmitDefaultValue=true)] 
			[Display(Name="Custo Medio3", Description="", Order=(2+2), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.CUSTO_MEDIO3")]
			[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.CUSTO_MEDIO3]")]
			[RoundtripOriginal()] 
			public Nullable<decimal> CustoMedio3
			{
				get
				{
					return _CustoMedio3;
				}
				set
				{
					// A null-to-null assignment is equal and does nothing; any value to null is a
					// change that runs validation and both notifications.
					if ( _CustoMedio3 != value )
					{
						ValidateProperty("CustoMedio3", value);
						RaiseDataMemberChanging("CustoMedio3");
						_CustoMedio3 = value;
						RaiseDataMemberChanged("CustoMedio3");
					}
				}
			}

			/// <summary>
			/// Property CustoMedio4
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="CustoMedio4", EmitDefaultValue=true)] 
			[Display(Name="Custo Medio4", Description="", Order=(2+3), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.CUSTO_MEDIO4")]
			[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.CUSTO_MEDIO4]")]
			[RoundtripOriginal()] 
			public Nullable<decimal> CustoMedio4
			{
				get
				{
					return _CustoMedio4;
				}
				set
				{
					// Last of the average-cost slots, with the same value-equality rule: a
					// different scale but the same number raises nothing.
					if ( _CustoMedio4 != value )
					{
						ValidateProperty("CustoMedio4", value);
						RaiseDataMemberChanging("CustoMedio4");
						_CustoMedio4 = value;
						RaiseDataMemberChanged("CustoMedio4");
					}
				}
			}

			/// <summary>
			/// Property DataAjuste
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="DataAjuste", EmitDefaultValue=true)] 
			[Display(Name="Data Ajuste", Description="", Order=(2+4), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.DATA_AJUSTE")]
			[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.DATA_AJUSTE]")]
			[RoundtripOriginal()] 
			public Nullable<System.DateTime> DataAjuste
			{
				get
				{
					return _DataAjuste;
				}
				set
				{
					// Nullable DateTime equality compares ticks only and ignores Kind, so the same
					// ticks tagged UTC or Local count as equal and the assignment is skipped.
					if ( _DataAjuste != value )
					{
						ValidateProperty("DataAjuste", value);
						RaiseDataMemberChanging("DataAjuste");
						_DataAjuste = value;
						RaiseDataMemberChanged("DataAjuste");
					}
				}
			}

			/// <summary>
			/// Property DataCustoMedio
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="DataCustoMedio", EmitDefaultValue=true)] 
			[Display(Name="Data Custo Medio", Description="", Order=(2+5), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.DATA_CUSTO_MEDIO")]
			[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.DATA_CUSTO_MEDIO]")]
			[RoundtripOriginal()] 
			public Nullable<System.DateTime> DataCustoMedio
			{
				get
				{
					return _DataCustoMedio;
				}
				set
				{
					// Dates are stored exactly as given; the 'd' format string affects display
					// only, and the time part is kept.
					if ( _DataCustoMedio != value )
					{
						ValidateProperty("DataCustoMedio", value);
						RaiseDataMemberChanging("DataCustoMedio");
						_DataCustoMedio = value;
						RaiseDataMemberChanged("DataCustoMedio");
					}
				}
			}

			/// <summary>
			/// Property DataParaTransferencia
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)] 
			[Display(Name="Data Para Transferencia", Description="", Order=(2+6), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.DATA_PARA_TRANSFERENCIA")]
			[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.DATA_PARA_TRANSFERENCIA]")]
			[RoundtripOriginal()] 
			public Nullable<System.DateTime> DataParaTransferencia
			{
				get
				{
					return _DataParaTransferencia;
				}
				set
				{
					// Changing this value on an entity does not affect the reject check in
					// OnReplicationImporting, which reads the date from the stored row through the
					// context.
					if ( _DataParaTransferencia != value )
					{
						ValidateProperty("DataParaTransferencia", value);
						RaiseDataMemberChanging("DataParaTransferencia");
						_DataParaTransferencia = value;
						RaiseDataMemberChanged("DataParaTransferencia");
					}
				}
			}

			/// <summary>
			/// Property DataUltCusto
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="DataUltCusto", EmitDefaultValue=true)] 
			[Display(Name="Data Ult Custo", Description="", Order=(2+7), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.DATA_ULT_CUSTO")]
			[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.DATA_ULT_CUSTO]")]
			[RoundtripOriginal()] 
			public Nullable<System.DateTime> DataUltCusto
			{
				get
				{
					return _DataUltCusto;
				}
				set
				{
					// Same tick-based equality as the other dates: a value one tick later counts
					// as a change.
					if ( _DataUltCusto != value )
					{
						ValidateProperty("DataUltCusto", value);
						RaiseDataMemberChanging("DataUltCusto");
						_DataUltCusto = value;
						RaiseDataMemberChanged("DataUltCusto");
					}
				}
			}

			/// <summary>
			/// Property Empresa
			/// </summary>
			[XmlAttribute()] 
			[DataMember(IsRequired=true, Name="Empresa", EmitDefaultValue=true)] 
			[Display(Name="Empresa", Description="", Order=(2+3), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.FILIAIS.EMPRESA")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.FILIAIS.EMPRESA]")]
			[RoundtripOriginal()] 
			public int Empresa
			{
				get
				{
					return _Empresa;
				}
				set
				{
					// A new entity holds 0, so assigning 0 is skipped and neither validation nor
					// notifications run for it, even though Empresa is marked required.
					if ( _Empresa != value )
					{
						ValidateProperty("Empresa", value);
						RaiseDataMemberChanging("Empresa");
						_Empresa = value;
						RaiseDataMemberChanged("Empresa");
					}
				}
			}

			/// <summary>
			/// Property Es1
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es1", EmitDefaultValue=true)] 
			[Display(Name="Es1", Description="", Order=(2+8), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES1")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES1]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es1
			{
				get
				{
					return _Es1;
				}
				set
				{
					// Es1 has display Order 10 and is the first ten-character count block in the
					// hash text. For example, a value of 25 is written as "25" followed by eight
					// spaces. Going from null to 0 counts as a change.
					if ( _Es1 != value )
					{
						ValidateProperty("Es1", value);
						RaiseDataMemberChanging("Es1");
						_Es1 = value;
						RaiseDataMemberChanged("Es1");
					}
				}
			}

			/// <summary>
			/// Property Es10
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es10", EmitDefaultValue=true)] 
			[Display(Name="Es10", Description="", Order=(2+9), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES10")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES10]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es10
			{
				get
				{
					return _Es10;
				}
				set
				{
					// Es10 shows at Order 11 but is hashed as the tenth block, which starts 90
					// characters into the Es section when every earlier block fits ten characters.
					if ( _Es10 != value )
					{
						ValidateProperty("Es10", value);
						RaiseDataMemberChanging("Es10");
						_Es10 = value;
						RaiseDataMemberChanged("Es10");
					}
				}
			}

			/// <summary>
			/// Property Es11
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es11", EmitDefaultValue=true)] 
			[Display(Name="Es11", Description="", Order=(2+10), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES11")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES11]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es11
			{
				get
				{
					return _Es11;
				}
				set
				{
					// Es11 is the eleventh hash block, starting at offset 100 of the Es section
					// when the earlier blocks fit their width. Its display Order is 12.
					if ( _Es11 != value )
					{
						ValidateProperty("Es11", value);
						RaiseDataMemberChanging("Es11");
						_Es11 = value;
						RaiseDataMemberChanged("Es11");
					}
				}
			}

			/// <summary>
			/// Property Es12
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es12", EmitDefaultValue=true)] 
			[Display(Name="Es12", Description="", Order=(2+11), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES12")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES12]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es12
			{
				get
				{
					return _Es12;
				}
				set
				{
					// Es12 is display Order 13 and the twelfth hash block. A value of 7 hashes as
					// "7" followed by nine spaces.
					if ( _Es12 != value )
					{
						ValidateProperty("Es12", value);
						RaiseDataMemberChanging("Es12");
						_Es12 = value;
						RaiseDataMemberChanged("Es12");
					}
				}
			}

			/// <summary>
			/// Property Es13
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es13", EmitDefaultValue=true)] 
			[Display(Name="Es13", Description="", Order=(2+12), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES13")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES13]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es13
			{
				get
				{
					return _Es13;
				}
				set
				{
					// Es13 is display Order 14. An equal int value, or null over null, skips
					// validation and events.
					if ( _Es13 != value )
					{
						ValidateProperty("Es13", value);
						RaiseDataMemberChanging("Es13");
						_Es13 = value;
						RaiseDataMemberChanged("Es13");
					}
				}
			}

			/// <summary>
			/// Property Es14
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es14", EmitDefaultValue=true)] 
			[Display(Name="Es14", Description="", Order=(2+13), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES14")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES14]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es14
			{
				get
				{
					return _Es14;
				}
				set
				{
					// Es14 is display Order 15. In the hash, a null value contributes ten spaces
					// because an empty nullable int formats as an empty string.
					if ( _Es14 != value )
					{
						ValidateProperty("Es14", value);
						RaiseDataMemberChanging("Es14");
						_Es14 = value;
						RaiseDataMemberChanged("Es14");
					}
				}
			}

			/// <summary>
			/// Property Es15
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es15", EmitDefaultValue=true)] 
			[Display(Name="Es15", Description="", Order=(2+14), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES15")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES15]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es15
			{
				get
				{
					return _Es15;
				}
				set
				{
					// Es15 is display Order 16 and the fifteenth hash block, at offset 140 of the
					// Es section under the usual width assumption.
					if ( _Es15 != value )
					{
						ValidateProperty("Es15", value);
						RaiseDataMemberChanging("Es15");
						_Es15 = value;
						RaiseDataMemberChanged("Es15");
					}
				}
			}

			/// <summary>
			/// Property Es16
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es16", EmitDefaultValue=true)] 
			[Display(Name="Es16", Description="", Order=(2+15), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES16")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES16]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es16
			{
				get
				{
					return _Es16;
				}
				set
				{
					// Es16 is display Order 17. A value of -3 hashes as "-3" followed by eight
					// spaces.
					if ( _Es16 != value )
					{
						ValidateProperty("Es16", value);
						RaiseDataMemberChanging("Es16");
						_Es16 = value;
						RaiseDataMemberChanged("Es16");
					}
				}
			}

			/// <summary>
			/// Property Es17
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es17", EmitDefaultValue=true)] 
			[Display(Name="Es17", Description="", Order=(2+16), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES17")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES17]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es17
			{
				get
				{
					return _Es17;
				}
				set
				{
					// Es17 is display Order 18 and the seventeenth hash block.
					if ( _Es17 != value )
					{
						ValidateProperty("Es17", value);
						RaiseDataMemberChanging("Es17");
						_Es17 = value;
						RaiseDataMemberChanged("Es17");
					}
				}
			}

			/// <summary>
			/// Property Es18
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es18", EmitDefaultValue=true)] 
			[Display(Name="Es18", Description="", Order=(2+17), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES18")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES18]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es18
			{
				get
				{
					return _Es18;
				}
				set
				{
					// Es18 is display Order 19. Assigning the stored value again is ignored
					// entirely.
					if ( _Es18 != value )
					{
						ValidateProperty("Es18", value);
						RaiseDataMemberChanging("Es18");
						_Es18 = value;
						RaiseDataMemberChanged("Es18");
					}
				}
			}

			/// <summary>
			/// Property Es19
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es19", EmitDefaultValue=true)] 
			[Display(Name="Es19", Description="", Order=(2+18), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES19")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES19]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es19
			{
				get
				{
					return _Es19;
				}
				set
				{
					// Es19 is display Order 20, the last of the teens before Es2 in display order.
					if ( _Es19 != value )
					{
						ValidateProperty("Es19", value);
						RaiseDataMemberChanging("Es19");
						_Es19 = value;
						RaiseDataMemberChanged("Es19");
					}
				}
			}

			/// <summary>
			/// Property Es2
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es2", EmitDefaultValue=true)] 
			[Display(Name="Es2", Description="", Order=(2+19), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES2")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES2]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es2
			{
				get
				{
					return _Es2;
				}
				set
				{
					// Es2 is display Order 21 yet the second hash block, directly after Es1,
					// because the hash loop counts 1 to 48 numerically.
					if ( _Es2 != value )
					{
						ValidateProperty("Es2", value);
						RaiseDataMemberChanging("Es2");
						_Es2 = value;
						RaiseDataMemberChanged("Es2");
					}
				}
			}

			/// <summary>
			/// Property Es20
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es20", EmitDefaultValue=true)] 
			[Display(Name="Es20", Description="", Order=(2+20), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES20")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES20]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es20
			{
				get
				{
					return _Es20;
				}
				set
				{
					// Es20 is display Order 22 and the twentieth hash block, starting at offset
					// 190 of the Es section.
					if ( _Es20 != value )
					{
						ValidateProperty("Es20", value);
						RaiseDataMemberChanging("Es20");
						_Es20 = value;
						RaiseDataMemberChanged("Es20");
					}
				}
			}

			/// <summary>
			/// Property Es21
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es21", EmitDefaultValue=true)] 
			[Display(Name="Es21", Description="", Order=(2+21), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES21")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES21]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es21
			{
				get
				{
					return _Es21;
				}
				set
				{
					// Es21 is display Order 23. Going from 0 to null counts as a change.
					if ( _Es21 != value )
					{
						ValidateProperty("Es21", value);
						RaiseDataMemberChanging("Es21");
						_Es21 = value;
						RaiseDataMemberChanged("Es21");
					}
				}
			}

			/// <summary>
			/// Property Es22
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es22", EmitDefaultValue=true)] 
			[Display(Name="Es22", Description="", Order=(2+22), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES22")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES22]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es22
			{
				get
				{
					return _Es22;
				}
				set
				{
					// Es22 is display Order 24 and the twenty-second hash block.
					if ( _Es22 != value )
					{
						ValidateProperty("Es22", value);
						RaiseDataMemberChanging("Es22");
						_Es22 = value;
						RaiseDataMemberChanged("Es22");
					}
				}
			}

			/// <summary>
			/// Property Es23
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es23", EmitDefaultValue=true)] 
			[Display(Name="Es23", Description="", Order=(2+23), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES23")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES23]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es23
			{
				get
				{
					return _Es23;
				}
				set
				{
					// Es23 is display Order 25. A value of exactly ten digits, such as 1234567890,
					// fills its hash block with no padding.
					if ( _Es23 != value )
					{
						ValidateProperty("Es23", value);
						RaiseDataMemberChanging("Es23");
						_Es23 = value;
						RaiseDataMemberChanged("Es23");
					}
				}
			}

			/// <summary>
			/// Property Es24
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es24", EmitDefaultValue=true)] 
			[Display(Name="Es24", Description="", Order=(2+24), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES24")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES24]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es24
			{
				get
				{
					return _Es24;
				}
				set
				{
					// Es24 is display Order 26 and the twenty-fourth hash block.
					if ( _Es24 != value )
					{
						ValidateProperty("Es24", value);
						RaiseDataMemberChanging("Es24");
						_Es24 = value;
						RaiseDataMemberChanged("Es24");
					}
				}
			}

			/// <summary>
			/// Property Es25
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es25", EmitDefaultValue=true)] 
			[Display(Name="Es25", Description="", Order=(2+25), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES25")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES25]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es25
			{
				get
				{
					return _Es25;
				}
				set
				{
					// Es25 is display Order 27. PadRight never truncates, so an eleven-character
					// value such as -1234567890 widens this block and shifts every later block by
					// one.
					if ( _Es25 != value )
					{
						ValidateProperty("Es25", value);
						RaiseDataMemberChanging("Es25");
						_Es25 = value;
						RaiseDataMemberChanged("Es25");
					}
				}
			}

			/// <summary>
			/// Property Es26
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es26", EmitDefaultValue=true)] 
			[Display(Name="Es26", Description="", Order=(2+26), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES26")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES26]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es26
			{
				get
				{
					return _Es26;
				}
				set
				{
					// Es26 is display Order 28 and the twenty-sixth hash block.
					if ( _Es26 != value )
					{
						ValidateProperty("Es26", value);
						RaiseDataMemberChanging("Es26");
						_Es26 = value;
						RaiseDataMemberChanged("Es26");
					}
				}
			}

			/// <summary>
			/// Property Es27
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es27", EmitDefaultValue=true)] 
			[Display(Name="Es27", Description="", Order=(2+27), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES27")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES27]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es27
			{
				get
				{
					return _Es27;
				}
				set
				{
					// Es27 is display Order 29. As with every Es property, validation runs before
					// the Changing notification.
					if ( _Es27 != value )
					{
						ValidateProperty("Es27", value);
						RaiseDataMemberChanging("Es27");
						_Es27 = value;
						RaiseDataMemberChanged("Es27");
					}
				}
			}

			/// <summary>
			/// Property Es28
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es28", EmitDefaultValue=true)] 
			[Display(Name="Es28", Description="", Order=(2+28), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES28")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES28]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es28
			{
				get
				{
					return _Es28;
				}
				set
				{
					// Es28 is display Order 30 and the twenty-eighth hash block.
					if ( _Es28 != value )
					{
						ValidateProperty("Es28", value);
						RaiseDataMemberChanging("Es28");
						_Es28 = value;
						RaiseDataMemberChanged("Es28");
					}
				}
			}

			/// <summary>
			/// Property Es29
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es29", EmitDefaultValue=true)] 
			[Display(Name="Es29", Description="", Order=(2+29), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES29")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES29]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es29
			{
				get
				{
					return _Es29;
				}
				set
				{
					// Es29 is display Order 31, the last of the twenties before Es3 in display
					// order.
					if ( _Es29 != value )
					{
						ValidateProperty("Es29", value);
						RaiseDataMemberChanging("Es29");
						_Es29 = value;
						RaiseDataMemberChanged("Es29");
					}
				}
			}

			/// <summary>
			/// Property Es3
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es3", EmitDefaultValue=true)] 
			[Display(Name="Es3", Description="", Order=(2+30), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES3")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES3]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es3
			{
				get
				{
					return _Es3;
				}
				set
				{
					// Es3 is display Order 32 but the third hash block. A value of 100 hashes as
					// "100" followed by seven spaces.
					if ( _Es3 != value )
					{
						ValidateProperty("Es3", value);
						RaiseDataMemberChanging("Es3");
						_Es3 = value;
						RaiseDataMemberChanged("Es3");
					}
				}
			}

			/// <summary>
			/// Property Es30
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es30", EmitDefaultValue=true)] 
			[Display(Name="Es30", Description="", Order=(2+31), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES30")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES30]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es30
			{
				get
				{
					return _Es30;
				}
				set
				{
					// Es30 is display Order 33 and the thirtieth hash block, starting at offset
					// 290 of the Es section.
					if ( _Es30 != value )
					{
						ValidateProperty("Es30", value);
						RaiseDataMemberChanging("Es30");
						_Es30 = value;
						RaiseDataMemberChanged("Es30");
					}
				}
			}

			/// <summary>
			/// Property Es31
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es31", EmitDefaultValue=true)] 
			[Display(Name="Es31", Description="", Order=(2+32), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES31")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES31]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es31
			{
				get
				{
					return _Es31;
				}
				set
				{
					// Es31 is display Order 34 and the thirty-first hash block.
					if ( _Es31 != value )
					{
						ValidateProperty("Es31", value);
						RaiseDataMemberChanging("Es31");
						_Es31 = value;
						RaiseDataMemberChanged("Es31");
					}
				}
			}

			/// <summary>
			/// Property Es32
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es32", EmitDefaultValue=true)] 
			[Display(Name="Es32", Description="", Order=(2+33), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES32")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES32]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es32
			{
				get
				{
					return _Es32;
				}
				set
				{
					// Es32 is display Order 35. Null over null is equal, so nothing fires.
					if ( _Es32 != value )
					{
						ValidateProperty("Es32", value);
						RaiseDataMemberChanging("Es32");
						_Es32 = value;
						RaiseDataMemberChanged("Es32");
					}
				}
			}

			/// <summary>
			/// Property Es33
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es33", EmitDefaultValue=true)] 
			[Display(Name="Es33", Description="", Order=(2+34), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES33")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES33]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es33
			{
				get
				{
					return _Es33;
				}
				set
				{
					// Es33 is display Order 36 and the thirty-third hash block.
					if ( _Es33 != value )
					{
						ValidateProperty("Es33", value);
						RaiseDataMemberChanging("Es33");
						_Es33 = value;
						RaiseDataMemberChanged("Es33");
					}
				}
			}

			/// <summary>
			/// Property Es34
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es34", EmitDefaultValue=true)] 
			[Display(Name="Es34", Description="", Order=(2+35), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES34")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES34]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es34
			{
				get
				{
					return _Es34;
				}
				set
				{
					// Es34 is display Order 37. Its declared Precision is 12:0, which this setter
					// does not enforce.
					if ( _Es34 != value )
					{
						ValidateProperty("Es34", value);
						RaiseDataMemberChanging("Es34");
						_Es34 = value;
						RaiseDataMemberChanged("Es34");
					}
				}
			}

			/// <summary>
			/// Property Es35
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es35", EmitDefaultValue=true)] 
			[Display(Name="Es35", Description="", Order=(2+36), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES35")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES35]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es35
			{
				get
				{
					return _Es35;
				}
				set
				{
					// Es35 is display Order 38 and the thirty-fifth hash block.
					if ( _Es35 != value )
					{
						ValidateProperty("Es35", value);
						RaiseDataMemberChanging("Es35");
						_Es35 = value;
						RaiseDataMemberChanged("Es35");
					}
				}
			}

			/// <summary>
			/// Property Es36
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es36", EmitDefaultValue=true)] 
			[Display(Name="Es36", Description="", Order=(2+37), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES36")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES36]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es36
			{
				get
				{
					return _Es36;
				}
				set
				{
					// Es36 is display Order 39 and the thirty-sixth hash block.
					if ( _Es36 != value )
					{
						ValidateProperty("Es36", value);
						RaiseDataMemberChanging("Es36");
						_Es36 = value;
						RaiseDataMemberChanged("Es36");
					}
				}
			}

			/// <summary>
			/// Property Es37
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es37", EmitDefaultValue=true)] 
			[Display(Name="Es37", Description="", Order=(2+38), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES37")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES37]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es37
			{
				get
				{
					return _Es37;
				}
				set
				{
					// Es37 is display Order 40. Equal values skip the whole validate-and-notify
					// sequence.
					if ( _Es37 != value )
					{
						ValidateProperty("Es37", value);
						RaiseDataMemberChanging("Es37");
						_Es37 = value;
						RaiseDataMemberChanged("Es37");
					}
				}
			}

			/// <summary>
			/// Property Es38
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es38", EmitDefaultValue=true)] 
			[Display(Name="Es38", Description="", Order=(2+39), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES38")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES38]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es38
			{
				get
				{
					return _Es38;
				}
				set
				{
					// Es38 is display Order 41 and the thirty-eighth hash block.
					if ( _Es38 != value )
					{
						ValidateProperty("Es38", value);
						RaiseDataMemberChanging("Es38");
						_Es38 = value;
						RaiseDataMemberChanged("Es38");
					}
				}
			}

			/// <summary>
			/// Property Es39
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es39", EmitDefaultValue=true)] 
			[Display(Name="Es39", Description="", Order=(2+40), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES39")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES39]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es39
			{
				get
				{
					return _Es39;
				}
				set
				{
					// Es39 is display Order 42, the last of the thirties in display order.
					if ( _Es39 != value )
					{
						ValidateProperty("Es39", value);
						RaiseDataMemberChanging("Es39");
						_Es39 = value;
						RaiseDataMemberChanged("Es39");
					}
				}
			}

			/// <summary>
			/// Property Es4
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es4", EmitDefaultValue=true)] 
			[Display(Name="Es4", Description="", Order=(2+41), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES4")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES4]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es4
			{
				get
				{
					return _Es4;
				}
				set
				{
					// Es4 is display Order 43 but the fourth hash block, starting at offset 30 of
					// the Es section.
					if ( _Es4 != value )
					{
						ValidateProperty("Es4", value);
						RaiseDataMemberChanging("Es4");
						_Es4 = value;
						RaiseDataMemberChanged("Es4");
					}
				}
			}

			/// <summary>
			/// Property Es40
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es40", EmitDefaultValue=true)] 
			[Display(Name="Es40", Description="", Order=(2+42), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES40")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES40]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es40
			{
				get
				{
					return _Es40;
				}
				set
				{
					// Es40 is display Order 44 and the fortieth hash block, starting at offset
					// 390.
					if ( _Es40 != value )
					{
						ValidateProperty("Es40", value);
						RaiseDataMemberChanging("Es40");
						_Es40 = value;
						RaiseDataMemberChanged("Es40");
					}
				}
			}

			/// <summary>
			/// Property Es41
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es41", EmitDefaultValue=true)] 
			[Display(Name="Es41", Description="", Order=(2+43), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES41")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES41]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es41
			{
				get
				{
					return _Es41;
				}
				set
				{
					// Es41 is display Order 45 and the forty-first hash block.
					if ( _Es41 != value )
					{
						ValidateProperty("Es41", value);
						RaiseDataMemberChanging("Es41");
						_Es41 = value;
						RaiseDataMemberChanged("Es41");
					}
				}
			}

			/// <summary>
			/// Property Es42
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es42", EmitDefaultValue=true)] 
			[Display(Name="Es42", Description="", Order=(2+44), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES42")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES42]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es42
			{
				get
				{
					return _Es42;
				}
				set
				{
					// Es42 is display Order 46. A value of 42 hashes as "42" followed by eight
					// spaces.
					if ( _Es42 != value )
					{
						ValidateProperty("Es42", value);
						RaiseDataMemberChanging("Es42");
						_Es42 = value;
						RaiseDataMemberChanged("Es42");
					}
				}
			}

			/// <summary>
			/// Property Es43
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es43", EmitDefaultValue=true)] 
			[Display(Name="Es43", Description="", Order=(2+45), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES43")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES43]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es43
			{
				get
				{
					return _Es43;
				}
				set
				{
					// Es43 is display Order 47 and the forty-third hash block.
					if ( _Es43 != value )
					{
						ValidateProperty("Es43", value);
						RaiseDataMemberChanging("Es43");
						_Es43 = value;
						RaiseDataMemberChanged("Es43");
					}
				}
			}

			/// <summary>
			/// Property Es44
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es44", EmitDefaultValue=true)] 
			[Display(Name="Es44", Description="", Order=(2+46), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES44")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES44]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es44
			{
				get
				{
					return _Es44;
				}
				set
				{
					// Es44 is display Order 48 and the forty-fourth hash block.
					if ( _Es44 != value )
					{
						ValidateProperty("Es44", value);
						RaiseDataMemberChanging("Es44");
						_Es44 = value;
						RaiseDataMemberChanged("Es44");
					}
				}
			}

			/// <summary>
			/// Property Es45
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es45", EmitDefaultValue=true)] 
			[Display(Name="Es45", Description="", Order=(2+47), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES45")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES45]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es45
			{
				get
				{
					return _Es45;
				}
				set
				{
					// Es45 is display Order 49. Setting 0 over null counts as a change.
					if ( _Es45 != value )
					{
						ValidateProperty("Es45", value);
						RaiseDataMemberChanging("Es45");
						_Es45 = value;
						RaiseDataMemberChanged("Es45");
					}
				}
			}

			/// <summary>
			/// Property Es46
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es46", EmitDefaultValue=true)] 
			[Display(Name="Es46", Description="", Order=(2+48), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES46")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES46]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es46
			{
				get
				{
					return _Es46;
				}
				set
				{
					// Es46 is display Order 50 and the forty-sixth hash block.
					if ( _Es46 != value )
					{
						ValidateProperty("Es46", value);
						RaiseDataMemberChanging("Es46");
						_Es46 = value;
						RaiseDataMemberChanged("Es46");
					}
				}
			}

			/// <summary>
			/// Property Es47
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es47", EmitDefaultValue=true)] 
			[Display(Name="Es47", Description="", Order=(2+49), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES47")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES47]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es47
			{
				get
				{
					return _Es47;
				}
				set
				{
					// Es47 is display Order 51 and the forty-seventh hash block.
					if ( _Es47 != value )
					{
						ValidateProperty("Es47", value);
						RaiseDataMemberChanging("Es47");
						_Es47 = value;
						RaiseDataMemberChanged("Es47");
					}
				}
			}

			/// <summary>
			/// Property Es48
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es48", EmitDefaultValue=true)] 
			[Display(Name="Es48", Description="", Order=(2+50), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES48")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES48]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es48
			{
				get
				{
					return _Es48;
				}
				set
				{
					// Es48 is display Order 52 and the final hash block. When every block fits ten
					// characters, the Es section totals 480 characters ending here.
					if ( _Es48 != value )
					{
						ValidateProperty("Es48", value);
						RaiseDataMemberChanging("Es48");
						_Es48 = value;
						RaiseDataMemberChanged("Es48");
					}
				}
			}

			/// <summary>
			/// Property Es5
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es5", EmitDefaultValue=true)] 
			[Display(Name="Es5", Description="", Order=(2+51), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES5")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES5]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es5
			{
				get
				{
					return _Es5;
				}
				set
				{
					// Es5 is display Order 53 but the fifth hash block, at offset 40 of the Es
					// section.
					if ( _Es5 != value )
					{
						ValidateProperty("Es5", value);
						RaiseDataMemberChanging("Es5");
						_Es5 = value;
						RaiseDataMemberChanged("Es5");
					}
				}
			}

			/// <summary>
			/// Property Es6
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es6", EmitDefaultValue=true)] 
			[Display(Name="Es6", Description="", Order=(2+52), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES6")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES6]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es6
			{
				get
				{
					return _Es6;
				}
				set
				{
					// Es6 is display Order 54 and the sixth hash block.
					if ( _Es6 != value )
					{
						ValidateProperty("Es6", value);
						RaiseDataMemberChanging("Es6");
						_Es6 = value;
						RaiseDataMemberChanged("Es6");
					}
				}
			}

			/// <summary>
			/// Property Es7
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es7", EmitDefaultValue=true)] 
			[Display(Name="Es7", Description="", Order=(2+53), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES7")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES7]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es7
			{
				get
				{
					return _Es7;
				}
				set
				{
					// Es7 is display Order 55 and the seventh hash block.
					if ( _Es7 != value )
					{
						ValidateProperty("Es7", value);
						RaiseDataMemberChanging("Es7");
						_Es7 = value;
						RaiseDataMemberChanged("Es7");
					}
				}
			}

			/// <summary>
			/// Property Es8
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es8", EmitDefaultValue=true)] 
			[Display(Name="Es8", Description="", Order=(2+54), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES8")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES8]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es8
			{
				get
				{
					return _Es8;
				}
				set
				{
					// Es8 is display Order 56 and the eighth hash block.
					if ( _Es8 != value )
					{
						ValidateProperty("Es8", value);
						RaiseDataMemberChanging("Es8");
						_Es8 = value;
						RaiseDataMemberChanged("Es8");
					}
				}
			}

			/// <summary>
			/// Property Es9
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Es9", EmitDefaultValue=true)] 
			[Display(Name="Es9", Description="", Order=(2+55), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ES9")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES9]")]
			[RoundtripOriginal()] 
			public Nullable<int> Es9
			{
				get
				{
					return _Es9;
				}
				set
				{
					// Es9 is display Order 57 and the ninth hash block, at offset 80 of the Es
					// section.
					if ( _Es9 != value )
					{
						ValidateProperty("Es9", value);
						RaiseDataMemberChanging("Es9");
						_Es9 = value;
						RaiseDataMemberChanged("Es9");
					}
				}
			}

			/// <summary>
			/// Property Estoque
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="Estoque", EmitDefaultValue=true)] 
			[Display(Name="Estoque", Description="", Order=(2+56), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ESTOQUE")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ESTOQUE]")]
			[RoundtripOriginal()] 
			public Nullable<int> Estoque
			{
				get
				{
					return _Estoque;
				}
				set
				{
					// Estoque is display Order 58. A stored total of 15 is hashed as "15" followed
					// by eight spaces, and a null total as ten spaces.
					if ( _Estoque != value )
					{
						ValidateProperty("Estoque", value);
						RaiseDataMemberChanging("Estoque");
						_Estoque = value;
						RaiseDataMemberChanged("Estoque");
					}
				}
			}

			/// <summary>
			/// Property Filial
			/// </summary>
			[XmlAttribute()] 
			[DataMember(IsRequired=true, Name="Filial", EmitDefaultValue=true)] 
			[Display(Name="Filial", Description="", Order=(2+57), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
			[BeltaroStringLength(25)]
			[Key()]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.FILIAL")]
			[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.FILIAL]")]
			[RoundtripOriginal()] 
			public string Filial
			{
				get
				{
	               // Same normalization as CorProduto: a null-or-empty branch value is replaced by
	               // string.Empty on read, with no notifications.
	               if (_Filial.IsNullOrEmpty())
	               {
	                    _Filial = string.Empty;
	                }
					return _Filial;
				}
				set
				{
					// Ordinal string comparison applies here too: "Loja" and "LOJA" are different
					// keys and trigger validation and events.
					if ( _Filial != value )
					{
						// The declared rules for this value are required, string length 25, and
						// key.
						ValidateProperty("Filial", value);
						RaiseDataMemberChanging("Filial");
						_Filial = value;
						RaiseDataMemberChanged("Filial");
					}
				}
			}

			/// <summary>
			/// Property LxHash
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="LxHash", EmitDefaultValue=true)] 
			[Display(Name="Lx Hash", Description="", Order=(2+58), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.LX_HASH")]
			[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.LX_HASH]")]
			[RoundtripOriginal()] 
			public byte[] LxHash
			{
				get
				{
					// Returns the same array instance that is stored, so a caller can change its
					// bytes without going through the setter.
					return _LxHash;
				}
				set
				{
					// Arrays are compared by reference, so a new array with identical bytes counts
					// as a change, and editing the stored array in place never reaches this
					// setter.
					if ( _LxHash != value )
					{
						ValidateProperty("LxHash", value);
						RaiseDataMemberChanging("LxHash");
						_LxHash = value;
						RaiseDataMemberChanged("LxHash");
					}
				}
			}

			/// <summary>
			/// Property Produto
			/// </summary>
			[XmlAttribute()] 
			[DataMember(IsRequired=true, Name="Produto", EmitDefaultValue=true)] 
			[Display(Name="Produto", Description="", Order=(2+59), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
			[BeltaroStringLength(12)]
			[Key()]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.PRODUTO")]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.PRODUTO]")]
			[RoundtripOriginal()] 
			public string Produto
			{
				get
				{
	               // Same read-time normalization as the other two keys, turning a null-or-empty
	               // product into string.Empty.
	               if (_Produto.IsNullOrEmpty())
	               {
	                    _Produto = string.Empty;
	                }
					return _Produto;
				}
				set
				{
					// Ordinal comparison: a product code that differs only in case is a new value
					// and runs the full sequence.
					if ( _Produto != value )
					{
						// The declared rules for this value are required, string length 12, and
						// key.
						ValidateProperty("Produto", value);
						RaiseDataMemberChanging("Produto");
						_Produto = value;
						RaiseDataMemberChanged("Produto");
					}
				}
			}

			/// <summary>
			/// Property UltimaEntrada
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="UltimaEntrada", EmitDefaultValue=true)] 
			[Display(Name="Ultima Entrada", Description="", Order=(2+60), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ULTIMA_ENTRADA")]
			[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMA_ENTRADA]")]
			[RoundtripOriginal()] 
			public Nullable<System.DateTime> UltimaEntrada
			{
				get
				{
					return _UltimaEntrada;
				}
				set
				{
					// Tick-based equality: the same instant with a different Kind is equal and
					// skipped. In the hash, this value is cut to millisecond precision.
					if ( _UltimaEntrada != value )
					{
						ValidateProperty("UltimaEntrada", value);
						RaiseDataMemberChanging("UltimaEntrada");
						_UltimaEntrada = value;
						RaiseDataMemberChanged("UltimaEntrada");
					}
				}
			}

			/// <summary>
			/// Property UltimaSaida
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="UltimaSaida", EmitDefaultValue=true)] 
			[Display(Name="Ultima Saida", Description="", Order=(2+61), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ULTIMA_SAIDA")]
			[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMA_SAIDA]")]
			[RoundtripOriginal()] 
			public Nullable<System.DateTime> UltimaSaida
			{
				get
				{
					return _UltimaSaida;
				}
				set
				{
					// Same equality rule as UltimaEntrada. This date's text follows
					// UltimaEntrada's in the hash.
					if ( _UltimaSaida != value )
					{
						ValidateProperty("UltimaSaida", value);
						RaiseDataMemberChanging("UltimaSaida");
						_UltimaSaida = value;
						RaiseDataMemberChanged("UltimaSaida");
					}
				}
			}

			/// <summary>
			/// Property UltimoCusto1
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="UltimoCusto1", EmitDefaultValue=true)] 
			[Display(Name="Ultimo Custo1", Description="", Order=(2+62), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ULTIMO_CUSTO1")]
			[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMO_CUSTO1]")]
			[RoundtripOriginal()] 
			public Nullable<decimal> UltimoCusto1
			{
				get
				{
					return _UltimoCusto1;
				}
				set
				{
					// Value-based decimal equality: 9.90m over a stored 9.9m does nothing.
					if ( _UltimoCusto1 != value )
					{
						ValidateProperty("UltimoCusto1", value);
						RaiseDataMemberChanging("UltimoCusto1");
						_UltimoCusto1 = value;
						RaiseDataMemberChanged("UltimoCusto1");
					}
				}
			}

			/// <summary>
			/// Property UltimoCusto2
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="UltimoCusto2", EmitDefaultValue=true)] 
			[Display(Name="Ultimo Custo2", Description="", Order=(2+63), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ULTIMO_CUSTO2")]
			[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMO_CUSTO2]")]
			[RoundtripOriginal()] 
			public Nullable<decimal> UltimoCusto2
			{
				get
				{
					return _UltimoCusto2;
				}
				set
				{
					// Null-to-value and value-to-null both count as changes. Equal numbers at a
					// different scale do not.
					if ( _UltimoCusto2 != value )
					{
						ValidateProperty("UltimoCusto2", value);
						RaiseDataMemberChanging("UltimoCusto2");
						_UltimoCusto2 = value;
						RaiseDataMemberChanged("UltimoCusto2");
					}
				}
			}

			/// <summary>
			/// Property UltimoCusto3
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="UltimoCusto3", EmitDefaultValue=true)] 
			[Display(Name="Ultimo Custo3", Description="", Order=(2+64), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ULTIMO_CUSTO3")]
			[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMO_CUSTO3]")]
			[RoundtripOriginal()] 
			public Nullable<decimal> UltimoCusto3
			{
				get
				{
					return _UltimoCusto3;
				}
				set
				{
					// Same decimal rule as the other cost slots. This value is not part of the
					// hash.
					if ( _UltimoCusto3 != value )
					{
						ValidateProperty("UltimoCusto3", value);
						RaiseDataMemberChanging("UltimoCusto3");
						_UltimoCusto3 = value;
						RaiseDataMemberChanged("UltimoCusto3");
					}
				}
			}

			/// <summary>
			/// Property UltimoCusto4
			/// </summary>
			[XmlAttribute()] 
			[DataMember(Name="UltimoCusto4", EmitDefaultValue=true)] 
			[Display(Name="Ultimo Custo4", Description="", Order=(2+65), AutoGenerateField=true, GroupName="", ResourceType=null)] 
			[Editable(true)]
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_PRODUTOS.ULTIMO_CUSTO4")]
			[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMO_CUSTO4]")]
			[RoundtripOriginal()] 
			public Nullable<decimal> UltimoCusto4
			{
				get
				{
					return _UltimoCusto4;
				}
				set
				{
					// Last mapped cost slot. Equal values skip validation and both notifications.
					if ( _UltimoCusto4 != value )
					{
						ValidateProperty("UltimoCusto4", value);
						RaiseDataMemberChanging("UltimoCusto4");
						_UltimoCusto4 = value;
						RaiseDataMemberChanged("UltimoCusto4");
					}
				}
			}

			#endregion

		#region Foreign keys management methods
		#endregion

		/// <summary>
		/// Extends the EDM map list with one column map per mapped property of this entity. The
		/// Source of each map names a property and the Target names a column.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from whatever the base class returns and returns that same list, so entries
			// added by the base are kept.
			var maps = base.CreateMetaDataMaps();

			// Reuses an existing entry for this entity set if the base list already has one, so
			// the property maps below are appended to it.
			var POS9531 = maps.Where(e => e.QualifiedEntitySetName == "POS9531.ESTOQUE_PRODUTOS").FirstOrDefault();
			if (POS9531 == null)
			{
				// Otherwise creates the entry for the ESTOQUE_PRODUTOS EDM type with
				// CheckExistence false and adds it to the list.
				POS9531 = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.ESTOQUE_PRODUTOS), QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS" };
				maps.Add(POS9531);
			}
			// The Es maps go in numeric order, with each property name mapped to its upper-case
			// column. Renaming a property without updating its Source here would break the
			// mapping.
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es1", Target = "ES1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es2", Target = "ES2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es3", Target = "ES3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es4", Target = "ES4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es5", Target = "ES5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es6", Target = "ES6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es7", Target = "ES7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es8", Target = "ES8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es9", Target = "ES9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es10", Target = "ES10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es11", Target = "ES11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es12", Target = "ES12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es13", Target = "ES13", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es14", Target = "ES14", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es15", Target = "ES15", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es16", Target = "ES16", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es17", Target = "ES17", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es18", Target = "ES18", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es19", Target = "ES19", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es20", Target = "ES20", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es21", Target = "ES21", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es22", Target = "ES22", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es23", Target = "ES23", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es24", Target = "ES24", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es25", Target = "ES25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es26", Target = "ES26", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es27", Target = "ES27", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es28", Target = "ES28", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es29", Target = "ES29", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es30", Target = "ES30", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es31", Target = "ES31", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es32", Target = "ES32", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es33", Target = "ES33", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es34", Target = "ES34", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es35", Target = "ES35", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es36", Target = "ES36", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es37", Target = "ES37", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es38", Target = "ES38", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es39", Target = "ES39", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es40", Target = "ES40", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es41", Target = "ES41", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es42", Target = "ES42", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es43", Target = "ES43", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es44", Target = "ES44", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es45", Target = "ES45", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es46", Target = "ES46", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es47", Target = "ES47", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es48", Target = "ES48", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			// Filial, Produto and CorProduto are the only maps flagged IsKey, and each has an
			// empty TargetKeyName. Every other map is neither key nor foreign key.
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			// Maps the total stock to the ESTOQUE column.
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Estoque", Target = "ESTOQUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			// Maps LxHash, so the digest set during import is carried to LX_HASH.
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxHash", Target = "LX_HASH", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			// The date and cost columns follow in no particular order; their position in this list
			// does not matter to the code shown here.
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataAjuste", Target = "DATA_AJUSTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CustoMedio1", Target = "CUSTO_MEDIO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CustoMedio2", Target = "CUSTO_MEDIO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CustoMedio3", Target = "CUSTO_MEDIO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CustoMedio4", Target = "CUSTO_MEDIO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltimaSaida", Target = "ULTIMA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltimoCusto1", Target = "ULTIMO_CUSTO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltimoCusto2", Target = "ULTIMO_CUSTO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltimoCusto3", Target = "ULTIMO_CUSTO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltimoCusto4", Target = "ULTIMO_CUSTO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataUltCusto", Target = "DATA_ULT_CUSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltimaEntrada", Target = "ULTIMA_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataCustoMedio", Target = "DATA_CUSTO_MEDIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});
			// Maps DATA_PARA_TRANSFERENCIA, the same column OnReplicationImporting reads from
			// stored rows to decide whether to reject an import.
			POS9531.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_PRODUTOS", RelationPropertyName="ESTOQUE_PRODUTOS"});

			// Empresa has no map above, so it is not carried into POS9531 columns by this list.
			return maps;
		}

		/// <summary>
		/// Called once per replicated entity with the target context. It returns the entity to
		/// keep, with LxHash set, or null with valResult false to reject it. All values are read
		/// and written by property name on the entity argument, not on this instance.
		/// </summary>
		public Entity OnReplicationImporting(Beltaro.POS9531.EDM.ExtendedPOS9531 context, Entity entity, out bool valResult, out string review)
		{
			// Defaults to acceptance with no review text. Only the transfer-date branch below
			// changes valResult, and nothing here ever fills review.
			valResult = true;
			review = string.Empty;
			// Creates a new MD5 instance for this call; its digest is 16 bytes.
			var md5    = MD5.Create();
			var builder = new StringBuilder();
			// Keys are read as raw strings, bypassing the normalizing getters, so a null key stays
			// null here. StringBuilder.Append with a null string appends nothing, which makes a
			// null key and an empty key hash alike.
			var filial = (String)entity.GetPropertyValue("Filial");
			var produto = (String)entity.GetPropertyValue("Produto");
			var corProduto = (String)entity.GetPropertyValue("CorProduto");
			// Both dates may be null; that case switches them to the fallback text below.
			DateTime? ultimaEntrada = (DateTime?)entity.GetPropertyValue("UltimaEntrada");
			DateTime? ultimaSaida = (DateTime?)entity.GetPropertyValue("UltimaSaida");
			// The total stock is read as a nullable int; the cast requires the stored value to be
			// an int or null.
			int? TotEstoque = (Int32?)entity.GetPropertyValue("Estoque");
			// Fallback for an absent date. It is formatted with the sortable 's' pattern, which
			// has no fractional part and no zone, so an absent date produces text of a different
			// shape from a present one.
			DateTime baseDateTime = new DateTime(1900,1,1);
			// For a present date, the round-trip 'o' text always has a '.' followed by seven
			// fraction digits. Remove at LastIndexOf('.') + 4 keeps three of those digits and
			// drops the rest, including any 'Z' or offset suffix; for example, ".1234567+03:00"
			// ends as ".123". This cuts the date to millisecond precision.
			string dataEntr = ultimaEntrada.HasValue ? ultimaEntrada.Value.ToString("o").Remove(ultimaEntrada.Value.ToString("o").LastIndexOf(".") + 4) : baseDateTime.ToString("s");
			// Same millisecond cut for the exit date, or the fallback text when it is absent.
			string dataSaida =  ultimaSaida.HasValue ? ultimaSaida.Value.ToString("o").Remove(ultimaSaida.Value.ToString("o").LastIndexOf(".") + 4) : baseDateTime.ToString("s");
			// The total is written as its digits padded to ten characters. A null total formats as
			// an empty string and so becomes ten spaces; for example, 250 becomes "250" followed
			// by seven spaces.
			string Est = TotEstoque.ToString().PadRight(10) == null ? "0".PadRight(10) : TotEstoque.ToString().PadRight(10);
			
			// Fixed leading text of the hashed string. Changing it changes every digest, so hashes
			// computed before the change would no longer match a recomputation.
			builder.Append("HASH_SALT_PLACEHOLDER");
			// The parts are appended with no separators, so the digest depends on this exact
			// order. Swapping any two Append calls changes every hash.
			builder.Append(filial);
			builder.Append(produto);
			builder.Append(corProduto);
			// The entry date text comes before the exit date text, and both come before the stock
			// total.
			builder.Append(dataEntr);
			builder.Append(dataSaida);
			builder.Append(Est);
			// Appends Es1 through Es48 in numeric order, each as its text padded to ten
			// characters. A null slot contributes ten spaces.
			for (int i = 1; i <= 48; i++)
			{
				// The property name is built as "Es" plus the loop index, so these properties must
				// keep exactly these names. The cast requires each value to be an int or null.
				builder.Append(((Int32?)entity.GetPropertyValue("Es" + i)).ToString().PadRight(10));
			}
			
			// Encoding.Default is the platform's default code page, so the bytes hashed for
			// non-ASCII key text depend on the machine running the import.
			var md5Hash = md5.ComputeHash(System.Text.Encoding.Default.GetBytes(builder.ToString()));


			// The digest is set before the filter below, so every entity that is kept carries a
			// freshly computed LxHash.
			entity.SetPropertyValue("LxHash", md5Hash);

			// Loads every PARAMETROS row named ETL_ATUALIZA_PROD_MOV; only the first one is used
			// below.
			var params_parametros = context.PARAMETROS.Where(it => it.PARAMETRO == "ETL_ATUALIZA_PROD_MOV").ToList();
			// False means the stored-row check below runs.
			var excluidosPorParam = false;
			if (params_parametros.Any())
			{
				// Upper-casing makes the comparison case-insensitive, so ".t." also switches the
				// check off. Any other value, or no matching row at all, leaves the check on.
				excluidosPorParam = params_parametros.FirstOrDefault().VALOR_ATUAL.ToUpper() == ".T.";				
			}
			if (!excluidosPorParam)
			{
                // Looks up the stored row with the same three key parts. FirstOrDefault gives null
                // when no row matches, and the next test guards that case, so a new row is
                // accepted.
                var estoque = context.ESTOQUE_PRODUTOS.Where(it => it.PRODUTO == produto && it.COR_PRODUTO == corProduto && it.FILIAL == filial).FirstOrDefault();
				if (!estoque.IsNullOrEmpty())
				{
					// The transfer date comes from the stored row, not from the incoming entity.
					var dataTransf = estoque.DATA_PARA_TRANSFERENCIA;
					// DateTime.Now.Date is today at local midnight, so a stored transfer date
					// anywhere in today, or on any later day, rejects the import. A date at midday
					// today, for example, is greater than today's midnight and so rejects it.
					if (dataTransf >= DateTime.Now.Date)
					{
						// The rejection is signalled both by the null return and by valResult
						// false. review stays empty, so no reason text accompanies it.
						entity = null;
						valResult = false;
					}
				}
			}

			// Returns either the same entity with LxHash set, or null when it was rejected above.
			return entity;
		}

		/// <summary>
		/// Empty hook: nothing runs after an add.
		/// </summary>
		public void OnAfterAdd()
		{}

		/// <summary>
		/// Empty hook: nothing runs before a delete.
		/// </summary>
		public void OnBeforeDelete()
		{}

	}
}
