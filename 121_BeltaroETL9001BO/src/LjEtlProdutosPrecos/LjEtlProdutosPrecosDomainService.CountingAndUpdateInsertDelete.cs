/*
 * Exposes paged reads of price-log rows and the insert, update and delete operations for several
 * price entities through a RIA Services domain service over the POS9531 Entity Framework model.
 * Each operation first runs the same authorization gate. When the call does not come in as the
 * operation itself, the gate runs the operation's "Auto" authorization attribute by hand and
 * records success in the instance flag IsSecure, so later checks on the same instance are skipped.
 * The paged query builds a second service instance that carries that flag over. Change methods
 * pass the entity to ApplyChanges against this service's ObjectContext with the matching
 * ChangeOperation. Log changes are skipped when their parent price row is being deleted in the
 * same change set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using Beltaro.Data;

using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
    // Implements application logic using the POS9531 context.
    public partial class LjEtlProdutosPrecosDomainService : LinqToEntitiesDomainService<POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {
        
        /// <summary>
        /// Returns one page of price-log rows as wProdutosPrecoLog objects, filtered by a
        /// serialized search, ordered by table, activation date and product, then cut with skip and
        /// take.
        /// </summary>
        [wProdutosPrecoLogQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        [wProdutosPrecoLogQueryCustomAuthorization()]
        public IQueryable<wProdutosPrecoLog> GetPagedwProdutosPrecoLog(string serializedEntitySearch, int skip, int take)
        {
            // The gate runs only while the instance is not yet marked secure; once any gate on
            // this instance has passed, every later operation on it skips its own check.
            if (!this.IsSecure)
            {
                // The explicit check runs when there is no authorization or service context, or
                // when the current operation is not one of the two listed names. Wrapping both the
                // list and the name in commas makes only whole names match:
                // "GetPagedwProdutosPrecoLog" finds ",GetPagedwProdutosPrecoLog," and skips the
                // check, while a name like "GetPaged" looks for ",GetPaged," and does not match
                // the longer entry.
                if (((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || (this.ServiceContext.Operation == null)) 
                            || (",GetPagedwProdutosPrecoLog,GetJsonPagedwProdutosPrecoLog,".Contains(("," 
                                + (this.ServiceContext.Operation.Name + ","))) == false)))
                {
                    // Only the Auto attribute is evaluated here, against this service instance.
                    // The other authorization attribute on the method is not run by this branch.
                    AuthorizationResult __authorizationResult = new wProdutosPrecoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((__authorizationResult != AuthorizationResult.Allowed))
                    {
                        // Any result other than Allowed stops the query, with the attribute's
                        // error message carried in a DomainException.
                        throw new DomainException(__authorizationResult.ErrorMessage);
                    }
                    // Marking the instance secure lets the service built below, and any later
                    // operation on this instance, skip the same check.
                    this.IsSecure = true;
                }
            }
            // The search string is copied before rewriting, so the caller's argument stays
            // unchanged. It is passed to the field filter, which may receive null if the caller
            // sent none.
            string __entitySearch = serializedEntitySearch;
            // Gives the filter the wrapper and entity type names plus seventeen "name#name" pairs,
            // one for each property copied into the result below. In each pair the wrapper
            // property and the entity property have the same name.
            __entitySearch = EntitySearch.FilterExpressionFields(__entitySearch, "wProdutosPrecoLog", "ProdutosPrecoLog", 0, new string[] {
                        "CodigoTabPreco#CodigoTabPreco",
                        "DataAtivacao#DataAtivacao",
                        "DataDigitacao#DataDigitacao",
                        "DataParaTransferencia#DataParaTransferencia",
                        "FimPromocao#FimPromocao",
                        "InicioPromocao#InicioPromocao",
                        "Preco1#Preco1",
                        "Preco2#Preco2",
                        "Preco3#Preco3",
                        "Preco4#Preco4",
                        "PrecoLiquido1#PrecoLiquido1",
                        "PrecoLiquido2#PrecoLiquido2",
                        "PrecoLiquido3#PrecoLiquido3",
                        "PrecoLiquido4#PrecoLiquido4",
                        "Processado#Processado",
                        "Produto#Produto",
                        "PromocaoDesconto#PromocaoDesconto"});
             // A fresh service over this instance's EDM and headers runs the entity query. Copying
             // IsSecure means that, once this gate has passed, the inner service does not ask for
             // authorization again.
             LjEtlProdutosPrecosDomainService __domainservice = new LjEtlProdutosPrecosDomainService(this.GetEDM(), this.Headers) {
                        IsSecure = this.IsSecure 
             };
             // LINQ to Entities only accepts Skip on sorted input, so the three-key order must
             // come before the paging below. It also keeps pages stable: rows with equal
             // CodigoTabPreco and DataAtivacao are ordered by Produto.
             System.Linq.IOrderedQueryable<ProdutosPrecoLog> __ProdutosPrecoLog_Rep0 = __domainservice.GetProdutosPrecoLogByEntitySearchNoAssociations(__entitySearch).OrderBy(ProdutosPrecoLog_Rep1 => ProdutosPrecoLog_Rep1.CodigoTabPreco).ThenBy(ProdutosPrecoLog_Rep1 => ProdutosPrecoLog_Rep1.DataAtivacao).ThenBy(ProdutosPrecoLog_Rep1 => ProdutosPrecoLog_Rep1.Produto);
             // The projection stays inside the query, so it is translated along with the filter
             // and paging. Skip and Take apply last: skip 20 and take 10 give rows 21 to 30 of the
             // ordered result. A take of 0 gives an empty page.
             return __ProdutosPrecoLog_Rep0.Select(ProdutosPrecoLog_Rep1 => new wProdutosPrecoLog() {
                        CodigoTabPreco = ProdutosPrecoLog_Rep1.CodigoTabPreco, 
                        DataAtivacao = ProdutosPrecoLog_Rep1.DataAtivacao, 
                        DataDigitacao = ProdutosPrecoLog_Rep1.DataDigitacao, 
                        DataParaTransferencia = ProdutosPrecoLog_Rep1.DataParaTransferencia, 
                        FimPromocao = ProdutosPrecoLog_Rep1.FimPromocao, 
                        InicioPromocao = ProdutosPrecoLog_Rep1.InicioPromocao, 
                        Preco1 = ProdutosPrecoLog_Rep1.Preco1, 
                        Preco2 = ProdutosPrecoLog_Rep1.Preco2, 
                        Preco3 = ProdutosPrecoLog_Rep1.Preco3, 
                        Preco4 = ProdutosPrecoLog_Rep1.Preco4, 
                        PrecoLiquido1 = ProdutosPrecoLog_Rep1.PrecoLiquido1, 
                        PrecoLiquido2 = ProdutosPrecoLog_Rep1.PrecoLiquido2, 
                        PrecoLiquido3 = ProdutosPrecoLog_Rep1.PrecoLiquido3, 
                        PrecoLiquido4 = ProdutosPrecoLog_Rep1.PrecoLiquido4, 
                        Processado = ProdutosPrecoLog_Rep1.Processado, 
                        Produto = ProdutosPrecoLog_Rep1.Produto, 
                        PromocaoDesconto = ProdutosPrecoLog_Rep1.PromocaoDesconto
            }).Skip(skip).Take(take);
        }
        
        [Invoke(HasSideEffects=true)]
        public int GetwProdutosPrecosCounting(string serializedEntitySearch)
        {
            return 1;
        }
        
        [Invoke(HasSideEffects=true)]
        public int GetwProdutosPrecoLogCounting(string serializedEntitySearch)
        {
            return 1;
        }
        
        /// <summary>
        /// Applies a client update to a ProdutosPrecos row. Like the other change methods below, it
        /// first runs the authorization gate and then hands the entity to ApplyChanges.
        /// </summary>
        [Update()]
        [ProdutosPrecosUpdateCustomAuthorization()]
        [ProdutosPrecosUpdateCustomAuthorizationAuto()]
        public void UpdateProdutosPrecos(ProdutosPrecos entity)
        {
            if (!this.IsSecure)
            {
                // The current operation name must equal this method's name exactly, and the
                // comparison is case-sensitive. If this method runs while "InsertProdutosPrecos"
                // is the current operation, the names differ and the explicit check runs.
                if (((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || (this.ServiceContext.Operation == null)) 
                            || ("UpdateProdutosPrecos" != this.ServiceContext.Operation.Name)))
                {
                    // The update-specific Auto attribute decides here. A refusal throws before
                    // anything is applied to the context.
                    AuthorizationResult __authorizationResult = new ProdutosPrecosUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((__authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(__authorizationResult.ErrorMessage);
                    }
                    // From here on, this instance counts as authorized, so other change methods
                    // handled by the same instance skip their explicit checks.
                    this.IsSecure = true;
                }
            }
             // The entity is applied to this service's ObjectContext as an update, with null for
             // the second and fourth arguments. The log methods below pass the parent row in the
             // fourth argument instead.
             entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Inserts a ProdutosPrecos row through the same gate, keyed on the name
        /// InsertProdutosPrecos.
        /// </summary>
        [ProdutosPrecosInsertCustomAuthorizationAuto()]
        [Insert()]
        [ProdutosPrecosInsertCustomAuthorization()]
        public void InsertProdutosPrecos(ProdutosPrecos entity)
        {
            if (!this.IsSecure)
            {
                if (((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || (this.ServiceContext.Operation == null)) 
                            || ("InsertProdutosPrecos" != this.ServiceContext.Operation.Name)))
                {
                    // Only the insert Auto attribute is evaluated, so passing the update check
                    // earlier on another instance does not count here.
                    AuthorizationResult __authorizationResult = new ProdutosPrecosInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((__authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(__authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
             // The entity is applied with ChangeOperation.Insert and no parent.
             entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        
        /// <summary>
        /// Deletes a ProdutosPrecos row after the gate keyed on DeleteProdutosPrecos.
        /// </summary>
        [ProdutosPrecosDeleteCustomAuthorization()]
        [Delete()]
        [ProdutosPrecosDeleteCustomAuthorizationAuto()]
        public void DeleteProdutosPrecos(ProdutosPrecos entity)
        {
            if (!this.IsSecure)
            {
                if (((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || (this.ServiceContext.Operation == null)) 
                            || ("DeleteProdutosPrecos" != this.ServiceContext.Operation.Name)))
                {
                    AuthorizationResult __authorizationResult = new ProdutosPrecosDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((__authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(__authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
             // The entity is applied as a delete with no parent. When this parent row is marked
             // for deletion in the change set, the log methods below use that fact to skip their
             // child rows.
             entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        
        /// <summary>
        /// Updates a ProdutosPrecoLog row. It is applied only if its parent ProdutosPrecos row is
        /// not being deleted in the same change set.
        /// </summary>
        [Update()]
        [ProdutosPrecoLogUpdateCustomAuthorization()]
        [ProdutosPrecoLogUpdateCustomAuthorizationAuto()]
        public void UpdateProdutosPrecoLog(ProdutosPrecoLog entity)
        {
            if (!this.IsSecure)
            {
                // The gate works as above, compared against the name UpdateProdutosPrecoLog.
                if (((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || (this.ServiceContext.Operation == null)) 
                            || ("UpdateProdutosPrecoLog" != this.ServiceContext.Operation.Name)))
                {
                    AuthorizationResult __authorizationResult = new ProdutosPrecoLogUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((__authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(__authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The short-circuit order matters: ChangeSet is checked for null before
            // GetChangeOperation reads from it. The change is applied if there is no parent, no
            // change set, or the parent's operation is anything but Delete. If the parent is being
            // deleted in this change set, the log update is skipped entirely.
            if ((entity.ProdutosPrecos.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.ProdutosPrecos) != ChangeOperation.Delete)))
            {
                // Unlike the price-table methods, the parent row is passed as the last argument to
                // ApplyChanges.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.ProdutosPrecos);
            }
        }
        
        /// <summary>
        /// Inserts a ProdutosPrecoLog row through the gate keyed on InsertProdutosPrecoLog.
        /// </summary>
        [Insert()]
        [ProdutosPrecoLogInsertCustomAuthorizationAuto()]
        [ProdutosPrecoLogInsertCustomAuthorization()]
        public void InsertProdutosPrecoLog(ProdutosPrecoLog entity)
        {
            if (!this.IsSecure)
            {
                if (((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || (this.ServiceContext.Operation == null)) 
                            || ("InsertProdutosPrecoLog" != this.ServiceContext.Operation.Name)))
                {
                    AuthorizationResult __authorizationResult = new ProdutosPrecoLogInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((__authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(__authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // This uses the same parent test as the update. A new log row is not applied when its
            // parent is being deleted in this change set.
            if ((entity.ProdutosPrecos.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.ProdutosPrecos) != ChangeOperation.Delete)))
            {
                // The insert is applied with the parent row passed along. The parent may be null
                // here, when the first test of the condition let it through.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.ProdutosPrecos);
            }
        }
        
        /// <summary>
        /// Deletes a ProdutosPrecoLog row through the gate keyed on DeleteProdutosPrecoLog.
        /// </summary>
        [Delete()]
        [ProdutosPrecoLogDeleteCustomAuthorization()]
        [ProdutosPrecoLogDeleteCustomAuthorizationAuto()]
        public void DeleteProdutosPrecoLog(ProdutosPrecoLog entity)
        {
            if (!this.IsSecure)
            {
                if (((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || (this.ServiceContext.Operation == null)) 
                            || ("DeleteProdutosPrecoLog" != this.ServiceContext.Operation.Name)))
                {
                    AuthorizationResult __authorizationResult = new ProdutosPrecoLogDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((__authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(__authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // When the parent is itself being deleted in this change set, this method does not
            // apply the child delete.
            if ((entity.ProdutosPrecos.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.ProdutosPrecos) != ChangeOperation.Delete)))
            {
                // The child delete is applied with its parent passed as the last argument.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.ProdutosPrecos);
            }
        }
        
        /// <summary>
        /// Updates a TabelasPreco row, after the gate keyed on UpdateTabelasPreco.
        /// </summary>
        [Update()]
        [TabelasPrecoUpdateCustomAuthorization()]
        [TabelasPrecoUpdateCustomAuthorizationAuto()]
        public void UpdateTabelasPreco(TabelasPreco entity)
        {
            if (!this.IsSecure)
            {
                if (((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || (this.ServiceContext.Operation == null)) 
                            || ("UpdateTabelasPreco" != this.ServiceContext.Operation.Name)))
                {
                    AuthorizationResult __authorizationResult = new TabelasPrecoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((__authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(__authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
             // The update is applied with no parent. Unlike the log methods, this does not depend
             // on any other entry in the change set.
             entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Inserts a TabelasPreco row, after the gate keyed on InsertTabelasPreco.
        /// </summary>
        [TabelasPrecoInsertCustomAuthorizationAuto()]
        [Insert()]
        [TabelasPrecoInsertCustomAuthorization()]
        public void InsertTabelasPreco(TabelasPreco entity)
        {
            if (!this.IsSecure)
            {
                if (((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || (this.ServiceContext.Operation == null)) 
                            || ("InsertTabelasPreco" != this.ServiceContext.Operation.Name)))
                {
                    AuthorizationResult __authorizationResult = new TabelasPrecoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((__authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(__authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
             // The insert is applied directly with no parent argument.
             entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        
        /// <summary>
        /// Deletes a TabelasPreco row, after the gate keyed on DeleteTabelasPreco.
        /// </summary>
        [TabelasPrecoDeleteCustomAuthorization()]
        [Delete()]
        [TabelasPrecoDeleteCustomAuthorizationAuto()]
        public void DeleteTabelasPreco(TabelasPreco entity)
        {
            if (!this.IsSecure)
            {
                if (((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || (this.ServiceContext.Operation == null)) 
                            || ("DeleteTabelasPreco" != this.ServiceContext.Operation.Name)))
                {
                    AuthorizationResult __authorizationResult = new TabelasPrecoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((__authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(__authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
             // The delete is applied with no parent. No change-set lookup is made for related
             // rows.
             entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        
        /// <summary>
        /// Updates a TabelasPrecoFilial row, after the gate keyed on UpdateTabelasPrecoFilial.
        /// </summary>
        [Update()]
        [TabelasPrecoFilialUpdateCustomAuthorization()]
        [TabelasPrecoFilialUpdateCustomAuthorizationAuto()]
        public void UpdateTabelasPrecoFilial(TabelasPrecoFilial entity)
        {
            if (!this.IsSecure)
            {
                if (((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || (this.ServiceContext.Operation == null)) 
                            || ("UpdateTabelasPrecoFilial" != this.ServiceContext.Operation.Name)))
                {
                    AuthorizationResult __authorizationResult = new TabelasPrecoFilialUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((__authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(__authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
             // The update is applied with no parent.
             entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Inserts a TabelasPrecoFilial row, after the gate keyed on InsertTabelasPrecoFilial.
        /// </summary>
        [TabelasPrecoFilialInsertCustomAuthorizationAuto()]
        [Insert()]
        [TabelasPrecoFilialInsertCustomAuthorization()]
        public void InsertTabelasPrecoFilial(TabelasPrecoFilial entity)
        {
            if (!this.IsSecure)
            {
                if (((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || (this.ServiceContext.Operation == null)) 
                            || ("InsertTabelasPrecoFilial" != this.ServiceContext.Operation.Name)))
                {
                    AuthorizationResult __authorizationResult = new TabelasPrecoFilialInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((__authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(__authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
             // The insert is applied with no parent.
             entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        
        /// <summary>
        /// Deletes a TabelasPrecoFilial row, after the gate keyed on DeleteTabelasPrecoFilial.
        /// </summary>
        [TabelasPrecoFilialDeleteCustomAuthorization()]
        [TabelasPrecoFilialDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteTabelasPrecoFilial(TabelasPrecoFilial entity)
        {
            if (!this.IsSecure)
            {
                if (((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || (this.ServiceContext.Operation == null)) 
                            || ("DeleteTabelasPrecoFilial" != this.ServiceContext.Operation.Name)))
                {
                    AuthorizationResult __authorizationResult = new TabelasPrecoFilialDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((__authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(__authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
             // The delete is applied with no parent.
             entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        
        /// <summary>
        /// Runs the authorization gate for wProdutosPrecos updates, keyed on the name
        /// UpdatewProdutosPrecos and the update Auto attribute.
        /// </summary>
        [wProdutosPrecosUpdateCustomAuthorization()]
        [wProdutosPrecosUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdatewProdutosPrecos(wProdutosPrecos entity)
        {
            if (!this.IsSecure)
            {
                if (((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || (this.ServiceContext.Operation == null)) 
                            || ("UpdatewProdutosPrecos" != this.ServiceContext.Operation.Name)))
                {
                    // A refusal here throws a DomainException. Success marks the instance secure,
                    // just as in the entity methods above.
                    AuthorizationResult __authorizationResult = new wProdutosPrecosUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((__authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(__authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
        }
        
        /// <summary>
        /// Runs the authorization gate for wProdutosPrecos inserts, keyed on InsertwProdutosPrecos.
        /// </summary>
        [wProdutosPrecosInsertCustomAuthorizationAuto()]
        [Insert()]
        [wProdutosPrecosInsertCustomAuthorization()]
        public void InsertwProdutosPrecos(wProdutosPrecos entity)
        {
            if (!this.IsSecure)
            {
                if (((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || (this.ServiceContext.Operation == null)) 
                            || ("InsertwProdutosPrecos" != this.ServiceContext.Operation.Name)))
                {
                    AuthorizationResult __authorizationResult = new wProdutosPrecosInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((__authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(__authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
        }
        
        /// <summary>
        /// Runs the authorization gate for wProdutosPrecos deletes, keyed on DeletewProdutosPrecos.
        /// </summary>
        [wProdutosPrecosDeleteCustomAuthorizationAuto()]
        [Delete()]
        [wProdutosPrecosDeleteCustomAuthorization()]
        public void DeletewProdutosPrecos(wProdutosPrecos entity)
        {
            if (!this.IsSecure)
            {
                if (((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || (this.ServiceContext.Operation == null)) 
                            || ("DeletewProdutosPrecos" != this.ServiceContext.Operation.Name)))
                {
                    AuthorizationResult __authorizationResult = new wProdutosPrecosDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((__authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(__authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
        }
        
        /// <summary>
        /// Runs the authorization gate for wProdutosPrecoLog updates, keyed on
        /// UpdatewProdutosPrecoLog. The paged query above uses a separate gate with its own name
        /// list.
        /// </summary>
        [wProdutosPrecoLogUpdateCustomAuthorization()]
        [wProdutosPrecoLogUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdatewProdutosPrecoLog(wProdutosPrecoLog entity)
        {
            if (!this.IsSecure)
            {
                if (((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || (this.ServiceContext.Operation == null)) 
                            || ("UpdatewProdutosPrecoLog" != this.ServiceContext.Operation.Name)))
                {
                    AuthorizationResult __authorizationResult = new wProdutosPrecoLogUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((__authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(__authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
        }
    }
}
