/*
 * Defines a serializable entity for the CADASTRO_CLI_FOR table, mapped by attributes to the
 * POS9531 EDM with NOME_CLIFOR as its primary key, and adds a hook that can narrow its search
 * query during export. Each property reads and writes a private backing field. A write that
 * changes the value validates it, then raises changing and changed notices around the assignment.
 * Next to the backing fields is a set of VisualStateRule fields named after them with a StateRule
 * suffix. OnSearching takes the query by reference. When an "Exporting" search entry asks for an
 * incremental load rather than a full one, it replaces the query with a join against the
 * replication repository, so only records listed there come back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;




namespace Beltaro.ETL9001.BO.LjEtlCadastroCliFor
{
  [Serializable()]
  [System.Runtime.Serialization.DataContract(IsReference = false, Name = "CadastroCliFor")]
  [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlCadastroCliForDomainService:LxStatusRegistro];CompositionHierarchy[CadastroCliFor];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CADASTRO_CLI_FOR];EdmParentEntityName[];IsIQueryable[true]")]
	[InjectClientsideCode("GetIdentity", @"
            if (_nomeClifor == null) _nomeClifor =  String.Empty;")]
	[global::Beltaro.Tools.BeltaroPublicationView (IsUpdatable=true,
                                 EdmName="Beltaro.POS9531.EDM.POS9531",
								 PrimaryKeys="CADASTRO_CLI_FOR.NOME_CLIFOR")]
  public partial class CadastroCliFor : global::Beltaro.Data.Entity
  {
  
    /// <summary>
    /// Backing fields hold the current column values. Nullable types can hold null; value-type
    /// fields such as _Cadastramento, _ChaveLoja or the bool flags start at DateTime.MinValue, 0 or
    /// false until they are set.
    /// </summary>
    private System.Nullable<short> _AgrupamentoItens;

    
    private System.Nullable<System.DateTime> _Aniversario;

    
    private System.Nullable<System.DateTime> _AtualizacaoExportar;

    
    private string _Bairro;

    
    private string _BancoFk;

    
    private System.DateTime _Cadastramento;

    
    private string _Carteira;

    
    private string _CcAgencia;

    
    private string _CcConta;

    
    private string _CcNomeAgencia;

    
    private string _Cep;

    
    private string _CgcCpf;

    
    private int _ChaveLoja;

    
    private string _Cidade;

    
    private string _CliFor;

    
    private string _Cnae;

    
    private string _CobrancaBairro;

    
    private string _CobrancaCep;

    
    private string _CobrancaCgc;

    
    private string _CobrancaCidade;

    
    private string _CobrancaComplemento;

    
    private string _CobrancaDdd;

    
    private string _CobrancaDdi;

    
    private string _CobrancaEndereco;

    
    private string _CobrancaIe;

    
    private string _CobrancaNumero;

    
    private string _CobrancaPais;

    
    private string _CobrancaRazaoSocial;

    
    private string _CobrancaTelefone;

    
    private string _CobrancaUf;

    
    private string _CodClifor;

    
    private string _CodigoContato;

    
    private string _CodMunicipioIbge;

    
    private string _CodMunicipioIbgeCobranca;

    
    private string _CodMunicipioIbgeEntrega;

    
    private string _Complemento;

    
    private string _CtbContaContabil;

    
    private System.Nullable<System.DateTime> _DataExportacao;

    
    private System.Nullable<System.DateTime> _DataParaTransferencia;

    
    private string _Ddd1;

    
    private string _Ddd2;

    
    private string _Dddfax;

    
    private string _Ddi;

    
    private string _Email;

    
    private string _EmailNfe;

    
    private string _Endereco;

    
    private string _EntregaBairro;

    
    private string _EntregaCep;

    
    private string _EntregaCgc;

    
    private string _EntregaCidade;

    
    private string _EntregaComplemento;

    
    private string _EntregaDdd;

    
    private string _EntregaDdi;

    
    private string _EntregaEndereco;

    
    private string _EntregaIe;

    
    private string _EntregaNumero;

    
    private string _EntregaPais;

    
    private string _EntregaRazaoSocial;

    
    private string _EntregaTelefone;

    
    private string _EntregaUf;

    
    private string _Fax;

    
    private System.Nullable<int> _IdClasifClifor;

    
    private System.Nullable<int> _IdExcecaoGrupoFk;

    
    private string _Im;

    
    private string _ImCobranca;

    
    private string _ImEntrega;

    
    private bool _Inativo;

    
    private bool _IndicaCliente;

    
    private System.Nullable<byte> _IndicadorFiscalTerceiroFk;

    
    private bool _IndicaFilial;

    
    private bool _IndicaFornecedor;

    
    private bool _IndRepresentante;

    
    private string _InscricaoSuframa;

    
    private System.Nullable<decimal> _Irrf;

    
    private bool _IsentoIcms;

    
    private bool _IsentoIpi;

    
    /// <summary>
    /// NOME_CLIFOR is the key listed in the class's PrimaryKeys, and the class-level
    /// InjectClientsideCode adds code to GetIdentity that replaces a null name with an empty
    /// string.
    /// </summary>
    private string _NomeClifor;

    
    private string _Numero;

    
    private System.Nullable<short> _NumeroViasFatura;

    
    private string _ObsDeFaturamento;

    
    private string _Pais;

    
    private bool _PjPf;

    
    private string _Ramal1;

    
    private string _Ramal2;

    
    private string _RazaoSocial;

    
    private string _RefAnterior;

    
    private string _RgIe;

    
    private string _StatusEnvio;

    
    private string _Telefone1;

    
    private string _Telefone2;

    
    private string _Uf;

    
    /// <summary>
    /// These two fields share their names with the FiltroRep and TabelaRep members that OnSearching
    /// compares with the repository's FILTRO and TABELA columns, so in an incremental export a
    /// record is returned only when both match.
    /// </summary>
    private string _FiltroRep;

    
    private string _TabelaRep;

	/// <summary>
	/// One VisualStateRule per data field, named after that field with a StateRule suffix.
	/// </summary>
	private Beltaro.Tools.VisualStateRule _AgrupamentoItensStateRule;
		
	private Beltaro.Tools.VisualStateRule _AniversarioStateRule;
		
	private Beltaro.Tools.VisualStateRule _AtualizacaoExportarStateRule;
		
	private Beltaro.Tools.VisualStateRule _BairroStateRule;
		
	private Beltaro.Tools.VisualStateRule _BancoFkStateRule;
		
	private Beltaro.Tools.VisualStateRule _CadastramentoStateRule;
		
	private Beltaro.Tools.VisualStateRule _CarteiraStateRule;
		
	private Beltaro.Tools.VisualStateRule _CcAgenciaStateRule;
		
	private Beltaro.Tools.VisualStateRule _CcContaStateRule;
		
	private Beltaro.Tools.VisualStateRule _CcNomeAgenciaStateRule;
		
	private Beltaro.Tools.VisualStateRule _CepStateRule;
		
	private Beltaro.Tools.VisualStateRule _CgcCpfStateRule;
		
	private Beltaro.Tools.VisualStateRule _ChaveLojaStateRule;
		
	private Beltaro.Tools.VisualStateRule _CidadeStateRule;
		
	private Beltaro.Tools.VisualStateRule _CliForStateRule;
		
	private Beltaro.Tools.VisualStateRule _CnaeStateRule;
		
	private Beltaro.Tools.VisualStateRule _CobrancaBairroStateRule;
		
	private Beltaro.Tools.VisualStateRule _CobrancaCepStateRule;
		
	private Beltaro.Tools.VisualStateRule _CobrancaCgcStateRule;
		
	private Beltaro.Tools.VisualStateRule _CobrancaCidadeStateRule;
		
	private Beltaro.Tools.VisualStateRule _CobrancaComplementoStateRule;
		
	private Beltaro.Tools.VisualStateRule _CobrancaDddStateRule;
		
	private Beltaro.Tools.VisualStateRule _CobrancaDdiStateRule;
		
	private Beltaro.Tools.VisualStateRule _CobrancaEnderecoStateRule;
		
	private Beltaro.Tools.VisualStateRule _CobrancaIeStateRule;
		
	private Beltaro.Tools.VisualStateRule _CobrancaNumeroStateRule;
		
	private Beltaro.Tools.VisualStateRule _CobrancaPaisStateRule;
		
	private Beltaro.Tools.VisualStateRule _CobrancaRazaoSocialStateRule;
		
	private Beltaro.Tools.VisualStateRule _CobrancaTelefoneStateRule;
		
	private Beltaro.Tools.VisualStateRule _CobrancaUfStateRule;
		
	private Beltaro.Tools.VisualStateRule _CodCliforStateRule;
		
	private Beltaro.Tools.VisualStateRule _CodigoContatoStateRule;
		
	private Beltaro.Tools.VisualStateRule _CodMunicipioIbgeStateRule;
		
	private Beltaro.Tools.VisualStateRule _CodMunicipioIbgeCobrancaStateRule;
		
	private Beltaro.Tools.VisualStateRule _CodMunicipioIbgeEntregaStateRule;
		
	private Beltaro.Tools.VisualStateRule _ComplementoStateRule;
		
	private Beltaro.Tools.VisualStateRule _CtbContaContabilStateRule;
		
	private Beltaro.Tools.VisualStateRule _DataExportacaoStateRule;
		
	private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		
	private Beltaro.Tools.VisualStateRule _Ddd1StateRule;
		
	private Beltaro.Tools.VisualStateRule _Ddd2StateRule;
		
	private Beltaro.Tools.VisualStateRule _DddfaxStateRule;
		
	private Beltaro.Tools.VisualStateRule _DdiStateRule;
		
	private Beltaro.Tools.VisualStateRule _EmailStateRule;
		
	private Beltaro.Tools.VisualStateRule _EmailNfeStateRule;
		
	private Beltaro.Tools.VisualStateRule _EnderecoStateRule;
		
	private Beltaro.Tools.VisualStateRule _EntregaBairroStateRule;
		
	private Beltaro.Tools.VisualStateRule _EntregaCepStateRule;
		
	private Beltaro.Tools.VisualStateRule _EntregaCgcStateRule;
		
	private Beltaro.Tools.VisualStateRule _EntregaCidadeStateRule;
		
	private Beltaro.Tools.VisualStateRule _EntregaComplementoStateRule;
		
	private Beltaro.Tools.VisualStateRule _EntregaDddStateRule;
		
	private Beltaro.Tools.VisualStateRule _EntregaDdiStateRule;
		
	private Beltaro.Tools.VisualStateRule _EntregaEnderecoStateRule;
		
	private Beltaro.Tools.VisualStateRule _EntregaIeStateRule;
		
	private Beltaro.Tools.VisualStateRule _EntregaNumeroStateRule;
		
	private Beltaro.Tools.VisualStateRule _EntregaPaisStateRule;
		
	private Beltaro.Tools.VisualStateRule _EntregaRazaoSocialStateRule;
		
	private Beltaro.Tools.VisualStateRule _EntregaTelefoneStateRule;
		
	private Beltaro.Tools.VisualStateRule _EntregaUfStateRule;
		
	private Beltaro.Tools.VisualStateRule _FaxStateRule;
		
	private Beltaro.Tools.VisualStateRule _IdClasifCliforStateRule;
		
	private Beltaro.Tools.VisualStateRule _IdExcecaoGrupoFkStateRule;
		
	private Beltaro.Tools.VisualStateRule _ImStateRule;
		
	private Beltaro.Tools.VisualStateRule _ImCobrancaStateRule;
		
	private Beltaro.Tools.VisualStateRule _ImEntregaStateRule;
		
	private Beltaro.Tools.VisualStateRule _InativoStateRule;
		
	private Beltaro.Tools.VisualStateRule _IndicaClienteStateRule;
		
	private Beltaro.Tools.VisualStateRule _IndicadorFiscalTerceiroFkStateRule;
		
	private Beltaro.Tools.VisualStateRule _IndicaFilialStateRule;
		
	private Beltaro.Tools.VisualStateRule _IndicaFornecedorStateRule;
		
	private Beltaro.Tools.VisualStateRule _IndRepresentanteStateRule;
		
	private Beltaro.Tools.VisualStateRule _InscricaoSuframaStateRule;
		
	private Beltaro.Tools.VisualStateRule _IrrfStateRule;
		
	private Beltaro.Tools.VisualStateRule _IsentoIcmsStateRule;
		
	private Beltaro.Tools.VisualStateRule _IsentoIpiStateRule;
		
	private Beltaro.Tools.VisualStateRule _NomeCliforStateRule;
		
	private Beltaro.Tools.VisualStateRule _NumeroStateRule;
		
	private Beltaro.Tools.VisualStateRule _NumeroViasFaturaStateRule;
		
	private Beltaro.Tools.VisualStateRule _ObsDeFaturamentoStateRule;
		
	private Beltaro.Tools.VisualStateRule _PaisStateRule;
		
	private Beltaro.Tools.VisualStateRule _PjPfStateRule;
		
	private Beltaro.Tools.VisualStateRule _Ramal1StateRule;
		
	private Beltaro.Tools.VisualStateRule _Ramal2StateRule;
		
	private Beltaro.Tools.VisualStateRule _RazaoSocialStateRule;
		
	private Beltaro.Tools.VisualStateRule _RefAnteriorStateRule;
		
	private Beltaro.Tools.VisualStateRule _RgIeStateRule;
		
	private Beltaro.Tools.VisualStateRule _StatusEnvioStateRule;
		
	private Beltaro.Tools.VisualStateRule _Telefone1StateRule;
		
	private Beltaro.Tools.VisualStateRule _Telefone2StateRule;
		
	private Beltaro.Tools.VisualStateRule _UfStateRule;
		
	private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
		
	private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
		

    
	/// <summary>
	/// The attributes publish this property as column CADASTRO_CLI_FOR.AGRUPAMENTO_ITENS with
	/// precision 6:0, nullable and edited in a numeric text box. It is serialized both as an XML
	/// attribute and as a data member of the same name, and marked RoundtripOriginal so its
	/// original value travels back with updates.
	/// </summary>
	[BeltaroPublicationField(EdmKey="CADASTRO_CLI_FOR.AGRUPAMENTO_ITENS", 
            IsSuggestion = false,
            LookUpInfo = "")]
    [XmlAttribute]
    [global::Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.AGRUPAMENTO_ITENS]")]		
		[DataMember(EmitDefaultValue=true, Name="AgrupamentoItens")]
    [Editable(true)]
    [Display(Order=3,
        GroupName = "",
        ResourceType=null, 
        AutoGenerateField=true,
        Name="Agrupamento Itens",
        Description="")]
    [RoundtripOriginal()]
    public System.Nullable<short> AgrupamentoItens
		{
			get 
			{
				return this._AgrupamentoItens;
			}
			set 
			{
			  	// The check passes when the old and new values differ, and for a nullable short
			  	// that includes a change between null and a number. For example, null to 5 or 5 to
			  	// null enters the block, while 5 to 5 or null to null does not, so reassigning the
			  	// same value raises no events.
			  	if (((this._AgrupamentoItens != value) 
							|| (this._AgrupamentoItens == null != (value == null))))
				{
					// Validation runs on the incoming value before anything is raised or stored.
					this.ValidateProperty("AgrupamentoItens", value);
					// The changing notice is raised while the field still holds the old value, and
					// the changed notice comes only after the new one is stored; keep this order
					// when editing setters.
					this.RaiseDataMemberChanging("AgrupamentoItens");
			  		this._AgrupamentoItens = value;
					this.RaiseDataMemberChanged("AgrupamentoItens");
				}
			}
		}
    
	/// <summary>
	/// Published as CADASTRO_CLI_FOR.ANIVERSARIO, nullable and shown in a date text box with the
	/// format string d. Its Display Order of 4 places it right after AgrupamentoItens, which has 3.
	/// </summary>
	[BeltaroPublicationField(EdmKey="CADASTRO_CLI_FOR.ANIVERSARIO", 
            IsSuggestion = false,
            LookUpInfo = "")]
    [global::Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ANIVERSARIO]")]		
    [XmlAttribute]
	[DataMember(EmitDefaultValue=true, Name="Aniversario")]
    [Editable(true)]
    [Display(Order=4,
        GroupName = "",
        ResourceType=null, 
        AutoGenerateField=true,
        Name="Aniversario",
        Description="")]
    [RoundtripOriginal()]
    public System.Nullable<System.DateTime> Aniversario
		{
			get 
			{
				return this._Aniversario;
			}
			set 
			{
				// Lifted inequality on a nullable DateTime is true when exactly one side is null
				// or both hold different instants, so this single test covers the same cases as
				// the two-part test in AgrupamentoItens.
				if ((this._Aniversario != value))
				{
					// Same validate, changing, assign, changed sequence as the AgrupamentoItens
					// setter.
					this.ValidateProperty("Aniversario", value);
					this.RaiseDataMemberChanging("Aniversario");
          this._Aniversario = value;
					this.RaiseDataMemberChanged("Aniversario");
				}
			}
		}



  #region Extended Methods (If any)
    
    #endregion

    /// <summary>
    /// Search hook that receives the entity query by reference and may replace it; the caller keeps
    /// whatever query is left in searchDefinition. If there is no Exporting entry, or CARGA is
    /// true, the query comes back unchanged, so a full load reads every record the incoming query
    /// already allows.
    /// </summary>
    public static void OnSearching(
        ref IQueryable<CadastroCliFor> searchDefinition,
        bool noAssociations,
        List<EntitySearch> searchList)
    {
        #pragma warning disable 414
        #pragma warning disable 219


        // The context is read from the query's Context property and cast with as, so it is null
        // when the query belongs to another context type; only the incremental branch below uses
        // it.
        var context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
  
          
        // FirstOrDefault picks the first search entry named Exporting, so later entries with that
        // name are ignored, and the result is null when there is none.
        var ExporEntity = searchList.FirstOrDefault(e => e.EntityName == "Exporting");
        // Defaults for the case with no Exporting entry: not a full load, and a page size of zero.
        // Neither affects the result then, because the filter branch is skipped.
        var replication = false;
        var paginacao_take = 0;
        if (!ExporEntity.IsNullOrEmpty())
        {
            // CARGA set to true selects a full load, and PAGINACAO_TAKE caps how many repository
            // groups the incremental branch keeps.
            replication = (bool)ExporEntity.GetExpressionValue("CARGA",1);
            paginacao_take = (int)ExporEntity.GetExpressionValue("PAGINACAO_TAKE",1);
        }
        // Incremental path, taken only for an Exporting entry that does not request a full load.
        // For example, CARGA false with PAGINACAO_TAKE 50 keeps at most 50 filter groups.
        if(!ExporEntity.IsNullOrEmpty() && !replication)
        {
          // DATA_HORA_CRIACAO is the read cutoff and VERSAO the version that repository rows must
          // carry; rows created after the cutoff are left for a later read.
          DateTime dtHrLeituraRepositorio = (DateTime)ExporEntity.GetExpressionValue("DATA_HORA_CRIACAO",1);
          string versao = (string)ExporEntity.GetExpressionValue("VERSAO",1);

          // Takes repository rows for CADASTRO_CLI_FOR with the same VERSAO that were created at
          // or before the read timestamp. It groups them by FILTRO and TABELA, so
          // repeated rows for one filter count once, and keeps at most paginacao_take groups. For
          // example, five rows sharing two (FILTRO, TABELA) pairs give two groups, and with a
          // take of 100 both are kept. A take of 0 gives an empty page, and then the join below
          // returns no records.
          var ReplicationPart = context.LJ_ETL_REPOSITORIO.Where(entityA0 => entityA0.TABELA=="CADASTRO_CLI_FOR" && entityA0.DATA_HORA_CRIACAO<=dtHrLeituraRepositorio && entityA0.VERSAO==versao).OrderBy(entityA0 => entityA0.ID).GroupBy(entityA0 => new {FiltroRep=entityA0.FILTRO, TabelaRep=entityA0.TABELA}).Select(rg0 => new {FILTRO=rg0.Key.FiltroRep, TABELA=rg0.Key.TabelaRep}).Take(paginacao_take);
          // Inner join on the anonymous (FiltroRep, TabelaRep) key keeps only records whose pair
          // appears in the page, and returns the record itself. Both key selectors build anonymous
          // types with the same property names and order, which the join needs in order to
          // compile. Every group's TABELA is CADASTRO_CLI_FOR, so a record's TabelaRep must hold
          // that text to match. Because the groups are distinct pairs, each record matches at most
          // once and the join adds no duplicates.
          searchDefinition = searchDefinition.Join(ReplicationPart, entity0 => new {FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep}, entity1 => new {FiltroRep=entity1.FILTRO, TabelaRep=entity1.TABELA}, (entity0,entity1) => entity0);
        }

        #pragma warning restore 219
        #pragma warning restore 414
    }
  }
}
