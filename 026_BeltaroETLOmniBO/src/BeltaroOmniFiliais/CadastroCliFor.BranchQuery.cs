/*
 * Supplies a replacement search for CadastroCliFor that reads rows from CADASTRO_CLI_FOR, keeps
 * only branch rows and projects each into this entity together with replication routing fields.
 * The attributes mark the type as a non-updatable, IQueryable publication view keyed on
 * NOME_CLIFOR and ID_BELTARO, with its replication key on the domain service's LxStatusOmni. The
 * injected client code makes GetIdentity turn a null _nomeClifor into an empty string. The method
 * applies the caller's dynamic filter first, then the INDICA_FILIAL filter, then the projection.
 * It returns the composed query without running it, so no rows are read until the caller
 * enumerates the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using Beltaro.Omni.Stage.ERP.EDM;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    [InjectClientsideCode("GetIdentity", @"
            if (_nomeClifor == null) _nomeClifor =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniFiliaisDomainService:LxStatusOmni];CompositionHierarchy[CadastroCliFor];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CADASTRO_CLI_FOR];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "CADASTRO_CLI_FOR.NOME_CLIFOR,CADASTRO_CLI_FOR.ID_BELTARO", IsUpdatable = false, EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    [Serializable]
    [DataContract(IsReference = false, Name = "CadastroCliFor")]
    public partial class CadastroCliFor : Entity
    {
        /// <summary>
        /// The parameters list is copied into an array and handed to the string-based Where
        /// together with dynQuery, so every parameter the predicate references must already be in
        /// that list. An empty list is valid only when the predicate uses no parameters. Because
        /// the INDICA_FILIAL filter is applied after the dynamic one, a predicate that matches only
        /// non-branch records yields an empty result rather than an error. Each projected row gets
        /// the same fixed TabelaRep and a FiltroRep built from its own NOME_CLIFOR, so two rows
        /// with the same name produce identical filters.
        /// </summary>
        public static IQueryable<CadastroCliFor> OnSearchingReplacement(Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // The whole chain stays an IQueryable, so both filters and the projection are
            // translated by Entity Framework and run in the database rather than in memory. Any
            // expression added to this projection must therefore be translatable to SQL, which is
            // why only plain assignments, Trim, constants and string concatenation are used.
            // NomeClifor is trimmed here, but FiltroRep below concatenates the untrimmed
            // NOME_CLIFOR, so for a stored name of "LOJA 01  " the filter reads "NOME_CLIFOR=LOJA
            // 01  " while NomeClifor is "LOJA 01". Keep the two in step with whatever the
            // replication process compares against. PrefixoErpOrigem is read from ID_BELTARO.
            // TabelaRep is the fixed target table name, OMNI_CADASTRO_CLI_FOR, and it must match
            // the table that FiltroRep is applied to.
            return context.CADASTRO_CLI_FOR.Where(dynQuery, parameters.ToArray()).Where(entity0 => entity0.INDICA_FILIAL)
                .Select(entity0 => new CadastroCliFor()
                {
                    AceitaAgruparFatura = entity0.ACEITA_AGRUPAR_FATURA,
                    AceitaDiasFixo = entity0.ACEITA_DIAS_FIXO,
                    AgrupamentoItens = entity0.AGRUPAMENTO_ITENS,
                    Aniversario = entity0.ANIVERSARIO,
                    AtualizacaoExportar = entity0.ATUALIZACAO_EXPORTAR,
                    Bairro = entity0.BAIRRO,
                    Banco = entity0.BANCO,
                    Cadastramento = entity0.CADASTRAMENTO,
                    CadastroCliFor1 = entity0.CADASTRO_CLI_FOR1,
                    Carteira = entity0.CARTEIRA,
                    CcAgencia = entity0.CC_AGENCIA,
                    CcConta = entity0.CC_CONTA,
                    CcNomeAgencia = entity0.CC_NOME_AGENCIA,
                    Cep = entity0.CEP,
                    CgcCpf = entity0.CGC_CPF,
                    Cidade = entity0.CIDADE,
                    Clifor = entity0.CLIFOR,
                    Cnae = entity0.CNAE,
                    CobrancaBairro = entity0.COBRANCA_BAIRRO,
                    CobrancaCep = entity0.COBRANCA_CEP,
                    CobrancaCgc = entity0.COBRANCA_CGC,
                    CobrancaCidade = entity0.COBRANCA_CIDADE,
                    CobrancaComplemento = entity0.COBRANCA_COMPLEMENTO,
                    CobrancaDdd = entity0.COBRANCA_DDD,
                    CobrancaDdi = entity0.COBRANCA_DDI,
                    CobrancaEndereco = entity0.COBRANCA_ENDERECO,
                    CobrancaIe = entity0.COBRANCA_IE,
                    CobrancaNumero = entity0.COBRANCA_NUMERO,
                    CobrancaPais = entity0.COBRANCA_PAIS,
                    CobrancaRazaoSocial = entity0.COBRANCA_RAZAO_SOCIAL,
                    CobrancaTelefone = entity0.COBRANCA_TELEFONE,
                    CobrancaUf = entity0.COBRANCA_UF,
                    CodClifor = entity0.COD_CLIFOR,
                    CodigoChave = entity0.CODIGO_CHAVE,
                    CodigoContato = entity0.CODIGO_CONTATO,
                    CodigoSpc = entity0.CODIGO_SPC,
                    CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE,
                    CodMunicipioIbgeCobranca = entity0.COD_MUNICIPIO_IBGE_COBRANCA,
                    CodMunicipioIbgeEntrega = entity0.COD_MUNICIPIO_IBGE_ENTREGA,
                    Complemento = entity0.COMPLEMENTO,
                    ContaContabil = entity0.CONTA_CONTABIL,
                    Contato = entity0.CONTATO,
                    CtbContaContabil = entity0.CTB_CONTA_CONTABIL,
                    DataExportacao = entity0.DATA_EXPORTACAO,
                    DataFixaPgto = entity0.DATA_FIXA_PGTO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    Ddd1 = entity0.DDD1,
                    Ddd2 = entity0.DDD2,
                    Dddfax = entity0.DDDFAX,
                    Ddi = entity0.DDI,
                    DiasAntecipacaoPgto = entity0.DIAS_ANTECIPACAO_PGTO,
                    Email = entity0.EMAIL,
                    EmailNfe = entity0.EMAIL_NFE,
                    Endereco = entity0.ENDERECO,
                    EntregaBairro = entity0.ENTREGA_BAIRRO,
                    EntregaCep = entity0.ENTREGA_CEP,
                    EntregaCgc = entity0.ENTREGA_CGC,
                    EntregaCidade = entity0.ENTREGA_CIDADE,
                    EntregaComplemento = entity0.ENTREGA_COMPLEMENTO,
                    EntregaDdd = entity0.ENTREGA_DDD,
                    EntregaDdi = entity0.ENTREGA_DDI,
                    EntregaEndereco = entity0.ENTREGA_ENDERECO,
                    EntregaIe = entity0.ENTREGA_IE,
                    EntregaNumero = entity0.ENTREGA_NUMERO,
                    EntregaPais = entity0.ENTREGA_PAIS,
                    EntregaRazaoSocial = entity0.ENTREGA_RAZAO_SOCIAL,
                    EntregaTelefone = entity0.ENTREGA_TELEFONE,
                    EntregaUf = entity0.ENTREGA_UF,
                    EnviadoSpc = entity0.ENVIADO_SPC,
                    Fax = entity0.FAX,
                    IdClasifClifor = entity0.ID_CLASIF_CLIFOR,
                    IdExcecaoGrupo = entity0.ID_EXCECAO_GRUPO,
                    Iest = entity0.IEST,
                    Im = entity0.IM,
                    ImCobranca = entity0.IM_COBRANCA,
                    ImEntrega = entity0.IM_ENTREGA,
                    Inativo = entity0.INATIVO,
                    InclAutoGrpEcon = entity0.INCL_AUTO_GRP_ECON,
                    IndicaCliente = entity0.INDICA_CLIENTE,
                    IndicadorFiscalTerceiro = entity0.INDICADOR_FISCAL_TERCEIRO,
                    IndicaFilial = entity0.INDICA_FILIAL,
                    IndicaFornecedor = entity0.INDICA_FORNECEDOR,
                    IndRepresentante = entity0.IND_REPRESENTANTE,
                    InscricaoSuframa = entity0.INSCRICAO_SUFRAMA,
                    Irrf = entity0.IRRF,
                    IsentoIcms = entity0.ISENTO_ICMS,
                    IsentoIpi = entity0.ISENTO_IPI,
                    MesesSemVencimento = entity0.MESES_SEM_VENCIMENTO,
                    NomeClifor = entity0.NOME_CLIFOR.Trim(),
                    Numero = entity0.NUMERO,
                    NumeroViasFatura = entity0.NUMERO_VIAS_FATURA,
                    ObsDeFaturamento = entity0.OBS_DE_FATURAMENTO,
                    Pais = entity0.PAIS,
                    Passweb = entity0.PASSWEB,
                    PjPf = entity0.PJ_PF,
                    PossuiRecargo = entity0.POSSUI_RECARGO,
                    PrefixoErpOrigem = entity0.ID_BELTARO,
                    Ramal1 = entity0.RAMAL1,
                    Ramal2 = entity0.RAMAL2,
                    RazaoSocial = entity0.RAZAO_SOCIAL,
                    RefAnterior = entity0.REF_ANTERIOR,
                    ReportFatura = entity0.REPORT_FATURA,
                    RgIe = entity0.RG_IE,
                    StatusEnvio = entity0.STATUS_ENVIO,
                    Telefone1 = entity0.TELEFONE1,
                    Telefone2 = entity0.TELEFONE2,
                    TipoRelacaoComercial = entity0.TIPO_RELACAO_COMERCIAL,
                    Uf = entity0.UF,
                    VencimentoPassweb = entity0.VENCIMENTO_PASSWEB,
                    FiltroRep = "NOME_CLIFOR=" + entity0.NOME_CLIFOR,
                    TabelaRep = "OMNI_CADASTRO_CLI_FOR"
                });
        }
    }
}
