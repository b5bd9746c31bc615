/*
 * Holds the server-side part of LojaCompra that carries one VisualStateRule per column, plus a
 * check run when a purchase is imported. Each column rule is a field-backed property that raises a
 * change notification only when it is given a different value. Every column rule is left out of
 * both data-contract and XML serialization. The rule object for the product item list is created
 * the first time it is read. OnReplicationOnDemandImporting joins the purchase's product items
 * against the product/color pairs in PRODUTO_CORES, reports through out parameters whether any
 * item has no matching pair, and returns the entity in either case.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using DataContext = SolsaDex.EDM;
    using Beltaro.Tools;


    /// <summary>
    /// Esse código foi gerado automaticamente por um sistema.
    /// O código presente nesse arquivo corresponde a visão de servidor da entidade de negócio <see cref="Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompra"/>.
    /// </summary>
    public partial class LojaCompra : Entity
    {
        #region BusinessControl
        /// <summary>
        /// The getter has no backing field and returns null on every read. The attributes keep it
        /// out of serialized output.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl { get { return null; } }
        #endregion BusinessControl

        #region VisualStateRule
        /// <summary>
        /// Like every column rule in this region, this property is excluded from DataContract and
        /// XmlSerializer output. A rule set on one instance is therefore not carried when the
        /// entity is serialized.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule CodCliforStateRule
        {
            get
            {
                return this._CodCliforStateRule;
            }
            set
            {
                // Assigning a value equal under != does nothing and raises no event, so bound
                // listeners are not notified about a change that did not happen.
                if ((this._CodCliforStateRule != value))
                {
                    // The field is assigned before the event is raised, so handlers that read the
                    // property see the new value.
                    this._CodCliforStateRule = value;
                    // The string must match the property name exactly, or listeners would be told
                    // that a different property changed.
                    this.RaisePropertyChanged("CodCliforStateRule");
                }
            }
        }
    
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule CodigoClienteFornecedorStateRule
        {
            get
            {
                return this._CodigoClienteFornecedorStateRule;
            }
            set
            {
                // Same compare, assign and notify sequence as the other column rules. Copies of
                // this pattern must keep the field and the event name in step with the property.
                if ((this._CodigoClienteFornecedorStateRule != value))
                {
                    this._CodigoClienteFornecedorStateRule = value;
                    this.RaisePropertyChanged("CodigoClienteFornecedorStateRule");
                }
            }
        }
    
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return this._CodigoFilialStateRule;
            }
            set
            {
                if ((this._CodigoFilialStateRule != value))
                {
                    this._CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
    
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule CodigoFilialFranqueadorStateRule
        {
            get
            {
                return this._CodigoFilialFranqueadorStateRule;
            }
            set
            {
                if ((this._CodigoFilialFranqueadorStateRule != value))
                {
                    this._CodigoFilialFranqueadorStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialFranqueadorStateRule");
                }
            }
        }
    
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule ConfirmacaoFornecedorStateRule
        {
            get
            {
                return this._ConfirmacaoFornecedorStateRule;
            }
            set
            {
                if ((this._ConfirmacaoFornecedorStateRule != value))
                {
                    this._ConfirmacaoFornecedorStateRule = value;
                    this.RaisePropertyChanged("ConfirmacaoFornecedorStateRule");
                }
            }
        }
    
        /// <summary>
        /// Follows the same pattern, with its own field and its own event name.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if ((this._DataParaTransferenciaStateRule != value))
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
    
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule DescCondPgtoStateRule
        {
            get
            {
                return this._DescCondPgtoStateRule;
            }
            set
            {
                if ((this._DescCondPgtoStateRule != value))
                {
                    this._DescCondPgtoStateRule = value;
                    this.RaisePropertyChanged("DescCondPgtoStateRule");
                }
            }
        }
    
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule DescontoStateRule
        {
            get
            {
                return this._DescontoStateRule;
            }
            set
            {
                if ((this._DescontoStateRule != value))
                {
                    this._DescontoStateRule = value;
                    this.RaisePropertyChanged("DescontoStateRule");
                }
            }
        }
    
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule DescPagamentoStateRule
        {
            get
            {
                return this._DescPagamentoStateRule;
            }
            set
            {
                if ((this._DescPagamentoStateRule != value))
                {
                    this._DescPagamentoStateRule = value;
                    this.RaisePropertyChanged("DescPagamentoStateRule");
                }
            }
        }
    
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule EmissaoStateRule
        {
            get
            {
                return this._EmissaoStateRule;
            }
            set
            {
                if ((this._EmissaoStateRule != value))
                {
                    this._EmissaoStateRule = value;
                    this.RaisePropertyChanged("EmissaoStateRule");
                }
            }
        }
    
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule EncargoStateRule
        {
            get
            {
                return this._EncargoStateRule;
            }
            set
            {
                if ((this._EncargoStateRule != value))
                {
                    this._EncargoStateRule = value;
                    this.RaisePropertyChanged("EncargoStateRule");
                }
            }
        }
    
        /// <summary>
        /// The event name here carries the Lx prefix, as the property name does. Renaming one
        /// without the other would break notifications for this column.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule LxStatusRegistroStateRule
        {
            get
            {
                return this._LxStatusRegistroStateRule;
            }
            set
            {
                if ((this._LxStatusRegistroStateRule != value))
                {
                    this._LxStatusRegistroStateRule = value;
                    this.RaisePropertyChanged("LxStatusRegistroStateRule");
                }
            }
        }
    
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule LxTipoCompraStateRule
        {
            get
            {
                return this._LxTipoCompraStateRule;
            }
            set
            {
                if ((this._LxTipoCompraStateRule != value))
                {
                    this._LxTipoCompraStateRule = value;
                    this.RaisePropertyChanged("LxTipoCompraStateRule");
                }
            }
        }
    
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule PedidoStateRule
        {
            get
            {
                return this._PedidoStateRule;
            }
            set
            {
                if ((this._PedidoStateRule != value))
                {
                    this._PedidoStateRule = value;
                    this.RaisePropertyChanged("PedidoStateRule");
                }
            }
        }
    
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule PedidoFornecedorStateRule
        {
            get
            {
                return this._PedidoFornecedorStateRule;
            }
            set
            {
                if ((this._PedidoFornecedorStateRule != value))
                {
                    this._PedidoFornecedorStateRule = value;
                    this.RaisePropertyChanged("PedidoFornecedorStateRule");
                }
            }
        }
    
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule QtdeEntregarStateRule
        {
            get
            {
                return this._QtdeEntregarStateRule;
            }
            set
            {
                if ((this._QtdeEntregarStateRule != value))
                {
                    this._QtdeEntregarStateRule = value;
                    this.RaisePropertyChanged("QtdeEntregarStateRule");
                }
            }
        }
    
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule QtdeEntregueStateRule
        {
            get
            {
                return this._QtdeEntregueStateRule;
            }
            set
            {
                if ((this._QtdeEntregueStateRule != value))
                {
                    this._QtdeEntregueStateRule = value;
                    this.RaisePropertyChanged("QtdeEntregueStateRule");
                }
            }
        }
    
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule QtdeOriginalStateRule
        {
            get
            {
                return this._QtdeOriginalStateRule;
            }
            set
            {
                if ((this._QtdeOriginalStateRule != value))
                {
                    this._QtdeOriginalStateRule = value;
                    this.RaisePropertyChanged("QtdeOriginalStateRule");
                }
            }
        }
    
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule QtdeParcelasStateRule
        {
            get
            {
                return this._QtdeParcelasStateRule;
            }
            set
            {
                if ((this._QtdeParcelasStateRule != value))
                {
                    this._QtdeParcelasStateRule = value;
                    this.RaisePropertyChanged("QtdeParcelasStateRule");
                }
            }
        }
    
        /// <summary>
        /// Same compare, assign and notify sequence as above.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule StatusCompraStateRule
        {
            get
            {
                return this._StatusCompraStateRule;
            }
            set
            {
                if ((this._StatusCompraStateRule != value))
                {
                    this._StatusCompraStateRule = value;
                    this.RaisePropertyChanged("StatusCompraStateRule");
                }
            }
        }
    
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule ValorEntregarStateRule
        {
            get
            {
                return this._ValorEntregarStateRule;
            }
            set
            {
                if ((this._ValorEntregarStateRule != value))
                {
                    this._ValorEntregarStateRule = value;
                    this.RaisePropertyChanged("ValorEntregarStateRule");
                }
            }
        }
    
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule ValorEntregueStateRule
        {
            get
            {
                return this._ValorEntregueStateRule;
            }
            set
            {
                if ((this._ValorEntregueStateRule != value))
                {
                    this._ValorEntregueStateRule = value;
                    this.RaisePropertyChanged("ValorEntregueStateRule");
                }
            }
        }
    
        /// <summary>
        /// Last of the column rules. It follows the same pattern.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule ValorOriginalStateRule
        {
            get
            {
                return this._ValorOriginalStateRule;
            }
            set
            {
                if ((this._ValorOriginalStateRule != value))
                {
                    this._ValorOriginalStateRule = value;
                    this.RaisePropertyChanged("ValorOriginalStateRule");
                }
            }
        }
    
        /// <summary>
        /// Unlike the column rules, this property has no setter and raises no change event. The
        /// caller gets a shared object to configure instead of assigning a new one.
        /// </summary>
        [IgnoreDataMember] 
        [XmlIgnore()]
        public LojaCompraProdutoVisualStateRule LojaCompraProdutoListStateRule
        {
            get
            {
                // The instance is built on first read, so the getter never returns null. Every
                // later read returns that same instance, and changes made through it persist on
                // this entity.
                if((this._LojaCompraProdutoListStateRule == null))
                {
                    this._LojaCompraProdutoListStateRule = new LojaCompraProdutoVisualStateRule();
                }
                return this._LojaCompraProdutoListStateRule;
            }
        }
        #endregion VisualStateRule


		#region Auxiliar Variables and Methods
		/// <summary>
		/// Validates a purchase before it is imported. The entity is cast to LojaCompra, its items
		/// in LojaCompraProdutoList are left-joined to the (PRODUTO, COR_PRODUTO) pairs read
		/// through the context, and any item without a matching pair fails the check. The entity is
		/// returned whether or not the check passes, so the caller must read valResult to decide
		/// whether to import it.
		/// </summary>
		public Entity OnReplicationOnDemandImporting(Beltaro.POS9503.EDM.ExtendedPOS9503 context, Beltaro.Data.Entity entity, out bool valResult, out string review, out object[] reviewObjs)
        {
            // Setando valores iniciais
            valResult = true;
            // Out parameters must be assigned on every path. These defaults mean success with no
            // review text, and they change only when an item is missing.
            review = "";
            // reviewObjs starts as an empty array rather than null, so a caller can read its
            // length even when the check passes.
            reviewObjs = new object[] { };

            // Converte a entidade para seu tipo 
            var current = entity as Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompra;

            // Captura itens de produtos do pedido.
            var detlist = current.LojaCompraProdutoList;

            // Verificação de existência de produto através da tabela PRODUTO_CORES;
            var slist = context.PRODUTO_CORES
                .Select(sl => new { Produto = sl.PRODUTO, CorProduto = sl.COR_PRODUTO });

            // Checa se existe produto que não está na lista
            var prodsCompQuery =
                from entity0 in detlist
                join entity1 in slist on new { entity0.Produto, entity0.CorProduto } 
                    equals new { entity1.Produto, entity1.CorProduto } into leftJoin
                from resultJoin in leftJoin.DefaultIfEmpty()
                select new { ProdutoCores = resultJoin, LojaComprasProduto = entity0 };
           

            // For an item whose product/color pair has no row, DefaultIfEmpty yields a null
            // ProdutoCores, so this filter keeps only unmatched items. The anonymous-type keys
            // compare both values, so an item that matches only the product or only the color
            // still counts as missing. Example: with items (A,1) and (B,2) and only (A,1) in the
            // table, one entry remains, for (B,2). ToList runs the query once, and Any and the
            // message below both reuse that result.
            var prodq = prodsCompQuery.Where(qr => qr.ProdutoCores.IsNullOrEmpty()).ToList();

            // If every item matched, or the purchase has no items, the list is empty. The success
            // defaults then stay in place.
            if (prodq.Any())
            {
                // Failing here does not stop the method. The same entity is still returned below,
                // and only the out values tell the caller to skip it.
                valResult = false;
                // The message gives the order number and lists each missing item as
                // [PRODUTO=x#COR_PRODUTO=y], separated by a comma and a space. An item that
                // appears twice in the purchase is listed twice. In the example above, only
                // [PRODUTO=B#COR_PRODUTO=2] is named.
                review = String.Format("LOJA_COMPRA: Pedido [{0}] não será importado. Os seguintes Produtos {1} estão faltando. Um novo arquivo será gerado junto com os produtos desse pedido.", current.Pedido, String.Join(", ", prodq.Select(sl => String.Format("[PRODUTO={0}#COR_PRODUTO={1}]", sl.LojaComprasProduto.Produto, sl.LojaComprasProduto.CorProduto)).ToList()));
                // Only the order number is handed back as a review object. The missing pairs
                // appear in the review text alone.
                reviewObjs = new object[] { current.Pedido };
            }


            // This is the cast value, not the parameter itself, so the returned reference has the
            // LojaCompra type.
            return current;
        }


        /// <summary>
        /// The body is empty, so calling this after an add has no effect on the entity.
        /// </summary>
        public void OnAfterAdd()
        {
        }


        /// <summary>
        /// The body is empty, so calling this before a delete changes nothing and never blocks the
        /// delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
		#endregion
    }
}
