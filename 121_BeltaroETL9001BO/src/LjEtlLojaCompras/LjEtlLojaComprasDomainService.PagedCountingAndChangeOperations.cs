/*
 * Provides counting, paged queries and change operations for purchase data over an Entity
 * Framework object context inside a WCF RIA domain service. The query and count methods turn a
 * serialized list of EntitySearch filters into an Entity SQL predicate and a parameter list, apply
 * it to a set, and then either page or count the result. The change methods run a manual
 * authorization check and then pass the entity to ApplyChanges with the matching ChangeOperation.
 * IsSecure is state shared by all of them: once any manual check passes it is set to true, and
 * later calls on the same instance skip their own checks.
 */
using System;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Data;
using Beltaro.Tools;
using System.Data.Objects.SqlClient;
using Beltaro.Data;
using System.Linq.Expressions;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.POS9503.EDM;



namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    public partial class LjEtlLojaComprasDomainService
    {
        /// <summary>
        /// Counts ComprasProduto rows for a search written in terms of wLojaCompraProduto fields,
        /// by delegating the filtering to a second service instance.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [wLojaCompraProdutoQueryCustomAuthorization()]
        [wLojaCompraProdutoQueryCustomAuthorizationAuto()]
        public Int32 GetwLojaCompraProdutoCounting(String serializedEntitySearch)
        {
            String _serializedEntitySearch = serializedEntitySearch;
            // The search is rewritten from the wLojaCompraProduto field set to the ComprasProduto
            // field set; every pair listed here has the same name on both sides of the #, so each
            // listed field keeps its name.
            _serializedEntitySearch = EntitySearch.FilterExpressionFields(_serializedEntitySearch, "wLojaCompraProduto", "ComprasProduto", 0, new String[] {"Ce1#Ce1", "Ce10#Ce10", "Ce11#Ce11", "Ce12#Ce12", "Ce13#Ce13", "Ce14#Ce14", "Ce15#Ce15", "Ce16#Ce16", "Ce17#Ce17", "Ce18#Ce18", "Ce19#Ce19", "Ce2#Ce2", "Ce20#Ce20", "Ce21#Ce21", "Ce22#Ce22", "Ce23#Ce23", "Ce24#Ce24", "Ce25#Ce25", "Ce26#Ce26", "Ce27#Ce27", "Ce28#Ce28", "Ce29#Ce29", "Ce3#Ce3", "Ce30#Ce30", "Ce31#Ce31", "Ce32#Ce32", "Ce33#Ce33", "Ce34#Ce34", "Ce35#Ce35", "Ce36#Ce36", "Ce37#Ce37", "Ce38#Ce38", "Ce39#Ce39", "Ce4#Ce4", "Ce40#Ce40", "Ce41#Ce41", "Ce42#Ce42", "Ce43#Ce43", "Ce44#Ce44", "Ce45#Ce45", "Ce46#Ce46", "Ce47#Ce47", "Ce48#Ce48", "Ce5#Ce5", "Ce6#Ce6", "Ce7#Ce7", "Ce8#Ce8", "Ce9#Ce9", "Co1#Co1", "Co10#Co10", "Co11#Co11", "Co12#Co12", "Co13#Co13", "Co14#Co14", "Co15#Co15", "Co16#Co16", "Co17#Co17", "Co18#Co18", "Co19#Co19", "Co2#Co2", "Co20#Co20", "Co21#Co21", "Co22#Co22", "Co23#Co23", "Co24#Co24", "Co25#Co25", "Co26#Co26", "Co27#Co27", "Co28#Co28", "Co29#Co29", "Co3#Co3", "Co30#Co30", "Co31#Co31", "Co32#Co32", "Co33#Co33", "Co34#Co34", "Co35#Co35", "Co36#Co36", "Co37#Co37", "Co38#Co38", "Co39#Co39", "Co4#Co4", "Co40#Co40", "Co41#Co41", "Co42#Co42", "Co43#Co43", "Co44#Co44", "Co45#Co45", "Co46#Co46", "Co47#Co47", "Co48#Co48", "Co5#Co5", "Co6#Co6", "Co7#Co7", "Co8#Co8", "Co9#Co9", "CorProduto#CorProduto", "Custo1#Custo1", "Custo2#Custo2", "Custo3#Custo3", "Custo4#Custo4", "DataParaTransferencia#DataParaTransferencia", "DescontoItem#DescontoItem", "Entrega#Entrega", "Pedido#Pedido", "Produto#Produto", "QtdeEntregar#QtdeEntregar", "QtdeEntregue#QtdeEntregue", "QtdeOriginal#QtdeOriginal", "ValorEntregar#ValorEntregar", "ValorEntregue#ValorEntregue", "ValorOriginal#ValorOriginal", "ChegadaPrevista#ChegadaPrevista", "CodAlocacao#CodAlocacao", "CustoMoeda1#CustoMoeda1", "CustoMoeda2#CustoMoeda2", "CustoMoeda3#CustoMoeda3", "CustoMoeda4#CustoMoeda4", "DataConfirmacao#DataConfirmacao", "EntregueMoedaPadrao#EntregueMoedaPadrao", "Ipi#Ipi", "LimiteEntrega#LimiteEntrega", "MultiplicadorAlocacao#MultiplicadorAlocacao", "ObsItem#ObsItem", "Packs#Packs", "QtdeCancelada#QtdeCancelada", "QtdeCompraRateio#QtdeCompraRateio", "QtdeLiquida#QtdeLiquida", "Requisicao#Requisicao", "Timestamp#Timestamp", "ValorCompraRateio#ValorCompraRateio" });
            // The second instance uses the same EDM and headers, and it receives this instance's
            // IsSecure value, so the inner query runs with the authorization state this call
            // already has.
            LjEtlLojaComprasDomainService _service = new LjEtlLojaComprasDomainService(this.GetEDM(), this.Headers);
            _service.IsSecure = this.IsSecure;
            IQueryable<ComprasProduto> _queryable = _service.GetComprasProdutoByEntitySearchNoAssociations(_serializedEntitySearch);
            // Each matching row is projected to the constant 1 and counted, so the result is the
            // number of matches, or 0 when nothing matches.
            return _queryable.Select(ComprasProduto_Rep2 => 1).Count();
        }
          
        /// <summary>
        /// This method returns the same result as GetPagedFiliaisCompras, but it is declared
        /// without side effects. It calls through to the paged method, whose operation-name list
        /// includes this name.
        /// </summary>
        [FiliaisComprasQueryCustomAuthorizationAuto]
[Query(HasSideEffects = false)]
[FiliaisComprasQueryCustomAuthorization]
public IQueryable<FiliaisCompras> GetJsonPagedFiliaisCompras(string serializedEntitySearch, int skip, int take)
{
    return this.GetPagedFiliaisCompras(serializedEntitySearch, skip, take);
}

[FiliaisComprasQueryCustomAuthorization]
[FiliaisComprasQueryCustomAuthorizationAuto]
[Query(HasSideEffects = true)]
public IQueryable<FiliaisCompras> GetPagedFiliaisCompras(string serializedEntitySearch, int skip, int take)
{

#region Authorization
// The manual check is skipped entirely once an earlier call on this instance has passed
// authorization.
if (!this.IsSecure)
{
    // The operation name is wrapped in commas before the substring test, so only whole names
    // match. For example, an operation named "GetPaged" becomes ",GetPaged,", which is not found
    // in the list, so the manual check runs.
    if (this.AuthorizationContext == null || 
        this.ServiceContext == null ||
        this.ServiceContext.Operation == null ||
        !",GetPagedFiliaisCompras,GetJsonPagedFiliaisCompras,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
    {
        // When the check fails, a DomainException carries the attribute's message. When it passes,
        // IsSecure is set, so nested calls on this instance don't check again.
        AuthorizationResult _authorAttrResult = new FiliaisComprasQueryCustomAuthorizationAutoAttribute().Authorize(this);
        if (_authorAttrResult != AuthorizationResult.Allowed)
            throw new DomainException(_authorAttrResult.ErrorMessage);
        else
            this.IsSecure = true;
    }
}
#endregion
			
// A null or empty search string gives an empty filter list instead of a deserialization attempt.
List<EntitySearch> _esParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
String _queryExpression = string.Empty;
List<ObjectParameter> _listObjectParameter = new List<ObjectParameter>();

// Search fields are mapped onto the data keys of the FILIAIS rows behind FiliaisCompras before the
// expression is built.
_esParameters = EntitySearch.ReplaceFieldToFilterDataKey(_esParameters, typeof(FiliaisCompras), true);
// This fills _queryExpression with an Entity SQL predicate that uses the alias "it" and adds a
// matching ObjectParameter for each value.
ObjectContextExtensions.GetEntityQueryExpression(_esParameters, ref _queryExpression, _listObjectParameter, "", "it", 0);

// An empty filter list gives an empty expression, and an empty string is not a valid predicate.
if (_queryExpression.IsNullOrEmpty())
{
    // "true" makes the Where accept every row.
    _queryExpression = "true";
}

// The ordering on FILIAL is needed because LINQ to Entities rejects Skip on an unordered query. It
// also keeps page boundaries stable between calls.
var filiaisComprasPaged = base.ObjectContext.FILIAIS.Where(_queryExpression, _listObjectParameter.ToArray()).OrderBy(entity0 => entity0.FILIAL);

// The projection copies the FILIAIS columns into FiliaisCompras before paging. For example, skip
// 20 and take 10 return rows 21 to 30 in FILIAL order.
IQueryable<FiliaisCompras> result =  filiaisComprasPaged.Select(entity0 => new FiliaisCompras {
		CgcCpf = entity0.CGC_CPF,
		Clifor = entity0.CLIFOR,
		CodFilial = entity0.COD_FILIAL,
		DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
		Empresa = entity0.EMPRESA,
		EstoqueCtrlPeca = entity0.ESTOQUE_CTRL_PECA,
		EstoqueCtrlPecaUnica = entity0.ESTOQUE_CTRL_PECA_UNICA,
		Filial = entity0.FILIAL,
		FilialPropria = entity0.FILIAL_PROPRIA,
		IndicaFranquia = entity0.INDICA_FRANQUIA,
		MatrizFk = entity0.MATRIZ_FK,
		NaoGeraEntradaLojaAuto = entity0.NAO_GERA_ENTRADA_LOJA_AUTO,
		RedeLojas = entity0.REDE_LOJAS,
		Regiao = entity0.REGIAO,
		SequenciaPecas = entity0.SEQUENCIA_PECAS,
		TempoAtendimento = entity0.TEMPO_ATENDIMENTO,
		TipoFilial = entity0.TIPO_FILIAL
	}).Skip(skip).Take(take);
	return result;

}
        
        /// <summary>
        /// Counts branches with the same filter translation as GetPagedFiliaisCompras, without
        /// ordering or paging, so a client can work out the number of pages. It checks the caller
        /// with the same query attributes as the paged query.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [FiliaisComprasQueryCustomAuthorization]
        [FiliaisComprasQueryCustomAuthorizationAuto]
        public Int32 GetFiliaisComprasCounting(String serializedEntitySearch)
        {
            // The filter is built exactly as in GetPagedFiliaisCompras, so a count and its pages
            // agree on which rows match.
            List<EntitySearch> _esParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
String _queryExpression = string.Empty;
List<ObjectParameter> _listObjectParameter = new List<ObjectParameter>();

_esParameters = EntitySearch.ReplaceFieldToFilterDataKey(_esParameters, typeof(FiliaisCompras), true);

ObjectContextExtensions.GetEntityQueryExpression(_esParameters, ref _queryExpression, _listObjectParameter, "", "it", 0);

// With no filters the predicate becomes "true", and the count covers every FILIAIS row.
if (_queryExpression.IsNullOrEmpty())
_queryExpression = "true";

// No OrderBy is applied here, because counting doesn't need the order that paging requires.
var lojaComprasPagedCount = base.ObjectContext.FILIAIS.Where(_queryExpression, _listObjectParameter.ToArray()); 



// Returns 0 when no row matches the filter.
return lojaComprasPagedCount.Select(entity => 1).Count();
        }
        
        
  
        /// <summary>
        /// This method and each change method below use the same guard, except that they compare
        /// the current operation to their own single name. The manual attribute check therefore
        /// runs only when the method is reached under some other operation or without a service
        /// context.
        /// </summary>
        [LojaCompraUpdateCustomAuthorization]
        [LojaCompraUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLojaCompra(LojaCompra entity)
        {
            #region Authorization
            // Once IsSecure is set by an earlier passed check, later change calls on this instance
            // skip the manual check.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateLojaCompra")
                {
                    AuthorizationResult _authorAttrResult = new LojaCompraUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (_authorAttrResult != AuthorizationResult.Allowed)
                        throw new DomainException(_authorAttrResult.ErrorMessage);
                    else
                        this.IsSecure = true;
                }
            }
            #endregion
            // No parent entity is passed here, unlike the LojaCompraProduto methods.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
        }
        
        /// <summary>
        /// Insert variant of the LojaCompra guard, checking the insert attribute against the name
        /// InsertLojaCompra.
        /// </summary>
        [LojaCompraInsertCustomAuthorizationAuto]
        [Insert]
        [LojaCompraInsertCustomAuthorization]
        public void InsertLojaCompra(LojaCompra entity)
        {
            #region Authorization
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertLojaCompra")
                {
                    AuthorizationResult _authorAttrResult = new LojaCompraInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (_authorAttrResult != AuthorizationResult.Allowed)
                        throw new DomainException(_authorAttrResult.ErrorMessage);
                    else
                        this.IsSecure = true;
                }
            }
            #endregion
            // ApplyChanges receives ChangeOperation.Insert for the same context.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
        }
        
        /// <summary>
        /// Delete variant of the LojaCompra guard. After it passes, the entity is applied with
        /// ChangeOperation.Delete.
        /// </summary>
        [LojaCompraDeleteCustomAuthorizationAuto]
        [Delete]
        [LojaCompraDeleteCustomAuthorization]
        public void DeleteLojaCompra(LojaCompra entity)
        {
            #region Authorization
			if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteLojaCompra")
                {
                AuthorizationResult _authorAttrResult = new LojaCompraDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (_authorAttrResult != AuthorizationResult.Allowed)
                    throw new DomainException(_authorAttrResult.ErrorMessage);
                else
                this.IsSecure = true;
                }
            }
            #endregion
						
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);

        }

        
        /// <summary>
        /// Child rows of a LojaCompra pass through an extra step after authorization: the change is
        /// applied only if the parent is not being deleted in the same change set.
        /// </summary>
        [LojaCompraProdutoUpdateCustomAuthorization]
        [LojaCompraProdutoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLojaCompraProduto(LojaCompraProduto entity)
        {
            #region Authorization
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateLojaCompraProduto")
                {
                    AuthorizationResult _authorAttrResult = new LojaCompraProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (_authorAttrResult != AuthorizationResult.Allowed)
                        throw new DomainException(_authorAttrResult.ErrorMessage);
                    else
                        this.IsSecure = true;
                }
            }
            #endregion
            
            #region Entity references authorization
            // The change is applied when there is no parent, when there is no change set to
            // consult, or when the parent's operation is anything other than Delete. If the parent
            // is deleted in this change set, the child update is skipped.
            if (entity.LojaCompra.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaCompra) != ChangeOperation.Delete)
{
            // The parent LojaCompra is passed along so ApplyChanges can relate the child to it.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.LojaCompra);
}
            #endregion
            
        }
        
        /// <summary>
        /// The guard and parent-delete rule match UpdateLojaCompraProduto, but the check uses the
        /// insert attribute and name.
        /// </summary>
        [LojaCompraProdutoInsertCustomAuthorization]
        [Insert]
        [LojaCompraProdutoInsertCustomAuthorizationAuto]
        public void InsertLojaCompraProduto(LojaCompraProduto entity)
        {
            #region Authorization
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertLojaCompraProduto")
                {
                    AuthorizationResult _authorAttrResult = new LojaCompraProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (_authorAttrResult != AuthorizationResult.Allowed)
                        throw new DomainException(_authorAttrResult.ErrorMessage);
                    else
                        this.IsSecure = true;
                }
            }
            #endregion
            
            #region Entity references authorization
            // An insert is dropped when its parent LojaCompra is marked for deletion in the same
            // change set.
            if (entity.LojaCompra.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaCompra) != ChangeOperation.Delete)
{
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.LojaCompra);
}
            #endregion
            
        }
        
        /// <summary>
        /// The child delete is skipped when its parent is being deleted in this change set;
        /// otherwise it is applied with the parent passed along.
        /// </summary>
        [Delete]
        [LojaCompraProdutoDeleteCustomAuthorization]
        [LojaCompraProdutoDeleteCustomAuthorizationAuto]
        public void DeleteLojaCompraProduto(LojaCompraProduto entity)
        {
            #region Authorization
			if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteLojaCompraProduto")
                {
                AuthorizationResult _authorAttrResult = new LojaCompraProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (_authorAttrResult != AuthorizationResult.Allowed)
                    throw new DomainException(_authorAttrResult.ErrorMessage);
                else
                this.IsSecure = true;
                }
            }
            #endregion
						
            #region Entity references authorization
            if (entity.LojaCompra.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaCompra) != ChangeOperation.Delete)
{
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.LojaCompra);
}
            #endregion
            
        }

        
        
        
        /// <summary>
        /// Compras updates use the same single-name guard as LojaCompra, with no parent-delete
        /// rule.
        /// </summary>
        [ComprasUpdateCustomAuthorization]
        [Update]
        [ComprasUpdateCustomAuthorizationAuto]
        public void UpdateCompras(Compras entity)
        {
            #region Authorization
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateCompras")
                {
                    AuthorizationResult _authorAttrResult = new ComprasUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (_authorAttrResult != AuthorizationResult.Allowed)
                        throw new DomainException(_authorAttrResult.ErrorMessage);
                    else
                        this.IsSecure = true;
                }
            }
            #endregion
            // The update is applied directly once authorization has passed or was already granted.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
        }
        
        /// <summary>
        /// Insert counterpart of UpdateCompras, checking the insert attribute against the name
        /// InsertCompras.
        /// </summary>
        [Insert]
        [ComprasInsertCustomAuthorization]
        [ComprasInsertCustomAuthorizationAuto]
        public void InsertCompras(Compras entity)
        {
            #region Authorization
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertCompras")
                {
                    AuthorizationResult _authorAttrResult = new ComprasInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (_authorAttrResult != AuthorizationResult.Allowed)
                        throw new DomainException(_authorAttrResult.ErrorMessage);
                    else
                        this.IsSecure = true;
                }
            }
            #endregion
            // The new Compras entity is applied with ChangeOperation.Insert.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
        }


                
    }

}
