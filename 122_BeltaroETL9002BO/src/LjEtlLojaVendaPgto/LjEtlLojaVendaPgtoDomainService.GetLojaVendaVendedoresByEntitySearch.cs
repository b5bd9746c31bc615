/*
 * Exposes query operations that turn a serialized list of search criteria into a filtered,
 * projected query of store rows. The Json-named methods pass their string unchanged to the
 * matching search method. The search method deserializes the criteria, remaps field names for the
 * target type and has the criteria emit an Entity SQL predicate with its parameters. That
 * predicate filters the object context's row set, and an expression tree copies each row's columns
 * onto a new domain object. The query is only built here; it runs when the caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using System.Linq.Expressions;
using System.Reflection;
using Beltaro.POS9531.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using SolsaDex.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    [LjEtlLojaVendaPgtoDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaVendaPgtoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {

        //000 - START - NÃO ALTERE ESTE TRECHO - será Sincronizado automáticamente.

        //Entity: LojaVendaVendedores
        [LojaVendaVendedoresQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVendaVendedores> GetJsonLojaVendaVendedoresByEntitySearch(String serializedEntitySearch)
        {
           // Delegates to the search method below, so both entry points return the same filtered
           // projection; only their Query attributes differ.
           return this.GetLojaVendaVendedoresByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// HasSideEffects = true makes the client send this query as an HTTP POST instead of a GET.
        /// </summary>
        [LojaVendaVendedoresQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaVendedores> GetLojaVendaVendedoresByEntitySearch(String serializedEntitySearch)
        {
            // A null or empty string yields an empty criteria list, which leads to the unfiltered
            // query further down.
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            // The criteria are rewritten against LojaVendaVendedores before any predicate is
            // built, so the emitted field names refer to that type.
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LojaVendaVendedores));
            // Fills whereClause and objectParameterList through the ref string and the shared
            // list, so their names and values must stay paired when passed on.
            newEntitySearch.GetEntityQueryExpression(ref whereClause, objectParameterList);

            if (whereClause.IsNullOrEmpty())
            {
                // Entity SQL needs some predicate, and "true" matches every row; with no criteria
                // every record comes back.
                whereClause = "true";                    
            }

            // The string form of Where takes the parameters in the same order the criteria added
            // them to the list.
            ObjectQuery<LOJA_VENDA_VENDEDORES> query = this.ObjectContext.LOJA_VENDA_VENDEDORES.Where(whereClause, objectParameterList.ToArray());

            //Cria expressão para converter para DomainObject
                        var parameter0 = Expression.Parameter(typeof(LOJA_VENDA_VENDEDORES), "entity0");


            // Each binding pairs a setter on the domain object with the matching uppercase getter
            // on the row, for example get_TICKET to set_Ticket. If a name is not found, GetMethod
            // returns null and building the lambda throws. The constructor lookup requires a
            // public parameterless constructor.
            var projection0 = Expression.Lambda<Func<LOJA_VENDA_VENDEDORES, LojaVendaVendedores>>(
                                            Expression.MemberInit(
                                                Expression.New(typeof(LojaVendaVendedores).GetConstructor(new Type[] { })),
                                                Expression.Bind(typeof(LojaVendaVendedores).GetMethod("set_Ausente"), Expression.Property(parameter0, typeof(LOJA_VENDA_VENDEDORES).GetMethod("get_AUSENTE")))
                                                , Expression.Bind(typeof(LojaVendaVendedores).GetMethod("set_CodigoClienteFk"), Expression.Property(parameter0, typeof(LOJA_VENDA_VENDEDORES).GetMethod("get_CODIGO_CLIENTE_FK")))
                                                , Expression.Bind(typeof(LojaVendaVendedores).GetMethod("set_CodigoFilial"), Expression.Property(parameter0, typeof(LOJA_VENDA_VENDEDORES).GetMethod("get_CODIGO_FILIAL")))
                                                , Expression.Bind(typeof(LojaVendaVendedores).GetMethod("set_Comissao"), Expression.Property(parameter0, typeof(LOJA_VENDA_VENDEDORES).GetMethod("get_COMISSAO")))
                                                , Expression.Bind(typeof(LojaVendaVendedores).GetMethod("set_DataParaTransferencia"), Expression.Property(parameter0, typeof(LOJA_VENDA_VENDEDORES).GetMethod("get_DATA_PARA_TRANSFERENCIA")))
                                                , Expression.Bind(typeof(LojaVendaVendedores).GetMethod("set_DataVenda"), Expression.Property(parameter0, typeof(LOJA_VENDA_VENDEDORES).GetMethod("get_DATA_VENDA")))
                                                , Expression.Bind(typeof(LojaVendaVendedores).GetMethod("set_IdVendedor"), Expression.Property(parameter0, typeof(LOJA_VENDA_VENDEDORES).GetMethod("get_ID_VENDEDOR")))
                                                , Expression.Bind(typeof(LojaVendaVendedores).GetMethod("set_Ticket"), Expression.Property(parameter0, typeof(LOJA_VENDA_VENDEDORES).GetMethod("get_TICKET")))
                                                , Expression.Bind(typeof(LojaVendaVendedores).GetMethod("set_TipoVendedor"), Expression.Property(parameter0, typeof(LOJA_VENDA_VENDEDORES).GetMethod("get_TIPO_VENDEDOR")))
                                                , Expression.Bind(typeof(LojaVendaVendedores).GetMethod("set_Vendedor"), Expression.Property(parameter0, typeof(LOJA_VENDA_VENDEDORES).GetMethod("get_VENDEDOR")))
                                            )
                                            , parameter0
                                        );
            // Because this is an expression tree and not a compiled delegate, the column mapping
            // is composed into the same database query as the filter.
            return query.Select(projection0);
        }
        
        //Entity: LojaVendaTroca
        [LojaVendaTrocaQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVendaTroca> GetJsonLojaVendaTrocaByEntitySearch(String serializedEntitySearch)
        {
           // Passes the serialized criteria on unchanged, in the same way as the
           // LojaVendaVendedores entry point above.
           return this.GetLojaVendaTrocaByEntitySearch(serializedEntitySearch);
        }

        //111 - FINISH - NÃO ALTERE ESTE TRECHO - será Sincronizado automáticamente.

    }
}
