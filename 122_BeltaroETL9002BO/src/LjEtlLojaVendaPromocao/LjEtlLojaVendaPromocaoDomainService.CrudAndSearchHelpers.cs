/*
 * Applies inserts, updates and deletes of LojaVenda, LojaVendaPromocao and LojaVendaPromocaoCupom
 * entities to the service's ObjectContext through ApplyChanges, each behind an authorization step.
 * Every operation first decides whether it must authorize itself. When it must, it runs the
 * matching Auto attribute's Authorize with this service, throws a DomainException carrying the
 * refusal message, and sets IsSecure so later checks on the same instance are skipped.
 * LojaVendaPromocao changes are applied only when their LojaVenda is not being deleted in the same
 * change set, and LojaVendaPromocaoCupom changes depend on their LojaVendaPromocao in the same
 * way. Three private predicates recognise a LojaVenda search and two fixed search field values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Security.Principal;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Transactions;
using Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao
{
    public partial class LjEtlLojaVendaPromocaoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
        [Insert()]
        [LojaVendaInsertCustomAuthorization()]
        [LojaVendaInsertCustomAuthorizationAuto()]
        public void InsertLojaVenda(LojaVenda entity)
        {
            // The explicit check runs only when IsSecure is false and the current operation is not
            // this method. A null AuthorizationContext, ServiceContext or Operation, or a
            // different Operation.Name, counts as not this method. For example, if another
            // operation calls InsertLojaVenda, Operation.Name differs and the check runs here. The
            // string must match the method's own name, or every call takes the explicit path.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLojaVenda")))
            {
                // Authorize is given this service, so the check reads this service's Headers
                // rather than the ambient HTTP headers.
                AuthorizationResult authorizacaoResult = new LojaVendaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizacaoResult != AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed stops the operation before ApplyChanges runs.
                    throw new DomainException(authorizacaoResult.ErrorMessage);
                }

                // The flag lives on the service instance: while it stays true, every method in
                // this file skips its explicit check on that instance.
                this.IsSecure = true;
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        [Delete()]
        [LojaVendaDeleteCustomAuthorization()]
        [LojaVendaDeleteCustomAuthorizationAuto()]
        public void DeleteLojaVenda(LojaVenda entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLojaVenda")))
            {
                AuthorizationResult authorizacaoResult = new LojaVendaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizacaoResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizacaoResult.ErrorMessage);
                }

                this.IsSecure = true;
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Authorizes like the LojaVenda operations, then applies the update with its LojaVenda as
        /// the related entity, unless that LojaVenda is being deleted in the same change set.
        /// </summary>
        [Update()]
        [LojaVendaPromocaoUpdateCustomAuthorizationAuto()]
        [LojaVendaPromocaoUpdateCustomAuthorization()]
        public void UpdateLojaVendaPromocao(LojaVendaPromocao entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLojaVendaPromocao")))
            {
                AuthorizationResult authorizacaoResult = new LojaVendaPromocaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizacaoResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizacaoResult.ErrorMessage);
                }

                this.IsSecure = true;
            }

            // The change is skipped only when all three hold: LojaVenda is set, a ChangeSet
            // exists, and that ChangeSet marks the LojaVenda as Delete. Example: a submit that
            // deletes a LojaVenda and updates one of its LojaVendaPromocao rows gets no Update
            // applied here. With a null ChangeSet or a null LojaVenda, the update always goes
            // through.
            if (entity.LojaVenda.IsNull() ||
                this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaVenda) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaVenda);
            }
        }

        /// <summary>
        /// Same parent rule as the update: an insert under a LojaVenda that the change set deletes
        /// is dropped without error.
        /// </summary>
        [Insert()]
        [LojaVendaPromocaoInsertCustomAuthorization()]
        [LojaVendaPromocaoInsertCustomAuthorizationAuto()]
        public void InsertLojaVendaPromocao(LojaVendaPromocao entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLojaVendaPromocao")))
            {
                AuthorizationResult authorizacaoResult = new LojaVendaPromocaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizacaoResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizacaoResult.ErrorMessage);
                }

                this.IsSecure = true;
            }

            if (entity.LojaVenda.IsNull() ||
                this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaVenda) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaVenda);
            }
        }

        /// <summary>
        /// When its LojaVenda is deleted in the same change set, this LojaVendaPromocao gets no
        /// ApplyChanges call of its own.
        /// </summary>
        [Delete()]
        [LojaVendaPromocaoDeleteCustomAuthorizationAuto()]
        [LojaVendaPromocaoDeleteCustomAuthorization()]
        public void DeleteLojaVendaPromocao(LojaVendaPromocao entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLojaVendaPromocao")))
            {
                AuthorizationResult authorizacaoResult = new LojaVendaPromocaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizacaoResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizacaoResult.ErrorMessage);
                }

                this.IsSecure = true;
            }

            if (entity.LojaVenda.IsNull() ||
                this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaVenda) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaVenda);
            }
        }

        /// <summary>
        /// LojaVendaPromocaoCupom operations follow the same pattern one level down: the parent
        /// checked against the change set is the LojaVendaPromocao.
        /// </summary>
        [Update()]
        [LojaVendaPromocaoCupomUpdateCustomAuthorization()]
        [LojaVendaPromocaoCupomUpdateCustomAuthorizationAuto()]
        public void UpdateLojaVendaPromocaoCupom(LojaVendaPromocaoCupom entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLojaVendaPromocaoCupom")))
            {
                AuthorizationResult authorizacaoResult = new LojaVendaPromocaoCupomUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizacaoResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizacaoResult.ErrorMessage);
                }

                this.IsSecure = true;
            }

            // Only a Delete of the LojaVendaPromocao itself suppresses this update; the LojaVenda
            // above it is not consulted.
            if (entity.LojaVendaPromocao.IsNull() ||
                this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaVendaPromocao) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaVendaPromocao);
            }
        }

        [Insert()]
        [LojaVendaPromocaoCupomInsertCustomAuthorization()]
        [LojaVendaPromocaoCupomInsertCustomAuthorizationAuto()]
        public void InsertLojaVendaPromocaoCupom(LojaVendaPromocaoCupom entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLojaVendaPromocaoCupom")))
            {
                AuthorizationResult authorizacaoResult = new LojaVendaPromocaoCupomInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizacaoResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizacaoResult.ErrorMessage);
                }

                this.IsSecure = true;
            }

            if (entity.LojaVendaPromocao.IsNull() ||
                this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaVendaPromocao) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaVendaPromocao);
            }
        }

        [Delete()]
        [LojaVendaPromocaoCupomDeleteCustomAuthorization()]
        [LojaVendaPromocaoCupomDeleteCustomAuthorizationAuto()]
        public void DeleteLojaVendaPromocaoCupom(LojaVendaPromocaoCupom entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLojaVendaPromocaoCupom")))
            {
                AuthorizationResult authorizacaoResult = new LojaVendaPromocaoCupomDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizacaoResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizacaoResult.ErrorMessage);
                }

                this.IsSecure = true;
            }

            if (entity.LojaVendaPromocao.IsNull() ||
                this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaVendaPromocao) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaVendaPromocao);
            }
        }

        /// <summary>
        /// True only when EntityName is exactly "LojaVenda", matched case-sensitively.
        /// </summary>
        private static bool IsLojaVendaSearch(EntitySearch e)
        {
            return e.EntityName == ("LojaVenda");
        }

        /// <summary>
        /// Matches a "Field" expression whose Value text is either "FiltroRep" or, character for
        /// character, the expression that joins CODIGO_FILIAL, TICKET and the DATA_VENDA day, month
        /// and year with '{#}' separators. Name is compared first, so Value is read only when Name
        /// is "Field", and it must then be non-null. Any change in spacing in the expression text
        /// stops the match.
        /// </summary>
        private static bool IsFiltroRepField(EntitySearchExpression e)
        {
            return e.Name == ("Field") && (e.Value.ToString() == ("FiltroRep") || e.Value.ToString() == ("'CODIGO_FILIAL=' + LOJA_VENDA.CODIGO_FILIAL + '{#}TICKET=' + LOJA_VENDA.TICKET + '{#}DATA_VENDA=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LOJA_VENDA.DATA_VENDA)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LOJA_VENDA.DATA_VENDA)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LOJA_VENDA.DATA_VENDA)).Trim()")) ;
        }

        /// <summary>
        /// Same shape as IsFiltroRepField: a "Field" expression whose Value text is exactly
        /// "TabelaRep" or the quoted 'LOJA_VENDA_PROMOCAO'.
        /// </summary>
        private static bool IsTabelaRepField(EntitySearchExpression e)
        {
            return e.Name == ("Field") && (e.Value.ToString() == ("TabelaRep") || e.Value.ToString() == ("'LOJA_VENDA_PROMOCAO'"));
        }
    }
}
