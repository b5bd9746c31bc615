/*
 * Provides paged and counted queries over the W_ETL_LOJA_VENDEDORES set, plus insert, update and
 * delete operations for LojaVendedores and WEtlLojaVendedores entities. Every method opens with
 * the same guard: unless IsSecure is already set, or the call arrived as a named service operation
 * with both contexts present, it runs the matching "Auto" authorization attribute by hand and
 * throws DomainException on refusal. A passed check sets IsSecure, so later calls on the same
 * instance skip every guard, whatever entity type they touch. The two queries share one pipeline:
 * deserialize the search list, build a parameterized string filter, then query. The write methods
 * pass the entity to ApplyChanges with the ObjectContext and a ChangeOperation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;

using System.Linq.Expressions;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;

using Beltaro.Tools;
using Beltaro.Data;

using Beltaro.POS9531.EDM;




namespace Beltaro.ETL9001.BO.LjEtlLojaVendedores
{
    public partial class LjEtlLojaVendedoresDomainService
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services send this query as a POST rather than a
        /// cacheable GET.
        /// </summary>
        [WEtlLojaVendedoresQueryCustomAuthorization]
        [WEtlLojaVendedoresQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlLojaVendedores.WEtlLojaVendedores> GetPagedWEtlLojaVendedores(String serializedEntitySearch, Int32 skip, Int32 take)
        {
            // IsSecure is instance state shared by every method in this class, so one successful
            // check here also lets later update, insert or delete calls on the same instance
            // through unchecked.
            if (!this.IsSecure)
            {
                // The surrounding commas make the Contains test match only whole operation names:
                // ",GetPaged," is not a substring of the list because "GetPaged" is followed by
                // "W" there. The manual check runs only when the call did not come in as one of
                // the listed operations, for example when other server code calls this method
                // directly.
                if ((((this.AuthorizationContext != null) 
                            && (this.ServiceContext != null)) 
                            && ((this.ServiceContext.Operation != null) && ",GetPagedWEtlLojaVendedores,GetJsonPagedWEtlLojaVendedores,".Contains(("," + (this.ServiceContext.Operation.Name + ","))))) == false )
                {
                    // Only the Auto attribute is evaluated here; the other custom authorization
                    // attribute on the method is not run by this path.
                    AuthorizationResult authorizationResult = new WEtlLojaVendedoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // The caller sees the authorization result's own message as the
                        // DomainException text.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // The flag is set only after an Allowed result; a refusal leaves it false, so
                    // the next call checks again.
                    this.IsSecure = true;
                }
            }

            // A null or empty search string gives an empty list, which later produces no filter
            // and so returns every row.
            var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = String.Empty;
            var objectParameters = new List<ObjectParameter>();
            // Field names are mapped against WEtlLojaVendedores into a new list. The unmapped
            // searchs list is kept for the business filter and OnSearching below.
            var searchs1 = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(WEtlLojaVendedores), true);
            // Fills filter and objectParameters by reference. "it" is the alias ObjectQuery string
            // predicates use for the current row, and the parameter numbering starts at 0.
            ObjectContextExtensions.GetEntityQueryExpression(searchs1, ref filter, objectParameters, "", "it", 0);
            if (filter.IsNullOrEmpty())
            {
                // An empty string cannot be passed as a Where predicate, so "true" stands in as a
                // condition that matches every row.
                filter = "true";
            }

            // Ordering by VENDEDOR before paging is required, because LINQ to Entities rejects
            // Skip on an unordered query; it also keeps page boundaries stable. FiltroRep is built
            // per row, e.g. VENDEDOR "0012" gives "VENDEDOR=0012"; TabelaRep is the same constant
            // for every row.
            IQueryable<WEtlLojaVendedores> query1 = this.ObjectContext.W_ETL_LOJA_VENDEDORES.Where(filter, objectParameters.ToArray()).OrderBy(entity0 => entity0.VENDEDOR).Select(entity0 => new WEtlLojaVendedores {
                                                                                                   AcessoGerencial = entity0.ACESSO_GERENCIAL,
                                                                                                   Cep = entity0.CEP,
                                                                                                   Checksum = entity0.CHECKSUM,
                                                                                                   Cidade = entity0.CIDADE,
                                                                                                   CodigoFilial = entity0.CODIGO_FILIAL,
                                                                                                   Comissao = entity0.COMISSAO,
                                                                                                   ComissaoClienteAusente = entity0.COMISSAO_CLIENTE_AUSENTE,
                                                                                                   Complemento = entity0.COMPLEMENTO,
                                                                                                   Cpf = entity0.CPF,
                                                                                                   DataAtivacao = entity0.DATA_ATIVACAO,
                                                                                                   DataDesativacao = entity0.DATA_DESATIVACAO,
                                                                                                   DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                                                                   DescCargo = entity0.DESC_CARGO,
                                                                                                   Email = entity0.EMAIL,
                                                                                                   Empresa = entity0.EMPRESA,
                                                                                                   Endereco = entity0.ENDERECO,
                                                                                                   Gerente = entity0.GERENTE,
                                                                                                   IdPerfil = entity0.ID_PERFIL,
                                                                                                   IdVendedor = entity0.ID_VENDEDOR,
                                                                                                   LxStatusVendedor = entity0.LX_STATUS_VENDEDOR,
                                                                                                   NomeVendedor = entity0.NOME_VENDEDOR,
                                                                                                   OperaCaixa = entity0.OPERA_CAIXA,
                                                                                                   Rg = entity0.RG,
                                                                                                   Senha = entity0.SENHA,
                                                                                                   Telefone = entity0.TELEFONE,
                                                                                                   Uf = entity0.UF,
                                                                                                   Vendedor = entity0.VENDEDOR,
                                                                                                   VendedorApelido = entity0.VENDEDOR_APELIDO,
                                                                                                   FiltroRep = ("VENDEDOR=" + entity0.VENDEDOR),
                                                                                                   TabelaRep = "LOJA_VENDEDORES"});
            // The business filter sees the projected query and the original search list. It runs
            // before Skip/Take, so it narrows the set before a page is cut from it.
            this.SetWEtlLojaVendedoresBusinessFilter(ref query1, searchs);
            // With skip 40 and take 20, rows 41 to 60 of the ordered, filtered set are returned.
            query1 = query1.Skip(skip).Take(take);
            // OnSearching receives the already paged query by reference and may replace it before
            // it is returned.
            WEtlLojaVendedores.OnSearching(ref query1, true , searchs);
            // The query is still deferred; the database is hit only when the caller or the
            // framework enumerates it.
            return query1;
        }

        /// <summary>
        /// Exposed as an invoke operation rather than a query, so the client gets a single Int32
        /// back.
        /// </summary>
        [WEtlLojaVendedoresQueryCustomAuthorization]
        [WEtlLojaVendedoresQueryCustomAuthorizationAuto]
        [InvokeAttribute(HasSideEffects = true)]
        public Int32 GetWEtlLojaVendedoresCounting(String serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // Unlike the paged query, this guard matches one exact operation name instead of a
                // comma-separated list.
                if ((((this.AuthorizationContext != null) 
                            && (this.ServiceContext != null)) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "GetWEtlLojaVendedoresCounting"))) == false )
                {
                    AuthorizationResult authorizationResult = new WEtlLojaVendedoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // Same search parsing as the paged query, so the same serialized string gives the same
            // base filter.
            var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = String.Empty;
            var objectParameters = new List<ObjectParameter>();
            var searchs1 = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(WEtlLojaVendedores), true);
            ObjectContextExtensions.GetEntityQueryExpression(searchs1, ref filter, objectParameters, "", "it", 0);
            // As above, an empty filter becomes "true" so the count covers the whole set.
            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }

            // Only the search filter is applied here. The business filter and OnSearching from the
            // paged query are not, so this count reflects the search conditions alone.
            var query1 = this.ObjectContext.W_ETL_LOJA_VENDEDORES.Where(filter, objectParameters.ToArray());
            // Projecting to a constant before Count lets the count run in the database without
            // materializing any entity columns.
            return query1.Select(entity => 1).Count();
        }

        /// <summary>
        /// Update entry point for LojaVendedores; its guard uses the LojaVendedores update Auto
        /// attribute.
        /// </summary>
        [UpdateAttribute()]
        [LojaVendedoresUpdateCustomAuthorization]
        [LojaVendedoresUpdateCustomAuthorizationAuto]
        public void UpdateLojaVendedores(LojaVendedores entity)
        {
            if (!this.IsSecure)
            {
                // The manual check is skipped only when the current operation is exactly
                // "UpdateLojaVendedores".
                if ((((this.AuthorizationContext != null) 
                            && (this.ServiceContext != null)) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "UpdateLojaVendedores"))) == false )
                {
                    AuthorizationResult authorizationResult = new LojaVendedoresUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // ApplyChanges attaches the entity to this ObjectContext under the Update operation;
            // saving is left to the domain service's submit processing.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insert entry point for LojaVendedores, guarded by the insert Auto attribute.
        /// </summary>
        [InsertAttribute()]
        [LojaVendedoresInsertCustomAuthorizationAuto]
        [LojaVendedoresInsertCustomAuthorization]
        public void InsertLojaVendedores(LojaVendedores entity)
        {
            if (!this.IsSecure)
            {
                if ((((this.AuthorizationContext != null) 
                            && (this.ServiceContext != null)) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "InsertLojaVendedores"))) == false )
                {
                    AuthorizationResult authorizationResult = new LojaVendedoresInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Registers the entity as a new object in the ObjectContext; nothing is written until
            // changes are saved.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Delete entry point for LojaVendedores, guarded by the delete Auto attribute.
        /// </summary>
        [DeleteAttribute()]
        [LojaVendedoresDeleteCustomAuthorizationAuto]
        [LojaVendedoresDeleteCustomAuthorization]
        public void DeleteLojaVendedores(LojaVendedores entity)
        {
            if (!this.IsSecure)
            {
                if ((((this.AuthorizationContext != null) 
                            && (this.ServiceContext != null)) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "DeleteLojaVendedores"))) == false )
                {
                    AuthorizationResult authorizationResult = new LojaVendedoresDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Marks the entity for deletion in the ObjectContext under ChangeOperation.Delete.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        
        /// <summary>
        /// Update for the WEtlLojaVendedores projection type, guarded by its own update Auto
        /// attribute rather than the LojaVendedores one.
        /// </summary>
        [WEtlLojaVendedoresUpdateCustomAuthorizationAuto]
        [UpdateAttribute()]
        [WEtlLojaVendedoresUpdateCustomAuthorization]
        public void UpdateWEtlLojaVendedores(WEtlLojaVendedores entity)
        {
            if (!this.IsSecure)
            {
                // The exact-name test means that a call made as some other operation, with
                // IsSecure still false, runs the attribute check here.
                if ((((this.AuthorizationContext != null) 
                            && (this.ServiceContext != null)) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "UpdateWEtlLojaVendedores"))) == false )
                {
                    AuthorizationResult authorizationResult = new WEtlLojaVendedoresUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Applies the projected entity's changes to the same ObjectContext with
            // ChangeOperation.Update.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insert for WEtlLojaVendedores, guarded by the WEtlLojaVendedores insert Auto attribute.
        /// </summary>
        [WEtlLojaVendedoresInsertCustomAuthorization]
        [InsertAttribute()]
        [WEtlLojaVendedoresInsertCustomAuthorizationAuto]
        public void InsertWEtlLojaVendedores(WEtlLojaVendedores entity)
        {
            if (!this.IsSecure)
            {
                if ((((this.AuthorizationContext != null) 
                            && (this.ServiceContext != null)) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "InsertWEtlLojaVendedores"))) == false )
                {
                    AuthorizationResult authorizationResult = new WEtlLojaVendedoresInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Adds the projected entity through ApplyChanges with ChangeOperation.Insert.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Delete for WEtlLojaVendedores, guarded by the WEtlLojaVendedores delete Auto attribute.
        /// </summary>
        [WEtlLojaVendedoresDeleteCustomAuthorizationAuto]
        [DeleteAttribute()]
        [WEtlLojaVendedoresDeleteCustomAuthorization]
        public void DeleteWEtlLojaVendedores(WEtlLojaVendedores entity)
        {
            if (!this.IsSecure)
            {
                if ((((this.AuthorizationContext != null) 
                            && (this.ServiceContext != null)) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "DeleteWEtlLojaVendedores"))) == false )
                {
                    AuthorizationResult authorizationResult = new WEtlLojaVendedoresDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Hands the projected entity to ApplyChanges with ChangeOperation.Delete on this
            // ObjectContext.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Returns true only when the search's EntityName equals "LojaVendedores" exactly; the
        /// comparison is case-sensitive, so "lojavendedores" returns false.
        /// </summary>
        private static bool IsLojaVendedoresSearch(EntitySearch search)
        {
            return search.EntityName == "LojaVendedores";
        }
    }
}
