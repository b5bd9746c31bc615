using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco
{
	/// <summary>
	/// Read-only view of one kit component (IsUpdatable = false). PrimaryKeys = "1" refers to the
	/// same "1" EdmKey that IdItemKit carries below, so the two attributes must be kept in step.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "1", IsUpdatable = false, EdmName = "Beltaro.POSConector.BM.ConectorPOS")]
	[DataContract(IsReference = false, Name = "CodBarraItensKit")]
	public class CodBarraItensKit
	{
		#region Private Variables
		// State of the entity
		private string _changeState = "N";

		// Primitive Types
		private string _CodArtigo;
		private string _CodigoBarra;
		private string _CodigoTabPreco;
		private string _CodClassifFiscal;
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
		private int? _IdSku;
		private string _IdSkuWeb;
		private int? _IdTabPreco;
		private decimal? _LimiteDesconto;
		private string _Loja;
		private int _LxEmbalagem;
		private decimal? _Peso;
		private decimal? _Preco;
		private decimal? _PrecoOriginal;
		private decimal? _StkSaldoQtde;
		private int _Tamanho;
		private string _UidDocumento;
		private bool _VariaPreco;
		private int _IdItemKit;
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
		private int _QtdeItemKit;
		private decimal? _Aliquota;
		private int? _IdSkuPreco;

		// Composition Properties
		private CodBarraStkPreco _CodBarraStkPreco;

		#endregion Private Variables

		#region Construtores

		/// <summary>
		/// The parameterless constructor always applies the defaults.
		/// </summary>
		public CodBarraItensKit() : this(true) { }

		/// <summary>
		/// Passing false skips the defaults and leaves LxEmbalagem at 0 instead of 1.
		/// </summary>
		public CodBarraItensKit(bool setDefaults)
		{
			if (setDefaults)
			{
				// A packaging value of 1 is the default for new instances. Its EdmKey is the
				// constant "0", not a column.
				LxEmbalagem = 1;
			}
		}

		#endregion Construtores

		#region incluirPatternRepoChamaPL_LoadParent_não
					/// <summary>
					/// Finds the barcode record whose IdItemKit equals this item's IdItemKit and
					/// stores it in CodBarraStkPreco. The match uses IdItemKit, not the
					/// EntityParentUniqueKey/EntityUniqueKey pair that the association declares.
					/// </summary>
					public void LoadParent(CodBarraStkPrecoDomainService context)
			{
// The service takes a list of searches serialized to a string, so even a single condition goes
// into a list.
List<EntitySearch> lxMultParentSearch_List = new List<EntitySearch>();
EntitySearch parentSearch_0 = new EntitySearch("CodBarraStkPreco");
// The three expressions are added in order: property, operator, literal. Together they form
// "IdItemKit == <value>".
parentSearch_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdItemKit"));
parentSearch_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
parentSearch_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Literal, IdItemKit));
lxMultParentSearch_List.Add(parentSearch_0);

// The query is passed as text, so the list must survive SerializationManager's round trip.
string lxMultParentSearch = SerializationManager<List<EntitySearch>>.ObjectToString(lxMultParentSearch_List);
// FirstOrDefault leaves the reference null when nothing matches and keeps only the first record
// when several match. Any earlier reference is always overwritten, including with null.
this.CodBarraStkPreco = context.GetCodBarraStkPrecoByEntitySearchNoAssociations(lxMultParentSearch, "").Select(r => r).FirstOrDefault();
			}

		#endregion
		#region GetFlatEntities methods

		/// <summary>
		/// Flattening yields only this instance, because the item holds no child collections. The
		/// parent reference is never included.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			List<object> flatList = new List<object>
						{
							this
						};
return flatList;
		}

		/// <summary>
		/// Left empty because there are no detail collections to clear.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		#endregion GetFlatEntities methods

		#region Reset Change State

		/// <summary>
		/// Puts the entity back in the same "N" state that a new instance starts in.
		/// </summary>
		public virtual void ResetChangeState()
		{
			this.ChangeState = "N";
		}

		#endregion Reset Change State

		#region Primitive Properties

		[DataMember(Name = "CodArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Referência", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.COD_ARTIGO")]
		public string CodArtigo
		{
			get { return _CodArtigo; }
			set
			{
				_CodArtigo = value;
			}
		}

		[DataMember(Name = "CodigoBarra", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Código de Barras", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.CODIGO_BARRA")]
		public string CodigoBarra
		{
			get { return _CodigoBarra; }
			set
			{
				_CodigoBarra = value;
			}
		}

		[DataMember(Name = "CodigoTabPreco", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Código Tabela de Preços", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.CODIGO_TAB_PRECO")]
		public string CodigoTabPreco
		{
			get { return _CodigoTabPreco; }
			set
			{
				_CodigoTabPreco = value;
			}
		}

		[DataMember(Name = "CodClassifFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Código Classif Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.COD_CLASSIF_FISCAL")]
		public string CodClassifFiscal
		{
			get { return _CodClassifFiscal; }
			set
			{
				_CodClassifFiscal = value;
			}
		}

		[DataMember(Name = "CodSku", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Cod Sku", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.COD_SKU")]
		public string CodSku
		{
			get { return _CodSku; }
			set
			{
				_CodSku = value;
			}
		}

		[DataMember(Name = "ComEstoque", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Com Estoque", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "(POS_PRECO_ESTOQUE.STK_SALDO_QTDE  != null && POS_PRECO_ESTOQUE.STK_SALDO_QTDE  >  0 ? true : false)")]
		public bool ComEstoque
		{
			get { return _ComEstoque; }
			set
			{
				_ComEstoque = value;
			}
		}

		[DataMember(Name = "CorProduto", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Cor Produto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.COR_PRODUTO")]
		public string CorProduto
		{
			get { return _CorProduto; }
			set
			{
				_CorProduto = value;
			}
		}

		[DataMember(Name = "DescArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Descrição", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO")]
		public string DescArtigo
		{
			get { return _DescArtigo; }
			set
			{
				_DescArtigo = value;
			}
		}

		[DataMember(Name = "DescArtigoVarianteValor01", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Cor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_01")]
		public string DescArtigoVarianteValor01
		{
			get { return _DescArtigoVarianteValor01; }
			set
			{
				_DescArtigoVarianteValor01 = value;
			}
		}

		[DataMember(Name = "DescArtigoVarianteValor02", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Desc Artigo Variante Valor 02", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_02")]
		public string DescArtigoVarianteValor02
		{
			get { return _DescArtigoVarianteValor02; }
			set
			{
				_DescArtigoVarianteValor02 = value;
			}
		}

		[DataMember(Name = "DescArtigoVarianteValor03", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Desc Artigo Variante Valor 03", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_03")]
		public string DescArtigoVarianteValor03
		{
			get { return _DescArtigoVarianteValor03; }
			set
			{
				_DescArtigoVarianteValor03 = value;
			}
		}

		[DataMember(Name = "DescArtigoVarianteValor04", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Desc Artigo Variante Valor 04", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_04")]
		public string DescArtigoVarianteValor04
		{
			get { return _DescArtigoVarianteValor04; }
			set
			{
				_DescArtigoVarianteValor04 = value;
			}
		}

		[DataMember(Name = "DescArtigoVarianteValor05", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Desc Artigo Variante Valor 05", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_05")]
		public string DescArtigoVarianteValor05
		{
			get { return _DescArtigoVarianteValor05; }
			set
			{
				_DescArtigoVarianteValor05 = value;
			}
		}

		[DataMember(Name = "DescontoTabPreco", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Desconto Tab Preco", Description = "", Order = 18, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESCONTO_TAB_PRECO")]
		public decimal? DescontoTabPreco
		{
			get { return _DescontoTabPreco; }
			set
			{
				_DescontoTabPreco = value;
			}
		}

		[DataMember(Name = "DescSku", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Desc Sku", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_SKU")]
		public string DescSku
		{
			get { return _DescSku; }
			set
			{
				_DescSku = value;
			}
		}

		[DataMember(Name = "DescVarianteResumido01", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Desc Variante Resumido 01", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_01")]
		public string DescVarianteResumido01
		{
			get { return _DescVarianteResumido01; }
			set
			{
				_DescVarianteResumido01 = value;
			}
		}

		[DataMember(Name = "DescVarianteResumido02", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Tamanho", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_02")]
		public string DescVarianteResumido02
		{
			get { return _DescVarianteResumido02; }
			set
			{
				_DescVarianteResumido02 = value;
			}
		}

		[DataMember(Name = "DescVarianteResumido03", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Desc Variante Resumido 03", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_03")]
		public string DescVarianteResumido03
		{
			get { return _DescVarianteResumido03; }
			set
			{
				_DescVarianteResumido03 = value;
			}
		}

		[DataMember(Name = "DescVarianteResumido04", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Desc Variante Resumido 04", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_04")]
		public string DescVarianteResumido04
		{
			get { return _DescVarianteResumido04; }
			set
			{
				_DescVarianteResumido04 = value;
			}
		}

		[DataMember(Name = "DescVarianteResumido05", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Desc Variante Resumido 05", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_05")]
		public string DescVarianteResumido05
		{
			get { return _DescVarianteResumido05; }
			set
			{
				_DescVarianteResumido05 = value;
			}
		}

		[DataMember(Name = "Filial", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Filial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.FILIAL")]
		public string Filial
		{
			get { return _Filial; }
			set
			{
				_Filial = value;
			}
		}

		[DataMember(Name = "IdArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Id Artigo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO")]
		public int IdArtigo
		{
			get { return _IdArtigo; }
			set
			{
				_IdArtigo = value;
			}
		}

		[DataMember(Name = "IdArtigoVarianteValor01", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Id Artigo Variante Valor 01", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_01")]
		public int? IdArtigoVarianteValor01
		{
			get { return _IdArtigoVarianteValor01; }
			set
			{
				_IdArtigoVarianteValor01 = value;
			}
		}

		[DataMember(Name = "IdArtigoVarianteValor02", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Id Artigo Variante Valor 02", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_02")]
		public int? IdArtigoVarianteValor02
		{
			get { return _IdArtigoVarianteValor02; }
			set
			{
				_IdArtigoVarianteValor02 = value;
			}
		}

		[DataMember(Name = "IdArtigoVarianteValor03", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Id Artigo Variante Valor 03", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_03")]
		public int? IdArtigoVarianteValor03
		{
			get { return _IdArtigoVarianteValor03; }
			set
			{
				_IdArtigoVarianteValor03 = value;
			}
		}

		[DataMember(Name = "IdArtigoVarianteValor04", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Id Artigo Variante Valor 04", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_04")]
		public int? IdArtigoVarianteValor04
		{
			get { return _IdArtigoVarianteValor04; }
			set
			{
				_IdArtigoVarianteValor04 = value;
			}
		}

		[DataMember(Name = "IdArtigoVarianteValor05", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Id Artigo Variante Valor 05", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_05")]
		public int? IdArtigoVarianteValor05
		{
			get { return _IdArtigoVarianteValor05; }
			set
			{
				_IdArtigoVarianteValor05 = value;
			}
		}

		[DataMember(Name = "IdSku", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Id Sku", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_SKU")]
		public int? IdSku
		{
			get { return _IdSku; }
			set
			{
				_IdSku = value;
			}
		}

		[DataMember(Name = "IdSkuWeb", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Id Sku Web", Description = "", Order = 26, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_SKU_WEB")]
		public string IdSkuWeb
		{
			get { return _IdSkuWeb; }
			set
			{
				_IdSkuWeb = value;
			}
		}

		[DataMember(Name = "IdTabPreco", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Id Tab Preco", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_TAB_PRECO")]
		public int? IdTabPreco
		{
			get { return _IdTabPreco; }
			set
			{
				_IdTabPreco = value;
			}
		}

		[DataMember(Name = "LimiteDesconto", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Limite Desconto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.LIMITE_DESCONTO")]
		public decimal? LimiteDesconto
		{
			get { return _LimiteDesconto; }
			set
			{
				_LimiteDesconto = value;
			}
		}

		[DataMember(Name = "Loja", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.LOJA")]
		public string Loja
		{
			get { return _Loja; }
			set
			{
				_Loja = value;
			}
		}

		[DataMember(Name = "LxEmbalagem", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public int LxEmbalagem
		{
			get { return _LxEmbalagem; }
			set
			{
				_LxEmbalagem = value;
			}
		}

		[DataMember(Name = "Peso", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Peso", Description = "", Order = 31, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.PESO")]
		public decimal? Peso
		{
			get { return _Peso; }
			set
			{
				_Peso = value;
			}
		}

		[DataMember(Name = "Preco", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Preço", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.PRECO")]
		public decimal? Preco
		{
			get { return _Preco; }
			set
			{
				_Preco = value;
			}
		}

		[DataMember(Name = "PrecoOriginal", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Preco Original", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.PRECO_ORIGINAL")]
		public decimal? PrecoOriginal
		{
			get { return _PrecoOriginal; }
			set
			{
				_PrecoOriginal = value;
			}
		}

		[DataMember(Name = "StkSaldoQtde", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Estoque", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.STK_SALDO_QTDE")]
		public decimal? StkSaldoQtde
		{
			get { return _StkSaldoQtde; }
			set
			{
				_StkSaldoQtde = value;
			}
		}

		[DataMember(Name = "Tamanho", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Tamanho", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.TAMANHO")]
		public int Tamanho
		{
			get { return _Tamanho; }
			set
			{
				_Tamanho = value;
			}
		}

		[DataMember(Name = "UidDocumento", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Uid Documento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.UID_DOCUMENTO")]
		public string UidDocumento
		{
			get { return _UidDocumento; }
			set
			{
				_UidDocumento = value;
			}
		}

		[DataMember(Name = "VariaPreco", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Varia Preco", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.VARIA_PRECO")]
		public bool VariaPreco
		{
			get { return _VariaPreco; }
			set
			{
				_VariaPreco = value;
			}
		}

		/// <summary>
		/// IdItemKit is the only [Key] member. It identifies the entity in RIA change tracking and
		/// is also the value LoadParent searches on.
		/// </summary>
		[DataMember(Name = "IdItemKit", EmitDefaultValue = true)]
		[XmlAttribute()]
				[Key]
[Editable(true)]
[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "1")]
		public int IdItemKit
		{
			get { return _IdItemKit; }
			set
			{
				_IdItemKit = value;
			}
		}

		[DataMember(Name = "ControlaSerial", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Controla Serial", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.CONTROLA_SERIAL")]
		public bool? ControlaSerial
		{
			get { return _ControlaSerial; }
			set
			{
				_ControlaSerial = value;
			}
		}

		[DataMember(Name = "GrupoProduto", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string GrupoProduto
		{
			get { return _GrupoProduto; }
			set
			{
				_GrupoProduto = value;
			}
		}

		[DataMember(Name = "SubgrupoProduto", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string SubgrupoProduto
		{
			get { return _SubgrupoProduto; }
			set
			{
				_SubgrupoProduto = value;
			}
		}

		[DataMember(Name = "Colecao", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string Colecao
		{
			get { return _Colecao; }
			set
			{
				_Colecao = value;
			}
		}

		[DataMember(Name = "LxHash", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxHash
		{
			get { return _LxHash; }
			set
			{
				_LxHash = value;
			}
		}

		[DataMember(Name = "Fabricante", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string Fabricante
		{
			get { return _Fabricante; }
			set
			{
				_Fabricante = value;
			}
		}

		[DataMember(Name = "Linha", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string Linha
		{
			get { return _Linha; }
			set
			{
				_Linha = value;
			}
		}

		[DataMember(Name = "Griffe", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string Griffe
		{
			get { return _Griffe; }
			set
			{
				_Griffe = value;
			}
		}

		[DataMember(Name = "CodCategoria", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string CodCategoria
		{
			get { return _CodCategoria; }
			set
			{
				_CodCategoria = value;
			}
		}

		[DataMember(Name = "CodSubcategoria", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string CodSubcategoria
		{
			get { return _CodSubcategoria; }
			set
			{
				_CodSubcategoria = value;
			}
		}

		[DataMember(Name = "QtdeItemKit", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public int QtdeItemKit
		{
			get { return _QtdeItemKit; }
			set
			{
				_QtdeItemKit = value;
			}
		}

		[DataMember(Name = "Aliquota", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "Aliquota", Description = "", Order = 31, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public decimal? Aliquota
		{
			get { return _Aliquota; }
			set
			{
				_Aliquota = value;
			}
		}

		[DataMember(Name = "IdSkuPreco", EmitDefaultValue = true)]
		[XmlAttribute()]
[Editable(true)]
[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public int? IdSkuPreco
		{
			get { return _IdSkuPreco; }
			set
			{
				_IdSkuPreco = value;
			}
		}

		#endregion Primitive Properties

		#region Unique Key Property

				/// <summary>
				/// Holds the parent's EntityUniqueKey for the association below. Guid.Empty means
				/// no parent has been linked.
				/// </summary>
				[DataMember(Name = "EntityParentUniqueKey", EmitDefaultValue = true)]
		[XmlAttribute()]
		[RoundtripOriginal]
		[Editable(true)]
		public Guid EntityParentUniqueKey
		{
			get;
			set;
		}
		#endregion Unique Key Property
		#region Composition Reference Properties

				/// <summary>
				/// Include makes RIA send the parent barcode record together with this item when it
				/// is loaded.
				/// </summary>
				[DataMember(Name = "CodBarraStkPreco", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Include()]
		[Display(AutoGenerateField = false)]
		[XmlIgnore()]
		[SoapIgnore()]
				[Association("FK_CodBarraStkPreco_CodBarraItensKit", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
		public CodBarraStkPreco CodBarraStkPreco
		{
			get { return this._CodBarraStkPreco; }
			set
			{
				// Assigning the same instance again is a no-op. Assigning a different parent does
				// not update EntityParentUniqueKey.
				if (!ReferenceEquals(this._CodBarraStkPreco, value))
				{
					this._CodBarraStkPreco = value;
				}
			}
		}

		#endregion Composition Reference Properties

		#region Change State Property

				/// <summary>
				/// Serialized without an explicit name, so the contract name follows the property
				/// name. Renaming the property changes the wire format.
				/// </summary>
				[DataMember()]
		public string ChangeState
		{
			// "N" is the initial and reset value. Other states are set by callers, and no value is
			// validated here.
			get
			{
				return _changeState;
			}
			set
			{
				_changeState = value;
			}
		}

		#endregion Change State Property
	}
}
