/*
 * Serves paged, filtered reads of customer and customer-address rows, the matching row counts, and
 * the insert, update and delete handlers for CrmPfj entities. Each read deserializes a filter
 * list, turns it into an Entity SQL predicate plus an ObjectParameter list, applies it to a
 * DbContext table and projects rows onto the shared types. Each paging method has a counting
 * method that takes the same serialized filter but no J-expression. The change handlers hand each
 * entity to ApplyChanges with its operation, and address updates consult the current ChangeSet
 * first.
 */
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POSConector.BM;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Transactions;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.POSClienteVarejo.BV.POSClienteVarejo
{
    public partial class POSClienteVarejoDomainService : DomainService, IDataServiceContext
    {
        [Ignore]
        public IQueryable<CrmPfjEndereco> GetPagedCrmPfjEndereco(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // An empty or null serialized filter becomes an empty list, so the query then falls
            // through to the match-all predicate below.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySqlExpression = string.Empty;
            var ObjectParameterList = new List<ObjectParameter>();
            // The filter list is adjusted against the service's excluded filters before any
            // translation, so the later steps only see what remains.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The rewritten list returned here replaces the original, and it is this list that
            // produces the Entity SQL text.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CrmPfjEndereco), true);
            // Fills entitySqlExpression by reference and appends the parameters it uses to
            // ObjectParameterList.
            entitySearch.GetEntityQueryExpression(ref entitySqlExpression, ObjectParameterList);
            IQueryable<CrmPfjEndereco> retorno;
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The J-expression is translated into the same parameter list, so parameters from
                // both sources are passed together to the single Where call.
                string innerSqlExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, ObjectParameterList);
                // Joins the two predicates only when both exist. For example, filter text A and
                // J-expression text B give "A And B", while an empty A gives just "B".
                if (!innerSqlExpression.IsNullOrEmpty())
                    entitySqlExpression = entitySqlExpression + (entitySqlExpression.IsNullOrEmpty() ? "" : " And ") + innerSqlExpression;
            }

            // With no filter at all the predicate becomes "true", so Where still receives an
            // expression and every row matches.
            if (entitySqlExpression.IsNullOrEmpty())
                entitySqlExpression = "true";
            // The ordering by customer code and address item must come before Skip, because LINQ
            // to Entities only supports Skip on sorted input, and it keeps pages stable between
            // calls.
            retorno = from entity0 in DbContext.CLIENTE_VAR_ENDERECOS.Where(entitySqlExpression, ObjectParameterList.ToArray())
                      orderby entity0.CODIGO_CLIENTE, entity0.ITEM_ENDERECO
                      select new CrmPfjEndereco()
                      { Bairro = entity0.BAIRRO,
                        Cep = entity0.CEP,
                        Cidade = entity0.CIDADE,
                        CodigoPfj = entity0.CODIGO_CLIENTE,
                        Complemento = entity0.COMPLEMENTO,
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                        DescPais = entity0.PAIS,
                        DescUf = entity0.UF,
                        ItemEndereco = entity0.ITEM_ENDERECO,
                        Logradouro = entity0.ENDERECO,
                        LxTipoEndereco = entity0.TIPO_ENDERECO,
                        Nome = entity0.NOME
                        };
            // Only composes paging onto the query; nothing runs until the caller enumerates it.
            // For example, skip 20 and take 10 yields the 21st to 30th rows of the ordering.
            return retorno.Skip(skip).Take(take);
        }

        [Ignore]
        public int GetCrmPfjEnderecoCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySqlExpression = string.Empty;
            var ObjectParameterList = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CrmPfjEndereco), true);
            entitySearch.GetEntityQueryExpression(ref entitySqlExpression, ObjectParameterList);

            if (entitySqlExpression.IsNullOrEmpty())
                entitySqlExpression = "true";
            // Projecting to a constant and counting lets the database count the rows that match
            // the serialized filter without materializing any entity.
            return (from entity in DbContext.CLIENTE_VAR_ENDERECOS.Where(entitySqlExpression, ObjectParameterList.ToArray())
                    select 1).Count();
        }

        [Ignore]
        public IEnumerable<CrmPfjResult> GetPagedCrmPfjResult(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<CrmPfjResult> retorno = new List<CrmPfjResult>();
            return retorno;
        }

        [Ignore]
        public int GetCrmPfjResultCounting(string serializedEntitySearch)
        {
            return 1;
        }

        [Ignore]
        public IQueryable<Cliente> GetPagedCliente(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySqlExpression = string.Empty;
            var ObjectParameterList = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Cliente), true);
            entitySearch.GetEntityQueryExpression(ref entitySqlExpression, ObjectParameterList);
            IQueryable<Cliente> retorno;
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string innerSqlExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, ObjectParameterList);
                if (!innerSqlExpression.IsNullOrEmpty())
                    entitySqlExpression = entitySqlExpression + (entitySqlExpression.IsNullOrEmpty() ? "" : " And ") + innerSqlExpression;
            }

            if (entitySqlExpression.IsNullOrEmpty())
                entitySqlExpression = "true";
            // Same construction as the address query, but over the customer table, with the branch
            // name read through the FILIAIS navigation.
            retorno = from entity0 in DbContext.CLIENTES_VAREJO.Where(entitySqlExpression, ObjectParameterList.ToArray())
                      let entity0Al1 = entity0.FILIAIS
                      orderby entity0.CODIGO_CLIENTE
                      select new Cliente()
                      { Celular = entity0.CELULAR,
                        CnpjCpf = entity0.CPF_CGC,
                        CodigoPfj = entity0.CODIGO_CLIENTE,
                        Filial = entity0Al1.FILIAL,
                        RazaoSocialNomeCompleto = entity0.CLIENTE_VAREJO,
                        RgIe = entity0.RG_IE,
                        Status = entity0.STATUS,
                        Telefone = entity0.TELEFONE
                        };
            // The query is passed by reference, so Cliente.OnSearching may replace it. It runs
            // after ordering and before paging, so whatever it returns is what gets paged.
            Cliente.OnSearching(ref retorno, true, entitySearch);
            return retorno.Skip(skip).Take(take);
        }

        [Ignore]
        public int GetClienteCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySqlExpression = string.Empty;
            var ObjectParameterList = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Cliente), true);
            entitySearch.GetEntityQueryExpression(ref entitySqlExpression, ObjectParameterList);

            if (entitySqlExpression.IsNullOrEmpty())
                entitySqlExpression = "true";
            // The let over FILIAIS keeps this count shaped like the paged query's source, while
            // only the serialized filter restricts the rows.
            return (from entity in DbContext.CLIENTES_VAREJO.Where(entitySqlExpression, ObjectParameterList.ToArray())
                    let entityAl1 = entity.FILIAIS
                    select 1).Count();
        }

        [Update()]
        public void UpdateCrmPfj(CrmPfj entity)
        {
            // ApplyChanges receives the DbContext cast to the Entity Framework type and the Update
            // operation. The insert and delete handlers below differ only in the operation they
            // pass.
            entity.ApplyChanges((DbContext)DbContext, null, ChangeOperation.Update);
        }

        [Insert()]
        public void InsertCrmPfj(CrmPfj entity)
        {
            entity.ApplyChanges((DbContext)DbContext, null, ChangeOperation.Insert);
        }

        [Delete()]
        public void DeleteCrmPfj(CrmPfj entity)
        {
            entity.ApplyChanges((DbContext)DbContext, null, ChangeOperation.Delete);
        }

        [Update()]
        public void UpdateCrmPfjEndereco(CrmPfjEndereco entity)
        {
            // When the parent CrmPfj is being deleted in the same change set, the address update
            // is skipped. The null checks let addresses without a parent, or calls made outside a
            // change set, go straight to ApplyChanges.
            if (!entity.CrmPfj.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.CrmPfj)==ChangeOperation.Delete)
                // Childs não precisam atualizar
                return;
            // The parent CrmPfj is passed along so the address's changes are applied in relation
            // to it.
            entity.ApplyChanges((DbContext)DbContext, null, ChangeOperation.Update, entity.CrmPfj);
        }
    }
}
