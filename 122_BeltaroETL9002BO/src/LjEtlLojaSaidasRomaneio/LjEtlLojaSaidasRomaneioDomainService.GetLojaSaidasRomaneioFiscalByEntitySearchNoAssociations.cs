using System;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using Beltaro.POS9502.EDM;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Collections.Generic;
using Beltaro.POS9508.EDM;
using System.Linq.Expressions;
using Beltaro.POS9503.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9522.EDM;
using SolsaDex.EDM;
using Beltaro.Data;
using Beltaro.ETL9002.BO;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    public partial class LjEtlLojaSaidasRomaneioDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// Recupera os romaneios de entrada fiscal e suas vendas proporcionais (loja saidas romaneio produto) a partir de um hql na tabela edm do banco a pesquisar
        /// </summary>
        /// <param name="serializedEntitySearch">Hql a pesquisar na tabela das edm do banco pesquisado serializado para poder ser passado como parametro</param>
        /// <returns>IQueryable com os romaneios de entrada fiscal filtrados pela entitySearch e suas vendas proporcionais (entidade customizado LojaSaidasRomaneioFiscal que contém os dois dentro dela)</returns>
        [Query(HasSideEffects = true)]
        [LojaSaidasRomaneioFiscalQueryCustomAuthorization()]
        [LojaSaidasRomaneioFiscalQueryCustomAuthorizationAuto()]
        public IQueryable<LojaSaidasRomaneioFiscal> GetLojaSaidasRomaneioFiscalByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // The explicit check runs only when the call did not arrive through one of the two
                // listed operation names. Those entry points carry the authorization attributes,
                // so the framework has already applied them. The names are wrapped in commas so
                // that a name which is only a substring of a listed one does not match.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaSaidasRomaneioFiscalByEntitySearchNoAssociations,GetJsonLojaSaidasRomaneioFiscalByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult auth = new LojaSaidasRomaneioFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query, and its message is returned
                    // to the client.
                    if (auth != AuthorizationResult.Allowed)
                        throw new DomainException(auth.ErrorMessage);

                    // Marking the service secure keeps later calls on this instance from
                    // authorizing again.
                    this.IsSecure = true;
                }
            }
            // A null or empty filter becomes an empty list, so the query returns every record
            // instead of failing during deserialization.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Gera a string where e a lista de parametros para a consulta no ef a partir das condicoes da entitySearch
            string where = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Field names in the filter are mapped to the data keys of LojaSaidasRomaneioFiscal
            // before the Entity SQL where clause is built.
            var rentitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaSaidasRomaneioFiscal));
            rentitySearch.GetEntityQueryExpression(ref where, parameters);
            // An empty condition is replaced by "true" so Where still gets a valid Entity SQL
            // predicate that matches every row.
            if (where.IsNullOrEmpty())
                where = "true";

            //Pesquisa as lojas saidas romaneio com base na query gerada
            ObjectQuery<Beltaro.POS9502.EDM.LOJA_SAIDAS_ROMANEIO_FISCAL> result = ObjectContext.LOJA_SAIDAS_ROMANEIO_FISCAL.Where(where, parameters.ToArray());

            //Cria o join da loja saidas romaneio produto na query
            var t = from entity0 in result
                    select new { entity0, entity0Al1 = entity0.LOJA_SAIDAS_ROMANEIO_PRODUTO };

            //Transforma os resultados recebidos do select em uma LojaSaidasRomaneioFiscal, para facilitar a manipulação
            return from p in t
                   select new LojaSaidasRomaneioFiscal()
                   {
                       // Each row pairs one fiscal record with its single related product line
                       // through the navigation property. Colour, size, product, store and
                       // product-packing-list number come from that product line; everything else
                       // comes from the fiscal record.
                       ChaveNfe = p.entity0.CHAVE_NFE, 
                       CodigoItem = p.entity0.CODIGO_ITEM, 
                       CorProduto = p.entity0Al1.COR_PRODUTO, 
                       DataParaTransferencia = p.entity0.DATA_PARA_TRANSFERENCIA, 
                       Filial = p.entity0Al1.FILIAL, 
                       ItemImpressao = p.entity0.ITEM_IMPRESSAO, 
                       NfEntrada = p.entity0.NF_ENTRADA, 
                       NfLojaGerado = p.entity0.NF_LOJA_GERADO, 
                       NomeClifor = p.entity0.NOME_CLIFOR, 
                       Produto = p.entity0Al1.PRODUTO, 
                       QtdDevolvidaLoja = p.entity0.QTD_DEVOLVIDA_LOJA, 
                       QtdRelacionada = p.entity0.QTD_RELACIONADA, 
                       RomaneioProduto = p.entity0Al1.ROMANEIO_PRODUTO, 
                       RomaneioProdutoEntrada = p.entity0.ROMANEIO_PRODUTO_ENTRADA, 
                       SerieNfEntrada = p.entity0.SERIE_NF_ENTRADA, 
                       SubItemTamanho = p.entity0.SUB_ITEM_TAMANHO, 
                       Tamanho = p.entity0Al1.TAMANHO, 
                       ValorEntrada = p.entity0.VALOR_ENTRADA, 
                       ValorUnitEntrada = p.entity0.VALOR_UNIT_ENTRADA
                   };
        }
    }
}
