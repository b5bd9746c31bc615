#pragma warning disable 1591

namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using Beltaro.Tools;
		
	/// <summary>
	/// The publication attribute marks the view as not updatable, and PrimaryKeys "1" matches the
	/// EdmKey of IdItemKit, the only property tagged [Key]. With IsReference = false, DataContract
	/// serialization writes objects by value and keeps no reference identity, so a parent shared by
	/// several rows is written out once per row.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "1", IsUpdatable = false, EdmName = "Beltaro.POSConector.BM.ConectorPOS")]
	[DataContract(IsReference = false, Name = "ArtigoItensKit")]
	public class ArtigoItensKit
	{
		/// <summary>
		/// Chains to the defaulting constructor, so new ArtigoItensKit() and XmlSerializer, which
		/// calls the parameterless constructor, both start with LxEmbalagem = 1.
		/// DataContractSerializer builds instances without running constructors, so that path gets
		/// no such default.
		/// </summary>
		public ArtigoItensKit() : this(true)
		{
		}
		
		/// <summary>
		/// Passing false leaves every property at its CLR default: LxEmbalagem is 0, numbers are 0,
		/// nullables and strings are null. Field initializers run before this body either way, so
		/// _changeState is still "N".
		/// </summary>
		public ArtigoItensKit(bool setDefaults)
		{
			// This is the only default the class applies. Every other field keeps its type default
			// until a setter or a deserializer assigns it.
			if (setDefaults)
			{
				// Worked case: new ArtigoItensKit() gives LxEmbalagem == 1, while new
				// ArtigoItensKit(false) gives 0. Code that relies on the packaging value being
				// non-zero should not use the false overload unless it sets the value itself.
				this.LxEmbalagem = 1;
			}
		}
		
		/// <summary>
		/// IdItemKit must be set before calling, because it is the only filter value. context must
		/// be non-null, or the query call throws. The result replaces whatever ArtigoStkPreco held
		/// before, including setting it to null when nothing matches. EntityParentUniqueKey is not
		/// touched here, so the object link and the association key can differ afterwards.
		/// </summary>
		public void LoadParent(ArtigoStkPrecoDomainService context)
		{
			// The search format is a list of EntitySearch entries, but only one entry is added
			// here, so the query has exactly one condition.
			List<EntitySearch> entSearch = new List<EntitySearch>();
			
			// The entity name given to the search is the parent type, not this kit item type.
			EntitySearch entSearch1 = new EntitySearch("ArtigoStkPreco");
			// The three expressions are added in field, operator, value order. Together they read
			// as the condition IdItemKit == <value>, and changing that order changes what the
			// serialized search says.
			entSearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdItemKit"));
			entSearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			// The value is the boxed int from this row. For example, IdItemKit = 42 produces the
			// condition IdItemKit == 42, and with the default 0 it searches for IdItemKit == 0.
			entSearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdItemKit));
			entSearch.Add(entSearch1);
			 
			// The domain service method takes its filter as a string, so the whole list is
			// serialized through SerializationManager before the call.
			string search = SerializationManager<List<EntitySearch>>.ObjectToString(entSearch);
				
			// Select(r => r) is an identity projection. FirstOrDefault keeps only the first row
			// when several match and returns null when none do. The NoAssociations variant and the
			// empty second argument are passed exactly as shown.
			this.ArtigoStkPreco = context.GetArtigoStkPrecoByEntitySearchNoAssociations(search, "").Select(r => r).FirstOrDefault();
		}
		
		/// <summary>
		/// Each call returns a new one-element list containing only this object. The class holds no
		/// child collections, so there is nothing further to flatten. Derived types can override it
		/// to add more.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The list is created fresh on each call, so a caller that adds to or removes from it
			// does not affect later calls.
			List<object> objList = new List<object> { this };
			
			return objList;
		}
		
		/// <summary>
		/// The class has no detail collections, so this override point does nothing at this level.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		
		/// <summary>
		/// This puts the marker back to the same "N" the field starts with. After the call, the
		/// entity reports the same state as a newly built one.
		/// </summary>
		public virtual void ResetChangeState()
		{
			this.ChangeState = "N";
		}
		
		/// <summary>
		/// The initializer runs for both constructors. A DataContract-deserialized instance gets
		/// its value only from the serialized ChangeState member, if one is present.
		/// </summary>
		private string _changeState = "N";
		
		private string _CodArtigo;
		private string _CodigoBarra;
		private string _CodClassifFiscal;
		private string _CodigoTabPreco;
		private string _CodSku;
		private bool _ComEstoque;
		private string _CorProduto;
		private string _DescArtigo;
		private string _DescArtigoVarianteValor01;
		private string _DescArtigoVarianteValor02;
		private string _DescArtigoVarianteValor03;
		private string _DescArtigoVarianteValor04;
		private string _DescArtigoVarianteValor05;
		private decimal? _DescontoTabPreco;
		private string _DescSku;
		private string _DescVarianteResumido01;
		private string _DescVarianteResumido02;
		private string _DescVarianteResumido03;
		private string _DescVarianteResumido04;
		private string _DescVarianteResumido05;
		private string _Filial;
		private int _IdArtigo;
		private int? _IdArtigoVarianteValor01;
		private int? _IdArtigoVarianteValor02;
		private int? _IdArtigoVarianteValor03;
		private int? _IdArtigoVarianteValor04;
		private int? _IdArtigoVarianteValor05;
		/// <summary>
		/// Backing store for the key and the only value LoadParent filters on.
		/// </summary>
		private int _IdItemKit;
		private int? _IdSku;
		private string _IdSkuWeb;
		private int? _IdTabPreco;
		private decimal? _LimiteDesconto;
		private string _Loja;
		/// <summary>
		/// Set to 1 by the defaulting constructor and left at 0 otherwise.
		/// </summary>
		private int _LxEmbalagem;
		private decimal? _Peso;
		private decimal? _Preco;
		private decimal? _PrecoOriginal;
		private decimal? _StkSaldoQtde;
		private int _Tamanho;
		private string _UidDocumento;
		private bool _VariaPreco;
		private bool? _ControlaSerial;
		private string _GrupoProduto;
		private string _SubgrupoProduto;
		private string _Colecao;
		private string _LxHash;
		private string _Fabricante;
		private string _Linha;
		private string _Griffe;
		private string _CodCategoria;
		private string _CodSubcategoria;
		/// <summary>
		/// A reference to an array is stored as given, so the caller and this entity share the same
		/// array instance.
		/// </summary>
		private string[] _Promotions;
		private int _QtdeItemKit;
		private decimal? _Aliquota;
		private int? _IdSkuPreco;
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.COD_ARTIGO")]
		[DataMember(Name = "CodArtigo", EmitDefaultValue = true)]
		[Display(Name = "Atributo", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string CodArtigo 
		{ 
			get
			{
				return this._CodArtigo;
			}
			set
			{
				this._CodArtigo = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.CODIGO_BARRA")]
		[DataMember(Name = "CodigoBarra", EmitDefaultValue = true)]
		[Display(Name = "Codigo Barra", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string CodigoBarra 
		{ 
			get
			{
				return this._CodigoBarra;
			}
			set
			{
				this._CodigoBarra = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.COD_CLASSIF_FISCAL")]
		[DataMember(Name = "CodClassifFiscal", EmitDefaultValue = true)]
		[Display(Name = "Código Classif Fiscal", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string CodClassifFiscal 
		{ 
			get
			{
				return this._CodClassifFiscal;
			}
			set
			{
				this._CodClassifFiscal = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.CODIGO_TAB_PRECO")]
		[DataMember(Name = "CodigoTabPreco", EmitDefaultValue = true)]
		[Display(Name = "Código Tabela de Preço", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string CodigoTabPreco 
		{ 
			get
			{
				return this._CodigoTabPreco;
			}
			set
			{
				this._CodigoTabPreco = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.COD_SKU")]
		[DataMember(Name = "CodSku", EmitDefaultValue = true)]
		[Display(Name = "Cod Sku", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string CodSku 
		{ 
			get
			{
				return this._CodSku;
			}
			set
			{
				this._CodSku = value;
			}
		}
		
		/// <summary>
		/// The EdmKey is an expression, not a column: it is true when STK_SALDO_QTDE is non-null
		/// and greater than 0. For example, a balance of 3 gives true, and 0 or null gives false.
		/// The property itself only stores what it is given and is not recomputed from
		/// StkSaldoQtde, so the two values can disagree if set independently.
		/// </summary>
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "(POS_PRECO_ESTOQUE.STK_SALDO_QTDE  != null && POS_PRECO_ESTOQUE.STK_SALDO_QTDE  >  0 ? true : false)")]
		[DataMember(Name = "ComEstoque", EmitDefaultValue = true)]
		[Display(Name = "Com Estoque", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public bool ComEstoque 
		{ 
			get
			{
				return this._ComEstoque;
			}
			set
			{
				this._ComEstoque = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.COR_PRODUTO")]
		[DataMember(Name = "CorProduto", EmitDefaultValue = true)]
		[Display(Name = "Cor Produto", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string CorProduto 
		{ 
			get
			{
				return this._CorProduto;
			}
			set
			{
				this._CorProduto = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO")]
		[DataMember(Name = "DescArtigo", EmitDefaultValue = true)]
		[Display(Name = "Descrição", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string DescArtigo 
		{ 
			get
			{
				return this._DescArtigo;
			}
			set
			{
				this._DescArtigo = value;
			}
		}
		
		/// <summary>
		/// The display label for variant value 01 is "Cor", which is separate from CorProduto. Both
		/// can be present on the same row.
		/// </summary>
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_01")]
		[DataMember(Name = "DescArtigoVarianteValor01", EmitDefaultValue = true)]
		[Display(Name = "Cor", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string DescArtigoVarianteValor01 
		{ 
			get
			{
				return this._DescArtigoVarianteValor01;
			}
			set
			{
				this._DescArtigoVarianteValor01 = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_02")]
		[DataMember(Name = "DescArtigoVarianteValor02", EmitDefaultValue = true)]
		[Display(Name = "Desc Artigo Variante Valor 02", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string DescArtigoVarianteValor02 
		{ 
			get
			{
				return this._DescArtigoVarianteValor02;
			}
			set
			{
				this._DescArtigoVarianteValor02 = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_03")]
		[DataMember(Name = "DescArtigoVarianteValor03", EmitDefaultValue = true)]
		[Display(Name = "Desc Artigo Variante Valor 03", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string DescArtigoVarianteValor03 
		{ 
			get
			{
				return this._DescArtigoVarianteValor03;
			}
			set
			{
				this._DescArtigoVarianteValor03 = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_04")]
		[DataMember(Name = "DescArtigoVarianteValor04", EmitDefaultValue = true)]
		[Display(Name = "Desc Artigo Variante Valor 04", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string DescArtigoVarianteValor04 
		{ 
			get
			{
				return this._DescArtigoVarianteValor04;
			}
			set
			{
				this._DescArtigoVarianteValor04 = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_05")]
		[DataMember(Name = "DescArtigoVarianteValor05", EmitDefaultValue = true)]
		[Display(Name = "Desc Artigo Variante Valor 05", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string DescArtigoVarianteValor05 
		{ 
			get
			{
				return this._DescArtigoVarianteValor05;
			}
			set
			{
				this._DescArtigoVarianteValor05 = value;
			}
		}
		
		/// <summary>
		/// Display Order 18 sets this column apart from the many properties that keep Order 0 in
		/// generated layouts.
		/// </summary>
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESCONTO_TAB_PRECO")]
		[DataMember(Name = "DescontoTabPreco", EmitDefaultValue = true)]
		[Display(Name = "Desconto Tab Preco", Description = "", Order=18, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public decimal? DescontoTabPreco 
		{ 
			get
			{
				return this._DescontoTabPreco;
			}
			set
			{
				this._DescontoTabPreco = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_SKU")]
		[DataMember(Name = "DescSku", EmitDefaultValue = true)]
		[Display(Name = "Desc Sku", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string DescSku 
		{ 
			get
			{
				return this._DescSku;
			}
			set
			{
				this._DescSku = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_01")]
		[DataMember(Name = "DescVarianteResumido01", EmitDefaultValue = true)]
		[Display(Name = "Desc Variante Resumido 01", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string DescVarianteResumido01 
		{ 
			get
			{
				return this._DescVarianteResumido01;
			}
			set
			{
				this._DescVarianteResumido01 = value;
			}
		}
		
		/// <summary>
		/// This variant's display label is "Tamanho", the same as the int Tamanho property further
		/// down. The two are stored separately and nothing ties them together.
		/// </summary>
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_02")]
		[DataMember(Name = "DescVarianteResumido02", EmitDefaultValue = true)]
		[Display(Name = "Tamanho", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string DescVarianteResumido02 
		{ 
			get
			{
				return this._DescVarianteResumido02;
			}
			set
			{
				this._DescVarianteResumido02 = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_03")]
		[DataMember(Name = "DescVarianteResumido03", EmitDefaultValue = true)]
		[Display(Name = "Desc Variante Resumido 03", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string DescVarianteResumido03 
		{ 
			get
			{
				return this._DescVarianteResumido03;
			}
			set
			{
				this._DescVarianteResumido03 = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_04")]
		[DataMember(Name = "DescVarianteResumido04", EmitDefaultValue = true)]
		[Display(Name = "Desc Variante Resumido 04", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string DescVarianteResumido04 
		{ 
			get
			{
				return this._DescVarianteResumido04;
			}
			set
			{
				this._DescVarianteResumido04 = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_05")]
		[DataMember(Name = "DescVarianteResumido05", EmitDefaultValue = true)]
		[Display(Name = "Desc Variante Resumido 05", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string DescVarianteResumido05 
		{ 
			get
			{
				return this._DescVarianteResumido05;
			}
			set
			{
				this._DescVarianteResumido05 = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.FILIAL")]
		[DataMember(Name = "Filial", EmitDefaultValue = true)]
		[Display(Name = "Filial", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string Filial 
		{ 
			get
			{
				return this._Filial;
			}
			set
			{
				this._Filial = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO")]
		[DataMember(Name = "IdArtigo", EmitDefaultValue = true)]
		[Display(Name = "Id Artigo", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public int IdArtigo 
		{ 
			get
			{
				return this._IdArtigo;
			}
			set
			{
				this._IdArtigo = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_01")]
		[DataMember(Name = "IdArtigoVarianteValor01", EmitDefaultValue = true)]
		[Display(Name = "Id Artigo Variante Valor 01", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public int? IdArtigoVarianteValor01 
		{ 
			get
			{
				return this._IdArtigoVarianteValor01;
			}
			set
			{
				this._IdArtigoVarianteValor01 = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_02")]
		[DataMember(Name = "IdArtigoVarianteValor02", EmitDefaultValue = true)]
		[Display(Name = "Id Artigo Variante Valor 02", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public int? IdArtigoVarianteValor02 
		{ 
			get
			{
				return this._IdArtigoVarianteValor02;
			}
			set
			{
				this._IdArtigoVarianteValor02 = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_03")]
		[DataMember(Name = "IdArtigoVarianteValor03", EmitDefaultValue = true)]
		[Display(Name = "Id Artigo Variante Valor 03", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public int? IdArtigoVarianteValor03 
		{ 
			get
			{
				return this._IdArtigoVarianteValor03;
			}
			set
			{
				this._IdArtigoVarianteValor03 = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_04")]
		[DataMember(Name = "IdArtigoVarianteValor04", EmitDefaultValue = true)]
		[Display(Name = "Id Artigo Variante Valor 04", Description = "", Order=23, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public int? IdArtigoVarianteValor04 
		{ 
			get
			{
				return this._IdArtigoVarianteValor04;
			}
			set
			{
				this._IdArtigoVarianteValor04 = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_05")]
		[DataMember(Name = "IdArtigoVarianteValor05", EmitDefaultValue = true)]
		[Display(Name = "Id Artigo Variante Valor 05", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public int? IdArtigoVarianteValor05 
		{ 
			get
			{
				return this._IdArtigoVarianteValor05;
			}
			set
			{
				this._IdArtigoVarianteValor05 = value;
			}
		}

		/// <summary>
		/// EdmKey "1" and [Key] match the class-level PrimaryKeys "1", so this is the identifying
		/// member of the row. LoadParent reads it to find the parent.
		/// </summary>
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "1")]
		[DataMember(Name = "IdItemKit", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[Key()]
		public int IdItemKit 
		{ 
			get
			{
				return this._IdItemKit;
			}
			set
			{
				this._IdItemKit = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_SKU")]
		[DataMember(Name = "IdSku", EmitDefaultValue = true)]
		[Display(Name = "Id Sku", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public int? IdSku 
		{ 
			get
			{
				return this._IdSku;
			}
			set
			{
				this._IdSku = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_SKU_WEB")]
		[DataMember(Name = "IdSkuWeb", EmitDefaultValue = true)]
		[Display(Name = "Id Sku Web", Description = "", Order=26, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string IdSkuWeb 
		{ 
			get
			{
				return this._IdSkuWeb;
			}
			set
			{
				this._IdSkuWeb = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_TAB_PRECO")]
		[DataMember(Name = "IdTabPreco", EmitDefaultValue = true)]
		[Display(Name = "Id Tab Preco", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public int? IdTabPreco 
		{ 
			get
			{
				return this._IdTabPreco;
			}
			set
			{
				this._IdTabPreco = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.LIMITE_DESCONTO")]
		[DataMember(Name = "LimiteDesconto", EmitDefaultValue = true)]
		[Display(Name = "Limite Desconto", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public decimal? LimiteDesconto 
		{ 
			get
			{
				return this._LimiteDesconto;
			}
			set
			{
				this._LimiteDesconto = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.LOJA")]
		[DataMember(Name = "Loja", EmitDefaultValue = true)]
		[Display(Name = "Loja", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string Loja 
		{ 
			get
			{
				return this._Loja;
			}
			set
			{
				this._Loja = value;
			}
		}
		
		/// <summary>
		/// The EdmKey is a literal, not a POS_PRECO_ESTOQUE column path. The value this property
		/// holds comes from the constructor default or a setter.
		/// </summary>
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		[DataMember(Name = "LxEmbalagem", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public int LxEmbalagem 
		{ 
			get
			{
				return this._LxEmbalagem;
			}
			set
			{
				this._LxEmbalagem = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.PESO")]
		[DataMember(Name = "Peso", EmitDefaultValue = true)]
		[Display(Name = "Peso", Description = "", Order=31, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public decimal? Peso 
		{ 
			get
			{
				return this._Peso;
			}
			set
			{
				this._Peso = value;
			}
		}
		
		/// <summary>
		/// Preco and PrecoOriginal are independent nullable values. Nothing here computes one from
		/// the other or from DescontoTabPreco or LimiteDesconto.
		/// </summary>
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.PRECO")]
		[DataMember(Name = "Preco", EmitDefaultValue = true)]
		[Display(Name = "Preço", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public decimal? Preco 
		{ 
			get
			{
				return this._Preco;
			}
			set
			{
				this._Preco = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.PRECO_ORIGINAL")]
		[DataMember(Name = "PrecoOriginal", EmitDefaultValue = true)]
		[Display(Name = "Preco Original", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public decimal? PrecoOriginal 
		{ 
			get
			{
				return this._PrecoOriginal;
			}
			set
			{
				this._PrecoOriginal = value;
			}
		}
		
		/// <summary>
		/// Null and 0 are both possible and are distinct values here. Under the ComEstoque
		/// expression above, both count as no stock.
		/// </summary>
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.STK_SALDO_QTDE")]
		[DataMember(Name = "StkSaldoQtde", EmitDefaultValue = true)]
		[Display(Name = "Estoque", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public decimal? StkSaldoQtde 
		{ 
			get
			{
				return this._StkSaldoQtde;
			}
			set
			{
				this._StkSaldoQtde = value;
			}
		}
		
		/// <summary>
		/// Non-nullable, so a missing size reads as 0, not null.
		/// </summary>
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.TAMANHO")]
		[DataMember(Name = "Tamanho", EmitDefaultValue = true)]
		[Display(Name = "Tamanho", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public int Tamanho 
		{ 
			get
			{
				return this._Tamanho;
			}
			set
			{
				this._Tamanho = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.UID_DOCUMENTO")]
		[DataMember(Name = "UidDocumento", EmitDefaultValue = true)]
		[Display(Name = "Uid Documento", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string UidDocumento 
		{ 
			get
			{
				return this._UidDocumento;
			}
			set
			{
				this._UidDocumento = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.VARIA_PRECO")]
		[DataMember(Name = "VariaPreco", EmitDefaultValue = true)]
		[Display(Name = "Varia Preco", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public bool VariaPreco 
		{ 
			get
			{
				return this._VariaPreco;
			}
			set
			{
				this._VariaPreco = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.CONTROLA_SERIAL")]
		[DataMember(Name = "ControlaSerial", EmitDefaultValue = true)]
		[Display(Name = "Controla Serial", Description = "", Order=5, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public bool? ControlaSerial 
		{ 
			get
			{
				return this._ControlaSerial;
			}
			set
			{
				this._ControlaSerial = value;
			}
		}
		
		/// <summary>
		/// From here down, the properties carry an empty EdmKey, so, unlike the mapped properties
		/// above, the publication attribute names no source column for them.
		/// </summary>
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMember(Name = "GrupoProduto", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string GrupoProduto 
		{ 
			get
			{
				return this._GrupoProduto;
			}
			set
			{
				this._GrupoProduto = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMember(Name = "SubgrupoProduto", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string SubgrupoProduto 
		{ 
			get
			{
				return this._SubgrupoProduto;
			}
			set
			{
				this._SubgrupoProduto = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMember(Name = "Colecao", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string Colecao 
		{ 
			get
			{
				return this._Colecao;
			}
			set
			{
				this._Colecao = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMember(Name = "LxHash", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string LxHash 
		{ 
			get
			{
				return this._LxHash;
			}
			set
			{
				this._LxHash = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMember(Name = "Fabricante", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string Fabricante 
		{ 
			get
			{
				return this._Fabricante;
			}
			set
			{
				this._Fabricante = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMember(Name = "Linha", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string Linha 
		{ 
			get
			{
				return this._Linha;
			}
			set
			{
				this._Linha = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMember(Name = "Griffe", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string Griffe 
		{ 
			get
			{
				return this._Griffe;
			}
			set
			{
				this._Griffe = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMember(Name = "CodCategoria", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string CodCategoria 
		{ 
			get
			{
				return this._CodCategoria;
			}
			set
			{
				this._CodCategoria = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMember(Name = "CodSubcategoria", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string CodSubcategoria 
		{ 
			get
			{
				return this._CodSubcategoria;
			}
			set
			{
				this._CodSubcategoria = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMember(Name = "Promotions", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public string[] Promotions 
		{ 
			get
			{
				return this._Promotions;
			}
			set
			{
				this._Promotions = value;
			}
		}
		
		/// <summary>
		/// Not set by either constructor, so it stays 0 unless a setter or deserializer provides
		/// it.
		/// </summary>
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMember(Name = "QtdeItemKit", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public int QtdeItemKit 
		{ 
			get
			{
				return this._QtdeItemKit;
			}
			set
			{
				this._QtdeItemKit = value;
			}
		}
		
		/// <summary>
		/// Shares Display Order 31 with Peso, so the ordering between those two columns is not
		/// fixed by this value alone.
		/// </summary>
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMember(Name = "Aliquota", EmitDefaultValue = true)]
		[Display(Name = "Aliquota", Description = "", Order=31, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public decimal? Aliquota 
		{ 
			get
			{
				return this._Aliquota;
			}
			set
			{
				this._Aliquota = value;
			}
		}
		
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMember(Name = "IdSkuPreco", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public int? IdSkuPreco 
		{ 
			get
			{
				return this._IdSkuPreco;
			}
			set
			{
				this._IdSkuPreco = value;
			}
		}
		
		/// <summary>
		/// This is the foreign-key side of the association declared on ArtigoStkPreco and is
		/// compared against the parent's EntityUniqueKey. RoundtripOriginal asks RIA Services to
		/// send its original value back with submitted changes. Nothing in this class assigns it.
		/// </summary>
		[RoundtripOriginal]
		[Editable(true)]
		[DataMember(Name = "EntityParentUniqueKey", EmitDefaultValue = true)]
		[XmlAttribute()]
		public Guid EntityParentUniqueKey { get; set; }
		
		/// <summary>
		/// Holds the parent set by LoadParent or by the association during deserialization. It
		/// stays null until one of those happens.
		/// </summary>
		private ArtigoStkPreco _ArtigoStkPreco;
		
		/// <summary>
		/// Include lets the domain service return the parent together with this row when a query
		/// asks for it. XmlIgnore and SoapIgnore keep it out of XML and SOAP output while
		/// DataMember still serializes it for DataContract. IsForeignKey marks this entity as the
		/// side that holds the key.
		/// </summary>
		[DataMember(Name = "ArtigoStkPreco", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Include]
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_ArtigoStkPreco_ArtigoItensKit", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey=true)]
		public ArtigoStkPreco ArtigoStkPreco 
		{ 
			get
			{
				return this._ArtigoStkPreco;
			}
			set
			{
				// The store happens only when the incoming value differs. The setter has no other
				// side effect, so the result matches a plain assignment.
				if (this._ArtigoStkPreco != value) 
				{
					this._ArtigoStkPreco = value;
				}
			}
		}
		

		/// <summary>
		/// The DataMember has no explicit name, so it serializes as "ChangeState". It has no
		/// XmlAttribute, so it is the one member here that XmlSerializer writes as an element. Only
		/// "N" is assigned in this class.
		/// </summary>
		[DataMember]
		public string ChangeState
		{
			get
			{
				return this._changeState;
			}
			set
			{
				this._changeState = value;
			}
		}
	}
}

#pragma warning restore 1591
