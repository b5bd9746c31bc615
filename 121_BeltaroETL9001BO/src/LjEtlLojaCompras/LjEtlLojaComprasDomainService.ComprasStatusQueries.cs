/*
 * Exposes read operations that return ComprasStatus rows, keeping only rows whose ENVIA_FORNECEDOR
 * flag is true and copying six columns into ComprasStatus objects. Each Json operation simply
 * returns its partner's query, so the security check and filter live in one place. Before building
 * its query, each partner runs an authorization check guarded by the shared IsSecure flag. A
 * passing explicit check sets IsSecure, so later calls on the same service instance skip the
 * check.
 */
using System;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Linq.Expressions;
using Beltaro.Data;
using System.Xml.XPath;
using Beltaro.Tools;
using Beltaro.POS9503.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.ETL9001.BO.LjEtlLojaCompras;
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    public partial class LjEtlLojaComprasDomainService
    {
        /// <summary>
        /// Returns the same query as GetComprasStatus, including its authorization step.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ComprasStatusQueryCustomAuthorizationAutoAttribute]
        [ComprasStatusQueryCustomAuthorizationAttribute]
        public IQueryable<ComprasStatus> GetJsonComprasStatus()
        {return this.GetComprasStatus(); }
        
        /// <summary>
        /// The returned IQueryable is deferred, so the filter and projection run only when the
        /// caller enumerates it.
        /// </summary>
        [ComprasStatusQueryCustomAuthorizationAutoAttribute]
        [ComprasStatusQueryCustomAuthorizationAttribute]
        [Query(HasSideEffects = true)]
        public IQueryable<ComprasStatus> GetComprasStatus()
        {

            // Once IsSecure is true, every check below is skipped for this instance.
            if(!this.IsSecure){
                // The operation name is wrapped in commas before the lookup so only whole names
                // match. For example, "GetJsonComprasStatus" becomes ",GetJsonComprasStatus," and
                // is found, while "ComprasStatus" becomes ",ComprasStatus," and is not. A match
                // leaves IsSecure unchanged.
                if(this.AuthorizationContext != null &&
                   this.ServiceContext != null &&
                   this.ServiceContext.Operation != null &&
                   (",GetComprasStatus,GetJsonComprasStatus,").Contains("," + this.ServiceContext.Operation.Name + ",")) {
                } else {
                    // Reached when there is no authorization or operation context, or when another
                    // operation is calling this method.
                    var secOps = new ComprasStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(secOps != AuthorizationResult.Allowed){
                     throw new DomainException(secOps.ErrorMessage);
                    }IsSecure = true;
                }
            }
           // Rows whose ENVIA_FORNECEDOR is false are dropped before projection, so every result
           // has EnviaFornecedor true.
           return this.ObjectContext.COMPRAS_STATUS.Where(entity0 => entity0.ENVIA_FORNECEDOR).Select(entity0 => new ComprasStatus() {
            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
            DescStatusCompra = entity0.DESC_STATUS_COMPRA, 
            EnviaFornecedor = entity0.ENVIA_FORNECEDOR, 
            StatusAprovacao = entity0.STATUS_APROVACAO, 
            StatusCompra = entity0.STATUS_COMPRA, 
            VerificarVerba = entity0.VERIFICAR_VERBA});}
        
        
        /// <summary>
        /// Returns the same query as GetComprasStatusNoAssociations, including its authorization
        /// step.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ComprasStatusQueryCustomAuthorizationAutoAttribute]
        [ComprasStatusQueryCustomAuthorizationAttribute]
        public IQueryable<ComprasStatus> GetJsonComprasStatusNoAssociations()
        {return this.GetComprasStatusNoAssociations(); }
        
        /// <summary>
        /// Uses the same filter and projection as GetComprasStatus, but its own list of allowed
        /// operation names.
        /// </summary>
        [ComprasStatusQueryCustomAuthorizationAutoAttribute]
        [ComprasStatusQueryCustomAuthorizationAttribute]
        [Query(HasSideEffects = true)]
        public IQueryable<ComprasStatus> GetComprasStatusNoAssociations()
        {

            if(!this.IsSecure){
                // The name list here covers only this pair, so calls made under GetComprasStatus
                // run the explicit check.
                if(this.AuthorizationContext != null &&
                   this.ServiceContext != null &&
                   this.ServiceContext.Operation != null &&
                   (",GetComprasStatusNoAssociations,GetJsonComprasStatusNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")) {
                } else {
                    var secOps = new ComprasStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(secOps != AuthorizationResult.Allowed){
                     throw new DomainException(secOps.ErrorMessage);
                    }IsSecure = true;
                }
            }
           return this.ObjectContext.COMPRAS_STATUS.Where(entity0 => entity0.ENVIA_FORNECEDOR).Select(entity0 => new ComprasStatus() {
            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
            DescStatusCompra = entity0.DESC_STATUS_COMPRA, 
            EnviaFornecedor = entity0.ENVIA_FORNECEDOR, 
            StatusAprovacao = entity0.STATUS_APROVACAO, 
            StatusCompra = entity0.STATUS_COMPRA, 
            VerificarVerba = entity0.VERIFICAR_VERBA});}
        
        /// <summary>
        /// Returns GetComprasProduto's query unchanged.
        /// </summary>
        [ComprasProdutoQueryCustomAuthorizationAutoAttribute]
        [Query(HasSideEffects = false)]
        [ComprasProdutoQueryCustomAuthorizationAttribute]
        public IQueryable<ComprasProduto> GetJsonComprasProduto()
        {return this.GetComprasProduto(); }
    }
}
