/*
 * Resolves saved or example-based searches over the retail customer entities CrmPfj,
 * CrmPfjEndereco, CrmPfjResult and Cliente, and lists which of their fields are excluded from
 * filtering. A search definition string is stored in the web cache under a Guid by
 * AddEntitySearchId; each by-id query reads that string back and passes it, with an empty second
 * argument, to the matching by-search method. The by-example methods skip the cache: they turn an
 * entity instance into EntitySearch criteria, serialize them and call the same by-search methods.
 * GetCrmPfjByKey builds a single-criterion search the same way. GetExcludedFilters combines fixed
 * "Entity|Name" strings with names the EDM reports as having filtering disabled.
 */
namespace Beltaro.POSClienteVarejo.BV.POSClienteVarejo {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    public partial class POSClienteVarejoDomainService : DomainService, IDataServiceContext {
        /// <summary>
        /// Returns a flat list of "Entity|Name" strings in which entries come in pairs: a property
        /// name, then either a qualified table column or the literal text "string.Empty" or "null".
        /// The list is not deduplicated. For example, "CrmPfj|string.Empty" appears many times, so
        /// callers must not treat it as a set of unique keys. Each call rebuilds the list and
        /// queries the EDM three times, so nothing is cached between calls.
        /// </summary>
        private List<string> GetExcludedFilters() {
            // The CrmPfj fields below are added on every call, whatever the EDM reports. That is
            // 94 entries, or 47 property pairs, for CrmPfj alone.
            List<string> list = new List<string>();
            // Within a pair, the second string is plain text and not a C# value. "string.Empty"
            // and "null" here are literal characters, not the empty string or a null reference.
            list.Add("CrmPfj|Cargo");
            list.Add("CrmPfj|string.Empty");
            list.Add("CrmPfj|CartaoFidelidade");
            list.Add("CrmPfj|CLIENTES_VAREJO.CARTAO_AFINIDADE");
            list.Add("CrmPfj|ClienteBloqueado");
            list.Add("CrmPfj|null");
            // CnpjCpf is excluded unconditionally for CrmPfj, while the same column is excluded
            // for Cliente only when the EDM lists it (see the CPF_CGC check in the Cliente
            // section).
            list.Add("CrmPfj|CnpjCpf");
            list.Add("CrmPfj|CLIENTES_VAREJO.CPF_CGC");
            list.Add("CrmPfj|CodBandeiraRede");
            list.Add("CrmPfj|string.Empty");
            list.Add("CrmPfj|CodigoPfj");
            list.Add("CrmPfj|CLIENTES_VAREJO.CODIGO_CLIENTE");
            list.Add("CrmPfj|CodMunicipioibge");
            list.Add("CrmPfj|string.Empty");
            list.Add("CrmPfj|CodUfibge");
            list.Add("CrmPfj|string.Empty");
            list.Add("CrmPfj|DataAlteracao");
            list.Add("CrmPfj|null");
            list.Add("CrmPfj|DataCadastro");
            list.Add("CrmPfj|CLIENTES_VAREJO.CADASTRAMENTO");
            list.Add("CrmPfj|DataFidIntencaoAderir");
            list.Add("CrmPfj|null");
            list.Add("CrmPfj|DataNascimento");
            list.Add("CrmPfj|CLIENTES_VAREJO.ANIVERSARIO");
            list.Add("CrmPfj|Ddi");
            list.Add("CrmPfj|string.Empty");
            list.Add("CrmPfj|DdiCelular");
            list.Add("CrmPfj|string.Empty");
            list.Add("CrmPfj|DescBandeiraRede");
            list.Add("CrmPfj|string.Empty");
            list.Add("CrmPfj|DescClassificacaoCliente");
            list.Add("CrmPfj|string.Empty");
            list.Add("CrmPfj|DescEscolaridade");
            list.Add("CrmPfj|string.Empty");
            list.Add("CrmPfj|DescFaixaRenda");
            list.Add("CrmPfj|string.Empty");
            list.Add("CrmPfj|DescPais");
            list.Add("CrmPfj|CLIENTES_VAREJO.PAIS");
            list.Add("CrmPfj|DescPaisNascimento");
            list.Add("CrmPfj|string.Empty");
            list.Add("CrmPfj|DescProfissao");
            list.Add("CrmPfj|CLIENTES_VAREJO.PROFISSAO");
            list.Add("CrmPfj|DescSegmentoCliente");
            list.Add("CrmPfj|string.Empty");
            list.Add("CrmPfj|DescSubtipoCliente");
            list.Add("CrmPfj|string.Empty");
            list.Add("CrmPfj|DescTipoCliente");
            list.Add("CrmPfj|string.Empty");
            list.Add("CrmPfj|DescUf");
            list.Add("CrmPfj|CLIENTES_VAREJO.UF");
            list.Add("CrmPfj|EnderecoEletronico");
            list.Add("CrmPfj|CLIENTES_VAREJO.EMAIL");
            list.Add("CrmPfj|FidIntencaoAderir");
            list.Add("CrmPfj|null");
            list.Add("CrmPfj|FormadorOpiniao");
            list.Add("CrmPfj|null");
            list.Add("CrmPfj|Inativo");
            list.Add("CrmPfj|null");
            list.Add("CrmPfj|InativoParaCrm");
            list.Add("CrmPfj|null");
            list.Add("CrmPfj|IndicaClienteLoja");
            list.Add("CrmPfj|null");
            list.Add("CrmPfj|IndicaDivergencia");
            list.Add("CrmPfj|null");
            list.Add("CrmPfj|IndicaFuncionario");
            list.Add("CrmPfj|null");
            list.Add("CrmPfj|IndicaLoyalty");
            list.Add("CrmPfj|null");
            list.Add("CrmPfj|IndicaProspect");
            list.Add("CrmPfj|null");
            list.Add("CrmPfj|IndicaVendedorLoja");
            list.Add("CrmPfj|null");
            list.Add("CrmPfj|Latitude");
            list.Add("CrmPfj|null");
            list.Add("CrmPfj|Logradouro");
            list.Add("CrmPfj|CLIENTES_VAREJO.ENDERECO");
            list.Add("CrmPfj|Longitude");
            list.Add("CrmPfj|null");
            list.Add("CrmPfj|LxEstadoCivil");
            list.Add("CrmPfj|CLIENTES_VAREJO.ESTADO_CIVIL");
            list.Add("CrmPfj|LxSexo");
            list.Add("CrmPfj|CLIENTES_VAREJO.SEXO");
            list.Add("CrmPfj|LxStatusCrmPfj");
            list.Add("CrmPfj|CLIENTES_VAREJO.STATUS");
            list.Add("CrmPfj|LxTipoLogradouro");
            list.Add("CrmPfj|CLIENTES_VAREJO.TIPO_LOGRADOURO");
            list.Add("CrmPfj|NaoPodePontuar");
            list.Add("CrmPfj|null");
            list.Add("CrmPfj|NaoPodeTrocar");
            list.Add("CrmPfj|null");
            list.Add("CrmPfj|NaoPodeUsarIxrano");
            list.Add("CrmPfj|null");
            list.Add("CrmPfj|RazaoSocialNomeCompleto");
            list.Add("CrmPfj|CLIENTES_VAREJO.CLIENTE_VAREJO");
            // This is the per-table list of columns with filtering disabled, as reported by the
            // EDM. Each name is qualified by table, such as "CLIENTES_VAREJO.CEP", and the
            // Contains checks below compare against that exact form.
            string[] firstlist = this.GetEDM().GetFilteringDisabledList("CLIENTES_VAREJO");
            // An empty array skips all conditional checks, so only the fixed CrmPfj entries above
            // remain for this part.
            if ((firstlist.Length != 0)) {
                // Each matching column adds a pair: the CrmPfj property name, then the same
                // qualified column name the EDM returned. Enumerable.Contains on a string array
                // uses ordinal, case-sensitive equality, so a column reported with different
                // casing adds nothing.
                if (firstlist.Contains("CLIENTES_VAREJO.APELIDO")) {
                    list.Add("CrmPfj|Apelido");
                    list.Add("CrmPfj|CLIENTES_VAREJO.APELIDO");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.BAIRRO")) {
                    list.Add("CrmPfj|Bairro");
                    list.Add("CrmPfj|CLIENTES_VAREJO.BAIRRO");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.CELULAR")) {
                    list.Add("CrmPfj|Celular");
                    list.Add("CrmPfj|CLIENTES_VAREJO.CELULAR");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.CEP")) {
                    list.Add("CrmPfj|Cep");
                    list.Add("CrmPfj|CLIENTES_VAREJO.CEP");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.CHECKSUM_ORIGEM")) {
                    list.Add("CrmPfj|ChecksumOrigem");
                    list.Add("CrmPfj|CLIENTES_VAREJO.CHECKSUM_ORIGEM");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.CIDADE")) {
                    list.Add("CrmPfj|Cidade");
                    list.Add("CrmPfj|CLIENTES_VAREJO.CIDADE");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.CODIGO_CONTATO")) {
                    list.Add("CrmPfj|CodigoContato");
                    list.Add("CrmPfj|CLIENTES_VAREJO.CODIGO_CONTATO");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.COMPLEMENTO")) {
                    list.Add("CrmPfj|Complemento");
                    list.Add("CrmPfj|CLIENTES_VAREJO.COMPLEMENTO");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA")) {
                    list.Add("CrmPfj|DataParaTransferencia");
                    list.Add("CrmPfj|CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.DDD")) {
                    list.Add("CrmPfj|Ddd");
                    list.Add("CrmPfj|CLIENTES_VAREJO.DDD");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.DDD_CELULAR")) {
                    list.Add("CrmPfj|DddCelular");
                    list.Add("CrmPfj|CLIENTES_VAREJO.DDD_CELULAR");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.FAX")) {
                    list.Add("CrmPfj|Fax");
                    list.Add("CrmPfj|CLIENTES_VAREJO.FAX");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.ID_ACAO_CAMPANHA")) {
                    list.Add("CrmPfj|IdAcaoCampanha");
                    list.Add("CrmPfj|CLIENTES_VAREJO.ID_ACAO_CAMPANHA");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.ID_CRM_PFJ")) {
                    list.Add("CrmPfj|IdCrmPfj");
                    list.Add("CrmPfj|CLIENTES_VAREJO.ID_CRM_PFJ");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.LIMITE_CREDITO")) {
                    list.Add("CrmPfj|LimiteCredito");
                    list.Add("CrmPfj|CLIENTES_VAREJO.LIMITE_CREDITO");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.LIMITE_CREDITO_TOTAL")) {
                    list.Add("CrmPfj|LimiteCreditoTotal");
                    list.Add("CrmPfj|CLIENTES_VAREJO.LIMITE_CREDITO_TOTAL");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.LX_STATUS_CLIENTE")) {
                    list.Add("CrmPfj|LxStatusCliente");
                    list.Add("CrmPfj|CLIENTES_VAREJO.LX_STATUS_CLIENTE");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.NAO_CONSULTA_CHEQUE")) {
                    list.Add("CrmPfj|NaoConsultaCheque");
                    list.Add("CrmPfj|CLIENTES_VAREJO.NAO_CONSULTA_CHEQUE");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.NUMERO")) {
                    list.Add("CrmPfj|Numero");
                    list.Add("CrmPfj|CLIENTES_VAREJO.NUMERO");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.OBS")) {
                    list.Add("CrmPfj|Obs");
                    list.Add("CrmPfj|CLIENTES_VAREJO.OBS");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.PF_PJ")) {
                    list.Add("CrmPfj|PfPj");
                    list.Add("CrmPfj|CLIENTES_VAREJO.PF_PJ");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.RG_IE")) {
                    list.Add("CrmPfj|RgIe");
                    list.Add("CrmPfj|CLIENTES_VAREJO.RG_IE");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.SEM_CREDITO")) {
                    list.Add("CrmPfj|SemCredito");
                    list.Add("CrmPfj|CLIENTES_VAREJO.SEM_CREDITO");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.TELEFONE")) {
                    list.Add("CrmPfj|Telefone");
                    list.Add("CrmPfj|CLIENTES_VAREJO.TELEFONE");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.TIPO_TELEFONE")) {
                    list.Add("CrmPfj|TipoTelefone");
                    list.Add("CrmPfj|CLIENTES_VAREJO.TIPO_TELEFONE");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.ULTIMA_COMPRA")) {
                    list.Add("CrmPfj|UltimaCompra");
                    list.Add("CrmPfj|CLIENTES_VAREJO.ULTIMA_COMPRA");
                }
                if (firstlist.Contains("CLIENTES_VAREJO.VENDEDOR")) {
                    list.Add("CrmPfj|Vendedor");
                    list.Add("CrmPfj|CLIENTES_VAREJO.VENDEDOR");
                }
            }
            // The same CLIENTES_VAREJO list is fetched again, but here it is matched for the
            // Cliente entity, and only seven columns are checked. For example, if the EDM returns
            // only "CLIENTES_VAREJO.CEP", the CrmPfj section adds "CrmPfj|Cep" and
            // "CrmPfj|CLIENTES_VAREJO.CEP", and this section adds nothing.
            string[] secondlist = this.GetEDM().GetFilteringDisabledList("CLIENTES_VAREJO");
            if ((secondlist.Length != 0)) {
                if (secondlist.Contains("CLIENTES_VAREJO.CELULAR")) {
                    list.Add("Cliente|Celular");
                    list.Add("Cliente|CLIENTES_VAREJO.CELULAR");
                }
                if (secondlist.Contains("CLIENTES_VAREJO.CPF_CGC")) {
                    // The Cliente property name is not always the column name. In this check,
                    // CPF_CGC maps to CnpjCpf, CODIGO_CLIENTE to CodigoPfj, and CLIENTE_VAREJO to
                    // RazaoSocialNomeCompleto, so a new mapping must use the entity's property
                    // name as it stands.
                    list.Add("Cliente|CnpjCpf");
                    list.Add("Cliente|CLIENTES_VAREJO.CPF_CGC");
                }
                if (secondlist.Contains("CLIENTES_VAREJO.CODIGO_CLIENTE")) {
                    list.Add("Cliente|CodigoPfj");
                    list.Add("Cliente|CLIENTES_VAREJO.CODIGO_CLIENTE");
                }
                if (secondlist.Contains("CLIENTES_VAREJO.CLIENTE_VAREJO")) {
                    list.Add("Cliente|RazaoSocialNomeCompleto");
                    list.Add("Cliente|CLIENTES_VAREJO.CLIENTE_VAREJO");
                }
                if (secondlist.Contains("CLIENTES_VAREJO.RG_IE")) {
                    list.Add("Cliente|RgIe");
                    list.Add("Cliente|CLIENTES_VAREJO.RG_IE");
                }
                if (secondlist.Contains("CLIENTES_VAREJO.STATUS")) {
                    list.Add("Cliente|Status");
                    list.Add("Cliente|CLIENTES_VAREJO.STATUS");
                }
                if (secondlist.Contains("CLIENTES_VAREJO.TELEFONE")) {
                    list.Add("Cliente|Telefone");
                    list.Add("Cliente|CLIENTES_VAREJO.TELEFONE");
                }
            }
            // Address fields come from a different table, CLIENTE_VAR_ENDERECOS, and are keyed
            // under the CrmPfjEndereco entity. None of them are added unconditionally.
            string[] thirdlist = this.GetEDM().GetFilteringDisabledList("CLIENTE_VAR_ENDERECOS");
            if ((thirdlist.Length != 0)) {
                if (thirdlist.Contains("CLIENTE_VAR_ENDERECOS.BAIRRO")) {
                    list.Add("CrmPfjEndereco|Bairro");
                    list.Add("CrmPfjEndereco|CLIENTE_VAR_ENDERECOS.BAIRRO");
                }
                if (thirdlist.Contains("CLIENTE_VAR_ENDERECOS.CEP")) {
                    list.Add("CrmPfjEndereco|Cep");
                    list.Add("CrmPfjEndereco|CLIENTE_VAR_ENDERECOS.CEP");
                }
                if (thirdlist.Contains("CLIENTE_VAR_ENDERECOS.CIDADE")) {
                    list.Add("CrmPfjEndereco|Cidade");
                    list.Add("CrmPfjEndereco|CLIENTE_VAR_ENDERECOS.CIDADE");
                }
                if (thirdlist.Contains("CLIENTE_VAR_ENDERECOS.CODIGO_CLIENTE")) {
                    list.Add("CrmPfjEndereco|CodigoPfj");
                    list.Add("CrmPfjEndereco|CLIENTE_VAR_ENDERECOS.CODIGO_CLIENTE");
                }
                if (thirdlist.Contains("CLIENTE_VAR_ENDERECOS.COMPLEMENTO")) {
                    list.Add("CrmPfjEndereco|Complemento");
                    list.Add("CrmPfjEndereco|CLIENTE_VAR_ENDERECOS.COMPLEMENTO");
                }
                if (thirdlist.Contains("CLIENTE_VAR_ENDERECOS.DATA_PARA_TRANSFERENCIA")) {
                    list.Add("CrmPfjEndereco|DataParaTransferencia");
                    list.Add("CrmPfjEndereco|CLIENTE_VAR_ENDERECOS.DATA_PARA_TRANSFERENCIA");
                }
                if (thirdlist.Contains("CLIENTE_VAR_ENDERECOS.PAIS")) {
                    // Here the PAIS column maps to DescPais, UF to DescUf, ENDERECO to Logradouro
                    // and TIPO_ENDERECO to LxTipoEndereco. The property half of each pair must
                    // match the CrmPfjEndereco member and not the column name.
                    list.Add("CrmPfjEndereco|DescPais");
                    list.Add("CrmPfjEndereco|CLIENTE_VAR_ENDERECOS.PAIS");
                }
                if (thirdlist.Contains("CLIENTE_VAR_ENDERECOS.UF")) {
                    list.Add("CrmPfjEndereco|DescUf");
                    list.Add("CrmPfjEndereco|CLIENTE_VAR_ENDERECOS.UF");
                }
                if (thirdlist.Contains("CLIENTE_VAR_ENDERECOS.ITEM_ENDERECO")) {
                    list.Add("CrmPfjEndereco|ItemEndereco");
                    list.Add("CrmPfjEndereco|CLIENTE_VAR_ENDERECOS.ITEM_ENDERECO");
                }
                if (thirdlist.Contains("CLIENTE_VAR_ENDERECOS.ENDERECO")) {
                    list.Add("CrmPfjEndereco|Logradouro");
                    list.Add("CrmPfjEndereco|CLIENTE_VAR_ENDERECOS.ENDERECO");
                }
                if (thirdlist.Contains("CLIENTE_VAR_ENDERECOS.TIPO_ENDERECO")) {
                    list.Add("CrmPfjEndereco|LxTipoEndereco");
                    list.Add("CrmPfjEndereco|CLIENTE_VAR_ENDERECOS.TIPO_ENDERECO");
                }
                if (thirdlist.Contains("CLIENTE_VAR_ENDERECOS.NOME")) {
                    list.Add("CrmPfjEndereco|Nome");
                    list.Add("CrmPfjEndereco|CLIENTE_VAR_ENDERECOS.NOME");
                }
            }
            // The order is fixed CrmPfj pairs, then conditional CrmPfj, then Cliente, then
            // CrmPfjEndereco. Within each pair, the property name always precedes its column
            // string.
            return list;
        }
        
        /// <summary>
        /// IgnoreAttribute keeps this method out of the operations the RIA domain service exposes
        /// to clients, so it can be called only from server code.
        /// </summary>
        [IgnoreAttribute()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
            // The Guid's string form is the cache key, so a second call with the same Guid stores
            // under the same key. The third argument is passed to WebCacheHelper as given.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        
        [IgnoreAttribute()]
        public void RemoveEntitySearchId(Guid entitySearchId) {
            // After removal, the by-id queries for this Guid receive a null search definition,
            // because they read with a null default.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        /// <summary>
        /// HasSideEffects=false marks this as a plain RIA query that only reads the cached
        /// definition and does not modify it.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<CrmPfj> GetCrmPfjByEntitySearchId(Guid entitySearchId) {
            // A missing key yields the null default, and a cached value that is not a string also
            // becomes null through the "as" cast. Either way, null is what reaches the by-search
            // method.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            // The empty second argument is the same one every by-id and by-example method in this
            // class passes.
            return this.GetCrmPfjByEntitySearch(searchDefinition, "");
        }
        
        /// <summary>
        /// This follows the same cache lookup as the CrmPfj query, but resolves the definition
        /// against CrmPfjEndereco. A definition stored for one entity can be read through any of
        /// these methods, because the cache key holds only the Guid.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<CrmPfjEndereco> GetCrmPfjEnderecoByEntitySearchId(Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetCrmPfjEnderecoByEntitySearch(searchDefinition, "");
        }
        
        /// <summary>
        /// The NoAssociations variants differ from their counterparts only in which by-search
        /// method receives the definition.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<CrmPfj> GetCrmPfjByEntitySearchIdNoAssociations(Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetCrmPfjByEntitySearchNoAssociations(searchDefinition, "");
        }
        
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<CrmPfjEndereco> GetCrmPfjEnderecoByEntitySearchIdNoAssociations(Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetCrmPfjEnderecoByEntitySearchNoAssociations(searchDefinition, "");
        }
        
        /// <summary>
        /// CrmPfjResult queries return IEnumerable rather than IQueryable, so their results come
        /// back as the by-search method produces them and not as a composable query.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<CrmPfjResult> GetCrmPfjResultByEntitySearchId(Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetCrmPfjResultByEntitySearch(searchDefinition, "");
        }
        
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<CrmPfjResult> GetCrmPfjResultByEntitySearchIdNoAssociations(Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetCrmPfjResultByEntitySearchNoAssociations(searchDefinition, "");
        }
        
        /// <summary>
        /// Cliente reads the same cached definition format and, in the same way, hands on null when
        /// the Guid has no entry.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<Cliente> GetClienteByEntitySearchId(Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetClienteByEntitySearch(searchDefinition, "");
        }
        
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<Cliente> GetClienteByEntitySearchIdNoAssociations(Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetClienteByEntitySearchNoAssociations(searchDefinition, "");
        }
        
        /// <summary>
        /// This builds the search from the entity's own values instead of a cached definition. The
        /// serialized string has the same format that AddEntitySearchId stores, so both routes end
        /// in the same by-search method.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<CrmPfj> GetCrmPfjByExample(CrmPfj entity) {
            // The criteria list is derived from the values set on the passed entity. Which
            // properties contribute is decided by EntitySearch.ReadQueryFromEntityObject.
            List<EntitySearch> objectSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializing turns the criteria into the string form the by-search methods accept as
            // their definition.
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(objectSearch);
            return this.GetCrmPfjByEntitySearch(serialized, "");
        }
        
        /// <summary>
        /// This is the CrmPfjEndereco counterpart of GetCrmPfjByExample, with the same read,
        /// serialize and search steps.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<CrmPfjEndereco> GetCrmPfjEnderecoByExample(CrmPfjEndereco entity) {
            List<EntitySearch> objectSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(objectSearch);
            return this.GetCrmPfjEnderecoByEntitySearch(serialized, "");
        }
        
        /// <summary>
        /// The steps are the same as GetCrmPfjByExample, but the definition goes to the
        /// NoAssociations by-search method.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<CrmPfj> GetCrmPfjByExampleNoAssociations(CrmPfj entity) {
            List<EntitySearch> objectSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(objectSearch);
            return this.GetCrmPfjByEntitySearchNoAssociations(serialized, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<CrmPfjEndereco> GetCrmPfjEnderecoByExampleNoAssociations(CrmPfjEndereco entity) {
            List<EntitySearch> objectSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(objectSearch);
            return this.GetCrmPfjEnderecoByEntitySearchNoAssociations(serialized, "");
        }
        
        /// <summary>
        /// The result stays IEnumerable, as with the other CrmPfjResult methods, so callers should
        /// not expect further query composition to reach the data source.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<CrmPfjResult> GetCrmPfjResultByExample(CrmPfjResult entity) {
            List<EntitySearch> objectSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(objectSearch);
            return this.GetCrmPfjResultByEntitySearch(serialized, "");
        }
        
        [IgnoreAttribute()]
        public IEnumerable<CrmPfjResult> GetCrmPfjResultByExampleNoAssociations(CrmPfjResult entity) {
            List<EntitySearch> objectSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(objectSearch);
            return this.GetCrmPfjResultByEntitySearchNoAssociations(serialized, "");
        }
        
        /// <summary>
        /// The Cliente by-example query follows the same three steps: read criteria from the
        /// entity, serialize them, and search.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<Cliente> GetClienteByExample(Cliente entity) {
            List<EntitySearch> objectSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(objectSearch);
            return this.GetClienteByEntitySearch(serialized, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<Cliente> GetClienteByExampleNoAssociations(Cliente entity) {
            List<EntitySearch> objectSearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(objectSearch);
            return this.GetClienteByEntitySearchNoAssociations(serialized, "");
        }
        
        /// <summary>
        /// Looks up one CrmPfj by its CodigoPfj key and returns null when nothing matches, because
        /// the final step is FirstOrDefault. The key value is placed into the criteria without any
        /// checks, and it goes to the NoAssociations search.
        /// </summary>
        [IgnoreAttribute()]
        public CrmPfj GetCrmPfjByKey(string codigoPfj) {
            // The search is a list even for a single condition, because the serializer and the
            // by-search methods take List<EntitySearch>.
            List<EntitySearch> list = new List<EntitySearch>();
            EntitySearch entity1 = new EntitySearch("CrmPfj");
            // One condition is built from three expressions in order: the field name, the operator
            // "==", and then the value. For example, codigoPfj "123" yields CodigoPfj == "123".
            entity1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CodigoPfj"));
            entity1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entity1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, codigoPfj));
            list.Add(entity1);
            // This is the same serialized format used by the by-example methods, so the key lookup
            // reuses the regular search path.
            string serialization = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            // Select(d => d) passes every row through unchanged, so FirstOrDefault takes the first
            // match in the order the search returns, or null if there are no rows.
            return this.GetCrmPfjByEntitySearchNoAssociations(serialization, "").Select(d => d).FirstOrDefault();
        }
    }
}
