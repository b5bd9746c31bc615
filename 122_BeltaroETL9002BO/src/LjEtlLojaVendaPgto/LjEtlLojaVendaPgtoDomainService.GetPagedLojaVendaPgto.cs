using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Data.Objects;
using Beltaro.Data;
using System.Xml.Serialization;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<global::Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
        /// <summary>
        /// [GetPagedLojaVendaPgto]    
        /// Description: Consulta paginada customizada para a tela ConsultaPrincipalLojaVendaPgtoView.
        ///              O Where principal da query criada dentro desse metodo deve estar dentro do GetJsonPagedLojaVendaPgto.
        ///              O filtro enviado pelo grid em serializedEntitySearch será aplicado APÓS a query criada dentro desse método,
        ///              ou seja, se a instrução abaixo retornar0, os registros que corresponderem ao Where enviado pelo grid não serão retornados.
        ///                    
        ///                    
        /// Sintaxe para o filtro
        /// Esses métodos deverão obrigatoriamente receber os seguintes parâmetros
        /// serializedEntitySearch (é o filtro aplicado pelo grid na tela)
        /// skip                   (é o parametro usado para a paginação do grid na tela, ele significa o registro inicial)
        /// take                   (é o parametro usado para a paginação do grid na tela, ele significa a quantidade de registros a serem exibidos)
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]                                     // GetPagedLojaVendaPgto
        [LojaVendaPgtoQueryCustomAuthorization()]
        public IQueryable<LojaVendaPgto> GetPagedLojaVendaPgto(string serializedEntitySearch, int skip, int take)
        {
            // A null or empty filter string yields an empty list rather than null. The steps below
            // can then run without checks and return every finalized sale.
            System.Collections.Generic.List<EntitySearch> EntitySearchList = !serializedEntitySearch.IsNullOrEmpty()
                     ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)
                     : new List<EntitySearch>();

            string where = string.Empty;
            // These hold the values referenced by the generated where text. They are filled by
            // GetEntityQueryExpression.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            //Trocando os nomes de campos usados para filtro de dados, caso exista registro dentro da tabela FilterDataField
            var entitySearchListChange =
                EntitySearch.
                ReplaceFieldToFilterDataKey(
                    EntitySearchList, typeof(LojaVendaPgto),
                    // Em alguns cenários não se deve ativar o filtro de dados sobre a entidade.
                    // Sendo assim, caso seja necessário, basta trocar true por false
                    true);

            // This fills where with Entity SQL text that uses the "it" alias expected by
            // ObjectQuery.Where. It also adds the matching values to parameters, so the two must
            // stay paired when passed together below.
            entitySearchListChange.GetEntityQueryExpression(ref where, parameters, "", "it", 0);

            // When the grid sends no filter, the generated Entity SQL is empty. Using "true" keeps
            // the Where call below valid and matches every row, leaving only the VENDA_FINALIZADA
            // condition to narrow the set.
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }

            // Criando query desse GetPaged apartir da conexão já implementada pelo ETL9002,
            // com isso o método vai saber qual é o usuario de conexão e terá acesso aos métodos
            // routed já lá implementados.

            IQueryable<LojaVendaPgto> lojaVendaPgto =
            from entity0 in
                (from entity0 in this.ObjectContext.LOJA_VENDA_PGTO.Where(@where, parameters.ToArray())
                 orderby
                 entity0.CODIGO_FILIAL,
                     entity0.LANCAMENTO_CAIXA,
                     entity0.TERMINAL
                 where entity0.VENDA_FINALIZADA
                 select entity0)
            select new LojaVendaPgto
            {
                // FiltroRep joins the three ordering keys with "{#}" to identify the row for
                // replication. For example, branch 1, cash entry 500 and terminal 3 give
                // "CODIGO_FILIAL=1{#}LANCAMENTO_CAIXA=500{#}TERMINAL=3". TabelaRep names the
                // source table for the same purpose.
                CaixaVendedorFk = entity0.CAIXA_VENDEDOR_FK,
                CanceladoFiscal = entity0.CANCELADO_FISCAL,
                CodFormaPgto = entity0.COD_FORMA_PGTO,
                CodigoFilial = entity0.CODIGO_FILIAL,
                Data = entity0.DATA,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescontoPgto = entity0.DESCONTO_PGTO,
                DescontoPgtoCanc = entity0.DESCONTO_PGTO_CANC,
                Digitacao = entity0.DIGITACAO,
                Fator = entity0.FATOR,
                GuidVendaSat = entity0.GUID_VENDA_SAT,
                IdDocumentoEcfTrocaFk = entity0.ID_DOCUMENTO_ECF_TROCA_FK,
                IdDocumentoEcfValeFk = entity0.ID_DOCUMENTO_ECF_VALE_FK,
                IdEquipamento = entity0.ID_EQUIPAMENTO,
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                NumeroCcf = entity0.NUMERO_CCF,
                NumeroCupomFiscal = entity0.NUMERO_CUPOM_FISCAL,
                NumeroFiscalCancelamento = entity0.NUMERO_FISCAL_CANCELAMENTO_FK,
                NumeroFiscalIpi = entity0.NUMERO_FISCAL_IPI,
                NumeroFiscalTroca = entity0.NUMERO_FISCAL_TROCA_FK,
                NumeroFiscalVenda = entity0.NUMERO_FISCAL_VENDA_FK,
                NumeroFiscalVinculada = entity0.NUMERO_FISCAL_VINCULADA,
                NumeroNfOrdem = entity0.NUMERO_NF_ORDEM,
                PeriodoFechamento = entity0.PERIODO_FECHAMENTO,
                SerieNfCancelamento = entity0.SERIE_NF_CANCELAMENTO_FK,
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA_FK,
                SerieNfIpi = entity0.SERIE_NF_IPI,
                SerieNfOrdem = entity0.SERIE_NF_ORDEM,
                SerieNfSaida = entity0.SERIE_NF_SAIDA_FK,
                SerieNfVinculada = entity0.SERIE_NF_VINCULADA,
                Terminal = entity0.TERMINAL,
                TotalVenda = entity0.TOTAL_VENDA,
                ValorCancelado = entity0.VALOR_CANCELADO,
                VendaFinalizada = entity0.VENDA_FINALIZADA,
                FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL +
                     "{#}LANCAMENTO_CAIXA=" + entity0.LANCAMENTO_CAIXA +
                     "{#}TERMINAL=" + entity0.TERMINAL,
                TabelaRep = "LOJA_VENDA_PGTO"
            };
            // Paging is applied below, after the inner orderby on branch, cash entry and terminal.
            // Entity Framework needs that ordering before Skip, and it keeps pages stable between
            // requests. The business filter receives the query before paging, so any rows it
            // removes are excluded before the page is taken; OnSearching receives the paged query.
            IQueryable<LojaVendaPgto> lojaVendaPgtoFinal = lojaVendaPgto;

            // This receives the original EntitySearchList, not entitySearchListChange, so the
            // business filter sees the field names exactly as the grid sent them.
            this.SetLojaVendaPgtoBusinessFilter(ref lojaVendaPgtoFinal, EntitySearchList);
            lojaVendaPgtoFinal = lojaVendaPgtoFinal.Skip(skip).Take(take);
            LojaVendaPgto.OnSearching(ref lojaVendaPgtoFinal, true, EntitySearchList);
            // The query is returned unexecuted. It runs against the database only when the caller
            // enumerates it.
            return lojaVendaPgtoFinal;
        }

        /// <summary>
        /// Description: Consulta paginada customizada das parcelas da venda.
        ///              O filtro enviado pelo grid em serializedEntitySearch é repassado ao GetPagedLojaVendaParcelas.
        ///                    
        ///                    
        /// Sintaxe para o filtro
        /// Esses métodos deverão obrigatoriamente receber os seguintes parâmetros
        /// serializedEntitySearch (é o filtro aplicado pelo grid na tela)
        /// skip                   (é o parametro usado para a paginação do grid na tela, ele significa o registro inicial)
        /// take                   (é o parametro usado para a paginação do grid na tela, ele significa a quantidade de registros a serem exibidos)
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [LojaVendaParcelasQueryCustomAuthorization()]
        public IQueryable<LojaVendaParcelas> GetJsonPagedLojaVendaParcelas(string serializedEntitySearch, int skip, int take)
        {
            // Esse método é responsavel por retornar a entidade para tela com os parametros
            // (serializedEntitySearch, skip, take); ele simplesmente executa o metodo GetPagedLojaVendaParcelas
            return this.GetPagedLojaVendaParcelas(serializedEntitySearch, skip, take);
        }
    }
}
