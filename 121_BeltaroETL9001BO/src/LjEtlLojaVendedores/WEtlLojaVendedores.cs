using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using Beltaro.Business.Tools;
using System.Transactions;
using Beltaro.POS9531.EDM;
using Beltaro.Data;

using Beltaro.ETL9001.BO.LjEtlLojaVendedores;

namespace Beltaro.ETL9001.BO.LjEtlLojaVendedores
{
	/// <summary>
	/// Business Object of the class WEtlLojaVendedores
	/// </summary>
    [FunctionalPoint(ClassDescription = @" ", DisplayName = @"", SizeGridConfigurations = @"", ReplicationKey = @"", CompositionHierarchy = @"WEtlLojaVendedores", IsOlap = @"false", IsAggregationView = @"false", ForceAggregationPaging = @"false", HasLocalResultEntityAdapters = @"false", LoadDetailsOnDemand = @"true", TemporaryKeyName = @"", ReadOnly = @"false", SubQueryInfo = @"", EdmEntityName = @"W_ETL_LOJA_VENDEDORES", EdmParentEntityName = @"", IsIQueryable = @"true")]
    [InjectClientsideCodeAttribute("GetIdentity", @"
            if (_vendedor == null) _vendedor =  String.Empty;")]
	[DataContract(IsReference = false, Name = @"WEtlLojaVendedores")]
    [BeltaroPublicationView(PrimaryKeys = "W_ETL_LOJA_VENDEDORES.VENDEDOR", IsUpdatable = false, EdmName="Beltaro.POS9531.EDM.POS9531")]
	[Serializable()]
	public class WEtlLojaVendedores : Entity 
    {
		#region Class attributes
		
		/// <summary>
		/// Attribute _AcessoGerencial
		/// </summary>
		private bool _AcessoGerencial;
		/// <summary>
		/// Attribute _Cep
		/// </summary>
		private string _Cep;
		/// <summary>
		/// Attribute _Checksum
		/// </summary>
		private string _Checksum;
		/// <summary>
		/// Attribute _Cidade
		/// </summary>
		private string _Cidade;
		/// <summary>
		/// Attribute _CodigoFilial
		/// </summary>
		private string _CodigoFilial;
		/// <summary>
		/// Attribute _Comissao
		/// </summary>
		private decimal? _Comissao;
		/// <summary>
		/// Attribute _ComissaoClienteAusente
		/// </summary>
		private decimal? _ComissaoClienteAusente;
		/// <summary>
		/// Attribute _Complemento
		/// </summary>
		private string _Complemento;
		/// <summary>
		/// Attribute _Cpf
		/// </summary>
		private string _Cpf;
		/// <summary>
		/// Attribute _DataAtivacao
		/// </summary>
		private DateTime? _DataAtivacao;
		/// <summary>
		/// Attribute _DataDesativacao
		/// </summary>
		private DateTime? _DataDesativacao;
		/// <summary>
		/// Attribute _DataParaTransferencia
		/// </summary>
		private DateTime? _DataParaTransferencia;
		/// <summary>
		/// Attribute _DescCargo
		/// </summary>
		private string _DescCargo;
		/// <summary>
		/// Attribute _Email
		/// </summary>
		private string _Email;
		/// <summary>
		/// Attribute _Empresa
		/// </summary>
		private int? _Empresa;
		/// <summary>
		/// Attribute _Endereco
		/// </summary>
		private string _Endereco;
		/// <summary>
		/// Attribute _Gerente
		/// </summary>
		private string _Gerente;
		/// <summary>
		/// Attribute _IdPerfil
		/// </summary>
		private int? _IdPerfil;
		/// <summary>
		/// Attribute _IdVendedor
		/// </summary>
		private int? _IdVendedor;
		/// <summary>
		/// Attribute _LxStatusVendedor
		/// </summary>
		private int _LxStatusVendedor;
		/// <summary>
		/// Attribute _NomeVendedor
		/// </summary>
		private string _NomeVendedor;
		/// <summary>
		/// Attribute _OperaCaixa
		/// </summary>
		private bool _OperaCaixa;
		/// <summary>
		/// Attribute _Rg
		/// </summary>
		private string _Rg;
		/// <summary>
		/// Attribute _Senha
		/// </summary>
		private string _Senha;
		/// <summary>
		/// Attribute _Telefone
		/// </summary>
		private string _Telefone;
		/// <summary>
		/// Attribute _Uf
		/// </summary>
		private string _Uf;
		/// <summary>
		/// Attribute _Vendedor
		/// </summary>
		private string _Vendedor;
		/// <summary>
		/// Attribute _VendedorApelido
		/// </summary>
		private string _VendedorApelido;
		
		
		/// <summary>
		/// Attribute _FiltroRep
		/// </summary>
		private string _FiltroRep;
		
		/// <summary>
		/// Attribute _TabelaRep
		/// </summary>
		private string _TabelaRep;
		#endregion
		
		#region Visual State Rules members
		private VisualStateRule _AcessoGerencialStateRule;
		private VisualStateRule _CepStateRule;
		private VisualStateRule _ChecksumStateRule;
		private VisualStateRule _CidadeStateRule;
		private VisualStateRule _CodigoFilialStateRule;
		private VisualStateRule _ComissaoStateRule;
		private VisualStateRule _ComissaoClienteAusenteStateRule;
		private VisualStateRule _ComplementoStateRule;
		private VisualStateRule _CpfStateRule;
		private VisualStateRule _DataAtivacaoStateRule;
		private VisualStateRule _DataDesativacaoStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _DescCargoStateRule;
		private VisualStateRule _EmailStateRule;
		private VisualStateRule _EmpresaStateRule;
		private VisualStateRule _EnderecoStateRule;
		private VisualStateRule _GerenteStateRule;
		private VisualStateRule _IdPerfilStateRule;
		private VisualStateRule _IdVendedorStateRule;
		private VisualStateRule _LxStatusVendedorStateRule;
		private VisualStateRule _NomeVendedorStateRule;
		private VisualStateRule _OperaCaixaStateRule;
		private VisualStateRule _RgStateRule;
		private VisualStateRule _SenhaStateRule;
		private VisualStateRule _TelefoneStateRule;
		private VisualStateRule _UfStateRule;
		private VisualStateRule _VendedorStateRule;
		private VisualStateRule _VendedorApelidoStateRule;
		
		
		private VisualStateRule _FiltroRepStateRule;
		private VisualStateRule _TabelaRepStateRule;
		#endregion
		
		#region Metadata Maps
		/// <summary>
		/// CreateMetaDataMaps
		/// </summary>
		/// <returns></returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
			// The base list may already hold an entry for this entity set. The entry is reused if
			// found and created only when missing.
			List<EdmEntityMetaData> list = base.CreateMetaDataMaps();
			// The set name must match QualifiedEntitySetName exactly, including the "POS9531."
			// prefix, or a second entry is created.
			EdmEntityMetaData item = list.Where(e => e.QualifiedEntitySetName == "POS9531.W_ETL_LOJA_VENDEDORES").FirstOrDefault();
			if (item == null)
			{
				// CheckExistence is false for this read-only view entry.
				item = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.POS9531.EDM.W_ETL_LOJA_VENDEDORES),
					QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				};
				// The new entry is added before the property maps are filled, so it is the same
				// instance whose PropertiesMap is populated below.
				list.Add(item);
			}
			// Each map ties a business property (Source) to a view column (Target). The maps are
			// appended unconditionally, so calling this twice on a shared list adds duplicate
			// maps.
			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"Rg",
				Target = @"RG",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"Uf",
				Target = @"UF",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"Cep",
				Target = @"CEP",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"Cpf",
				Target = @"CPF",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"Email",
				Target = @"EMAIL",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"Senha",
				Target = @"SENHA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"Cidade",
				Target = @"CIDADE",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"Empresa",
				Target = @"EMPRESA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"Gerente",
				Target = @"GERENTE",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"Checksum",
				Target = @"CHECKSUM",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"Comissao",
				Target = @"COMISSAO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"Endereco",
				Target = @"ENDERECO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"Telefone",
				Target = @"TELEFONE",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"Vendedor",
				Target = @"VENDEDOR",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"IdPerfil",
				Target = @"ID_PERFIL",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"DescCargo",
				Target = @"DESC_CARGO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"Complemento",
				Target = @"COMPLEMENTO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"IdVendedor",
				Target = @"ID_VENDEDOR",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"OperaCaixa",
				Target = @"OPERA_CAIXA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"CodigoFilial",
				Target = @"CODIGO_FILIAL",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"DataAtivacao",
				Target = @"DATA_ATIVACAO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"NomeVendedor",
				Target = @"NOME_VENDEDOR",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"AcessoGerencial",
				Target = @"ACESSO_GERENCIAL",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"DataDesativacao",
				Target = @"DATA_DESATIVACAO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"VendedorApelido",
				Target = @"VENDEDOR_APELIDO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"LxStatusVendedor",
				Target = @"LX_STATUS_VENDEDOR",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"DataParaTransferencia",
				Target = @"DATA_PARA_TRANSFERENCIA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			item.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = @"ComissaoClienteAusente",
				Target = @"COMISSAO_CLIENTE_AUSENTE",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9531.W_ETL_LOJA_VENDEDORES",
				RelationPropertyName = "W_ETL_LOJA_VENDEDORES",
			});			
			// The returned list contains the base maps plus this entity's entry.
			return list;
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// </summary>
		[RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [Display(Name = @"Acesso Gerencial", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "AcessoGerencial", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.FunctionalPoint(Precision = @"0:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"false", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"CheckBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.ACESSO_GERENCIAL")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.ACESSO_GERENCIAL")]
        [Editable(true)]
		public bool AcessoGerencial
		{
			// AcessoGerencial is a non-nullable bool, so an unset value reads as false rather than
			// missing.
			get { return _AcessoGerencial; }
			set { 
				// The setter skips validation and notifications when the value is unchanged, so
				// re-assigning the same value raises no events. Every data property below follows
				// this pattern.
				if (_AcessoGerencial != value)
				{
					// Validation runs before the changing notification and the assignment. If
					// validation throws, the field keeps its old value and no events fire.
					ValidateProperty("AcessoGerencial", value);
					// Changing and changed events bracket the write, so listeners see the old
					// value during Changing and the new one during Changed.
					RaiseDataMemberChanging("AcessoGerencial");
					_AcessoGerencial = value;
					RaiseDataMemberChanged("AcessoGerencial");
				}
			}
		}
		
		/// <summary>
		/// </summary>
		[BeltaroStringLength(9)]
		[RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Cep", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[DataMember(Name = "Cep", EmitDefaultValue = true)]
		[Beltaro.Tools.FunctionalPoint(Precision = @"9:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.CEP")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.CEP")]
		public string Cep
		{
			get { return _Cep; }
			set { 
				if (_Cep != value)
				{
					ValidateProperty("Cep", value);
					RaiseDataMemberChanging("Cep");
					_Cep = value;
					RaiseDataMemberChanged("Cep");
				}
			}
		}
		
		/// <summary>
		/// </summary>
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Checksum", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(128)]
		[Beltaro.Tools.FunctionalPoint(Precision = @"128:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.CHECKSUM")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.CHECKSUM")]
		[DataMember(Name = "Checksum", EmitDefaultValue = true)]
		public string Checksum
		{
			get { return _Checksum; }
			set { 
				if (_Checksum != value)
				{
					ValidateProperty("Checksum", value);
					RaiseDataMemberChanging("Checksum");
					_Checksum = value;
					RaiseDataMemberChanged("Checksum");
				}
			}
		}
		
		/// <summary>
		/// </summary>
		[RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [Display(Name = @"Cidade", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[DataMember(Name = "Cidade", EmitDefaultValue = true)]
		[BeltaroStringLength(35)]
		[Beltaro.Tools.FunctionalPoint(Precision = @"35:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.CIDADE")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.CIDADE")]
        [Editable(true)]
		public string Cidade
		{
			get { return _Cidade; }
			set { 
				if (_Cidade != value)
				{
					ValidateProperty("Cidade", value);
					RaiseDataMemberChanging("Cidade");
					_Cidade = value;
					RaiseDataMemberChanged("Cidade");
				}
			}
		}
		
		/// <summary>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.CODIGO_FILIAL")]
		[XmlAttribute()]
        [Display(Name = @"Codigo Filial", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(6)]
		[Beltaro.Tools.FunctionalPoint(Precision = @"6:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"false", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.CODIGO_FILIAL")]
		[DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [Editable(true)]
		public string CodigoFilial
		{
			get { return _CodigoFilial; }
			set { 
				if (_CodigoFilial != value)
				{
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		
		/// <summary>
		/// </summary>
		[Display(Name = @"Comissao", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute()]
		[DataMember(Name = "Comissao", EmitDefaultValue = true)]
		[RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint(Precision = @"8:5", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"N5", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.COMISSAO")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.COMISSAO")]
        [Editable(true)]
		public decimal? Comissao
		{
			get { return _Comissao; }
			set { 
				if (_Comissao != value)
				{
					ValidateProperty("Comissao", value);
					RaiseDataMemberChanging("Comissao");
					_Comissao = value;
					RaiseDataMemberChanged("Comissao");
				}
			}
		}
		
		/// <summary>
		/// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Comissao Cliente Ausente", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint(Precision = @"8:5", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"N5", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.COMISSAO_CLIENTE_AUSENTE")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.COMISSAO_CLIENTE_AUSENTE")]
		[DataMember(Name = "ComissaoClienteAusente", EmitDefaultValue = true)]
		public decimal? ComissaoClienteAusente
		{
			get { return _ComissaoClienteAusente; }
			set { 
				if (_ComissaoClienteAusente != value)
				{
					ValidateProperty("ComissaoClienteAusente", value);
					RaiseDataMemberChanging("ComissaoClienteAusente");
					_ComissaoClienteAusente = value;
					RaiseDataMemberChanged("ComissaoClienteAusente");
				}
			}
		}
		
		/// <summary>
		/// </summary>
		[DataMember(Name = "Complemento", EmitDefaultValue = true)]
		[Editable(true)]
        [Display(Name = @"Complemento", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(10)]
		[Beltaro.Tools.FunctionalPoint(Precision = @"10:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.COMPLEMENTO")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.COMPLEMENTO")]
        [XmlAttribute()]
		public string Complemento
		{
			get { return _Complemento; }
			set { 
				if (_Complemento != value)
				{
					ValidateProperty("Complemento", value);
					RaiseDataMemberChanging("Complemento");
					_Complemento = value;
					RaiseDataMemberChanged("Complemento");
				}
			}
		}
		
		/// <summary>
		/// </summary>
		[RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [Display(Name = @"Cpf", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[DataMember(Name = "Cpf", EmitDefaultValue = true)]
		[BeltaroStringLength(19)]
		[Beltaro.Tools.FunctionalPoint(Precision = @"19:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.CPF")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.CPF")]
        [Editable(true)]
		public string Cpf
		{
			get { return _Cpf; }
			set { 
				if (_Cpf != value)
				{
					ValidateProperty("Cpf", value);
					RaiseDataMemberChanging("Cpf");
					_Cpf = value;
					RaiseDataMemberChanged("Cpf");
				}
			}
		}
		
		/// <summary>
		/// </summary>
		[DataMember(Name = "DataAtivacao", EmitDefaultValue = true)]
		[Editable(true)]
        [Display(Name = @"Data Ativacao", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint(Precision = @"10:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"d", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"DateTimeTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.DATA_ATIVACAO")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.DATA_ATIVACAO")]
        [XmlAttribute()]
		public DateTime? DataAtivacao
		{
			get { return _DataAtivacao; }
			set { 
				if (_DataAtivacao != value)
				{
					ValidateProperty("DataAtivacao", value);
					RaiseDataMemberChanging("DataAtivacao");
					_DataAtivacao = value;
					RaiseDataMemberChanged("DataAtivacao");
				}
			}
		}
		
		/// <summary>
		/// </summary>
		[RoundtripOriginalAttribute()]
        [Editable(true)]
        [Display(Name = @"Data Desativacao", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[DataMember(Name = "DataDesativacao", EmitDefaultValue = true)]
		[Beltaro.Tools.FunctionalPoint(Precision = @"10:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"d", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"DateTimeTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.DATA_DESATIVACAO")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.DATA_DESATIVACAO")]
        [XmlAttribute()]
		public DateTime? DataDesativacao
		{
			get { return _DataDesativacao; }
			set { 
				if (_DataDesativacao != value)
				{
					ValidateProperty("DataDesativacao", value);
					RaiseDataMemberChanging("DataDesativacao");
					_DataDesativacao = value;
					RaiseDataMemberChanged("DataDesativacao");
				}
			}
		}
		
		/// <summary>
		/// </summary>
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Data Para Transferencia", Description = @"", Order = 12, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint(Precision = @"10:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"d", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"DateTimeTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.DATA_PARA_TRANSFERENCIA")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.DATA_PARA_TRANSFERENCIA")]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		public DateTime? DataParaTransferencia
		{
			get { return _DataParaTransferencia; }
			set { 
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
		/// </summary>
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name = @"Desc Cargo", Description = @"", Order = 13, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(20)]
		[Beltaro.Tools.FunctionalPoint(Precision = @"20:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.DESC_CARGO")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.DESC_CARGO")]
		[DataMember(Name = "DescCargo", EmitDefaultValue = true)]
		public string DescCargo
		{
			get { return _DescCargo; }
			set { 
				if (_DescCargo != value)
				{
					ValidateProperty("DescCargo", value);
					RaiseDataMemberChanging("DescCargo");
					_DescCargo = value;
					RaiseDataMemberChanged("DescCargo");
				}
			}
		}
		
		/// <summary>
		/// </summary>
		[Editable(true)]
        [XmlAttribute()]
        [Display(Name = @"Email", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(250)]
		[Beltaro.Tools.FunctionalPoint(Precision = @"250:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.EMAIL")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.EMAIL")]
		[DataMember(Name = "Email", EmitDefaultValue = true)]
		public string Email
		{
			get { return _Email; }
			set { 
				if (_Email != value)
				{
					ValidateProperty("Email", value);
					RaiseDataMemberChanging("Email");
					_Email = value;
					RaiseDataMemberChanged("Email");
				}
			}
		}
		
		/// <summary>
		/// </summary>
		[DataMember(Name = "Empresa", EmitDefaultValue = true)]
		[Beltaro.Tools.FunctionalPoint(Precision = @"12:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.EMPRESA")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.EMPRESA")]
		[RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Empresa", Description = @"", Order = 15, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public int? Empresa
		{
			get { return _Empresa; }
			set { 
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
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.ENDERECO")]
        [Editable(true)]
		[DataMember(Name = "Endereco", EmitDefaultValue = true)]
		[XmlAttribute()]
		[RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint(Precision = @"90:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.ENDERECO")]
        [Display(Name = @"Endereco", Description = @"", Order = 15, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(90)]
		public string Endereco
		{
			get { return _Endereco; }
			set { 
				if (_Endereco != value)
				{
					ValidateProperty("Endereco", value);
					RaiseDataMemberChanging("Endereco");
					_Endereco = value;
					RaiseDataMemberChanged("Endereco");
				}
			}
		}
		
		/// <summary>
		/// </summary>
        [XmlAttribute()]
		[DataMember(Name = "Gerente", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = @"Gerente", Description = @"", Order = 16, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(1)]
		[Beltaro.Tools.FunctionalPoint(Precision = @"1:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.GERENTE")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.GERENTE")]
		public string Gerente
		{
			get { return _Gerente; }
			set { 
				if (_Gerente != value)
				{
					ValidateProperty("Gerente", value);
					RaiseDataMemberChanging("Gerente");
					_Gerente = value;
					RaiseDataMemberChanged("Gerente");
				}
			}
		}
		
		/// <summary>
		/// </summary>
        [Editable(true)]
		[DataMember(Name = "IdPerfil", EmitDefaultValue = true)]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.ID_PERFIL")]
        [Display(Name = @"Id Perfil", Description = @"", Order = 17, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint(Precision = @"12:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.ID_PERFIL")]
		public int? IdPerfil
		{
			get { return _IdPerfil; }
			set { 
				if (_IdPerfil != value)
				{
					ValidateProperty("IdPerfil", value);
					RaiseDataMemberChanging("IdPerfil");
					_IdPerfil = value;
					RaiseDataMemberChanged("IdPerfil");
				}
			}
		}
		
		/// <summary>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.ID_VENDEDOR")]
		[DataMember(Name = "IdVendedor", EmitDefaultValue = true)]
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Vendedor", Description = @"", Order = 18, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint(Precision = @"12:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.ID_VENDEDOR")]
		public int? IdVendedor
		{
			get { return _IdVendedor; }
			set { 
				if (_IdVendedor != value)
				{
					ValidateProperty("IdVendedor", value);
					RaiseDataMemberChanging("IdVendedor");
					_IdVendedor = value;
					RaiseDataMemberChanged("IdVendedor");
				}
			}
		}
		
		/// <summary>
		/// </summary>
		[Display(Name = @"Lx Status Vendedor", Description = @"", Order = 19, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.LX_STATUS_VENDEDOR")]
		[DataMember(IsRequired = true, Name = "LxStatusVendedor", EmitDefaultValue = true)]
		[XmlAttribute()]
        [Editable(true)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.FunctionalPoint(Precision = @"12:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"false", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.LX_STATUS_VENDEDOR")]
		public int LxStatusVendedor
		{
			// LxStatusVendedor is a non-nullable int. An unset value is 0, not null.
			get { return _LxStatusVendedor; }
			set { 
				if (_LxStatusVendedor != value)
				{
					ValidateProperty("LxStatusVendedor", value);
					RaiseDataMemberChanging("LxStatusVendedor");
					_LxStatusVendedor = value;
					RaiseDataMemberChanged("LxStatusVendedor");
				}
			}
		}
		
		/// <summary>
		/// </summary>
		[DataMember(IsRequired = true, Name = "NomeVendedor", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.NOME_VENDEDOR")]
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Nome Vendedor", Description = @"", Order = 20, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(40)]
		[Beltaro.Tools.FunctionalPoint(Precision = @"40:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"false", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.NOME_VENDEDOR")]
		public string NomeVendedor
		{
			get { return _NomeVendedor; }
			set { 
				if (_NomeVendedor != value)
				{
					ValidateProperty("NomeVendedor", value);
					RaiseDataMemberChanging("NomeVendedor");
					_NomeVendedor = value;
					RaiseDataMemberChanged("NomeVendedor");
				}
			}
		}
		
		/// <summary>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.OPERA_CAIXA")]
		[DataMember(IsRequired = true, Name = "OperaCaixa", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = @"Opera Caixa", Description = @"", Order = 21, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.FunctionalPoint(Precision = @"0:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"false", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"CheckBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.OPERA_CAIXA")]
		public bool OperaCaixa
		{
			get { return _OperaCaixa; }
			set { 
				if (_OperaCaixa != value)
				{
					ValidateProperty("OperaCaixa", value);
					RaiseDataMemberChanging("OperaCaixa");
					_OperaCaixa = value;
					RaiseDataMemberChanged("OperaCaixa");
				}
			}
		}
		
		/// <summary>
		/// </summary>
		[Beltaro.Tools.FunctionalPoint(Precision = @"19:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.RG")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.RG")]
        [DataMember(Name = "Rg", EmitDefaultValue = true)]
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Rg", Description = @"", Order = 22, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(19)]
		public string Rg
		{
			get { return _Rg; }
			set { 
				if (_Rg != value)
				{
					ValidateProperty("Rg", value);
					RaiseDataMemberChanging("Rg");
					_Rg = value;
					RaiseDataMemberChanged("Rg");
				}
			}
		}
		
		/// <summary>
		/// </summary>
        [Editable(true)]
		[Beltaro.Tools.FunctionalPoint(Precision = @"256:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"EditBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.SENHA")]
		[DataMember(Name = "Senha", EmitDefaultValue = true)]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.SENHA")]
        [Display(Name = @"Senha", Description = @"", Order = 23, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(256)]
		public string Senha
		{
			// Senha is mapped to the SENHA column and is serialized like any other data member.
			get { return _Senha; }
			set { 
				if (_Senha != value)
				{
					ValidateProperty("Senha", value);
					RaiseDataMemberChanging("Senha");
					_Senha = value;
					RaiseDataMemberChanged("Senha");
				}
			}
		}
		
		/// <summary>
		/// </summary>
		[DataMember(Name = "Telefone", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.TELEFONE")]
		[Display(Name = @"Telefone", Description = @"", Order = 24, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(Precision = @"10:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.TELEFONE")]
        [Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(10)]
		public string Telefone
		{
			get { return _Telefone; }
			set { 
				if (_Telefone != value)
				{
					ValidateProperty("Telefone", value);
					RaiseDataMemberChanging("Telefone");
					_Telefone = value;
					RaiseDataMemberChanged("Telefone");
				}
			}
		}

        /// <summary>
        /// 
        /// </summary>
        [DataMember(Name = "Uf", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.UF")]
		[Beltaro.Tools.FunctionalPoint(Precision = @"18:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.UF")]
        [Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(18)]
		[Display(Name = @"Uf", Description = @"", Order = 25, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public string Uf
		{
			get { return _Uf; }
			set { 
				if (_Uf != value)
				{
					ValidateProperty("Uf", value);
					RaiseDataMemberChanging("Uf");
					_Uf = value;
					RaiseDataMemberChanged("Uf");
				}
			}
		}
		
		/// <summary>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.VENDEDOR")]
		[Display(Name = @"Vendedor", Description = @"", Order = 26, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "Vendedor", EmitDefaultValue = true)]
		[XmlAttribute()]
        [Editable(true)]
		[RoundtripOriginalAttribute()]
		[Key()]
		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(4)]
		[Beltaro.Tools.FunctionalPoint(Precision = @"4:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"true", IsNull = @"false", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.VENDEDOR")]
		public string Vendedor
		{
			get { 
				// A null key is turned into an empty string on read, the same normalization the
				// injected client code applies in GetIdentity. The field is written directly, so
				// no change events are raised for this.
				if(_Vendedor.IsNullOrEmpty()) 
				{
					_Vendedor=String.Empty;
				}
				return _Vendedor; 
			}
			set { 
				// The comparison uses the raw field, not the getter. Assigning null while the
				// field is still null is therefore a no-op, and no validation runs.
				if (_Vendedor != value)
				{
					ValidateProperty("Vendedor", value);
					RaiseDataMemberChanging("Vendedor");
					// This is the only key column (IsKey in the metadata map and [Key] here).
					// Changing it changes the entity's identity and its FiltroRep join value.
					_Vendedor = value;
					RaiseDataMemberChanged("Vendedor");
				}
			}
		}
		
		/// <summary>
		/// </summary>
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "W_ETL_LOJA_VENDEDORES.VENDEDOR_APELIDO")]
		[Display(Name = @"Vendedor Apelido", Description = @"", Order = 27, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "VendedorApelido", EmitDefaultValue = true)]
        [Editable(true)]
		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.FunctionalPoint(Precision = @"25:0", IsEditable = @"true", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"false", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"W_ETL_LOJA_VENDEDORES.VENDEDOR_APELIDO")]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(25)]
		public string VendedorApelido
		{
			// VendedorApelido is required and limited to 25 characters, while the plain setter
			// does not enforce this until validation runs.
			get { return _VendedorApelido; }
			set { 
				if (_VendedorApelido != value)
				{
					ValidateProperty("VendedorApelido", value);
					RaiseDataMemberChanging("VendedorApelido");
					_VendedorApelido = value;
					RaiseDataMemberChanged("VendedorApelido");
				}
			}
		}
		
		
		/// <summary>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "\"VENDEDOR=\" + W_ETL_LOJA_VENDEDORES.VENDEDOR")]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
		[XmlAttribute()]
		[RoundtripOriginalAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(Precision = @"0", IsEditable = @"false", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"false", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"true", FilterDataKey = @"'VENDEDOR=' + W_ETL_LOJA_VENDEDORES.VENDEDOR")]
		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
		public string FiltroRep
		{
			// The value is computed on publication as "VENDEDOR=" followed by the VENDEDOR key,
			// which gives the repository's FILTRO format. OnSearching joins on this text, so
			// changing the format breaks the incremental match.
			get { return _FiltroRep; }
			set { 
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
		/// </summary>
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
		[RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "\"LOJA_VENDEDORES\"")]
		[XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.FunctionalPoint(Precision = @"0", IsEditable = @"false", CustomMediaTable = @"", NeedRefreshAfterInsert = @"false", NeedRefreshAfterUpdate = @"false", IsAutomaticSequency = @"false", IsNull = @"false", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"true", FilterDataKey = @"'LOJA_VENDEDORES'")]
		public string TabelaRep
		{
			// The value is published as the constant "LOJA_VENDEDORES". It must equal both the
			// TABELA value in the repository and the literal used in OnSearching.
			get { return _TabelaRep; }
			set { 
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
		
		#region RaisePropertyChanged
		/// <summary>
		/// OnPropertyChanged
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only delegates to the base class; notification behaviour is entirely inherited.
			base.OnPropertyChanged(e);
		}
		#endregion
		
		#region Servidor
		
		/// <summary>
		/// </summary>
		public void OnAfterAdd()
        {
        }
		
		/// <summary>
		/// </summary>
		public void OnBeforeDelete()
        {
        }
		#endregion
		#region IBusinessObject
		/// <summary>
		/// Always null for this class. It is excluded from both XML and data-contract
		/// serialization.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl { get { return null; } }
		#endregion
		
		#region VisualStateRule Properties
		
		/// <summary>
		/// State rules are UI-only state, so they are excluded from serialization and raise plain
		/// property-changed notifications rather than data-member change tracking. They are not
		/// validated.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule AcessoGerencialStateRule
		{
			get { return _AcessoGerencialStateRule; }
			set { 
				// Rules are compared by reference, so a different rule instance always raises a
				// notification.
				if (_AcessoGerencialStateRule != value)
				{
					_AcessoGerencialStateRule = value;
					RaisePropertyChanged("AcessoGerencialStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CepStateRule
		{
			get { return _CepStateRule; }
			set { 
				if (_CepStateRule != value)
				{
					_CepStateRule = value;
					RaisePropertyChanged("CepStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ChecksumStateRule
		{
			get { return _ChecksumStateRule; }
			set { 
				if (_ChecksumStateRule != value)
				{
					_ChecksumStateRule = value;
					RaisePropertyChanged("ChecksumStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CidadeStateRule
		{
			get { return _CidadeStateRule; }
			set { 
				if (_CidadeStateRule != value)
				{
					_CidadeStateRule = value;
					RaisePropertyChanged("CidadeStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CodigoFilialStateRule
		{
			get { return _CodigoFilialStateRule; }
			set { 
				if (_CodigoFilialStateRule != value)
				{
					_CodigoFilialStateRule = value;
					RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ComissaoStateRule
		{
			get { return _ComissaoStateRule; }
			set { 
				if (_ComissaoStateRule != value)
				{
					_ComissaoStateRule = value;
					RaisePropertyChanged("ComissaoStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ComissaoClienteAusenteStateRule
		{
			get { return _ComissaoClienteAusenteStateRule; }
			set { 
				if (_ComissaoClienteAusenteStateRule != value)
				{
					_ComissaoClienteAusenteStateRule = value;
					RaisePropertyChanged("ComissaoClienteAusenteStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ComplementoStateRule
		{
			get { return _ComplementoStateRule; }
			set { 
				if (_ComplementoStateRule != value)
				{
					_ComplementoStateRule = value;
					RaisePropertyChanged("ComplementoStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CpfStateRule
		{
			get { return _CpfStateRule; }
			set { 
				if (_CpfStateRule != value)
				{
					_CpfStateRule = value;
					RaisePropertyChanged("CpfStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataAtivacaoStateRule
		{
			get { return _DataAtivacaoStateRule; }
			set { 
				if (_DataAtivacaoStateRule != value)
				{
					_DataAtivacaoStateRule = value;
					RaisePropertyChanged("DataAtivacaoStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataDesativacaoStateRule
		{
			get { return _DataDesativacaoStateRule; }
			set { 
				if (_DataDesativacaoStateRule != value)
				{
					_DataDesativacaoStateRule = value;
					RaisePropertyChanged("DataDesativacaoStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get { return _DataParaTransferenciaStateRule; }
			set { 
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DescCargoStateRule
		{
			get { return _DescCargoStateRule; }
			set { 
				if (_DescCargoStateRule != value)
				{
					_DescCargoStateRule = value;
					RaisePropertyChanged("DescCargoStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EmailStateRule
		{
			get { return _EmailStateRule; }
			set { 
				if (_EmailStateRule != value)
				{
					_EmailStateRule = value;
					RaisePropertyChanged("EmailStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EmpresaStateRule
		{
			get { return _EmpresaStateRule; }
			set { 
				if (_EmpresaStateRule != value)
				{
					_EmpresaStateRule = value;
					RaisePropertyChanged("EmpresaStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule EnderecoStateRule
		{
			get { return _EnderecoStateRule; }
			set { 
				if (_EnderecoStateRule != value)
				{
					_EnderecoStateRule = value;
					RaisePropertyChanged("EnderecoStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule GerenteStateRule
		{
			get { return _GerenteStateRule; }
			set { 
				if (_GerenteStateRule != value)
				{
					_GerenteStateRule = value;
					RaisePropertyChanged("GerenteStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdPerfilStateRule
		{
			get { return _IdPerfilStateRule; }
			set { 
				if (_IdPerfilStateRule != value)
				{
					_IdPerfilStateRule = value;
					RaisePropertyChanged("IdPerfilStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdVendedorStateRule
		{
			get { return _IdVendedorStateRule; }
			set { 
				if (_IdVendedorStateRule != value)
				{
					_IdVendedorStateRule = value;
					RaisePropertyChanged("IdVendedorStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule LxStatusVendedorStateRule
		{
			get { return _LxStatusVendedorStateRule; }
			set { 
				if (_LxStatusVendedorStateRule != value)
				{
					_LxStatusVendedorStateRule = value;
					RaisePropertyChanged("LxStatusVendedorStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule NomeVendedorStateRule
		{
			get { return _NomeVendedorStateRule; }
			set { 
				if (_NomeVendedorStateRule != value)
				{
					_NomeVendedorStateRule = value;
					RaisePropertyChanged("NomeVendedorStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule OperaCaixaStateRule
		{
			get { return _OperaCaixaStateRule; }
			set { 
				if (_OperaCaixaStateRule != value)
				{
					_OperaCaixaStateRule = value;
					RaisePropertyChanged("OperaCaixaStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule RgStateRule
		{
			get { return _RgStateRule; }
			set { 
				if (_RgStateRule != value)
				{
					_RgStateRule = value;
					RaisePropertyChanged("RgStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule SenhaStateRule
		{
			get { return _SenhaStateRule; }
			set { 
				if (_SenhaStateRule != value)
				{
					_SenhaStateRule = value;
					RaisePropertyChanged("SenhaStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TelefoneStateRule
		{
			get { return _TelefoneStateRule; }
			set { 
				if (_TelefoneStateRule != value)
				{
					_TelefoneStateRule = value;
					RaisePropertyChanged("TelefoneStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule UfStateRule
		{
			get { return _UfStateRule; }
			set { 
				if (_UfStateRule != value)
				{
					_UfStateRule = value;
					RaisePropertyChanged("UfStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule VendedorStateRule
		{
			get { return _VendedorStateRule; }
			set { 
				if (_VendedorStateRule != value)
				{
					_VendedorStateRule = value;
					RaisePropertyChanged("VendedorStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule VendedorApelidoStateRule
		{
			get { return _VendedorApelidoStateRule; }
			set { 
				if (_VendedorApelidoStateRule != value)
				{
					_VendedorApelidoStateRule = value;
					RaisePropertyChanged("VendedorApelidoStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FiltroRepStateRule
		{
			get { return _FiltroRepStateRule; }
			set { 
				if (_FiltroRepStateRule != value)
				{
					_FiltroRepStateRule = value;
					RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule TabelaRepStateRule
		{
			get { return _TabelaRepStateRule; }
			set { 
				if (_TabelaRepStateRule != value)
				{
					_TabelaRepStateRule = value;
					RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
		
		#endregion

		
        /// <summary>
        /// Narrows the query during an incremental export so that only sellers listed in the change
        /// repository are returned. The query is replaced through the ref parameter. Outside an
        /// export, or during a full load, the query is left unchanged.
        /// </summary>
        public static void OnSearching(ref IQueryable<WEtlLojaVendedores> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
        {
            // The data context is read from the query's "Context" property by name. The repository
            // join below needs it as ExtendedPOS9531; any other context type yields null here.
            var ctx = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            // Export settings arrive as a search entry named "Exporting". Only the first such
            // entry is used, and without one this method does nothing.
            var extractExportingInfo = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // These defaults apply when there is no export entry. Neither is read in that case,
            // because the filter block below is skipped.
            var isReading = false;
            var take = 0;
            if (!extractExportingInfo.IsNullOrEmpty())
            {
                // CARGA true marks a full load, which keeps every row. The casts unbox directly,
                // so CARGA and PAGINACAO_TAKE must be present with exactly bool and int types, or
                // the cast throws.
                isReading = (bool)extractExportingInfo.GetExpressionValue("CARGA"); //se passar aqui é porque é uma extração, do contrário será NULL
                // The page size limits how many distinct repository groups are joined. A value of
                // 0 makes Take(0) return no groups, so the export then returns no sellers.
                take = (int)extractExportingInfo.GetExpressionValue("PAGINACAO_TAKE");
            }
            // The filter applies only to an export that is not a full load.
            if (!extractExportingInfo.IsNullOrEmpty() && !isReading)
            {
                // The cutoff and version pick the repository snapshot. Entries created after the
                // cutoff, or under another version, are ignored even if they name this table.
                var dtHrLeituraRepositorio = (DateTime)extractExportingInfo.GetExpressionValue("DATA_HORA_CRIACAO");
                var versao = (string)extractExportingInfo.GetExpressionValue("VERSAO");
                // The repository rows are reduced to distinct (FILTRO, TABELA)
                // groups, limited to the page size, and inner-joined on filter text and table
                // name. Only the seller entity is projected. A seller whose filter appears under
                // two ID_ETL_TIPO values matches one group and comes back once. For
                // example, seller "0012" has FiltroRep "VENDEDOR=0012" and TabelaRep
                // "LOJA_VENDEDORES", so it matches repository rows with FILTRO "VENDEDOR=0012" and
                // TABELA "LOJA_VENDEDORES".
                searchDefinition = searchDefinition.Join(
                        ctx.LJ_ETL_REPOSITORIO
                        .Where(entityA0 => ((entityA0.TABELA == "LOJA_VENDEDORES") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio) && (entityA0.VERSAO == versao)))
                        .OrderBy(entityA0 => entityA0.ID)
                        .GroupBy(entityA0 => new
                        {
                            FiltroRep = entityA0.FILTRO,
                            TabelaRep = entityA0.TABELA
                        })
                        .Select(rg0 => new
                        {
                            FILTRO = rg0.Key.FiltroRep,
                            TABELA = rg0.Key.TabelaRep
                        })
                        .Take(take),
                        entity0 => new
                        {
                            FiltroRep = entity0.FiltroRep,
                            TabelaRep = entity0.TabelaRep
                        },
                        entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                        (entity0, entity1) => entity0);
            }
        }
	}
}
