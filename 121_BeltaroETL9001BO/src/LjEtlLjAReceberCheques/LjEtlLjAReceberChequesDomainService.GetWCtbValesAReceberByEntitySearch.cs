using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using ServiceEntities = System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLjAReceberCheques
{
    public partial class LjEtlLjAReceberChequesDomainService
    {
        /// <summary>
        /// Retorna um conjunto de entidades e permite busca complexa disponível nas bibliotecas,
        /// procedimento é feito através de Busca Entidade indicada pela entidade informada no parâmetro
        /// de busca e por eventos internos.
        /// </summary>
        /// <param name="serializedEntitySearch">String serializada que servirá como parâmetro de busca.</param>
        /// <returns>Retorna as entidades serializadas que correspondem a busca.</returns>
        [Query(HasSideEffects = true)]
        [WCtbValesAReceberQueryCustomAuthorization]
        [WCtbValesAReceberQueryCustomAuthorizationAuto]
        public IQueryable<WCtbValesAReceber> GetWCtbValesAReceberByEntitySearch(string serializedEntitySearch)
        {
            // Authorization is checked inline only when the call did not come in as one of the two
            // listed operations, whose method-level authorization attributes have already run.
            // Wrapping the list and the operation name in commas makes the check match whole names
            // only, so a name that is merely part of a listed one does not skip the check.
            if (!IsSecure &&
                (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                 !",GetWCtbValesAReceberByEntitySearch,GetJsonWCtbValesAReceberByEntitySearch,".Contains(
                     "," + ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorizationResult = new WCtbValesAReceberQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Setting IsSecure lets later nested calls in the same service instance skip the
                // repeated authorization.
                IsSecure = true;
            }

            // A null or empty search string becomes an empty filter list, which ends up selecting
            // every row.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty()
                                                    ? new List<EntitySearch> {}
                                                    : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Chamada a getterrelationship é realizada antes do tradutor de expressão caso na busca seja passado algum campo
            //que faça parte da relação de alguma tabela pai que esteja sendo considerada como um campo nativo (Natives.Fields)
            var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WCtbValesAReceber));
            // The expression builder fills select and parameters by reference; "it" is the row
            // alias the Entity SQL predicate refers to.
            var select = string.Empty;
            var parameters = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref select, parameters, "", "it");

            // With no filters the builder leaves select empty, and Where needs a valid predicate,
            // so "true" keeps all rows.
            if (select.IsNullOrEmpty())
                select = "true";

            // The predicate text and its ObjectParameter values are passed separately, so filter
            // values are bound as parameters rather than placed in the query text.
            var query = this.ObjectContext.W_CTB_VALES_A_RECEBER.Where(select,parameters.ToArray());


            // The projection stays an IQueryable, so the business filter and search events below
            // can still add conditions before the query runs. FiltroRep and TabelaRep tag each row
            // with its replication table and key filter, for example CHEQUE_CARTAO=123 in
            // A_RECEBER_CHEQUES.
            var final = 
            query.Select(
                    (entity0) =>
                    new WCtbValesAReceber
                        {
                            
        //A_RECEBER_CHEQUES
        Agencia = entity0.AGENCIA, 
        Banco = entity0.BANCO, 
        BancoDoCheque = entity0.BANCO_DO_CHEQUE, 
        Cadastramento = entity0.CADASTRAMENTO, 
        CartaoManual = entity0.CARTAO_MANUAL, 
        Carteira = entity0.CARTEIRA, 
        ChequeCartao = entity0.CHEQUE_CARTAO, 
        CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA, 
        CodigoCliente = entity0.CODIGO_CLIENTE, 
        ContaCorrente = entity0.CONTA_CORRENTE, 
        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
        Documento = entity0.DOCUMENTO, 
        Emissao = entity0.EMISSAO, 
        Filial = entity0.FILIAL, 
        GuiaEnvio = entity0.GUIA_ENVIO, 
        IndicaCartao = entity0.INDICA_CARTAO, 
        Lancamento = entity0.LANCAMENTO, 
        Localidade = entity0.LOCALIDADE, 
        NomeClifor = entity0.NOME_CLIFOR, 
        NumeroContrato = entity0.NUMERO_CONTRATO, 
        NumeroDevolucoes = entity0.NUMERO_DEVOLUCOES, 
        NumeroTitulo = entity0.NUMERO_TITULO, 
        Origem = entity0.ORIGEM, 
        ParcelamentoNaVenda = entity0.PARCELAMENTO_NA_VENDA, 
        Prorrogacao = entity0.PRORROGACAO, 
        Terminal = entity0.TERMINAL, 
        TipoPgto = entity0.TIPO_PGTO, 
        Valor = entity0.VALOR, 
        ValorOriginal = entity0.VALOR_ORIGINAL, 
        ValorTaxaAdministracao = entity0.VALOR_TAXA_ADMINISTRACAO, 
        ValorTotalQuitado = entity0.VALOR_TOTAL_QUITADO, 
        Vencimento = entity0.VENCIMENTO,
        
                            FiltroRep = "CHEQUE_CARTAO=" + entity0.CHEQUE_CARTAO,
                            TabelaRep = "A_RECEBER_CHEQUES",

                        });

            // The original deserialized search list is passed here, not the list with fields
            // replaced, so handlers see the caller's own field names.
            SetWCtbValesAReceberBusinessFilter(ref final, entitySearch);
            
            // Chamada de InterceptSearch através de reflection pelo class EventDispatcher.
            WCtbValesAReceber.OnSearching(ref final,false, entitySearch);

            return final;
        }
        
        /// <summary>
        /// Retorna um conjunto de entidades e permite busca complexa disponível nas bibliotecas,
        /// procedimento é feito através de Busca Entidade indicada pela entidade informada no parâmetro
        /// de busca e por eventos internos.
        /// </summary>
        /// <param name="serializedEntitySearch">String serializada que servirá como parâmetro de busca.</param>
        /// <returns>Retorna as entidades serializadas que correspondem a busca.</returns>
        [Query(HasSideEffects = false)]
        [WCtbValesAReceberQueryCustomAuthorization]
        [WCtbValesAReceberQueryCustomAuthorizationAuto]
        public IQueryable<WCtbValesAReceber> GetJsonWCtbValesAReceberByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // This forwards to the no-associations query, not to
            // GetWCtbValesAReceberByEntitySearch above.
            return GetWCtbValesAReceberByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
