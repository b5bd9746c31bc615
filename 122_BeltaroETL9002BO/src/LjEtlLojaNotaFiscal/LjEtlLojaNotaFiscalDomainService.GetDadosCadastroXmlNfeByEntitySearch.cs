/*
 * Builds a filtered query of DadosCadastroXmlNfe records from a serialized list of search
 * conditions. The string is turned into EntitySearch items, their fields are remapped, and they
 * are compiled into an Entity SQL predicate with parameters. That predicate is applied to
 * DADOS_CADASTRO_XML_NFE, and each row is projected into DadosCadastroXmlNfe. The result is then
 * narrowed by a business filter and the OnSearching hook. A second query forwards to a variant
 * without associations.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;

    public partial class LjEtlLojaNotaFiscalDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext {
 
                [DadosCadastroXmlNfeQueryCustomAuthorization]
                [QueryAttribute(HasSideEffects = true)]
                public IQueryable<DadosCadastroXmlNfe> GetDadosCadastroXmlNfeByEntitySearch(string serializedEntitySearch)
                {
                    // A null or empty string yields an empty list, which leads to no conditions
                    // and so to every row.
                    List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			        
                    /* Begin: Montando filtro de pesquisa */
                    var queryExpression = string.Empty;
                    List<System.Data.Objects.ObjectParameter> parameterValuesList = new List<System.Data.Objects.ObjectParameter>();

                    // The remapped list is used only to build the predicate; later steps still
                    // receive the original entitySearch.
                    List<EntitySearch> listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(DadosCadastroXmlNfe), true);
                    
                    // Fills queryExpression by reference and adds one ObjectParameter per value to
                    // parameterValuesList; "it" is the Entity SQL alias for the current row.
                    ObjectContextExtensions.GetEntityQueryExpression(listEntitySearch, ref queryExpression, parameterValuesList, String.Empty, "it", 0);

                    if (queryExpression.IsNullOrEmpty())
                    {
                        // With no conditions, "true" gives Where a predicate that matches all
                        // rows.
                        queryExpression = "true";
                    }
                    /* End: Montando filtro de pesquisa */

                    var baseQuery = this.ObjectContext.DADOS_CADASTRO_XML_NFE.Where(queryExpression, parameterValuesList.ToArray());

                    // FiltroRep holds the row key in text form, so key 123 gives "CHAVE_NFE=123".
                    IQueryable<DadosCadastroXmlNfe> query = from entity0 in baseQuery
 select new DadosCadastroXmlNfe() {Bairro = entity0.BAIRRO, Cep = entity0.CEP, ChaveNfe = entity0.CHAVE_NFE, Cidade = entity0.CIDADE, CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE, Complemento = entity0.COMPLEMENTO, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Endereco = entity0.ENDERECO, EntregaBairro = entity0.ENTREGA_BAIRRO, EntregaCidade = entity0.ENTREGA_CIDADE, EntregaCodMunicipioIbge = entity0.ENTREGA_COD_MUNICIPIO_IBGE, EntregaComplemento = entity0.ENTREGA_COMPLEMENTO, EntregaEndereco = entity0.ENTREGA_ENDERECO, EntregaNumero = entity0.ENTREGA_NUMERO, EntregaUf = entity0.ENTREGA_UF, Filial = entity0.FILIAL, LxStatusXmlNfe = entity0.LX_STATUS_XML_NFE, NfEntrada = entity0.NF_ENTRADA, NfSaida = entity0.NF_SAIDA, NomeClifor = entity0.NOME_CLIFOR, Numero = entity0.NUMERO, RazaoSocial = entity0.RAZAO_SOCIAL, RgIe = entity0.RG_IE, SerieNf = entity0.SERIE_NF, SerieNfEntrada = entity0.SERIE_NF_ENTRADA, Uf = entity0.UF, FiltroRep = "CHAVE_NFE=" + entity0.CHAVE_NFE, TabelaRep = "DADOS_CADASTRO_XML_NFE"};
                    SetDadosCadastroXmlNfeBusinessFilter(ref query, entitySearch);
                    
                    DadosCadastroXmlNfe.OnSearching(ref query, false, entitySearch);
                    
                    // Execution is deferred, so the query runs only when the caller enumerates it.
                    return query;

                }
		
 
                [QueryAttribute(HasSideEffects = false)]
                [DadosCadastroXmlNfeQueryCustomAuthorization]
                public IQueryable<DadosCadastroXmlNfe> GetJsonDadosCadastroXmlNfeByEntitySearchNoAssociations(string serializedEntitySearch)
                {
                    // Unlike the search above, this query is marked as free of side effects.
                    return GetDadosCadastroXmlNfeByEntitySearchNoAssociations(serializedEntitySearch);
                }	
	}
}
