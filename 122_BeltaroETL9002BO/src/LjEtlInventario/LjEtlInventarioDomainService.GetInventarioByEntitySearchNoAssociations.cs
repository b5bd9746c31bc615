/*
 * Exposes read-only searches over the INVENTARIO set, driven by a serialized list of EntitySearch
 * criteria, and returns flat Inventario objects with no associations loaded. The main method turns
 * the criteria into an Entity SQL predicate with parameters, keeps only valid-and-finalized rows,
 * projects them, then lets a business filter and the Inventario searching hook reshape the query.
 * The Json-named methods pass straight through to their counterparts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Objects;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9522.EDM;


// Classe desenvolvida para expor operações especificas do inventario 
namespace Beltaro.ETL9002.BO.LjEtlInventario {
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
        public partial class LjEtlInventarioDomainService: LinqToEntitiesDomainService<POS9522>, IDataServiceContext
        {
            /// <summary>
            /// Método gerado automaticamente que expõe o método INVENTARIO.
            /// O método GetByEntitySearchNoAssociations a partir do serviço 'LjEtlInventarioDomainService'.
            /// </summary>
            [InventarioQueryCustomAuthorization]
            [Query(HasSideEffects = false)]
            public IQueryable<Inventario> GetJsonInventarioByEntitySearchNoAssociations(string serializedEntitySearch)
            {
                // Passes the input through unchanged; the only difference from the target is the
                // HasSideEffects flag on the Query attribute.
                return GetInventarioByEntitySearchNoAssociations(serializedEntitySearch);
            }
            
            /// <summary>
            /// Método gerado automaticamente que expõe o método INVENTARIO.
            /// O método GetByEntitySearchNoAssociations a partir do serviço 'LjEtlInventarioDomainService'.
            /// </summary>
            [InventarioQueryCustomAuthorization]
            [Query(HasSideEffects = true)]
            public IQueryable<Inventario> GetInventarioByEntitySearchNoAssociations(string serializedEntitySearch)
            {
                
                #pragma warning disable
// Null or empty input becomes an empty criteria list, so every valid-and-finalized row qualifies,
// subject to the later filters.
List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
string query = string.Empty;
List<ObjectParameter> parameters = new List<ObjectParameter>();
     // The criteria are first run through ReplaceFieldToFilterDataKey against the Inventario type,
     // and the query text is built from that result.
     entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Inventario));
// Builds the predicate into query through ref and appends the matching ObjectParameter entries to
// parameters.
entitySearch.GetEntityQueryExpression(ref query, parameters);
if (query.IsNullOrEmpty())
{
    // "true" is a predicate that matches every row, which keeps the string-based Where valid when
    // the criteria produce no text.
    query = "true";
}
                
                // The string predicate runs before the VALIDO_E_FINALIZADO check. FiltroRep joins
                // the keys, for example code 001 and branch 02 give
                // "CODIGO_INVENTARIO=001{#}FILIAL=02".
                var inventarios = this.ObjectContext.INVENTARIO.Where(query, parameters.ToArray()).Where(entity0 => entity0.VALIDO_E_FINALIZADO).Select(entity0 => new Inventario()
{
    ArquivoContagem = (System.String)entity0.ARQUIVO_CONTAGEM,
    CodigoInventario = (System.String)entity0.CODIGO_INVENTARIO,
    DataAjuste = (System.DateTime?)entity0.DATA_AJUSTE,
    DataParaTransferencia = (System.DateTime?)entity0.DATA_PARA_TRANSFERENCIA,
    DescInventario = (System.String)entity0.DESC_INVENTARIO,
    Emissao = (System.DateTime)entity0.EMISSAO,
    EstoqueAjustado = (System.Boolean)entity0.ESTOQUE_AJUSTADO,
    Filial = (System.String)entity0.FILIAL,
    Obs = (System.String)entity0.OBS,
    QtdeTotal = (System.Decimal?)entity0.QTDE_TOTAL,
    Responsavel = (System.String)entity0.RESPONSAVEL,
    ResponsavelAjuste = (System.String)entity0.RESPONSAVEL_AJUSTE,
    TodosProdutos = (System.Boolean)entity0.TODOS_PRODUTOS,
    ValidoEFinalizado = (System.Boolean)entity0.VALIDO_E_FINALIZADO,
    FiltroRep = (System.String) ("CODIGO_INVENTARIO=" + (entity0.CODIGO_INVENTARIO + ("{#}FILIAL=" + entity0.FILIAL))),
    TabelaRep = (System.String)"INVENTARIO"
});
// Both calls take the query by ref, so either may replace it; the business filter is applied
// before the searching hook.
SetInventarioBusinessFilter(ref inventarios, entitySearch);
Inventario.OnSearching(ref inventarios, true, entitySearch);
#pragma warning restore
                    
                // The query is still deferred and only hits the database when enumerated.
                return inventarios;
            }
        
            /// <summary>
            /// Método gerado automaticamente que expõe o método ETL01_INVENTARIO_PRODUTO.
            /// O método GetByEntitySearchNoAssociations a partir do serviço 'LjEtlInventarioDomainService'.
            /// </summary>
            [Etl01InventarioProdutoQueryCustomAuthorization]
            [Query(HasSideEffects = false)]
            public IQueryable<Etl01InventarioProduto> GetJsonEtl01InventarioProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
            {
                // Same pass-through pattern as above, for Etl01InventarioProduto.
                return GetEtl01InventarioProdutoByEntitySearchNoAssociations(serializedEntitySearch);
            }
        }
}
