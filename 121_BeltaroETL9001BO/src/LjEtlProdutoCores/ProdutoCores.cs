/*
 * Represents one PRODUTO_CORES row of the POS9531 model as a serializable entity that an ETL
 * export can read, filter and ship. Every data property wraps a private field, and its setter runs
 * ValidateProperty, a changing notification, the assignment and a changed notification, in that
 * order. Attributes tie each property either to a PRODUTO_CORES column or to a column of the
 * related PRODUTOS row. CreateMetaDataMaps adds the property-to-column map for
 * POS9531.PRODUTO_CORES to the base maps. OnSearching narrows a query for incremental exports,
 * keeping only rows whose FiltroRep and TabelaRep values are queued in LJ_ETL_REPOSITORIO. A
 * parallel set of VisualStateRule properties, one per data property, stays out of serialization
 * and raises plain property-changed notifications.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel;

using Beltaro.POS9531.EDM;
using System.Data;
using System.Data.Objects;
using System.Data.Entity;


namespace Beltaro.ETL9001.BO.LjEtlProdutoCores
{
	/// <summary>
    /// ETL Produto Cor
    /// </summary>
	[Serializable()]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlProdutoCoresDomainService:LxStatusRegistro];CompositionHierarchy[ProdutoCores];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTO_CORES];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name = "ProdutoCores")]
	[BeltaroPublicationView(PrimaryKeys = @"PRODUTO_CORES.COR_PRODUTO,PRODUTO_CORES.PRODUTOS.PRODUTO,PRODUTO_CORES.PRODUTO", IsUpdatable = false, EdmName = @"Beltaro.POS9531.EDM.POS9531")]
	[InjectClientsideCode(ObjectName="GetIdentity",Code="\r\n            if (_corProduto == null) _corProduto =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;\r\n            if (_produtoCor == null) _produtoCor =  String.Empty;")]
	public class ProdutoCores : Beltaro.Data.Entity
	{
		
		#region Campos
		
		/// <summary>
        /// Classif Fiscal
        /// </summary>
		String _ClassifFiscal;
		
		/// <summary>
        /// Cor
        /// </summary>
		String _Cor;
		
		/// <summary>
        /// Cor Fabricante
        /// </summary>
		String _CorFabricante;
		
		/// <summary>
        /// Cor Material
        /// </summary>
		String _CorMaterial;
		
		/// <summary>
        /// Cor Produto
        /// </summary>
		String _CorProduto;
		
		/// <summary>
        /// Cor Sortida
        /// </summary>
		Boolean _CorSortida;
		
		/// <summary>
        /// Custo Reposicao1
        /// </summary>
		Nullable<decimal> _CustoReposicao1;
		
		/// <summary>
        /// Custo Reposicao2
        /// </summary>
		Nullable<decimal> _CustoReposicao2;
		
		/// <summary>
        /// Custo Reposicao3
        /// </summary>
		Nullable<decimal> _CustoReposicao3;
		
		/// <summary>
        /// Custo Reposicao4
        /// </summary>
		Nullable<decimal> _CustoReposicao4;
		
		/// <summary>
        /// Data Para Transferencia
        /// </summary>
		Nullable<System.DateTime> _DataParaTransferencia;
		
		/// <summary>
        /// Desc Cor Produto
        /// </summary>
		String _DescCorProduto;
		
		/// <summary>
        /// Empresa
        /// </summary>
		Nullable<Int32> _Empresa;
		
		/// <summary>
        /// Envia Loja Varejo
        /// </summary>
		Boolean _EnviaLojaVarejo;
		
		/// <summary>
        /// Etiqueta
        /// </summary>
		String _Etiqueta;
		
		/// <summary>
        /// Fim Vendas
        /// </summary>
		Nullable<System.DateTime> _FimVendas;
		
		/// <summary>
        /// Inativo
        /// </summary>
		Boolean _Inativo;
		
		/// <summary>
        /// Inicio Vendas
        /// </summary>
		Nullable<System.DateTime> _InicioVendas;
		
		/// <summary>
        /// Material
        /// </summary>
		String _Material;
		
		/// <summary>
        /// Preco A Vista Reposicao 1
        /// </summary>
		Nullable<decimal> _PrecoAVistaReposicao1;
		
		/// <summary>
        /// Preco A Vista Reposicao 2
        /// </summary>
		Nullable<decimal> _PrecoAVistaReposicao2;
		
		/// <summary>
        /// Preco A Vista Reposicao 3
        /// </summary>
		Nullable<decimal> _PrecoAVistaReposicao3;
		
		/// <summary>
        /// Preco A Vista Reposicao 4
        /// </summary>
		Nullable<decimal> _PrecoAVistaReposicao4;
		
		/// <summary>
        /// Preco Reposicao 1
        /// </summary>
		Nullable<decimal> _PrecoReposicao1;
		
		/// <summary>
        /// Preco Reposicao 2
        /// </summary>
		Nullable<decimal> _PrecoReposicao2;
		
		/// <summary>
        /// Preco Reposicao 3
        /// </summary>
		Nullable<decimal> _PrecoReposicao3;
		
		/// <summary>
        /// Preco Reposicao 4
        /// </summary>
		Nullable<decimal> _PrecoReposicao4;
		
		/// <summary>
        /// Produto
        /// </summary>
		String _Produto;
		
		/// <summary>
        /// Produto Cor
        /// </summary>
		String _ProdutoCor;
		
		/// <summary>
        /// Rede Lojas
        /// </summary>
		String _RedeLojas;
		
		/// <summary>
        /// Similar
        /// </summary>
		Nullable<Int32> _Similar;
		
		/// <summary>
        /// Sortimento Cor
        /// </summary>
		Nullable<decimal> _SortimentoCor;
		
		/// <summary>
        /// Status Venda Atual
        /// </summary>
		String _StatusVendaAtual;
		
		/// <summary>
        /// Tinturaria Lavagem
        /// </summary>
		Boolean _TinturariaLavagem;
		
		/// <summary>
        /// Tipo Lavagem Tinturaria
        /// </summary>
		String _TipoLavagemTinturaria;
		
		/// <summary>
        /// Tipo Status Produto
        /// </summary>
		Nullable<Int32> _TipoStatusProduto;
		
		/// <summary>
        /// Tribut Origem
        /// </summary>
		String _TributOrigem;
		
		/// <summary>
        /// Variante Tamanho
        /// </summary>
		String _VarianteTamanho;
		
		/// <summary>
        /// FiltroRep
        /// </summary>
		String _FiltroRep;
		
		/// <summary>
        /// TabelaRep
        /// </summary>
		String _TabelaRep;
		
		/// <summary>
		/// Each VisualStateRule field backs the matching ...StateRule property in the accessibility
		/// region at the end of the class. The only assignments to these fields are in those
		/// properties' setters, so every rule is null until outside code sets it.
		/// </summary>
		VisualStateRule _ClassifFiscalStateRule;
		VisualStateRule _CorStateRule;
		VisualStateRule _CorFabricanteStateRule;
		VisualStateRule _CorMaterialStateRule;
		VisualStateRule _CorProdutoStateRule;
		VisualStateRule _CorSortidaStateRule;
		VisualStateRule _CustoReposicao1StateRule;
		VisualStateRule _CustoReposicao2StateRule;
		VisualStateRule _CustoReposicao3StateRule;
		VisualStateRule _CustoReposicao4StateRule;
		VisualStateRule _DataParaTransferenciaStateRule;
		VisualStateRule _DescCorProdutoStateRule;
		VisualStateRule _EmpresaStateRule;
		VisualStateRule _EnviaLojaVarejoStateRule;
		VisualStateRule _EtiquetaStateRule;
		VisualStateRule _FimVendasStateRule;
		VisualStateRule _InativoStateRule;
		VisualStateRule _InicioVendasStateRule;
		VisualStateRule _MaterialStateRule;
		VisualStateRule _PrecoAVistaReposicao1StateRule;
		VisualStateRule _PrecoAVistaReposicao2StateRule;
		VisualStateRule _PrecoAVistaReposicao3StateRule;
		VisualStateRule _PrecoAVistaReposicao4StateRule;
		VisualStateRule _PrecoReposicao1StateRule;
		VisualStateRule _PrecoReposicao2StateRule;
		VisualStateRule _PrecoReposicao3StateRule;
		VisualStateRule _PrecoReposicao4StateRule;
		VisualStateRule _ProdutoStateRule;
		VisualStateRule _ProdutoCorStateRule;
		VisualStateRule _RedeLojasStateRule;
		VisualStateRule _SimilarStateRule;
		VisualStateRule _SortimentoCorStateRule;
		VisualStateRule _StatusVendaAtualStateRule;
		VisualStateRule _TinturariaLavagemStateRule;
		VisualStateRule _TipoLavagemTinturariaStateRule;
		VisualStateRule _TipoStatusProdutoStateRule;
		VisualStateRule _TributOrigemStateRule;
		VisualStateRule _VarianteTamanhoStateRule;
		/// <summary>
		/// The rule fields for the two replication columns, FiltroRep and TabelaRep, follow the
		/// same pattern as the others, although those two properties get no entry in
		/// CreateMetaDataMaps.
		/// </summary>
		VisualStateRule _FiltroRepStateRule;
		VisualStateRule _TabelaRepStateRule;
		#endregion
		
		#region Propriedades
		
		/// <summary>
        /// Language Description: Classif Fiscal
        /// <para>Precision  Scale : [10:0]</para>
        /// </summary>
		[DataMember(Name="ClassifFiscal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[BeltaroStringLength(10)]
		[Display(Name="Classif Fiscal", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.CLASSIF_FISCAL]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.CLASSIF_FISCAL")]
		public String ClassifFiscal 
		{ 
		    // A plain getter with no null-to-empty substitution, unlike the three key properties,
		    // so an unset ClassifFiscal reads back as null.
		    get
		    {
		        return _ClassifFiscal; 
		    }
		    set
		    {
				// The guard compares strings by value with string's != operator, which is ordinal
				// and case-sensitive. Assigning "ABC" over an equal "ABC" held in another instance
				// skips validation and both notifications. Null and "" count as different, so
				// replacing null with "" does fire them.
				if (_ClassifFiscal != value)
		        {
		            // ValidateProperty receives the new value while the field still holds the old
		            // one. If it throws, control leaves before RaiseDataMemberChanging, so
		            // listeners see no half-done change and the field keeps its previous value.
		            ValidateProperty("ClassifFiscal", value);
					// The changing notification goes out before the assignment, so a listener
					// reading the getter still sees the old value. The changed notification goes
					// out after, when the getter already returns the new one. Swapping either call
					// with the assignment would give listeners the wrong snapshot.
					RaiseDataMemberChanging("ClassifFiscal");
		            _ClassifFiscal = value;
					RaiseDataMemberChanged("ClassifFiscal");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Cor
        /// <para>Precision  Scale : [10:0]</para>
        /// </summary>
		[DataMember(Name="Cor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[BeltaroStringLength(10)]
		[Display(Name="Cor", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.COR]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.COR")]
		public String Cor 
		{ 
		    // Cor maps to the non-key column COR. The color that takes part in the entity key is
		    // CorProduto, which maps to COR_PRODUTO, so changing Cor never alters the row's
		    // identity.
		    get
		    {
		        return _Cor; 
		    }
		    set
		    {
				if (_Cor != value)
		        {
		            ValidateProperty("Cor", value);
					RaiseDataMemberChanging("Cor");
		            _Cor = value;
					RaiseDataMemberChanged("Cor");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Cor Fabricante
        /// <para>Precision  Scale : [8:0]</para>
        /// </summary>
		[DataMember(Name="CorFabricante", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[BeltaroStringLength(8)]
		[Display(Name="Cor Fabricante", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.COR_FABRICANTE]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.COR_FABRICANTE")]
		public String CorFabricante 
		{ 
		    // CorFabricante is declared with BeltaroStringLength(8), shorter than the 10-character
		    // color fields around it.
		    get
		    {
		        return _CorFabricante; 
		    }
		    set
		    {
				if (_CorFabricante != value)
		        {
		            // The setter neither trims nor truncates. A 9-character value reaches
		            // ValidateProperty exactly as given, and any length rule is applied there, not
		            // here.
		            ValidateProperty("CorFabricante", value);
					RaiseDataMemberChanging("CorFabricante");
		            _CorFabricante = value;
					RaiseDataMemberChanged("CorFabricante");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Cor Material
        /// <para>Precision  Scale : [10:0]</para>
        /// </summary>
		[DataMember(Name="CorMaterial", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[BeltaroStringLength(10)]
		[Display(Name="Cor Material", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.COR_MATERIAL]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.COR_MATERIAL")]
		public String CorMaterial 
		{ 
		    // CorMaterial maps to COR_MATERIAL and, like Material, is a free string. Neither
		    // setter checks it against the other.
		    get
		    {
		        return _CorMaterial; 
		    }
		    set
		    {
				if (_CorMaterial != value)
		        {
		            ValidateProperty("CorMaterial", value);
					RaiseDataMemberChanging("CorMaterial");
		            _CorMaterial = value;
					RaiseDataMemberChanged("CorMaterial");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Cor Produto
        /// <para>Precision  Scale : [10:0]</para>
        /// </summary>
		[DataMember(IsRequired=true, Name="CorProduto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Key()]
		[BeltaroStringLength(10)]
		[Display(Name="Cor Produto", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.COR_PRODUTO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.COR_PRODUTO")]
		public String CorProduto 
		{ 
		    get
		    {
		        // When IsNullOrEmpty reports true, the getter writes string.Empty straight into
		        // the backing field, bypassing ValidateProperty and both notifications. After
		        // CorProduto = null, the next read returns "" and the field itself now holds "".
		        if (_CorProduto.IsNullOrEmpty())
		            _CorProduto = string.Empty;
		        return _CorProduto; 
		    }
		    set
		    {
				// The guard compares the raw field, not the getter result. With the field still
				// null, assigning "" counts as a change and fires validation and events. After a
				// read has turned null into "", assigning null fires them again.
				if (_CorProduto != value)
		        {
		            // CorProduto is a [Key], required, and flagged IsAutomaticSequency[true] in
		            // its FunctionalPoint text. The setter only stores what it is given and
		            // generates no value itself.
		            ValidateProperty("CorProduto", value);
					RaiseDataMemberChanging("CorProduto");
		            _CorProduto = value;
					RaiseDataMemberChanged("CorProduto");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Cor Sortida
        /// <para>Precision  Scale : [0:0]</para>
        /// </summary>
		[DataMember(IsRequired=true, Name="CorSortida", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Cor Sortida", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.COR_SORTIDA]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.COR_SORTIDA")]
		public Boolean CorSortida 
		{ 
		    // CorSortida is a non-nullable Boolean, so a new instance holds false. Because its
		    // DataMember has IsRequired=true, DataContractSerializer rejects an incoming message
		    // that omits it.
		    get
		    {
		        return _CorSortida; 
		    }
		    set
		    {
				// Assigning false to a fresh instance, which already holds false, passes through
				// without validation or notifications.
				if (_CorSortida != value)
		        {
		            ValidateProperty("CorSortida", value);
					RaiseDataMemberChanging("CorSortida");
		            _CorSortida = value;
					RaiseDataMemberChanged("CorSortida");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Custo Reposicao1
        /// </summary>
		[DataMember(Name="CustoReposicao1", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Custo Reposicao1", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.CUSTO_REPOSICAO1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.CUSTO_REPOSICAO1")]
		public Nullable<decimal> CustoReposicao1 
		{ 
		    // CustoReposicao1 and its siblings are nullable decimals, formatted N2 with precision
		    // 14:2 in their FunctionalPoint text. A null value means no cost recorded, which is
		    // distinct from 0.
		    get
		    {
		        return _CustoReposicao1; 
		    }
		    set
		    {
				// The nullable comparison is lifted. Null against null counts as equal and raises
				// nothing, while null against 0m counts as different. 2.50m against 2.5m counts as
				// equal, so the setter does nothing and the field keeps 2.50 with its two-digit
				// scale.
				if (_CustoReposicao1 != value)
		        {
		            ValidateProperty("CustoReposicao1", value);
					RaiseDataMemberChanging("CustoReposicao1");
		            _CustoReposicao1 = value;
					RaiseDataMemberChanged("CustoReposicao1");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Custo Reposicao2
        /// </summary>
		[DataMember(Name="CustoReposicao2", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Custo Reposicao2", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.CUSTO_REPOSICAO2]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.CUSTO_REPOSICAO2")]
		public Nullable<decimal> CustoReposicao2 
		{ 
		    // The N2 format string renders 1234.5 as 1,234.50 under an en-US culture. That affects
		    // display only; the stored decimal keeps whatever scale it was assigned with.
		    get
		    {
		        return _CustoReposicao2; 
		    }
		    set
		    {
				if (_CustoReposicao2 != value)
		        {
		            ValidateProperty("CustoReposicao2", value);
					RaiseDataMemberChanging("CustoReposicao2");
		            _CustoReposicao2 = value;
					RaiseDataMemberChanged("CustoReposicao2");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Custo Reposicao3
        /// </summary>
		[DataMember(Name="CustoReposicao3", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Custo Reposicao3", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.CUSTO_REPOSICAO3]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.CUSTO_REPOSICAO3")]
		public Nullable<decimal> CustoReposicao3 
		{ 
		    // The setter does no rounding to the declared scale of 2. A value such as 1.005m is
		    // validated and stored as given, and any rounding to the column happens outside this
		    // class.
		    get
		    {
		        return _CustoReposicao3; 
		    }
		    set
		    {
				if (_CustoReposicao3 != value)
		        {
		            ValidateProperty("CustoReposicao3", value);
					RaiseDataMemberChanging("CustoReposicao3");
		            _CustoReposicao3 = value;
					RaiseDataMemberChanged("CustoReposicao3");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Custo Reposicao4
        /// </summary>
		[DataMember(Name="CustoReposicao4", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Custo Reposicao4", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.CUSTO_REPOSICAO4]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.CUSTO_REPOSICAO4")]
		public Nullable<decimal> CustoReposicao4 
		{ 
		    // In CreateMetaDataMaps the four cost properties map to CUSTO_REPOSICAO1 to
		    // CUSTO_REPOSICAO4, with no underscore before the digit. The price properties map to
		    // names such as PRECO_REPOSICAO_1, with one. A renamed property must keep its exact
		    // target string.
		    get
		    {
		        return _CustoReposicao4; 
		    }
		    set
		    {
				if (_CustoReposicao4 != value)
		        {
		            ValidateProperty("CustoReposicao4", value);
					RaiseDataMemberChanging("CustoReposicao4");
		            _CustoReposicao4 = value;
					RaiseDataMemberChanged("CustoReposicao4");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Data Para Transferencia
        /// </summary>
		[DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Data Para Transferencia", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.DATA_PARA_TRANSFERENCIA")]
		public Nullable<System.DateTime> DataParaTransferencia 
		{ 
		    // DataParaTransferencia is the only property here whose FunctionalPoint carries
		    // OrderBySequence[1] instead of -1. It is a nullable DateTime formatted d.
		    get
		    {
		        return _DataParaTransferencia; 
		    }
		    set
		    {
				// DateTime equality compares ticks and ignores Kind. Assigning a Utc value with
				// the same ticks as a stored Local value counts as no change, so no events fire
				// and the stored Kind stays Local.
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
        /// Language Description: Desc Cor Produto
        /// <para>Precision  Scale : [40:0]</para>
        /// </summary>
		[DataMember(IsRequired=true, Name="DescCorProduto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[BeltaroStringLength(40)]
		[Display(Name="Desc Cor Produto", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.DESC_COR_PRODUTO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.DESC_COR_PRODUTO")]
		public String DescCorProduto 
		{ 
		    // DescCorProduto is required both through BeltaroRequired and DataMember IsRequired,
		    // but its getter does no null-to-empty substitution. A null value is returned as null,
		    // and the required rule is left to ValidateProperty and the attribute machinery.
		    get
		    {
		        return _DescCorProduto; 
		    }
		    set
		    {
				if (_DescCorProduto != value)
		        {
		            // A 41-character description reaches ValidateProperty untouched. Nothing in
		            // this setter cuts it to the 40 declared by BeltaroStringLength.
		            ValidateProperty("DescCorProduto", value);
					RaiseDataMemberChanging("DescCorProduto");
		            _DescCorProduto = value;
					RaiseDataMemberChanged("DescCorProduto");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Empresa
        /// <para>Precision  Scale : [12:0]</para>
        /// </summary>
		[DataMember(Name="Empresa", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Empresa", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRODUTOS.EMPRESA]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.PRODUTOS.EMPRESA")]
		public Nullable<Int32> Empresa 
		{ 
		    // Empresa's EdmKey path, PRODUTO_CORES.PRODUTOS.EMPRESA, points at the related
		    // PRODUTOS row, and its FunctionalPoint marks it IsEditable[false]. It has no entry in
		    // CreateMetaDataMaps.
		    get
		    {
		        return _Empresa; 
		    }
		    set
		    {
				// For a nullable int, null against 5 counts as different and fires the events, and
				// 5 against 5 does nothing.
				if (_Empresa != value)
		        {
		            ValidateProperty("Empresa", value);
					RaiseDataMemberChanging("Empresa");
		            _Empresa = value;
					RaiseDataMemberChanged("Empresa");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Envia Loja Varejo
        /// <para>Precision  Scale : [0:0]</para>
        /// </summary>
		[DataMember(IsRequired=true, Name="EnviaLojaVarejo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Envia Loja Varejo", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRODUTOS.ENVIA_LOJA_VAREJO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.PRODUTOS.ENVIA_LOJA_VAREJO")]
		public Boolean EnviaLojaVarejo 
		{ 
		    // EnviaLojaVarejo is read through PRODUTO_CORES.PRODUTOS.ENVIA_LOJA_VAREJO and has no
		    // entry in CreateMetaDataMaps. Its value travels with the entity, but this class adds
		    // no column mapping that would write it back to PRODUTO_CORES.
		    get
		    {
		        return _EnviaLojaVarejo; 
		    }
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
		
		/// <summary>
        /// Language Description: Etiqueta
        /// <para>Precision  Scale : [4:0]</para>
        /// </summary>
		[DataMember(Name="Etiqueta", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[BeltaroStringLength(4)]
		[Display(Name="Etiqueta", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.ETIQUETA]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.ETIQUETA")]
		public String Etiqueta 
		{ 
		    // Etiqueta is a 4-character optional string mapped to ETIQUETA. Like the other non-key
		    // strings, it can read back as null.
		    get
		    {
		        return _Etiqueta; 
		    }
		    set
		    {
				if (_Etiqueta != value)
		        {
		            ValidateProperty("Etiqueta", value);
					RaiseDataMemberChanging("Etiqueta");
		            _Etiqueta = value;
					RaiseDataMemberChanged("Etiqueta");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Fim Vendas
        /// </summary>
		[DataMember(Name="FimVendas", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Fim Vendas", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.FIM_VENDAS]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.FIM_VENDAS")]
		public Nullable<System.DateTime> FimVendas 
		{ 
		    // FimVendas and InicioVendas are independent nullable dates. Neither setter compares
		    // them, so an end date earlier than the start date is accepted here unless
		    // ValidateProperty rejects it.
		    get
		    {
		        return _FimVendas; 
		    }
		    set
		    {
				// As with the other dates, only ticks are compared. Re-assigning the same instant
				// with a different Kind raises nothing.
				if (_FimVendas != value)
		        {
		            ValidateProperty("FimVendas", value);
					RaiseDataMemberChanging("FimVendas");
		            _FimVendas = value;
					RaiseDataMemberChanged("FimVendas");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Inativo
        /// <para>Precision  Scale : [0:0]</para>
        /// </summary>
		[DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Inativo", Description="", Order=38, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRODUTOS.INATIVO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.PRODUTOS.INATIVO")]
		public Boolean Inativo 
		{ 
		    // Inativo is read through PRODUTO_CORES.PRODUTOS.INATIVO, carries Display Order 38,
		    // and has no entry in CreateMetaDataMaps. As a plain Boolean it defaults to false.
		    get
		    {
		        return _Inativo; 
		    }
		    set
		    {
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
        /// Language Description: Inicio Vendas
        /// </summary>
		[DataMember(Name="InicioVendas", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Inicio Vendas", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.INICIO_VENDAS]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.INICIO_VENDAS")]
		public Nullable<System.DateTime> InicioVendas 
		{ 
		    // InicioVendas maps to INICIO_VENDAS and, like FimVendas, uses the short-date format d
		    // for display.
		    get
		    {
		        return _InicioVendas; 
		    }
		    set
		    {
				if (_InicioVendas != value)
		        {
		            ValidateProperty("InicioVendas", value);
					RaiseDataMemberChanging("InicioVendas");
		            _InicioVendas = value;
					RaiseDataMemberChanged("InicioVendas");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Material
        /// <para>Precision  Scale : [11:0]</para>
        /// </summary>
		[DataMember(Name="Material", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[BeltaroStringLength(11)]
		[Display(Name="Material", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[11:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.MATERIAL]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.MATERIAL")]
		public String Material 
		{ 
		    // Material maps to MATERIAL with a declared length of 11. Its setter follows the same
		    // validate, notify, assign, notify order as every data property.
		    get
		    {
		        return _Material; 
		    }
		    set
		    {
				if (_Material != value)
		        {
		            ValidateProperty("Material", value);
					RaiseDataMemberChanging("Material");
		            _Material = value;
					RaiseDataMemberChanged("Material");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Preco A Vista Reposicao 1
        /// </summary>
		[DataMember(Name="PrecoAVistaReposicao1", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Preco A Vista Reposicao 1", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_1")]
		public Nullable<decimal> PrecoAVistaReposicao1 
		{ 
		    // The four PrecoAVistaReposicao properties mirror the four PrecoReposicao ones:
		    // nullable decimals formatted N2 and mapped to PRECO_A_VISTA_REPOSICAO_1 to _4.
		    get
		    {
		        return _PrecoAVistaReposicao1; 
		    }
		    set
		    {
				if (_PrecoAVistaReposicao1 != value)
		        {
		            ValidateProperty("PrecoAVistaReposicao1", value);
					RaiseDataMemberChanging("PrecoAVistaReposicao1");
		            _PrecoAVistaReposicao1 = value;
					RaiseDataMemberChanged("PrecoAVistaReposicao1");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Preco A Vista Reposicao 2
        /// </summary>
		[DataMember(Name="PrecoAVistaReposicao2", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Preco A Vista Reposicao 2", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_2]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_2")]
		public Nullable<decimal> PrecoAVistaReposicao2 
		{ 
		    get
		    {
		        return _PrecoAVistaReposicao2; 
		    }
		    set
		    {
				// The setter does not relate this value to PrecoReposicao2. Either can be null
				// while the other holds a price.
				if (_PrecoAVistaReposicao2 != value)
		        {
		            ValidateProperty("PrecoAVistaReposicao2", value);
					RaiseDataMemberChanging("PrecoAVistaReposicao2");
		            _PrecoAVistaReposicao2 = value;
					RaiseDataMemberChanged("PrecoAVistaReposicao2");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Preco A Vista Reposicao 3
        /// </summary>
		[DataMember(Name="PrecoAVistaReposicao3", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Preco A Vista Reposicao 3", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_3]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_3")]
		public Nullable<decimal> PrecoAVistaReposicao3 
		{ 
		    get
		    {
		        return _PrecoAVistaReposicao3; 
		    }
		    set
		    {
				// Lifted comparison again: 0m over null fires the events, while 0.00m over 0m does
				// not, because the two decimals are numerically equal.
				if (_PrecoAVistaReposicao3 != value)
		        {
		            ValidateProperty("PrecoAVistaReposicao3", value);
					RaiseDataMemberChanging("PrecoAVistaReposicao3");
		            _PrecoAVistaReposicao3 = value;
					RaiseDataMemberChanged("PrecoAVistaReposicao3");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Preco A Vista Reposicao 4
        /// </summary>
		[DataMember(Name="PrecoAVistaReposicao4", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Preco A Vista Reposicao 4", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_4]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_4")]
		public Nullable<decimal> PrecoAVistaReposicao4 
		{ 
		    get
		    {
		        return _PrecoAVistaReposicao4; 
		    }
		    set
		    {
				// PrecoAVistaReposicao4 and Empresa both declare Display Order 22, so Order alone
				// does not fix their relative position.
				if (_PrecoAVistaReposicao4 != value)
		        {
		            ValidateProperty("PrecoAVistaReposicao4", value);
					RaiseDataMemberChanging("PrecoAVistaReposicao4");
		            _PrecoAVistaReposicao4 = value;
					RaiseDataMemberChanged("PrecoAVistaReposicao4");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Preco Reposicao 1
        /// </summary>
		[DataMember(Name="PrecoReposicao1", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Preco Reposicao 1", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRECO_REPOSICAO_1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.PRECO_REPOSICAO_1")]
		public Nullable<decimal> PrecoReposicao1 
		{ 
		    // PrecoReposicao1 maps to PRECO_REPOSICAO_1. Display Orders 23 to 26 run across the
		    // four price properties.
		    get
		    {
		        return _PrecoReposicao1; 
		    }
		    set
		    {
				if (_PrecoReposicao1 != value)
		        {
		            ValidateProperty("PrecoReposicao1", value);
					RaiseDataMemberChanging("PrecoReposicao1");
		            _PrecoReposicao1 = value;
					RaiseDataMemberChanged("PrecoReposicao1");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Preco Reposicao 2
        /// </summary>
		[DataMember(Name="PrecoReposicao2", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Preco Reposicao 2", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRECO_REPOSICAO_2]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.PRECO_REPOSICAO_2")]
		public Nullable<decimal> PrecoReposicao2 
		{ 
		    get
		    {
		        return _PrecoReposicao2; 
		    }
		    set
		    {
				// If ValidateProperty throws for a value such as a negative price, the earlier
				// price is left untouched and no notification is raised.
				if (_PrecoReposicao2 != value)
		        {
		            ValidateProperty("PrecoReposicao2", value);
					RaiseDataMemberChanging("PrecoReposicao2");
		            _PrecoReposicao2 = value;
					RaiseDataMemberChanged("PrecoReposicao2");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Preco Reposicao 3
        /// </summary>
		[DataMember(Name="PrecoReposicao3", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Preco Reposicao 3", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRECO_REPOSICAO_3]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.PRECO_REPOSICAO_3")]
		public Nullable<decimal> PrecoReposicao3 
		{ 
		    get
		    {
		        return _PrecoReposicao3; 
		    }
		    set
		    {
				// The setter adds no cross-check among the four price tiers, so tier 3 may be
				// lower than tier 2.
				if (_PrecoReposicao3 != value)
		        {
		            ValidateProperty("PrecoReposicao3", value);
					RaiseDataMemberChanging("PrecoReposicao3");
		            _PrecoReposicao3 = value;
					RaiseDataMemberChanged("PrecoReposicao3");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Preco Reposicao 4
        /// </summary>
		[DataMember(Name="PrecoReposicao4", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Preco Reposicao 4", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRECO_REPOSICAO_4]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.PRECO_REPOSICAO_4")]
		public Nullable<decimal> PrecoReposicao4 
		{ 
		    get
		    {
		        return _PrecoReposicao4; 
		    }
		    set
		    {
				// PrecoReposicao4 and CustoReposicao4 are stored independently. Nothing here
				// derives one from the other.
				if (_PrecoReposicao4 != value)
		        {
		            ValidateProperty("PrecoReposicao4", value);
					RaiseDataMemberChanging("PrecoReposicao4");
		            _PrecoReposicao4 = value;
					RaiseDataMemberChanged("PrecoReposicao4");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Produto
        /// <para>Precision  Scale : [12:0]</para>
        /// </summary>
		[DataMember(IsRequired=true, Name="Produto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Key()]
		[BeltaroStringLength(12)]
		[Display(Name="Produto", Description="", Order=61, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRODUTOS.PRODUTO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.PRODUTOS.PRODUTO")]
		public String Produto 
		{ 
		    // Produto is a [Key] bound to PRODUTO_CORES.PRODUTOS.PRODUTO, the product code on the
		    // related PRODUTOS row. CreateMetaDataMaps maps it as the foreign key into
		    // POS9531.PRODUTOS, and its FunctionalPoint marks it as a LookUpTextBox.
		    get
		    {
		        // As with CorProduto, a null or empty field is replaced by string.Empty directly,
		        // without validation or events, so a key component never reads back as null.
		        if (_Produto.IsNullOrEmpty())
		            _Produto = string.Empty;
		        return _Produto; 
		    }
		    set
		    {
				if (_Produto != value)
		        {
		            // Setting Produto does not touch ProdutoCor, although both carry a product
		            // code for the same row. Code that changes one must set the other itself if
		            // they must match.
		            ValidateProperty("Produto", value);
					RaiseDataMemberChanging("Produto");
		            _Produto = value;
					RaiseDataMemberChanged("Produto");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Produto
        /// <para>Precision  Scale : [12:0]</para>
        /// </summary>
		[DataMember(IsRequired=true, Name="ProdutoCor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Key()]
		[BeltaroStringLength(12)]
		[Display(Name="Produto", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRODUTO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.PRODUTO")]
		public String ProdutoCor 
		{ 
		    // ProdutoCor carries the PRODUTO column of PRODUTO_CORES itself and is the third key
		    // component. Both it and Produto display as "Produto", but Produto is the one reached
		    // through PRODUTOS.
		    get
		    {
		        // The same lazy substitution of string.Empty applies here, written to the field
		        // without notifications. All three key properties therefore read back as strings,
		        // never null.
		        if (_ProdutoCor.IsNullOrEmpty())
		            _ProdutoCor = string.Empty;
		        return _ProdutoCor; 
		    }
		    set
		    {
				if (_ProdutoCor != value)
		        {
		            // Its FunctionalPoint marks ProdutoCor IsEditable[false] and
		            // IsAutomaticSequency[true], but the setter still accepts and stores any value
		            // it receives.
		            ValidateProperty("ProdutoCor", value);
					RaiseDataMemberChanging("ProdutoCor");
		            _ProdutoCor = value;
					RaiseDataMemberChanged("ProdutoCor");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Rede Lojas
        /// <para>Precision  Scale : [6:0]</para>
        /// </summary>
		[DataMember(Name="RedeLojas", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[BeltaroStringLength(6)]
		[Display(Name="Rede Lojas", Description="", Order=62, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRODUTOS.REDE_LOJAS]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.PRODUTOS.REDE_LOJAS")]
		public String RedeLojas 
		{ 
		    // RedeLojas comes from PRODUTO_CORES.PRODUTOS.REDE_LOJAS, carries Display Order 62,
		    // and is one of the PRODUTOS-sourced properties with no entry in CreateMetaDataMaps.
		    get
		    {
		        return _RedeLojas; 
		    }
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
        /// Language Description: Similar
        /// <para>Precision  Scale : [12:0]</para>
        /// </summary>
		[DataMember(Name="Similar", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Similar", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.SIMILAR]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.SIMILAR")]
		public Nullable<Int32> Similar 
		{ 
		    // Similar is a nullable int mapped to SIMILAR. A value of 0 differs from null and is
		    // stored as 0.
		    get
		    {
		        return _Similar; 
		    }
		    set
		    {
				if (_Similar != value)
		        {
		            ValidateProperty("Similar", value);
					RaiseDataMemberChanging("Similar");
		            _Similar = value;
					RaiseDataMemberChanged("Similar");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Sortimento Cor
        /// <para>Precision  Scale : [8:5]</para>
        /// </summary>
		[DataMember(Name="SortimentoCor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Sortimento Cor", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.SORTIMENTO_COR]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.SORTIMENTO_COR")]
		public Nullable<decimal> SortimentoCor 
		{ 
		    // SortimentoCor has precision 8:5 and format N5, which shows 0.125 as 0.12500. The
		    // setter stores the decimal with whatever scale it was given.
		    get
		    {
		        return _SortimentoCor; 
		    }
		    set
		    {
				// 0.12500m and 0.125m are equal decimals, so replacing one with the other raises
				// nothing and keeps the original scale.
				if (_SortimentoCor != value)
		        {
		            ValidateProperty("SortimentoCor", value);
					RaiseDataMemberChanging("SortimentoCor");
		            _SortimentoCor = value;
					RaiseDataMemberChanged("SortimentoCor");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Status Venda Atual
        /// <para>Precision  Scale : [1:0]</para>
        /// </summary>
		[DataMember(Name="StatusVendaAtual", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[BeltaroStringLength(1)]
		[Display(Name="Status Venda Atual", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.STATUS_VENDA_ATUAL]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.STATUS_VENDA_ATUAL")]
		public String StatusVendaAtual 
		{ 
		    // StatusVendaAtual holds a one-character code as a string. It is not a char, so null
		    // and "" remain possible values.
		    get
		    {
		        return _StatusVendaAtual; 
		    }
		    set
		    {
				// String comparison is ordinal, so "a" replacing "A" counts as a change and fires
				// validation and both notifications.
				if (_StatusVendaAtual != value)
		        {
		            ValidateProperty("StatusVendaAtual", value);
					RaiseDataMemberChanging("StatusVendaAtual");
		            _StatusVendaAtual = value;
					RaiseDataMemberChanged("StatusVendaAtual");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Tinturaria Lavagem
        /// <para>Precision  Scale : [0:0]</para>
        /// </summary>
		[DataMember(IsRequired=true, Name="TinturariaLavagem", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Tinturaria Lavagem", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.TINTURARIA_LAVAGEM]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.TINTURARIA_LAVAGEM")]
		public Boolean TinturariaLavagem 
		{ 
		    // TinturariaLavagem is a required Boolean mapped to TINTURARIA_LAVAGEM. Setting it
		    // does not clear or require TipoLavagemTinturaria.
		    get
		    {
		        return _TinturariaLavagem; 
		    }
		    set
		    {
				if (_TinturariaLavagem != value)
		        {
		            ValidateProperty("TinturariaLavagem", value);
					RaiseDataMemberChanging("TinturariaLavagem");
		            _TinturariaLavagem = value;
					RaiseDataMemberChanged("TinturariaLavagem");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Tipo Lavagem Tinturaria
        /// <para>Precision  Scale : [25:0]</para>
        /// </summary>
		[DataMember(Name="TipoLavagemTinturaria", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[BeltaroStringLength(25)]
		[Display(Name="Tipo Lavagem Tinturaria", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.TIPO_LAVAGEM_TINTURARIA]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.TIPO_LAVAGEM_TINTURARIA")]
		public String TipoLavagemTinturaria 
		{ 
		    // TipoLavagemTinturaria is an optional string of up to 25 declared characters, mapped
		    // to TIPO_LAVAGEM_TINTURARIA and independent of the TinturariaLavagem flag in this
		    // class.
		    get
		    {
		        return _TipoLavagemTinturaria; 
		    }
		    set
		    {
				if (_TipoLavagemTinturaria != value)
		        {
		            ValidateProperty("TipoLavagemTinturaria", value);
					RaiseDataMemberChanging("TipoLavagemTinturaria");
		            _TipoLavagemTinturaria = value;
					RaiseDataMemberChanged("TipoLavagemTinturaria");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Tipo Status Produto
        /// <para>Precision  Scale : [12:0]</para>
        /// </summary>
		[DataMember(Name="TipoStatusProduto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Tipo Status Produto", Description="", Order=76, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRODUTOS.TIPO_STATUS_PRODUTO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.PRODUTOS.TIPO_STATUS_PRODUTO")]
		public Nullable<Int32> TipoStatusProduto 
		{ 
		    // TipoStatusProduto comes from PRODUTO_CORES.PRODUTOS.TIPO_STATUS_PRODUTO, carries
		    // Display Order 76, is IsEditable[false] in its FunctionalPoint, and has no entry in
		    // CreateMetaDataMaps.
		    get
		    {
		        return _TipoStatusProduto; 
		    }
		    set
		    {
				if (_TipoStatusProduto != value)
		        {
		            ValidateProperty("TipoStatusProduto", value);
					RaiseDataMemberChanging("TipoStatusProduto");
		            _TipoStatusProduto = value;
					RaiseDataMemberChanged("TipoStatusProduto");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Tribut Origem
        /// <para>Precision  Scale : [3:0]</para>
        /// </summary>
		[DataMember(Name="TributOrigem", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[BeltaroStringLength(3)]
		[Display(Name="Tribut Origem", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.TRIBUT_ORIGEM]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.TRIBUT_ORIGEM")]
		public String TributOrigem 
		{ 
		    // TributOrigem is a 3-character string mapped to TRIBUT_ORIGEM. Values go through
		    // ValidateProperty unchanged.
		    get
		    {
		        return _TributOrigem; 
		    }
		    set
		    {
				if (_TributOrigem != value)
		        {
		            ValidateProperty("TributOrigem", value);
					RaiseDataMemberChanging("TributOrigem");
		            _TributOrigem = value;
					RaiseDataMemberChanged("TributOrigem");
		        }
		    }
		}
		
		/// <summary>
        /// Language Description: Variante Tamanho
        /// <para>Precision  Scale : [2:0]</para>
        /// </summary>
		[DataMember(Name="VarianteTamanho", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[BeltaroStringLength(2)]
		[Display(Name="Variante Tamanho", Description="", Order=34, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.VARIANTE_TAMANHO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"PRODUTO_CORES.VARIANTE_TAMANHO")]
		public String VarianteTamanho 
		{ 
		    // VarianteTamanho is a 2-character string mapped to VARIANTE_TAMANHO, and the last
		    // ordinary data property before the two replication fields.
		    get
		    {
		        return _VarianteTamanho; 
		    }
		    set
		    {
				if (_VarianteTamanho != value)
		        {
		            ValidateProperty("VarianteTamanho", value);
					RaiseDataMemberChanging("VarianteTamanho");
		            _VarianteTamanho = value;
					RaiseDataMemberChanged("VarianteTamanho");
		        }
		    }
		}
		
		/// <summary>
		/// FiltroRep is projected from an EdmKey expression, not a single column. For COR_PRODUTO
		/// "01" and PRODUTO "123" it evaluates to COR_PRODUTO=01{#}PRODUTO=123. OnSearching joins
		/// on this text against LJ_ETL_REPOSITORIO.FILTRO, so the expression and the text written
		/// to that table must match character for character.
		/// </summary>
		[DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['COR_PRODUTO=' + PRODUTO_CORES.COR_PRODUTO + '{#}PRODUTO=' + PRODUTO_CORES.PRODUTO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"""COR_PRODUTO="" + PRODUTO_CORES.COR_PRODUTO + ""{#}PRODUTO="" + PRODUTO_CORES.PRODUTO")]
		public String FiltroRep 
		{ 
		    // The getter returns the projected text as stored. It is not rebuilt from CorProduto
		    // and ProdutoCor, so changing those properties on an instance leaves FiltroRep
		    // unchanged.
		    get
		    {
		        return _FiltroRep; 
		    }
		    set
		    {
				// FiltroRep is ExcludedAsFilter[true] and IsEditable[false] in its
				// FunctionalPoint, yet its setter runs the same validate-and-notify sequence as
				// every other data property.
				if (_FiltroRep != value)
		        {
		            ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
		            _FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
		        }
		    }
		}
		
		/// <summary>
		/// TabelaRep is projected from the constant "PRODUTO_CORES", so every row carries the same
		/// value. OnSearching uses it as the second join key, matching LJ_ETL_REPOSITORIO.TABELA.
		/// </summary>
		[DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTO_CORES']")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"""PRODUTO_CORES""")]
		public String TabelaRep 
		{ 
		    get
		    {
		        return _TabelaRep; 
		    }
		    set
		    {
				// Like FiltroRep, TabelaRep has no entry in CreateMetaDataMaps. It serves as a
				// read-side key for the export join.
				if (_TabelaRep != value)
		        {
		            ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
		            _TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
		        }
		    }
		}
		#endregion
		
		#region Implementacao do IBulletEntity
		
		
		/// <summary>
		/// Builds the entity-to-EDM map for this class: it starts from the base maps, finds or
		/// creates the POS9531.PRODUTO_CORES entry, and appends one property map per mapped
		/// property. Properties sourced from PRODUTOS, other than Produto, and the two replication
		/// fields get no entry.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base maps come first, so this override only extends what the base class returns
			// and never replaces it.
			var edmMaps = base.CreateMetaDataMaps();
			
			// The lookup matches the exact string "POS9531.PRODUTO_CORES". If the base maps
			// already hold that entry, the additions below go onto that same object rather than a
			// second entry.
			var entityMapCheck = edmMaps.Where(e => e.QualifiedEntitySetName == "POS9531.PRODUTO_CORES").FirstOrDefault();
			
			if (entityMapCheck == null)
			{
				// A new entry is typed as the EDM class PRODUTO_CORES and flagged CheckExistence
				// true. It is added to the list before the property maps are attached, so those
				// maps land on an entry the list already holds.
				entityMapCheck = new EdmEntityMetaData
				{
					CheckExistence     = true,
					EdmEntityType      = typeof(Beltaro.POS9531.EDM.PRODUTO_CORES),
					QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
				};
				edmMaps.Add(entityMapCheck); 
			}
			
			
			// Each Add appends; no step checks for an existing Source. Calling this method again
			// against a reused entry would place a second set of the same maps beside the first.
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "Cor" 
			, Target = "COR" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			// ProdutoCor is the key mapped to PRODUTO_CORES.PRODUTO with an empty TargetKeyName.
			// It is distinct from the Produto entry further down, which targets PRODUTOS.
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "ProdutoCor" 
			, Target = "PRODUTO" 
			, TargetKeyName = string.Empty
			, IsKey = true
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "Similar" 
			, Target = "SIMILAR" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "Etiqueta" 
			, Target = "ETIQUETA" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "Material" 
			, Target = "MATERIAL" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "FimVendas" 
			, Target = "FIM_VENDAS" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			// CorProduto is the second key component, mapped to COR_PRODUTO. Together with
			// ProdutoCor it identifies the PRODUTO_CORES row.
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "CorProduto" 
			, Target = "COR_PRODUTO" 
			, TargetKeyName = string.Empty
			, IsKey = true
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "CorSortida" 
			, Target = "COR_SORTIDA" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "CorMaterial" 
			, Target = "COR_MATERIAL" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "InicioVendas" 
			, Target = "INICIO_VENDAS" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "TributOrigem" 
			, Target = "TRIBUT_ORIGEM" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "ClassifFiscal" 
			, Target = "CLASSIF_FISCAL" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "CorFabricante" 
			, Target = "COR_FABRICANTE" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "SortimentoCor" 
			, Target = "SORTIMENTO_COR" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			// Cost targets have no underscore before the digit, CUSTO_REPOSICAO1, unlike the price
			// targets added later.
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "CustoReposicao1" 
			, Target = "CUSTO_REPOSICAO1" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "CustoReposicao2" 
			, Target = "CUSTO_REPOSICAO2" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "CustoReposicao3" 
			, Target = "CUSTO_REPOSICAO3" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "CustoReposicao4" 
			, Target = "CUSTO_REPOSICAO4" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "DescCorProduto" 
			, Target = "DESC_COR_PRODUTO" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			// The only foreign-key map here. Produto targets PRODUTO on POS9531.PRODUTOS, with
			// TargetKeyName PRODUTO and relation property PRODUTOS, so the value is resolved
			// through the related product rather than a PRODUTO_CORES column.
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "Produto" 
			, Target = "PRODUTO" 
			, TargetKeyName = "PRODUTO" 
			, IsKey = false
			, IsFK = true
			, QualifiedEntitySetName = "POS9531.PRODUTOS"
			, RelationPropertyName = "PRODUTOS"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "VarianteTamanho" 
			, Target = "VARIANTE_TAMANHO" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			// Price targets carry an underscore before the digit, PRECO_REPOSICAO_1. A mismatch in
			// these strings would map the property to a column that does not exist.
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "PrecoReposicao1" 
			, Target = "PRECO_REPOSICAO_1" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "PrecoReposicao2" 
			, Target = "PRECO_REPOSICAO_2" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "PrecoReposicao3" 
			, Target = "PRECO_REPOSICAO_3" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "PrecoReposicao4" 
			, Target = "PRECO_REPOSICAO_4" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "StatusVendaAtual" 
			, Target = "STATUS_VENDA_ATUAL" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "TinturariaLavagem" 
			, Target = "TINTURARIA_LAVAGEM" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "DataParaTransferencia" 
			, Target = "DATA_PARA_TRANSFERENCIA" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "TipoLavagemTinturaria" 
			, Target = "TIPO_LAVAGEM_TINTURARIA" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "PrecoAVistaReposicao1" 
			, Target = "PRECO_A_VISTA_REPOSICAO_1" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "PrecoAVistaReposicao2" 
			, Target = "PRECO_A_VISTA_REPOSICAO_2" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "PrecoAVistaReposicao3" 
			, Target = "PRECO_A_VISTA_REPOSICAO_3" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			entityMapCheck.PropertiesMap.Add(new EdmEntityPropertydMap {
			  Source = "PrecoAVistaReposicao4" 
			, Target = "PRECO_A_VISTA_REPOSICAO_4" 
			, IsKey = false
			, IsFK = false
			, QualifiedEntitySetName = "POS9531.PRODUTO_CORES"
			, RelationPropertyName = "PRODUTO_CORES"
			});
			
				// Returns the whole list, base entries included, with the PRODUTO_CORES entry now
				// holding 33 property maps.
				return edmMaps;
		}

		/// <summary>
		/// Only forwards to the base implementation. Any logic added here must keep the base call,
		/// or whatever the base does with the notification is skipped.
		/// </summary>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{	
			base.OnPropertyChanged(e);
		}

		/// <summary>
		/// Rewrites searchDefinition in place through the ref parameter, so the caller executes the
		/// narrowed query. Nothing runs against the database here, because Join and Take over
		/// IQueryable are deferred.
		/// </summary>
		public static void OnSearching(ref System.Linq.IQueryable<ProdutoCores> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
	    {
				
			// ctx comes from the query's Context property through an as-cast, so it is null if
			// that value is missing or of another type. It is dereferenced only in the incremental
			// branch, where reading LJ_ETL_REPOSITORIO from a null ctx throws.
			Beltaro.POS9531.EDM.ExtendedPOS9531 ctx = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
			
			// Picks the first search named "Exporting", or null if none. Without one, both flags
			// keep their defaults and the query is returned unchanged.
			EntitySearch exportingSearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			
			// temCarga defaults to false, but that default only matters when an Exporting search
			// exists, because the incremental branch also requires one.
			bool temCarga = false;
			// paginacaoTake limits how many queued repository groups one run joins. It is read
			// only alongside CARGA, so it is used only when an Exporting search exists.
			int paginacaoTake = 0;
			
			// Both values are read with a second argument of 1, and the casts assume the stored
			// values are a bool and an int respectively.
			if (!exportingSearch.IsNullOrEmpty())
			{
				temCarga   = (bool)exportingSearch.GetExpressionValue("CARGA", 1);
				paginacaoTake = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE", 1);
			}
			
			
			// Three outcomes: no Exporting search leaves the query untouched; Exporting with CARGA
			// true is a full load and also leaves it untouched; Exporting with CARGA false applies
			// the repository join below.
			if (!exportingSearch.IsNullOrEmpty() && !temCarga)
			{
				// The read timestamp caps the repository entries. Entries created after it are not
				// picked up now and stay available for a later run using a newer timestamp.
				DateTime dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				// VERSAO must match exactly, so entries queued under another version string are
				// ignored by this export.
				string versao = (string)exportingSearch.GetExpressionValue("VERSAO", 1);
				
				
				
				// Incremental export: keeps only rows whose FiltroRep and TabelaRep match a queued
				// repository entry for PRODUTO_CORES, created at or before the read timestamp and
				// with the same version. Entries are grouped by filter and table, so a
				// row changed several times appears once rather than once per change.
				searchDefinition = from entity0 in searchDefinition
				join entityA0 in (from entityExportacao in  ctx.LJ_ETL_REPOSITORIO
				                  where entityExportacao.TABELA == "PRODUTO_CORES" 
				                  && entityExportacao.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio 
				                  && entityExportacao.VERSAO == versao
				                  orderby entityExportacao.ID
				                  group entityExportacao by new  { FiltroRep = entityExportacao.FILTRO, TabelaRep = entityExportacao.TABELA } into rowGroup
				                  select new 
				                  {
				                      // The join below matches on FILTRO and TABELA, the
				                      // grouping key. If the same filter is queued under two
				                      // different ID_ETL_TIPO values, the entity row joins
				                      // once.
				                      FILTRO   = rowGroup.Key.FiltroRep,
				                      TABELA   = rowGroup.Key.TabelaRep
				                  }).Take(paginacaoTake) on new 
				                  { 
				                      // The compiler requires both sides of equals to be the same
				                      // anonymous type, with the same property names, types and
				                      // order. That is why the repository side is renamed from
				                      // FILTRO and TABELA to FiltroRep and TabelaRep.
				                      FiltroRep = entity0.FiltroRep,
				                      TabelaRep = entity0.TabelaRep
				                  }
				                  equals
				                  new
				                  { 
				                   		// Take(paginacaoTake) applies to the grouped repository
				                   		// rows before the join. With PAGINACAO_TAKE 500, at most
				                   		// 500 distinct filter and table pairs take part, and a
				                   		// value of 0 yields no rows at all.
				                   		FiltroRep= entityA0.FILTRO, 
				                   		TabelaRep = entityA0.TABELA
				                  }			          			           
				select entity0;
			}
			
		}

		/// <summary>
        /// Use esse método para executar algum código após a adição da entidade
	    /// </summary>
		public void OnAfterAdd()
		{
		}

		/// <summary>
        /// Use esse método para executar algum código antes da exclusão da entidade
	    /// </summary>
		public void OnBeforeDelete()
		{
		}


		

		#region Business Control
		/// <summary>
		/// BusinessControl is excluded from both XML and data-contract serialization.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public IBusinessContextControl BusinessControl
		{ 
			get
			{
				// Always returns null, so callers get no business context control from this entity
				// and must handle null.
				return null;
			}
		}
		#endregion


		#region Regras de Acessibilidade
		/// <summary>
		/// Each ...StateRule property is excluded from XML and data-contract serialization, so
		/// rules set on one side do not travel with a serialized entity and must be set again after
		/// deserialization.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ClassifFiscalStateRule
		{ 
			get
			{
				return _ClassifFiscalStateRule;
			}
			set
			{
				// The guard uses VisualStateRule's != operator, which is reference equality unless
				// that type overloads it. Assigning the same rule instance again raises nothing.
				if (_ClassifFiscalStateRule != value)
				{
					_ClassifFiscalStateRule = value;
					// Rule changes raise plain RaisePropertyChanged and skip ValidateProperty and
					// the data-member changing and changed calls. A rule change is therefore not
					// reported as a data-member change.
					RaisePropertyChanged("ClassifFiscalStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CorStateRule
		{ 
			get
			{
				return _CorStateRule;
			}
			set
			{
				if (_CorStateRule != value)
				{
					_CorStateRule = value;
					RaisePropertyChanged("CorStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CorFabricanteStateRule
		{ 
			get
			{
				return _CorFabricanteStateRule;
			}
			set
			{
				if (_CorFabricanteStateRule != value)
				{
					_CorFabricanteStateRule = value;
					RaisePropertyChanged("CorFabricanteStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CorMaterialStateRule
		{ 
			get
			{
				return _CorMaterialStateRule;
			}
			set
			{
				if (_CorMaterialStateRule != value)
				{
					_CorMaterialStateRule = value;
					RaisePropertyChanged("CorMaterialStateRule");
				}
			}
		}
		
		/// <summary>
		/// The rule for the key CorProduto works like every other rule. Setting it has no effect on
		/// the key value or on the getter's empty-string substitution.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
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
					RaisePropertyChanged("CorProdutoStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CorSortidaStateRule
		{ 
			get
			{
				return _CorSortidaStateRule;
			}
			set
			{
				if (_CorSortidaStateRule != value)
				{
					_CorSortidaStateRule = value;
					RaisePropertyChanged("CorSortidaStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CustoReposicao1StateRule
		{ 
			get
			{
				return _CustoReposicao1StateRule;
			}
			set
			{
				if (_CustoReposicao1StateRule != value)
				{
					_CustoReposicao1StateRule = value;
					RaisePropertyChanged("CustoReposicao1StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CustoReposicao2StateRule
		{ 
			get
			{
				return _CustoReposicao2StateRule;
			}
			set
			{
				if (_CustoReposicao2StateRule != value)
				{
					_CustoReposicao2StateRule = value;
					RaisePropertyChanged("CustoReposicao2StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CustoReposicao3StateRule
		{ 
			get
			{
				return _CustoReposicao3StateRule;
			}
			set
			{
				if (_CustoReposicao3StateRule != value)
				{
					_CustoReposicao3StateRule = value;
					RaisePropertyChanged("CustoReposicao3StateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CustoReposicao4StateRule
		{ 
			get
			{
				return _CustoReposicao4StateRule;
			}
			set
			{
				if (_CustoReposicao4StateRule != value)
				{
					_CustoReposicao4StateRule = value;
					RaisePropertyChanged("CustoReposicao4StateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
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
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DescCorProdutoStateRule
		{ 
			get
			{
				return _DescCorProdutoStateRule;
			}
			set
			{
				if (_DescCorProdutoStateRule != value)
				{
					_DescCorProdutoStateRule = value;
					RaisePropertyChanged("DescCorProdutoStateRule");
				}
			}
		}
		
		/// <summary>
		/// EmpresaStateRule exists even though Empresa comes from PRODUTOS and is not in
		/// CreateMetaDataMaps. Rules and column mapping are independent.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule EmpresaStateRule
		{ 
			get
			{
				return _EmpresaStateRule;
			}
			set
			{
				if (_EmpresaStateRule != value)
				{
					_EmpresaStateRule = value;
					RaisePropertyChanged("EmpresaStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule EnviaLojaVarejoStateRule
		{ 
			get
			{
				return _EnviaLojaVarejoStateRule;
			}
			set
			{
				if (_EnviaLojaVarejoStateRule != value)
				{
					_EnviaLojaVarejoStateRule = value;
					RaisePropertyChanged("EnviaLojaVarejoStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule EtiquetaStateRule
		{ 
			get
			{
				return _EtiquetaStateRule;
			}
			set
			{
				if (_EtiquetaStateRule != value)
				{
					_EtiquetaStateRule = value;
					RaisePropertyChanged("EtiquetaStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule FimVendasStateRule
		{ 
			get
			{
				return _FimVendasStateRule;
			}
			set
			{
				if (_FimVendasStateRule != value)
				{
					_FimVendasStateRule = value;
					RaisePropertyChanged("FimVendasStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule InativoStateRule
		{ 
			get
			{
				return _InativoStateRule;
			}
			set
			{
				if (_InativoStateRule != value)
				{
					_InativoStateRule = value;
					RaisePropertyChanged("InativoStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule InicioVendasStateRule
		{ 
			get
			{
				return _InicioVendasStateRule;
			}
			set
			{
				if (_InicioVendasStateRule != value)
				{
					_InicioVendasStateRule = value;
					RaisePropertyChanged("InicioVendasStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule MaterialStateRule
		{ 
			get
			{
				return _MaterialStateRule;
			}
			set
			{
				if (_MaterialStateRule != value)
				{
					_MaterialStateRule = value;
					RaisePropertyChanged("MaterialStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule PrecoAVistaReposicao1StateRule
		{ 
			get
			{
				return _PrecoAVistaReposicao1StateRule;
			}
			set
			{
				if (_PrecoAVistaReposicao1StateRule != value)
				{
					_PrecoAVistaReposicao1StateRule = value;
					RaisePropertyChanged("PrecoAVistaReposicao1StateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule PrecoAVistaReposicao2StateRule
		{ 
			get
			{
				return _PrecoAVistaReposicao2StateRule;
			}
			set
			{
				if (_PrecoAVistaReposicao2StateRule != value)
				{
					_PrecoAVistaReposicao2StateRule = value;
					RaisePropertyChanged("PrecoAVistaReposicao2StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule PrecoAVistaReposicao3StateRule
		{ 
			get
			{
				return _PrecoAVistaReposicao3StateRule;
			}
			set
			{
				if (_PrecoAVistaReposicao3StateRule != value)
				{
					_PrecoAVistaReposicao3StateRule = value;
					RaisePropertyChanged("PrecoAVistaReposicao3StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule PrecoAVistaReposicao4StateRule
		{ 
			get
			{
				return _PrecoAVistaReposicao4StateRule;
			}
			set
			{
				if (_PrecoAVistaReposicao4StateRule != value)
				{
					_PrecoAVistaReposicao4StateRule = value;
					RaisePropertyChanged("PrecoAVistaReposicao4StateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule PrecoReposicao1StateRule
		{ 
			get
			{
				return _PrecoReposicao1StateRule;
			}
			set
			{
				if (_PrecoReposicao1StateRule != value)
				{
					_PrecoReposicao1StateRule = value;
					RaisePropertyChanged("PrecoReposicao1StateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule PrecoReposicao2StateRule
		{ 
			get
			{
				return _PrecoReposicao2StateRule;
			}
			set
			{
				if (_PrecoReposicao2StateRule != value)
				{
					_PrecoReposicao2StateRule = value;
					RaisePropertyChanged("PrecoReposicao2StateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule PrecoReposicao3StateRule
		{ 
			get
			{
				return _PrecoReposicao3StateRule;
			}
			set
			{
				if (_PrecoReposicao3StateRule != value)
				{
					_PrecoReposicao3StateRule = value;
					RaisePropertyChanged("PrecoReposicao3StateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule PrecoReposicao4StateRule
		{ 
			get
			{
				return _PrecoReposicao4StateRule;
			}
			set
			{
				if (_PrecoReposicao4StateRule != value)
				{
					_PrecoReposicao4StateRule = value;
					RaisePropertyChanged("PrecoReposicao4StateRule");
				}
			}
		}
		
		/// <summary>
		/// The rules for Produto and ProdutoCor are separate objects, so each key column's rule
		/// must be set on its own.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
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
					RaisePropertyChanged("ProdutoStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ProdutoCorStateRule
		{ 
			get
			{
				return _ProdutoCorStateRule;
			}
			set
			{
				if (_ProdutoCorStateRule != value)
				{
					_ProdutoCorStateRule = value;
					RaisePropertyChanged("ProdutoCorStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule RedeLojasStateRule
		{ 
			get
			{
				return _RedeLojasStateRule;
			}
			set
			{
				if (_RedeLojasStateRule != value)
				{
					_RedeLojasStateRule = value;
					RaisePropertyChanged("RedeLojasStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule SimilarStateRule
		{ 
			get
			{
				return _SimilarStateRule;
			}
			set
			{
				if (_SimilarStateRule != value)
				{
					_SimilarStateRule = value;
					RaisePropertyChanged("SimilarStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule SortimentoCorStateRule
		{ 
			get
			{
				return _SortimentoCorStateRule;
			}
			set
			{
				if (_SortimentoCorStateRule != value)
				{
					_SortimentoCorStateRule = value;
					RaisePropertyChanged("SortimentoCorStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule StatusVendaAtualStateRule
		{ 
			get
			{
				return _StatusVendaAtualStateRule;
			}
			set
			{
				if (_StatusVendaAtualStateRule != value)
				{
					_StatusVendaAtualStateRule = value;
					RaisePropertyChanged("StatusVendaAtualStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule TinturariaLavagemStateRule
		{ 
			get
			{
				return _TinturariaLavagemStateRule;
			}
			set
			{
				if (_TinturariaLavagemStateRule != value)
				{
					_TinturariaLavagemStateRule = value;
					RaisePropertyChanged("TinturariaLavagemStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule TipoLavagemTinturariaStateRule
		{ 
			get
			{
				return _TipoLavagemTinturariaStateRule;
			}
			set
			{
				if (_TipoLavagemTinturariaStateRule != value)
				{
					_TipoLavagemTinturariaStateRule = value;
					RaisePropertyChanged("TipoLavagemTinturariaStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule TipoStatusProdutoStateRule
		{ 
			get
			{
				return _TipoStatusProdutoStateRule;
			}
			set
			{
				if (_TipoStatusProdutoStateRule != value)
				{
					_TipoStatusProdutoStateRule = value;
					RaisePropertyChanged("TipoStatusProdutoStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule TributOrigemStateRule
		{ 
			get
			{
				return _TributOrigemStateRule;
			}
			set
			{
				if (_TributOrigemStateRule != value)
				{
					_TributOrigemStateRule = value;
					RaisePropertyChanged("TributOrigemStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule VarianteTamanhoStateRule
		{ 
			get
			{
				return _VarianteTamanhoStateRule;
			}
			set
			{
				if (_VarianteTamanhoStateRule != value)
				{
					_VarianteTamanhoStateRule = value;
					RaisePropertyChanged("VarianteTamanhoStateRule");
				}
			}
		}
		
		/// <summary>
		/// FiltroRepStateRule and TabelaRepStateRule follow the same pattern, although their
		/// properties are computed replication keys.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule FiltroRepStateRule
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
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule TabelaRepStateRule
		{ 
			get
			{
				return _TabelaRepStateRule;
			}
			set
			{
				if (_TabelaRepStateRule != value)
				{
					// This is the last rule setter and uses the same order as the others: field
					// first, then the notification, so a listener reading TabelaRepStateRule
					// already gets the new rule.
					_TabelaRepStateRule = value;
					RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
		#endregion
		
		#endregion
    }
}
