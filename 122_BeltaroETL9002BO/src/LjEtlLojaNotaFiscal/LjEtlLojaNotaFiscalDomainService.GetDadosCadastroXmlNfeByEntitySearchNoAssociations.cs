/*
 * Exposes a domain-service query that turns a serialized list of search criteria into a dynamic
 * where clause over DADOS_CADASTRO_XML_NFE rows and projects each row into a DadosCadastroXmlNfe
 * object. The criteria are deserialized, remapped to data keys and compiled into an expression
 * string plus parameters, which are applied before the projection. The business filter and the
 * OnSearching hook then receive the query by reference and may replace it. Nothing runs here; the
 * query executes when the caller enumerates it.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;
    using DomainServices = System.ServiceModel.DomainServices;
    using DomainServicesHosting = System.ServiceModel.DomainServices.Hosting;
    using DomainServicesServer = System.ServiceModel.DomainServices.Server;
    
    
    public partial class LjEtlLojaNotaFiscalDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
        
        /// <summary>
        /// HasSideEffects makes RIA clients send this query by POST instead of GET, so the
        /// serialized criteria string is not cached or limited by URL length.
        /// </summary>
        [DomainServicesServer.Query(HasSideEffects = true)]
        [DadosCadastroXmlNfeQueryCustomAuthorization()]
        public IQueryable<DadosCadastroXmlNfe> GetDadosCadastroXmlNfeByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // An empty string yields an empty criteria list, so no search criteria restrict the
            // rows.
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> pars = new List<System.Data.Objects.ObjectParameter>();
            // The remapped list is used only to build the where clause; the original
            // lstEntitySearch is what the business filter and OnSearching receive at the end.
            List<EntitySearch> cpLstEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(DadosCadastroXmlNfe), true);
            // Fills whereExpression by reference and appends the matching parameters to pars.
            cpLstEntitySearch.GetEntityQueryExpression(ref whereExpression, pars);
            if (whereExpression.IsNullOrEmpty())
            {
                // A literal true predicate matches every row, so the Where call below always gets
                // a non-empty expression.
                whereExpression = "true";
            }
            System.Data.Objects.ObjectQuery<DADOS_CADASTRO_XML_NFE> query10 = 
                this.ObjectContext.DADOS_CADASTRO_XML_NFE.Where(whereExpression, pars.ToArray());
            // FiltroRep and TabelaRep tag each result with its source table and key, so a key of
            // 123 gives FiltroRep "CHAVE_NFE=123".
            IQueryable<DadosCadastroXmlNfe> query = 
                query10.Select(entity0 => new DadosCadastroXmlNfe() { 
                    Bairro = entity0.BAIRRO, 
                    Cep = entity0.CEP, 
                    ChaveNfe = entity0.CHAVE_NFE, 
                    Cidade = entity0.CIDADE, 
                    CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE, 
                    Complemento = entity0.COMPLEMENTO, 
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                    Endereco = entity0.ENDERECO, 
                    EntregaBairro = entity0.ENTREGA_BAIRRO, 
                    EntregaCidade = entity0.ENTREGA_CIDADE, 
                    EntregaCodMunicipioIbge = entity0.ENTREGA_COD_MUNICIPIO_IBGE, 
                    EntregaComplemento = entity0.ENTREGA_COMPLEMENTO, 
                    EntregaEndereco = entity0.ENTREGA_ENDERECO, 
                    EntregaNumero = entity0.ENTREGA_NUMERO, 
                    EntregaUf = entity0.ENTREGA_UF, 
                    Filial = entity0.FILIAL, 
                    LxStatusXmlNfe = entity0.LX_STATUS_XML_NFE, 
                    NfEntrada = entity0.NF_ENTRADA, 
                    NfSaida = entity0.NF_SAIDA, 
                    NomeClifor = entity0.NOME_CLIFOR, 
                    Numero = entity0.NUMERO, 
                    RazaoSocial = entity0.RAZAO_SOCIAL, 
                    RgIe = entity0.RG_IE, 
                    SerieNf = entity0.SERIE_NF, 
                    SerieNfEntrada = entity0.SERIE_NF_ENTRADA, 
                    Uf = entity0.UF, 
                    FiltroRep = ("CHAVE_NFE=" + entity0.CHAVE_NFE), 
                    TabelaRep = "DADOS_CADASTRO_XML_NFE"});
            // Runs after the projection, so it filters DadosCadastroXmlNfe members rather than
            // table columns.
            this.SetDadosCadastroXmlNfeBusinessFilter(ref query, lstEntitySearch);
            DadosCadastroXmlNfe.OnSearching(ref query, true, lstEntitySearch);
            return query;
        }
    }
}

#pragma warning restore 1591
