/*
 * Declares the write operations and search helpers of a domain service over the POS9502 entity
 * context. Four authorization attributes on PropClientesVarejo operations return Allowed for any
 * caller. Each write method hands its entity to ApplyChanges on the shared ObjectContext, except
 * when the parent ClientesVarejo is itself marked for deletion in the same ChangeSet. The static
 * predicates recognise a ClientesVarejo search and its FiltroRep and TabelaRep fields by exact
 * string comparison.
 */
using System;
using Beltaro.Data;
using System.Data.Objects;
using System.Net;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Tools;
using System.Security.Principal;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using System.Security.Cryptography;

using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlClientesVarejo
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    #region Domain Service Queries Authorization

    /// <summary>
    /// IsAuthorized ignores both the principal and the context, so every update tagged with this
    /// attribute passes.
    /// </summary>
    public class PropClientesVarejoUpdateCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Same unconditional Allowed result, applied to inserts.
    /// </summary>
    public class PropClientesVarejoInsertCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Same unconditional Allowed result, applied to deletes.
    /// </summary>
    public class PropClientesVarejoDeleteCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class PropClientesVarejoQueryCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }


    public partial class LjEtlClientesVarejoDomainService: LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {

    }

    #endregion
    #region Domain Service Operations

    public partial class LjEtlClientesVarejoDomainService
    {
        [ClientesVarejoEmpresaDeleteCustomAuthorizationAttribute]
        [Delete]
        public void DeleteClientesVarejoEmpresa(ClientesVarejoEmpresa entity)
        {
            // The change is applied when there is no parent, there is no ChangeSet, or the
            // parent's operation in the ChangeSet is anything but Delete. Example: a ChangeSet
            // that deletes a ClientesVarejo together with one of its ClientesVarejoEmpresa rows
            // makes this test false, so no separate delete is applied for the child here.
            if (entity.ClientesVarejo.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.ClientesVarejo) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.ClientesVarejo);
            }
        }
    }

    public partial class LjEtlClientesVarejoDomainService
    {
        [Update]
        [PropClientesVarejoUpdateCustomAuthorizationAttribute]
        public void UpdatePropClientesVarejo(PropClientesVarejo entity)
        {
            // Same parent-deletion guard: an update to a PropClientesVarejo whose ClientesVarejo
            // is being deleted in this ChangeSet is skipped.
            if (entity.ClientesVarejo.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.ClientesVarejo) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.ClientesVarejo);
            }
        }
    }

    public partial class LjEtlClientesVarejoDomainService
    {
        [PropClientesVarejoInsertCustomAuthorizationAttribute]
        [Insert]
        public void InsertPropClientesVarejo(PropClientesVarejo entity)
        {
            // Guarded the same way, so inserting a child under a parent that the same ChangeSet
            // deletes does nothing.
            if (entity.ClientesVarejo.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.ClientesVarejo) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.ClientesVarejo);
            }
        }
    }

    public partial class LjEtlClientesVarejoDomainService
    {
        [Delete]
        [PropClientesVarejoDeleteCustomAuthorizationAttribute]
        public void DeletePropClientesVarejo(PropClientesVarejo entity)
        {
            // The IsNull checks short-circuit, so GetChangeOperation is only reached with a
            // non-null parent and ChangeSet.
            if (entity.ClientesVarejo.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.ClientesVarejo) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.ClientesVarejo);
            }
        }
    }
    #endregion
    #region Wrapper para entidades fora do contexto

    public class wClientesVarejoEmpresa
    {
    }

    #endregion
    public partial class LjEtlClientesVarejoDomainService
    {
        /// <summary>
        /// Ordinal, case-sensitive match: an EntityName of "clientesvarejo" returns false.
        /// </summary>
        private static Boolean IsClientesVarejoSearch(EntitySearch e)
        {
            return e.EntityName == "ClientesVarejo";
        }

        /// <summary>
        /// Accepts the field either by its alias or by its raw expression text. Name is tested
        /// first, so Value is only converted for "Field" entries; a null Value on such an entry
        /// makes ToString throw.
        /// </summary>
        private static Boolean IsFiltroRepField(EntitySearchExpression e)
        {
            //FiltroRep
            return e.Name=="Field" && (e.Value.ToString()=="FiltroRep" || e.Value.ToString()=="'CODIGO_CLIENTE=' + CLIENTES_VAREJO.CODIGO_CLIENTE");
        }

        /// <summary>
        /// Same two-form match as IsFiltroRepField, with the quoted table name as the raw form.
        /// </summary>
        private static Boolean IsTabelaRepField(EntitySearchExpression e)
        {
            //TabelaRep
            return e.Name=="Field" && (e.Value.ToString()=="TabelaRep" || e.Value.ToString()=="'CLIENTES_VAREJO'");
        }
        /// <summary>
        /// Mutable holder whose public string fields start as null; the numbering skips 3 to 6.
        /// </summary>
        private sealed class FiltroRepValues
        {
            public string tmpFiltroRep1;
            public string tmpFiltroRep2;
            public string tmpFiltroRep7;
            public string tmpFiltroRep8;
            public string tmpFiltroRep9;
        }

        /// <summary>
        /// Parallel holder for TabelaRep strings, with the same five slots.
        /// </summary>
        private sealed class TabelaRepValues
        {
            public string tmpTabelaRep1;
            public string tmpTabelaRep2;
            public string tmpTabelaRep7;
            public string tmpTabelaRep8;
            public string tmpTabelaRep9;
        }

    }
}
