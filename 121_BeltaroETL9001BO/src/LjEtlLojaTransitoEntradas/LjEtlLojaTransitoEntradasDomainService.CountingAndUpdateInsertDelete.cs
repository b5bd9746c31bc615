/*
 * Provides the count query and all insert, update and delete handlers of this domain service. The
 * count operation rewrites a serialized search from wLojaTransitoEntradasProdutos field names into
 * LojaEntradasProduto terms, runs it on a second service instance and returns the row count. Each
 * write handler first passes the same gate: unless IsSecure is already true, or the current
 * operation is this handler by name, it evaluates the handler's Auto authorization attribute and
 * then sets IsSecure. The flag lasts for the instance, so later handlers skip their checks.
 * Product handlers also drop their change when the parent entity is being deleted in the same
 * ChangeSet.
 */
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    public partial class LjEtlLojaTransitoEntradasDomainService
    {
        /// <summary>
        /// Exposed as a RIA Services invoke operation. HasSideEffects = true makes the client send
        /// it as a POST, so a count is never served from an HTTP cache. The two custom attributes
        /// below are declared on the operation; the body itself runs no authorization check.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        [wLojaTransitoEntradasProdutosQueryCustomAuthorization]
        [wLojaTransitoEntradasProdutosQueryCustomAuthorizationAuto]
        public int GetwLojaTransitoEntradasProdutosCounting(string serializedEntitySearch)
        {
            // Rewrites the search before it is run against LojaEntradasProduto. The array pairs
            // names on either side of '#', and every pair repeats the same name except QtdeSaida,
            // which is paired with QtdeEntrada. The returned string replaces the parameter, so the
            // original text is not used after this line.
            serializedEntitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch, "wLojaTransitoEntradasProdutos", "LojaEntradasProduto", 0, new string[] {
                        "CorProduto#CorProduto",
                        "DataParaTransferencia#DataParaTransferencia",
                        "En1#En1",
                        "En10#En10",
                        "En11#En11",
                        "En12#En12",
                        "En13#En13",
                        "En14#En14",
                        "En15#En15",
                        "En16#En16",
                        "En17#En17",
                        "En18#En18",
                        "En19#En19",
                        "En2#En2",
                        "En20#En20",
                        "En21#En21",
                        "En22#En22",
                        "En23#En23",
                        "En24#En24",
                        "En25#En25",
                        "En26#En26",
                        "En27#En27",
                        "En28#En28",
                        "En29#En29",
                        "En3#En3",
                        "En30#En30",
                        "En31#En31",
                        "En32#En32",
                        "En33#En33",
                        "En34#En34",
                        "En35#En35",
                        "En36#En36",
                        "En37#En37",
                        "En38#En38",
                        "En39#En39",
                        "En4#En4",
                        "En40#En40",
                        "En41#En41",
                        "En42#En42",
                        "En43#En43",
                        "En44#En44",
                        "En45#En45",
                        "En46#En46",
                        "En47#En47",
                        "En48#En48",
                        "En5#En5",
                        "En6#En6",
                        "En7#En7",
                        "En8#En8",
                        "En9#En9",
                        "EntregaPedido#EntregaPedido",
                        "Filial#Filial",
                        "PedidoCompra#PedidoCompra",
                        "Preco1#Preco1",
                        "Preco2#Preco2",
                        "Preco3#Preco3",
                        "Preco4#Preco4",
                        "Produto#Produto",
                        "QtdeSaida#QtdeEntrada",
                        "RomaneioProduto#RomaneioProduto",
                        "Valor#Valor",
                        "CorSortidaTrocada#CorSortidaTrocada",
                        "LjItemPedido#LjItemPedido",
                        "LjPedidoCompra#LjPedidoCompra"});
            // The query runs on a separate service instance built from GetEDM() and this
            // instance's Headers. Copying IsSecure gives the inner instance the same authorization
            // state this one has reached.
            var domainService = new LjEtlLojaTransitoEntradasDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
            // The NoAssociations variant is used because only the matching rows are needed here,
            // not related entities.
            var query = domainService.GetLojaEntradasProdutoByEntitySearchNoAssociations(serializedEntitySearch);
            // Each row is projected to the constant 1 before Count, so no entity columns need to
            // be loaded, only the number of rows. A search that matches nothing returns 0.
            return System.Linq.Queryable.Count(System.Linq.Queryable.Select(query, LojaEntradasProduto_Rep1 => 1));
        }

        /// <summary>
        /// Updates a LojaTransitoEntradas header as a root entity. The gate below is repeated in
        /// every handler of this class; only the operation name and the attribute type change.
        /// </summary>
        [LojaTransitoEntradasUpdateCustomAuthorizationAuto]
        [LojaTransitoEntradasUpdateCustomAuthorization] 
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdateLojaTransitoEntradas(LojaTransitoEntradas entity)
        {
            // Once IsSecure is true, this handler and every other handler on the same instance
            // skip authorization entirely. That includes the count query's inner instance, which
            // copies the flag.
            if (!this.IsSecure)
            {
                // The manual check runs if there is no AuthorizationContext or ServiceContext, if
                // no operation is set, or if the operation has another name. For example, the
                // check runs here when the current operation is InsertLojaEntradas. When the name
                // matches this method, no manual check runs and IsSecure stays false.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLojaTransitoEntradas")
                {
                    // Only the Auto attribute is evaluated by hand. The other custom attribute
                    // declared on the method is not part of this check.
                    var security = new LojaTransitoEntradasUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed throws a DomainException with the result's
                    // ErrorMessage. The throw happens before the entity is handed to the
                    // ObjectContext.
                    if (security != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(security.ErrorMessage);
                    // Set only after an Allowed result, so a refused check never leaves the flag
                    // set.
                    this.IsSecure = true;
                }
            }
            // Passes null as the last argument, because a header has no owning entity. The product
            // handlers pass their parent in that position instead.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
        }
        
        [LojaTransitoEntradasInsertCustomAuthorization]
        [LojaTransitoEntradasInsertCustomAuthorizationAuto] 
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertLojaTransitoEntradas(LojaTransitoEntradas entity)
        {
            // Same gate as the update handler, keyed on the name InsertLojaTransitoEntradas and on
            // the insert Auto attribute.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLojaTransitoEntradas")
                {
                    var security = new LojaTransitoEntradasInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (security != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(security.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // The change is applied as an Insert, with no parent.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
        }
        
        [LojaTransitoEntradasDeleteCustomAuthorization]
        [LojaTransitoEntradasDeleteCustomAuthorizationAuto] 
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeleteLojaTransitoEntradas(LojaTransitoEntradas entity)
        {
            // The delete gate uses its own Auto attribute. Passing an update or insert check
            // elsewhere on this instance still lets a delete through, because IsSecure is shared.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLojaTransitoEntradas")
                {
                    var security = new LojaTransitoEntradasDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (security != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(security.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // The change is applied as a Delete of the header itself. Its products are handled by
            // their own handlers, which check this parent's operation in the ChangeSet.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
        }
        
        /// <summary>
        /// A product row belongs to a LojaTransitoEntradas parent. That parent is checked against
        /// the ChangeSet and then handed to ApplyChanges together with the product.
        /// </summary>
        [LojaTransitoEntradasProdutoUpdateCustomAuthorization]
        [LojaTransitoEntradasProdutoUpdateCustomAuthorizationAuto] 
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdateLojaTransitoEntradasProduto(LojaTransitoEntradasProduto entity)
        {
            if (!this.IsSecure)
            {
                // Keyed on UpdateLojaTransitoEntradasProduto. While a submit is running the
                // header's operation, this product check still runs because the operation names
                // differ.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLojaTransitoEntradasProduto")
                {
                    var security = new LojaTransitoEntradasProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (security != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(security.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // If the parent is in the ChangeSet as a Delete, the product update is dropped and
            // nothing is applied. For example, a submit that deletes a header and updates one of
            // its products returns here for that product. If the parent or the ChangeSet is null,
            // execution falls through and the update is applied.
            if (!(entity.LojaTransitoEntradas.IsNull()) && !(ChangeSet.IsNull()) && ChangeSet.GetChangeOperation(entity.LojaTransitoEntradas).Equals(System.ServiceModel.DomainServices.Server.ChangeOperation.Delete))
                return;
            // The update carries the parent as the last argument.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, entity.LojaTransitoEntradas);
        }
        
        [LojaTransitoEntradasProdutoInsertCustomAuthorization]
        [LojaTransitoEntradasProdutoInsertCustomAuthorizationAuto] 
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertLojaTransitoEntradasProduto(LojaTransitoEntradasProduto entity)
        {
            if (!this.IsSecure)
            {
                // Keyed on InsertLojaTransitoEntradasProduto and evaluated through the product
                // insert Auto attribute.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLojaTransitoEntradasProduto")
                {
                    var security = new LojaTransitoEntradasProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (security != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(security.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // A product inserted under a header that is being deleted in the same submit is
            // skipped rather than applied.
            if (!(entity.LojaTransitoEntradas.IsNull()) && !(ChangeSet.IsNull()) && ChangeSet.GetChangeOperation(entity.LojaTransitoEntradas).Equals(System.ServiceModel.DomainServices.Server.ChangeOperation.Delete))
                return;
            // The insert carries the parent as the last argument, like the update above.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, entity.LojaTransitoEntradas);
        }
        
        [LojaTransitoEntradasProdutoDeleteCustomAuthorization]
        [LojaTransitoEntradasProdutoDeleteCustomAuthorizationAuto] 
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeleteLojaTransitoEntradasProduto(LojaTransitoEntradasProduto entity)
        {
            if (!this.IsSecure)
            {
                // Keyed on DeleteLojaTransitoEntradasProduto. As in the other handlers, a matching
                // operation name leaves IsSecure false.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLojaTransitoEntradasProduto")
                {
                    var security = new LojaTransitoEntradasProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (security != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(security.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // When the parent header is deleted in the same ChangeSet, this product's own Delete
            // is not applied here. The product's removal is then left to whatever the parent's
            // delete carries out.
            if (!(entity.LojaTransitoEntradas.IsNull()) && !(ChangeSet.IsNull()) && ChangeSet.GetChangeOperation(entity.LojaTransitoEntradas).Equals(System.ServiceModel.DomainServices.Server.ChangeOperation.Delete))
                return;
            // Applied as a Delete with the parent attached, but only when the parent is not itself
            // being deleted.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, entity.LojaTransitoEntradas);
        }
        
        /// <summary>
        /// Updates a LojaEntradas header. It uses the same gate and the same root-level apply as
        /// the LojaTransitoEntradas handlers; the order in which its attributes are listed has no
        /// effect on the manual check.
        /// </summary>
        [LojaEntradasUpdateCustomAuthorizationAuto]
        [LojaEntradasUpdateCustomAuthorization] 
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdateLojaEntradas(LojaEntradas entity)
        {
            if (!this.IsSecure)
            {
                // Keyed on UpdateLojaEntradas. The manual check evaluates only the LojaEntradas
                // update Auto attribute.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLojaEntradas")
                {
                    var security = new LojaEntradasUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (security != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(security.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // Null parent: a LojaEntradas header is applied as a root entity.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
        }
        
        [LojaEntradasInsertCustomAuthorizationAuto]
        [LojaEntradasInsertCustomAuthorization] 
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertLojaEntradas(LojaEntradas entity)
        {
            if (!this.IsSecure)
            {
                // Keyed on InsertLojaEntradas.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLojaEntradas")
                {
                    var security = new LojaEntradasInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (security != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(security.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // The change is applied as an Insert, with no parent.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
        }
        
        [LojaEntradasDeleteCustomAuthorization]
        [LojaEntradasDeleteCustomAuthorizationAuto] 
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeleteLojaEntradas(LojaEntradas entity)
        {
            if (!this.IsSecure)
            {
                // Keyed on DeleteLojaEntradas. Products of the deleted header see this Delete
                // through the ChangeSet.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLojaEntradas")
                {
                    var security = new LojaEntradasDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (security != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(security.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // The header delete is applied directly. Its products' handlers drop their own changes
            // when they see this Delete.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
        }
        
        /// <summary>
        /// A LojaEntradasProduto row is checked against its own parent, LojaEntradas, and not
        /// against LojaTransitoEntradas.
        /// </summary>
        [LojaEntradasProdutoUpdateCustomAuthorization]
        [LojaEntradasProdutoUpdateCustomAuthorizationAuto] 
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdateLojaEntradasProduto(LojaEntradasProduto entity)
        {
            if (!this.IsSecure)
            {
                // Keyed on UpdateLojaEntradasProduto.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLojaEntradasProduto")
                {
                    var security = new LojaEntradasProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (security != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(security.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // An update is skipped when the LojaEntradas parent is being deleted in the same
            // ChangeSet. A null parent or a null ChangeSet lets it through.
            if (!(entity.LojaEntradas.IsNull()) && !(ChangeSet.IsNull()) && ChangeSet.GetChangeOperation(entity.LojaEntradas).Equals(System.ServiceModel.DomainServices.Server.ChangeOperation.Delete))
                return;
            // Applied as an Update with the LojaEntradas parent attached.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, entity.LojaEntradas);
        }
        
        [LojaEntradasProdutoInsertCustomAuthorization]
        [LojaEntradasProdutoInsertCustomAuthorizationAuto] 
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertLojaEntradasProduto(LojaEntradasProduto entity)
        {
            if (!this.IsSecure)
            {
                // Keyed on InsertLojaEntradasProduto.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLojaEntradasProduto")
                {
                    var security = new LojaEntradasProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (security != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(security.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // An insert under a LojaEntradas header that is being deleted in this submit is
            // dropped.
            if (!(entity.LojaEntradas.IsNull()) && !(ChangeSet.IsNull()) && ChangeSet.GetChangeOperation(entity.LojaEntradas).Equals(System.ServiceModel.DomainServices.Server.ChangeOperation.Delete))
                return;
            // Applied as an Insert with the LojaEntradas parent attached.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, entity.LojaEntradas);
        }
        
        [LojaEntradasProdutoDeleteCustomAuthorization]
        [LojaEntradasProdutoDeleteCustomAuthorizationAuto] 
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeleteLojaEntradasProduto(LojaEntradasProduto entity)
        {
            if (!this.IsSecure)
            {
                // Keyed on DeleteLojaEntradasProduto.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLojaEntradasProduto")
                {
                    var security = new LojaEntradasProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (security != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(security.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // The product's Delete is skipped when its LojaEntradas parent is also being deleted.
            if (!(entity.LojaEntradas.IsNull()) && !(ChangeSet.IsNull()) && ChangeSet.GetChangeOperation(entity.LojaEntradas).Equals(System.ServiceModel.DomainServices.Server.ChangeOperation.Delete))
                return;
            // Applied as a Delete with the parent attached.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, entity.LojaEntradas);
        }
        
        /// <summary>
        /// LojaEntradasDif handlers have no parent check. Like the headers, they go to ApplyChanges
        /// with null in the parent position.
        /// </summary>
        [LojaEntradasDifUpdateCustomAuthorizationAuto]
        [LojaEntradasDifUpdateCustomAuthorization] 
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdateLojaEntradasDif(LojaEntradasDif entity)
        {
            if (!this.IsSecure)
            {
                // Keyed on UpdateLojaEntradasDif, using the LojaEntradasDif update Auto attribute.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLojaEntradasDif")
                {
                    var security = new LojaEntradasDifUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (security != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(security.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // Applied as an Update with no parent.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
        }
        
        [LojaEntradasDifInsertCustomAuthorization]
        [LojaEntradasDifInsertCustomAuthorizationAuto] 
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertLojaEntradasDif(LojaEntradasDif entity)
        {
            if (!this.IsSecure)
            {
                // Keyed on InsertLojaEntradasDif.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLojaEntradasDif")
                {
                    var security = new LojaEntradasDifInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (security != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(security.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // Applied as an Insert with no parent.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
        }
        
        [LojaEntradasDifDeleteCustomAuthorization]
        [LojaEntradasDifDeleteCustomAuthorizationAuto] 
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeleteLojaEntradasDif(LojaEntradasDif entity)
        {
            if (!this.IsSecure)
            {
                // Keyed on DeleteLojaEntradasDif.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLojaEntradasDif")
                {
                    var security = new LojaEntradasDifDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (security != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(security.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // Applied as a Delete with no parent.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
        }
        
        /// <summary>
        /// The body of this handler is only the authorization gate. A refused check throws, and a
        /// passed check returns after setting IsSecure. That flag still lets later handlers on the
        /// instance skip their own checks.
        /// </summary>
        [wLojaTransitoEntradasUpdateCustomAuthorizationAuto]
        [wLojaTransitoEntradasUpdateCustomAuthorization] 
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdatewLojaTransitoEntradas(wLojaTransitoEntradas entity)
        {
            if (!this.IsSecure)
            {
                // Keyed on UpdatewLojaTransitoEntradas.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdatewLojaTransitoEntradas")
                {
                    var security = new wLojaTransitoEntradasUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (security != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(security.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }
        
        [wLojaTransitoEntradasInsertCustomAuthorization]
        [wLojaTransitoEntradasInsertCustomAuthorizationAuto] 
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertwLojaTransitoEntradas(wLojaTransitoEntradas entity)
        {
            if (!this.IsSecure)
            {
                // Keyed on InsertwLojaTransitoEntradas. As above, only the gate runs.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertwLojaTransitoEntradas")
                {
                    var security = new wLojaTransitoEntradasInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (security != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(security.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }
        
        [wLojaTransitoEntradasDeleteCustomAuthorization]
        [wLojaTransitoEntradasDeleteCustomAuthorizationAuto] 
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeletewLojaTransitoEntradas(wLojaTransitoEntradas entity)
        {
            if (!this.IsSecure)
            {
                // Keyed on DeletewLojaTransitoEntradas. As above, only the gate runs.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeletewLojaTransitoEntradas")
                {
                    var security = new wLojaTransitoEntradasDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (security != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(security.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }
        
        /// <summary>
        /// Product handlers for wLojaTransitoEntradasProdutos also consist of the gate alone. They
        /// do no parent check, unlike the LojaTransitoEntradasProduto handlers.
        /// </summary>
        [wLojaTransitoEntradasProdutosUpdateCustomAuthorizationAuto]
        [wLojaTransitoEntradasProdutosUpdateCustomAuthorization] 
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdatewLojaTransitoEntradasProdutos(wLojaTransitoEntradasProdutos entity)
        {
            if (!this.IsSecure)
            {
                // Keyed on UpdatewLojaTransitoEntradasProdutos.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdatewLojaTransitoEntradasProdutos")
                {
                    var security = new wLojaTransitoEntradasProdutosUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (security != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(security.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }
        
        [wLojaTransitoEntradasProdutosInsertCustomAuthorization]
        [wLojaTransitoEntradasProdutosInsertCustomAuthorizationAuto] 
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertwLojaTransitoEntradasProdutos(wLojaTransitoEntradasProdutos entity)
        {
            if (!this.IsSecure)
            {
                // Keyed on InsertwLojaTransitoEntradasProdutos.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertwLojaTransitoEntradasProdutos")
                {
                    var security = new wLojaTransitoEntradasProdutosInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (security != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(security.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }
        
        [wLojaTransitoEntradasProdutosDeleteCustomAuthorization]
        [wLojaTransitoEntradasProdutosDeleteCustomAuthorizationAuto] 
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeletewLojaTransitoEntradasProdutos(wLojaTransitoEntradasProdutos entity)
        {
            if (!this.IsSecure)
            {
                // Keyed on DeletewLojaTransitoEntradasProdutos. This is the last handler that can
                // set the shared IsSecure flag.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeletewLojaTransitoEntradasProdutos")
                {
                    var security = new wLojaTransitoEntradasProdutosDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (security != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(security.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }
    }
}
