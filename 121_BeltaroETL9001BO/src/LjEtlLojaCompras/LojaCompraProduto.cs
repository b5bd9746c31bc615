using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq.Expressions;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
	/// <summary>
	/// LojaCompraProduto Business Entity class.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false, Name="LojaCompraProduto")]
	[BeltaroPublicationView(PrimaryKeys = "LOJA_COMPRA_PRODUTO.ITEM_PEDIDO,LOJA_COMPRA_PRODUTO.PEDIDO", IsUpdatable = false, EdmName = "Beltaro.POS9503.EDM.POS9503")]
	[InjectClientsideCode("GetIdentity", @"
            if (_pedido == null) _pedido =  String.Empty;")]
[global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_COMPRA_PRODUTO as #Alias#  where #Alias#.PEDIDO == #ParentAlias#.PEDIDO];EdmEntityName[LOJA_COMPRA_PRODUTO];EdmParentEntityName[LOJA_COMPRA];IsIQueryable[true]")]
	public partial class LojaCompraProduto : global::Beltaro.Data.Entity
	{
		#region Metadata
	
		#region Ce1
		/// <summary>
		/// Gets/sets the metadata of property Ce1
		/// </summary>
		private VisualStateRule _Ce1StateRule;

		#endregion

		#region Ce10
		/// <summary>
		/// Gets/sets the metadata of property Ce10
		/// </summary>
		private VisualStateRule _Ce10StateRule;

		#endregion

		#region Ce11
		/// <summary>
		/// Gets/sets the metadata of property Ce11
		/// </summary>
		private VisualStateRule _Ce11StateRule;

		#endregion

		#region Ce12
		/// <summary>
		/// Gets/sets the metadata of property Ce12
		/// </summary>
		private VisualStateRule _Ce12StateRule;

		#endregion

		#region Ce13
		/// <summary>
		/// Gets/sets the metadata of property Ce13
		/// </summary>
		private VisualStateRule _Ce13StateRule;

		#endregion

		#region Ce14
		/// <summary>
		/// Gets/sets the metadata of property Ce14
		/// </summary>
		private VisualStateRule _Ce14StateRule;

		#endregion

		#region Ce15
		/// <summary>
		/// Gets/sets the metadata of property Ce15
		/// </summary>
		private VisualStateRule _Ce15StateRule;

		#endregion

		#region Ce16
		/// <summary>
		/// Gets/sets the metadata of property Ce16
		/// </summary>
		private VisualStateRule _Ce16StateRule;

		#endregion

		#region Ce17
		/// <summary>
		/// Gets/sets the metadata of property Ce17
		/// </summary>
		private VisualStateRule _Ce17StateRule;

		#endregion

		#region Ce18
		/// <summary>
		/// Gets/sets the metadata of property Ce18
		/// </summary>
		private VisualStateRule _Ce18StateRule;

		#endregion

		#region Ce19
		/// <summary>
		/// Gets/sets the metadata of property Ce19
		/// </summary>
		private VisualStateRule _Ce19StateRule;

		#endregion

		#region Ce2
		/// <summary>
		/// Gets/sets the metadata of property Ce2
		/// </summary>
		private VisualStateRule _Ce2StateRule;

		#endregion

		#region Ce20
		/// <summary>
		/// Gets/sets the metadata of property Ce20
		/// </summary>
		private VisualStateRule _Ce20StateRule;

		#endregion

		#region Ce21
		/// <summary>
		/// Gets/sets the metadata of property Ce21
		/// </summary>
		private VisualStateRule _Ce21StateRule;

		#endregion

		#region Ce22
		/// <summary>
		/// Gets/sets the metadata of property Ce22
		/// </summary>
		private VisualStateRule _Ce22StateRule;

		#endregion

		#region Ce23
		/// <summary>
		/// Gets/sets the metadata of property Ce23
		/// </summary>
		private VisualStateRule _Ce23StateRule;

		#endregion

		#region Ce24
		/// <summary>
		/// Gets/sets the metadata of property Ce24
		/// </summary>
		private VisualStateRule _Ce24StateRule;

		#endregion

		#region Ce25
		/// <summary>
		/// Gets/sets the metadata of property Ce25
		/// </summary>
		private VisualStateRule _Ce25StateRule;

		#endregion

		#region Ce26
		/// <summary>
		/// Gets/sets the metadata of property Ce26
		/// </summary>
		private VisualStateRule _Ce26StateRule;

		#endregion

		#region Ce27
		/// <summary>
		/// Gets/sets the metadata of property Ce27
		/// </summary>
		private VisualStateRule _Ce27StateRule;

		#endregion

		#region Ce28
		/// <summary>
		/// Gets/sets the metadata of property Ce28
		/// </summary>
		private VisualStateRule _Ce28StateRule;

		#endregion

		#region Ce29
		/// <summary>
		/// Gets/sets the metadata of property Ce29
		/// </summary>
		private VisualStateRule _Ce29StateRule;

		#endregion

		#region Ce3
		/// <summary>
		/// Gets/sets the metadata of property Ce3
		/// </summary>
		private VisualStateRule _Ce3StateRule;

		#endregion

		#region Ce30
		/// <summary>
		/// Gets/sets the metadata of property Ce30
		/// </summary>
		private VisualStateRule _Ce30StateRule;

		#endregion

		#region Ce31
		/// <summary>
		/// Gets/sets the metadata of property Ce31
		/// </summary>
		private VisualStateRule _Ce31StateRule;

		#endregion

		#region Ce32
		/// <summary>
		/// Gets/sets the metadata of property Ce32
		/// </summary>
		private VisualStateRule _Ce32StateRule;

		#endregion

		#region Ce33
		/// <summary>
		/// Gets/sets the metadata of property Ce33
		/// </summary>
		private VisualStateRule _Ce33StateRule;

		#endregion

		#region Ce34
		/// <summary>
		/// Gets/sets the metadata of property Ce34
		/// </summary>
		private VisualStateRule _Ce34StateRule;

		#endregion

		#region Ce35
		/// <summary>
		/// Gets/sets the metadata of property Ce35
		/// </summary>
		private VisualStateRule _Ce35StateRule;

		#endregion

		#region Ce36
		/// <summary>
		/// Gets/sets the metadata of property Ce36
		/// </summary>
		private VisualStateRule _Ce36StateRule;

		#endregion

		#region Ce37
		/// <summary>
		/// Gets/sets the metadata of property Ce37
		/// </summary>
		private VisualStateRule _Ce37StateRule;

		#endregion

		#region Ce38
		/// <summary>
		/// Gets/sets the metadata of property Ce38
		/// </summary>
		private VisualStateRule _Ce38StateRule;

		#endregion

		#region Ce39
		/// <summary>
		/// Gets/sets the metadata of property Ce39
		/// </summary>
		private VisualStateRule _Ce39StateRule;

		#endregion

		#region Ce4
		/// <summary>
		/// Gets/sets the metadata of property Ce4
		/// </summary>
		private VisualStateRule _Ce4StateRule;

		#endregion

		#region Ce40
		/// <summary>
		/// Gets/sets the metadata of property Ce40
		/// </summary>
		private VisualStateRule _Ce40StateRule;

		#endregion

		#region Ce41
		/// <summary>
		/// Gets/sets the metadata of property Ce41
		/// </summary>
		private VisualStateRule _Ce41StateRule;

		#endregion

		#region Ce42
		/// <summary>
		/// Gets/sets the metadata of property Ce42
		/// </summary>
		private VisualStateRule _Ce42StateRule;

		#endregion

		#region Ce43
		/// <summary>
		/// Gets/sets the metadata of property Ce43
		/// </summary>
		private VisualStateRule _Ce43StateRule;

		#endregion

		#region Ce44
		/// <summary>
		/// Gets/sets the metadata of property Ce44
		/// </summary>
		private VisualStateRule _Ce44StateRule;

		#endregion

		#region Ce45
		/// <summary>
		/// Gets/sets the metadata of property Ce45
		/// </summary>
		private VisualStateRule _Ce45StateRule;

		#endregion

		#region Ce46
		/// <summary>
		/// Gets/sets the metadata of property Ce46
		/// </summary>
		private VisualStateRule _Ce46StateRule;

		#endregion

		#region Ce47
		/// <summary>
		/// Gets/sets the metadata of property Ce47
		/// </summary>
		private VisualStateRule _Ce47StateRule;

		#endregion

		#region Ce48
		/// <summary>
		/// Gets/sets the metadata of property Ce48
		/// </summary>
		private VisualStateRule _Ce48StateRule;

		#endregion

		#region Ce5
		/// <summary>
		/// Gets/sets the metadata of property Ce5
		/// </summary>
		private VisualStateRule _Ce5StateRule;

		#endregion

		#region Ce6
		/// <summary>
		/// Gets/sets the metadata of property Ce6
		/// </summary>
		private VisualStateRule _Ce6StateRule;

		#endregion

		#region Ce7
		/// <summary>
		/// Gets/sets the metadata of property Ce7
		/// </summary>
		private VisualStateRule _Ce7StateRule;

		#endregion

		#region Ce8
		/// <summary>
		/// Gets/sets the metadata of property Ce8
		/// </summary>
		private VisualStateRule _Ce8StateRule;

		#endregion

		#region Ce9
		/// <summary>
		/// Gets/sets the metadata of property Ce9
		/// </summary>
		private VisualStateRule _Ce9StateRule;

		#endregion

		#region Co1
		/// <summary>
		/// Gets/sets the metadata of property Co1
		/// </summary>
		private VisualStateRule _Co1StateRule;

		#endregion

		#region Co10
		/// <summary>
		/// Gets/sets the metadata of property Co10
		/// </summary>
		private VisualStateRule _Co10StateRule;

		#endregion

		#region Co11
		/// <summary>
		/// Gets/sets the metadata of property Co11
		/// </summary>
		private VisualStateRule _Co11StateRule;

		#endregion

		#region Co12
		/// <summary>
		/// Gets/sets the metadata of property Co12
		/// </summary>
		private VisualStateRule _Co12StateRule;

		#endregion

		#region Co13
		/// <summary>
		/// Gets/sets the metadata of property Co13
		/// </summary>
		private VisualStateRule _Co13StateRule;

		#endregion

		#region Co14
		/// <summary>
		/// Gets/sets the metadata of property Co14
		/// </summary>
		private VisualStateRule _Co14StateRule;

		#endregion

		#region Co15
		/// <summary>
		/// Gets/sets the metadata of property Co15
		/// </summary>
		private VisualStateRule _Co15StateRule;

		#endregion

		#region Co16
		/// <summary>
		/// Gets/sets the metadata of property Co16
		/// </summary>
		private VisualStateRule _Co16StateRule;

		#endregion

		#region Co17
		/// <summary>
		/// Gets/sets the metadata of property Co17
		/// </summary>
		private VisualStateRule _Co17StateRule;

		#endregion

		#region Co18
		/// <summary>
		/// Gets/sets the metadata of property Co18
		/// </summary>
		private VisualStateRule _Co18StateRule;

		#endregion

		#region Co19
		/// <summary>
		/// Gets/sets the metadata of property Co19
		/// </summary>
		private VisualStateRule _Co19StateRule;

		#endregion

		#region Co2
		/// <summary>
		/// Gets/sets the metadata of property Co2
		/// </summary>
		private VisualStateRule _Co2StateRule;

		#endregion

		#region Co20
		/// <summary>
		/// Gets/sets the metadata of property Co20
		/// </summary>
		private VisualStateRule _Co20StateRule;

		#endregion

		#region Co21
		/// <summary>
		/// Gets/sets the metadata of property Co21
		/// </summary>
		private VisualStateRule _Co21StateRule;

		#endregion

		#region Co22
		/// <summary>
		/// Gets/sets the metadata of property Co22
		/// </summary>
		private VisualStateRule _Co22StateRule;

		#endregion

		#region Co23
		/// <summary>
		/// Gets/sets the metadata of property Co23
		/// </summary>
		private VisualStateRule _Co23StateRule;

		#endregion

		#region Co24
		/// <summary>
		/// Gets/sets the metadata of property Co24
		/// </summary>
		private VisualStateRule _Co24StateRule;

		#endregion

		#region Co25
		/// <summary>
		/// Gets/sets the metadata of property Co25
		/// </summary>
		private VisualStateRule _Co25StateRule;

		#endregion

		#region Co26
		/// <summary>
		/// Gets/sets the metadata of property Co26
		/// </summary>
		private VisualStateRule _Co26StateRule;

		#endregion

		#region Co27
		/// <summary>
		/// Gets/sets the metadata of property Co27
		/// </summary>
		private VisualStateRule _Co27StateRule;

		#endregion

		#region Co28
		/// <summary>
		/// Gets/sets the metadata of property Co28
		/// </summary>
		private VisualStateRule _Co28StateRule;

		#endregion

		#region Co29
		/// <summary>
		/// Gets/sets the metadata of property Co29
		/// </summary>
		private VisualStateRule _Co29StateRule;

		#endregion

		#region Co3
		/// <summary>
		/// Gets/sets the metadata of property Co3
		/// </summary>
		private VisualStateRule _Co3StateRule;

		#endregion

		#region Co30
		/// <summary>
		/// Gets/sets the metadata of property Co30
		/// </summary>
		private VisualStateRule _Co30StateRule;

		#endregion

		#region Co31
		/// <summary>
		/// Gets/sets the metadata of property Co31
		/// </summary>
		private VisualStateRule _Co31StateRule;

		#endregion

		#region Co32
		/// <summary>
		/// Gets/sets the metadata of property Co32
		/// </summary>
		private VisualStateRule _Co32StateRule;

		#endregion

		#region Co33
		/// <summary>
		/// Gets/sets the metadata of property Co33
		/// </summary>
		private VisualStateRule _Co33StateRule;

		#endregion

		#region Co34
		/// <summary>
		/// Gets/sets the metadata of property Co34
		/// </summary>
		private VisualStateRule _Co34StateRule;

		#endregion

		#region Co35
		/// <summary>
		/// Gets/sets the metadata of property Co35
		/// </summary>
		private VisualStateRule _Co35StateRule;

		#endregion

		#region Co36
		/// <summary>
		/// Gets/sets the metadata of property Co36
		/// </summary>
		private VisualStateRule _Co36StateRule;

		#endregion

		#region Co37
		/// <summary>
		/// Gets/sets the metadata of property Co37
		/// </summary>
		private VisualStateRule _Co37StateRule;

		#endregion

		#region Co38
		/// <summary>
		/// Gets/sets the metadata of property Co38
		/// </summary>
		private VisualStateRule _Co38StateRule;

		#endregion

		#region Co39
		/// <summary>
		/// Gets/sets the metadata of property Co39
		/// </summary>
		private VisualStateRule _Co39StateRule;

		#endregion

		#region Co4
		/// <summary>
		/// Gets/sets the metadata of property Co4
		/// </summary>
		private VisualStateRule _Co4StateRule;

		#endregion

		#region Co40
		/// <summary>
		/// Gets/sets the metadata of property Co40
		/// </summary>
		private VisualStateRule _Co40StateRule;

		#endregion

		#region Co41
		/// <summary>
		/// Gets/sets the metadata of property Co41
		/// </summary>
		private VisualStateRule _Co41StateRule;

		#endregion

		#region Co42
		/// <summary>
		/// Gets/sets the metadata of property Co42
		/// </summary>
		private VisualStateRule _Co42StateRule;

		#endregion

		#region Co43
		/// <summary>
		/// Gets/sets the metadata of property Co43
		/// </summary>
		private VisualStateRule _Co43StateRule;

		#endregion

		#region Co44
		/// <summary>
		/// Gets/sets the metadata of property Co44
		/// </summary>
		private VisualStateRule _Co44StateRule;

		#endregion

		#region Co45
		/// <summary>
		/// Gets/sets the metadata of property Co45
		/// </summary>
		private VisualStateRule _Co45StateRule;

		#endregion

		#region Co46
		/// <summary>
		/// Gets/sets the metadata of property Co46
		/// </summary>
		private VisualStateRule _Co46StateRule;

		#endregion

		#region Co47
		/// <summary>
		/// Gets/sets the metadata of property Co47
		/// </summary>
		private VisualStateRule _Co47StateRule;

		#endregion

		#region Co48
		/// <summary>
		/// Gets/sets the metadata of property Co48
		/// </summary>
		private VisualStateRule _Co48StateRule;

		#endregion

		#region Co5
		/// <summary>
		/// Gets/sets the metadata of property Co5
		/// </summary>
		private VisualStateRule _Co5StateRule;

		#endregion

		#region Co6
		/// <summary>
		/// Gets/sets the metadata of property Co6
		/// </summary>
		private VisualStateRule _Co6StateRule;

		#endregion

		#region Co7
		/// <summary>
		/// Gets/sets the metadata of property Co7
		/// </summary>
		private VisualStateRule _Co7StateRule;

		#endregion

		#region Co8
		/// <summary>
		/// Gets/sets the metadata of property Co8
		/// </summary>
		private VisualStateRule _Co8StateRule;

		#endregion

		#region Co9
		/// <summary>
		/// Gets/sets the metadata of property Co9
		/// </summary>
		private VisualStateRule _Co9StateRule;

		#endregion

		#region CorProduto
		/// <summary>
		/// Gets/sets the metadata of property CorProduto
		/// </summary>
		private VisualStateRule _CorProdutoStateRule;

		#endregion

		#region Custo1
		/// <summary>
		/// Gets/sets the metadata of property Custo1
		/// </summary>
		private VisualStateRule _Custo1StateRule;

		#endregion

		#region Custo2
		/// <summary>
		/// Gets/sets the metadata of property Custo2
		/// </summary>
		private VisualStateRule _Custo2StateRule;

		#endregion

		#region Custo3
		/// <summary>
		/// Gets/sets the metadata of property Custo3
		/// </summary>
		private VisualStateRule _Custo3StateRule;

		#endregion

		#region Custo4
		/// <summary>
		/// Gets/sets the metadata of property Custo4
		/// </summary>
		private VisualStateRule _Custo4StateRule;

		#endregion

		#region DataParaTransferencia
		/// <summary>
		/// Gets/sets the metadata of property DataParaTransferencia
		/// </summary>
		private VisualStateRule _DataParaTransferenciaStateRule;

		#endregion

		#region DescontoItem
		/// <summary>
		/// Gets/sets the metadata of property DescontoItem
		/// </summary>
		private VisualStateRule _DescontoItemStateRule;

		#endregion

		#region Entrega
		/// <summary>
		/// Gets/sets the metadata of property Entrega
		/// </summary>
		private VisualStateRule _EntregaStateRule;

		#endregion

		#region ItemPedido
		/// <summary>
		/// Gets/sets the metadata of property ItemPedido
		/// </summary>
		private VisualStateRule _ItemPedidoStateRule;

		#endregion

		#region Pedido
		/// <summary>
		/// Gets/sets the metadata of property Pedido
		/// </summary>
		private VisualStateRule _PedidoStateRule;

		#endregion

		#region Produto
		/// <summary>
		/// Gets/sets the metadata of property Produto
		/// </summary>
		private VisualStateRule _ProdutoStateRule;

		#endregion

		#region QtdeEntregar
		/// <summary>
		/// Gets/sets the metadata of property QtdeEntregar
		/// </summary>
		private VisualStateRule _QtdeEntregarStateRule;

		#endregion

		#region QtdeEntregue
		/// <summary>
		/// Gets/sets the metadata of property QtdeEntregue
		/// </summary>
		private VisualStateRule _QtdeEntregueStateRule;

		#endregion

		#region QtdeOriginal
		/// <summary>
		/// Gets/sets the metadata of property QtdeOriginal
		/// </summary>
		private VisualStateRule _QtdeOriginalStateRule;

		#endregion

		#region ValorEntregar
		/// <summary>
		/// Gets/sets the metadata of property ValorEntregar
		/// </summary>
		private VisualStateRule _ValorEntregarStateRule;

		#endregion

		#region ValorEntregue
		/// <summary>
		/// Gets/sets the metadata of property ValorEntregue
		/// </summary>
		private VisualStateRule _ValorEntregueStateRule;

		#endregion

		#region ValorOriginal
		/// <summary>
		/// Gets/sets the metadata of property ValorOriginal
		/// </summary>
		private VisualStateRule _ValorOriginalStateRule;

		#endregion

		#endregion

		#region Fields

		/// <summary>
		/// Every Ce and Co field is an int? and starts as null.
		/// </summary>
		private System.Nullable<int> _Ce19;
		private System.Nullable<int> _Ce2;
		private System.Nullable<int> _Ce20;
		private System.Nullable<int> _Ce21;
		private System.Nullable<int> _Ce22;
		private System.Nullable<int> _Ce23;
		private System.Nullable<int> _Ce24;
		private System.Nullable<int> _Ce25;
		private System.Nullable<int> _Ce26;
		private System.Nullable<int> _Ce27;
		private System.Nullable<int> _Ce28;
		private System.Nullable<int> _Ce29;
		private System.Nullable<int> _Ce3;
		private System.Nullable<int> _Ce30;
		private System.Nullable<int> _Ce31;
		private System.Nullable<int> _Ce32;
		private System.Nullable<int> _Ce33;
		private System.Nullable<int> _Ce34;
		private System.Nullable<int> _Ce35;
		private System.Nullable<int> _Ce36;
		private System.Nullable<int> _Ce37;
		private System.Nullable<int> _Ce38;
		private System.Nullable<int> _Ce39;
		private System.Nullable<int> _Ce4;
		private System.Nullable<int> _Ce40;
		private System.Nullable<int> _Ce41;
		private System.Nullable<int> _Ce42;
		private System.Nullable<int> _Ce43;
		private System.Nullable<int> _Ce44;
		private System.Nullable<int> _Ce45;
		private System.Nullable<int> _Ce46;
		private System.Nullable<int> _Ce47;
		private System.Nullable<int> _Ce48;
		private System.Nullable<int> _Ce5;
		private System.Nullable<int> _Ce6;
		private System.Nullable<int> _Ce7;
		private System.Nullable<int> _Ce8;
		private System.Nullable<int> _Ce9;
		private System.Nullable<int> _Co1;
		private System.Nullable<int> _Co10;
		private System.Nullable<int> _Co11;
		private System.Nullable<int> _Co12;
		private System.Nullable<int> _Co13;
		private System.Nullable<int> _Co14;
		private System.Nullable<int> _Co15;
		private System.Nullable<int> _Co16;
		private System.Nullable<int> _Co17;
		private System.Nullable<int> _Co18;
		private System.Nullable<int> _Co19;
		private System.Nullable<int> _Co2;
		private System.Nullable<int> _Co20;
		private System.Nullable<int> _Co21;
		private System.Nullable<int> _Co22;
		private System.Nullable<int> _Co23;
		private System.Nullable<int> _Co24;
		private System.Nullable<int> _Co25;
		private System.Nullable<int> _Co26;
		private System.Nullable<int> _Co27;
		private System.Nullable<int> _Co28;
		private System.Nullable<int> _Co29;
		private System.Nullable<int> _Co3;
		private System.Nullable<int> _Co30;
		private System.Nullable<int> _Co31;
		private System.Nullable<int> _Co32;
		private System.Nullable<int> _Co33;
		private System.Nullable<int> _Co34;
		private System.Nullable<int> _Co35;
		private System.Nullable<int> _Co36;
		private System.Nullable<int> _Co37;
		private System.Nullable<int> _Co38;
		private System.Nullable<int> _Co39;
		private System.Nullable<int> _Co4;
		private System.Nullable<int> _Co40;
		private System.Nullable<int> _Co41;
		private System.Nullable<int> _Co42;
		private System.Nullable<int> _Co43;
		private System.Nullable<int> _Co44;
		private System.Nullable<int> _Co45;
		private System.Nullable<int> _Co46;
		private System.Nullable<int> _Co47;
		private System.Nullable<int> _Co48;
		private System.Nullable<int> _Co5;
		private System.Nullable<int> _Co6;
		private System.Nullable<int> _Co7;
		private System.Nullable<int> _Co8;
		private System.Nullable<int> _Co9;
		private string _CorProduto;
		/// <summary>
		/// Costs, discount and values are held as decimal? so amounts keep exact decimal digits,
		/// and null stays separate from zero.
		/// </summary>
		private System.Nullable<decimal> _Custo1;
		private System.Nullable<decimal> _Custo2;
		private System.Nullable<decimal> _Custo3;
		private System.Nullable<decimal> _Custo4;
		/// <summary>
		/// Nullable, so null means no date was set; this is different from the non-nullable
		/// _Entrega.
		/// </summary>
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		private System.Nullable<decimal> _DescontoItem;
		/// <summary>
		/// _Entrega is a plain DateTime, not nullable, so until it is set it holds
		/// DateTime.MinValue rather than null.
		/// </summary>
		private System.DateTime _Entrega;
		/// <summary>
		/// _ItemPedido is a short, so it starts at 0 and is limited to the range -32768 to 32767.
		/// Together with _Pedido it forms the primary key declared on the class.
		/// </summary>
		private short _ItemPedido;
		/// <summary>
		/// _Pedido is the other key column and the link to the parent LOJA_COMPRA row through
		/// PEDIDO. The injected GetIdentity code replaces null here with an empty string.
		/// </summary>
		private string _Pedido;
		private string _Produto;
		/// <summary>
		/// Quantities are int?, so null means no quantity given, which is not the same as a
		/// quantity of 0.
		/// </summary>
		private System.Nullable<int> _QtdeEntregar;
		private System.Nullable<int> _QtdeEntregue;
		private System.Nullable<int> _QtdeOriginal;
		private System.Nullable<decimal> _ValorEntregar;
		private System.Nullable<decimal> _ValorEntregue;
		private System.Nullable<decimal> _ValorOriginal;
		/// <summary>
		/// Reference to the parent LojaCompra. It is not initialised here and stays null until it
		/// is assigned.
		/// </summary>
		private LojaCompra _LojaCompra;

		#endregion
		
		#region Properties

		#region Ce1

		/// <summary>
		/// Backing field for Ce1. It is declared here next to its property rather than in the
		/// Fields region, and it starts as null, which the precision metadata allows through
		/// IsNull[true].
		/// </summary>
		private System.Nullable<int> _Ce1;

		/// <summary>
		/// Gets or sets the Ce1 property value
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "Ce1", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ce1", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE1")]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE1]")]
		public System.Nullable<int> Ce1
		{
			// Returns null when no value was ever set, because the field is a Nullable<int> that
			// defaults to null.
			get
			{
				// The getter only returns the backing field. It raises no events and does no lazy
				// loading, so reading the property has no side effects.
				return this._Ce1;
			}
			
			// The property name passed to ValidateProperty and to both notifications has to match
			// the property name exactly. A mismatch would make validation and change tracking
			// refer to a different member.
			set
			{
				// Lifted inequality on int? treats two nulls as equal and null as unequal to any
				// number. Assigning the same value again, including null over null, therefore
				// skips validation and raises no notifications.
				if ((this._Ce1 != value))
				{
					// Validation runs before the changing notification and before the field is
					// written, so a value that fails validation never reaches the field and no
					// change events fire for it. The same order of validate, raise changing,
					// assign, raise changed is kept in every setter of this class.
					this.ValidateProperty("Ce1", value);
					// The changing notification has to come before the assignment so that
					// listeners still see the old value. With RoundtripOriginal on the property,
					// that is the value that can be kept as the original when the entity is sent
					// back.
					this.RaiseDataMemberChanging("Ce1");
					this._Ce1 = value;
					// The changed notification is raised only after the field holds the new value,
					// so anything that reads Ce1 in response sees the updated number.
					this.RaiseDataMemberChanged("Ce1");
				}
			}
		}
		#endregion

		#region Ce10

		/// <summary>
		/// Backing field for Ce10. It is declared beside its property, and null means no value, as
		/// with Ce1.
		/// </summary>
		private System.Nullable<int> _Ce10;

		/// <summary>
		/// Gets or sets the Ce10 property value
		/// </summary>
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "Ce10", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ce10", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE10")]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE10]")]
		public System.Nullable<int> Ce10
		{
			// Returns the field as it is; null if it was never set.
			get
			{
				return this._Ce10;
			}
			
			set
			{
				// If the value is equal, null to null included, the setter returns without
				// validating or notifying, in the same way as Ce1.
				if ((this._Ce10 != value))
				{
					// Validate first, so a rejected value leaves _Ce10 untouched and raises no
					// events.
					this.ValidateProperty("Ce10", value);
					// Raised while _Ce10 still holds the old value, for the round-tripped
					// original.
					this.RaiseDataMemberChanging("Ce10");
					this._Ce10 = value;
					// Raised after the assignment, so listeners read the new value.
					this.RaiseDataMemberChanged("Ce10");
				}
			}
		}
		#endregion

		#region Ce11

		/// <summary>
		/// Backing field for Ce11; null until it is assigned.
		/// </summary>
		private System.Nullable<int> _Ce11;

		/// <summary>
		/// Gets or sets the Ce11 property value
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "Ce11", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ce11", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE11")]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE11]")]
		public System.Nullable<int> Ce11
		{
			get
			{
				return this._Ce11;
			}
			
			set
			{
				// Equal values, including two nulls, skip validation and notification.
				if ((this._Ce11 != value))
				{
					// Validation comes before the events and the write, so a failing value changes
					// nothing.
					this.ValidateProperty("Ce11", value);
					this.RaiseDataMemberChanging("Ce11");
					this._Ce11 = value;
					// Raised only after _Ce11 has been updated.
					this.RaiseDataMemberChanged("Ce11");
				}
			}
		}
		#endregion

		#region Ce12

		/// <summary>
		/// Backing field for Ce12; null until it is assigned.
		/// </summary>
		private System.Nullable<int> _Ce12;

		/// <summary>
		/// Gets or sets the Ce12 property value
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "Ce12", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ce12", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE12")]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE12]")]
		public System.Nullable<int> Ce12
		{
			get
			{
				return this._Ce12;
			}
			
			set
			{
				// Equal values, including two nulls, skip the rest of the setter.
				if ((this._Ce12 != value))
				{
					// Validation comes first, so a failing value changes nothing.
					this.ValidateProperty("Ce12", value);
					this.RaiseDataMemberChanging("Ce12");
					this._Ce12 = value;
					// Raised only after _Ce12 has been updated.
					this.RaiseDataMemberChanged("Ce12");
				}
			}
		}
		#endregion

		#region Ce13

		/// <summary>
		/// Backing field for Ce13; null until it is assigned.
		/// </summary>
		private System.Nullable<int> _Ce13;

		/// <summary>
		/// Gets or sets the Ce13 property value
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "Ce13", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ce13", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE13")]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE13]")]
		public System.Nullable<int> Ce13
		{
			get
			{
				return this._Ce13;
			}
			
			set
			{
				// Equal values, including two nulls, skip the rest of the setter.
				if ((this._Ce13 != value))
				{
					// Validation comes first, so a failing value changes nothing.
					this.ValidateProperty("Ce13", value);
					this.RaiseDataMemberChanging("Ce13");
					this._Ce13 = value;
					// Raised only after _Ce13 has been updated.
					this.RaiseDataMemberChanged("Ce13");
				}
			}
		}
		#endregion

		#region Ce14

		/// <summary>
		/// Backing field for Ce14; null until it is assigned.
		/// </summary>
		private System.Nullable<int> _Ce14;

		/// <summary>
		/// Gets or sets the Ce14 property value
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "Ce14", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ce14", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE14")]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE14]")]
		public System.Nullable<int> Ce14
		{
			get
			{
				return this._Ce14;
			}
			
			set
			{
				// Equal values, including two nulls, skip the rest of the setter.
				if ((this._Ce14 != value))
				{
					// Validation comes first, so a failing value changes nothing.
					this.ValidateProperty("Ce14", value);
					this.RaiseDataMemberChanging("Ce14");
					this._Ce14 = value;
					// Raised only after _Ce14 has been updated.
					this.RaiseDataMemberChanged("Ce14");
				}
			}
		}
		#endregion

		#region Ce15

		/// <summary>
		/// Backing field for Ce15; null until it is assigned.
		/// </summary>
		private System.Nullable<int> _Ce15;

		/// <summary>
		/// Gets or sets the Ce15 property value
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "Ce15", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ce15", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE15")]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE15]")]
		public System.Nullable<int> Ce15
		{
			get
			{
				return this._Ce15;
			}
			
			set
			{
				// Equal values, including two nulls, skip the rest of the setter.
				if ((this._Ce15 != value))
				{
					// Validation comes first, so a failing value changes nothing.
					this.ValidateProperty("Ce15", value);
					this.RaiseDataMemberChanging("Ce15");
					this._Ce15 = value;
					// Raised only after _Ce15 has been updated.
					this.RaiseDataMemberChanged("Ce15");
				}
			}
		}
		#endregion

		#region Ce16

		/// <summary>
		/// Backing field for Ce16; null until it is assigned.
		/// </summary>
		private System.Nullable<int> _Ce16;

		/// <summary>
		/// Gets or sets the Ce16 property value
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "Ce16", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ce16", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE16")]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE16]")]
		public System.Nullable<int> Ce16
		{
			get
			{
				return this._Ce16;
			}
			
			set
			{
				// Equal values, including two nulls, skip the rest of the setter.
				if ((this._Ce16 != value))
				{
					// Validation comes first, so a failing value changes nothing.
					this.ValidateProperty("Ce16", value);
					this.RaiseDataMemberChanging("Ce16");
					this._Ce16 = value;
					// Raised only after _Ce16 has been updated.
					this.RaiseDataMemberChanged("Ce16");
				}
			}
		}
		#endregion

		#region Ce17

		/// <summary>
		/// Backing field for Ce17; null until it is assigned.
		/// </summary>
		private System.Nullable<int> _Ce17;

		/// <summary>
		/// Gets or sets the Ce17 property value
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "Ce17", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ce17", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE17")]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE17]")]
		public System.Nullable<int> Ce17
		{
			get
			{
				return this._Ce17;
			}
			
			set
			{
				// Equal values, including two nulls, skip the rest of the setter.
				if ((this._Ce17 != value))
				{
					// Validation comes first, so a failing value changes nothing.
					this.ValidateProperty("Ce17", value);
					this.RaiseDataMemberChanging("Ce17");
					this._Ce17 = value;
					// Raised only after _Ce17 has been updated.
					this.RaiseDataMemberChanged("Ce17");
				}
			}
		}
		#endregion

		#region Ce18

		/// <summary>
		/// Backing field for Ce18; null until it is assigned.
		/// </summary>
		private System.Nullable<int> _Ce18;

		/// <summary>
		/// Gets or sets the Ce18 property value
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "Ce18", EmitDefaultValue = true)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ce18", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE18")]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE18]")]
		public System.Nullable<int> Ce18
		{
			get
			{
				return this._Ce18;
			}
			
			set
			{
				// Equal values, including two nulls, skip the rest of the setter.
				if ((this._Ce18 != value))
				{
					// Validation comes first, so a failing value changes nothing.
					this.ValidateProperty("Ce18", value);
					this.RaiseDataMemberChanging("Ce18");
					this._Ce18 = value;
					// Raised only after _Ce18 has been updated.
					this.RaiseDataMemberChanged("Ce18");
				}
			}
		}
		#endregion
		#endregion
	}
}
