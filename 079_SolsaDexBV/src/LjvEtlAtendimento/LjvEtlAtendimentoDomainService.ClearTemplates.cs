/*
 * Builds placeholder entity graphs and authorized queries for a domain service. Each Clear method
 * returns a one-element list holding a freshly constructed entity, and parent entities also get
 * their child collections set to one-element lists, so every level of the entity graph has one
 * sample object. The two Get methods share the IsSecure flag: the first one that runs its custom
 * authorization check and passes sets the flag, and later Get calls on the same instance skip the
 * check. After that, each Get method projects DbContext rows into entity objects and returns the
 * query without running it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using SolsaDex.BM;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using System.ComponentModel.DataAnnotations;
using System.Transactions;

namespace SolsaDex.BV.LjvEtlAtendimento
{
    // Implements application logic using the SolsaDex context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjvEtlAtendimentoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Both branches return a new empty array, so the result is empty for any entityName and
        /// either value of erp, and entityName is never read.
        /// </summary>
        [Ignore]
        public String[] GetClientFactoryCustomEvents(String entityName, Boolean erp)
        {
            if (erp)
            {
                return new String[] {};
            }
            return new String[] {};
        }
        
        #region Classes

        /// <summary>
        /// Builds one root entity with every child collection set to a one-element list, and does
        /// the same for the nested levels: item-seller under seller, tax under item, and carrier
        /// and address under delivery. Each cast to List&lt;T&gt; relies on the property returning
        /// the List that was assigned to it on the line before, so every assignment must come
        /// before its cast-and-add.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvAtendimento> ClearLjvAtendimento()
        {
            List<LjvAtendimento> list = new List<LjvAtendimento>();
            list.Add(new LjvAtendimento());
            // The list is assigned first and then filled through a cast, because the property is
            // typed as a general collection that offers no Add.
            list[0].Etl04_LjvAtendimentoPgtoList = new List<Etl04_LjvAtendimentoPgto>();
            ((List<Etl04_LjvAtendimentoPgto>)list[0].Etl04_LjvAtendimentoPgtoList).Add(new Etl04_LjvAtendimentoPgto());
            // The seller's own child list can only be set after the seller has been added, because
            // it is reached through index 0.
            list[0].Etl03_LjvAtendimentoVendedorList = new List<Etl03_LjvAtendimentoVendedor>();
            ((List<Etl03_LjvAtendimentoVendedor>)list[0].Etl03_LjvAtendimentoVendedorList).Add(new Etl03_LjvAtendimentoVendedor());
            ((List<Etl03_LjvAtendimentoVendedor>)list[0].Etl03_LjvAtendimentoVendedorList)[0].LjvAtendimentoItemVendedorList = new List<LjvAtendimentoItemVendedor>();
            ((List<LjvAtendimentoItemVendedor>)((List<Etl03_LjvAtendimentoVendedor>)list[0].Etl03_LjvAtendimentoVendedorList)[0].LjvAtendimentoItemVendedorList).Add(new LjvAtendimentoItemVendedor());
            // The tax child is built through its Boolean constructor with false, the same way
            // ClearLjvAtendimentoImposto builds it.
            list[0].Etl01_LjvAtendimentoItemList = new List<Etl01_LjvAtendimentoItem>();
            ((List<Etl01_LjvAtendimentoItem>)list[0].Etl01_LjvAtendimentoItemList).Add(new Etl01_LjvAtendimentoItem());
            ((List<Etl01_LjvAtendimentoItem>)list[0].Etl01_LjvAtendimentoItemList)[0].LjvAtendimentoImpostoList = new List<LjvAtendimentoImposto>();
            ((List<LjvAtendimentoImposto>)((List<Etl01_LjvAtendimentoItem>)list[0].Etl01_LjvAtendimentoItemList)[0].LjvAtendimentoImpostoList).Add(new LjvAtendimentoImposto(false));
            list[0].Etl05_LjvAtendimentoFidelidadeList = new List<Etl05_LjvAtendimentoFidelidade>();
            ((List<Etl05_LjvAtendimentoFidelidade>)list[0].Etl05_LjvAtendimentoFidelidadeList).Add(new Etl05_LjvAtendimentoFidelidade());
            list[0].Etl06_LjvAtendimentoAcaoPromocaoList = new List<Etl06_LjvAtendimentoAcaoPromocao>();
            ((List<Etl06_LjvAtendimentoAcaoPromocao>)list[0].Etl06_LjvAtendimentoAcaoPromocaoList).Add(new Etl06_LjvAtendimentoAcaoPromocao());
            list[0].Etl02_LjvAtendimentoDescontoList = new List<Etl02_LjvAtendimentoDesconto>();
            ((List<Etl02_LjvAtendimentoDesconto>)list[0].Etl02_LjvAtendimentoDescontoList).Add(new Etl02_LjvAtendimentoDesconto());
            list[0].Etl07_LjvAtendimentoDocFiscalList = new List<Etl07_LjvAtendimentoDocFiscal>();
            ((List<Etl07_LjvAtendimentoDocFiscal>)list[0].Etl07_LjvAtendimentoDocFiscalList).Add(new Etl07_LjvAtendimentoDocFiscal());
            list[0].Etl08_LjvAtendimentoAtributoList = new List<Etl08_LjvAtendimentoAtributo>();
            ((List<Etl08_LjvAtendimentoAtributo>)list[0].Etl08_LjvAtendimentoAtributoList).Add(new Etl08_LjvAtendimentoAtributo());
            // The delivery entry is the only child here that gets two child collections of its
            // own, and each holds one new element.
            list[0].LjvAtendimentoEntregaList = new List<LjvAtendimentoEntrega>();
            ((List<LjvAtendimentoEntrega>)list[0].LjvAtendimentoEntregaList).Add(new LjvAtendimentoEntrega());
            ((List<LjvAtendimentoEntrega>)list[0].LjvAtendimentoEntregaList)[0].LjvAtendimentoEntregaTransportadoraList = new List<LjvAtendimentoEntregaTransportadora>();
            ((List<LjvAtendimentoEntregaTransportadora>)((List<LjvAtendimentoEntrega>)list[0].LjvAtendimentoEntregaList)[0].LjvAtendimentoEntregaTransportadoraList).Add(new LjvAtendimentoEntregaTransportadora());
            ((List<LjvAtendimentoEntrega>)list[0].LjvAtendimentoEntregaList)[0].LjvAtendimentoEntregaEnderecoList = new List<LjvAtendimentoEntregaEndereco>();
            ((List<LjvAtendimentoEntregaEndereco>)((List<LjvAtendimentoEntrega>)list[0].LjvAtendimentoEntregaList)[0].LjvAtendimentoEntregaEnderecoList).Add(new LjvAtendimentoEntregaEndereco());
            // The returned list always holds exactly one root entity.
            return list;
        }

        /// <summary>
        /// Leaf entity with no child collections, so the result is a single new object.
        /// </summary>
        [Ignore]
        public IEnumerable<Etl04_LjvAtendimentoPgto> ClearEtl04_LjvAtendimentoPgto()
        {
            List<Etl04_LjvAtendimentoPgto> list = new List<Etl04_LjvAtendimentoPgto>();
            list.Add(new Etl04_LjvAtendimentoPgto());
            return list;
        }

        /// <summary>
        /// Builds the same seller subtree that ClearLjvAtendimento attaches under its root: one
        /// seller holding one item-seller link.
        /// </summary>
        [Ignore]
        public IEnumerable<Etl03_LjvAtendimentoVendedor> ClearEtl03_LjvAtendimentoVendedor()
        {
            List<Etl03_LjvAtendimentoVendedor> list = new List<Etl03_LjvAtendimentoVendedor>();
            list.Add(new Etl03_LjvAtendimentoVendedor());
            list[0].LjvAtendimentoItemVendedorList = new List<LjvAtendimentoItemVendedor>();
            ((List<LjvAtendimentoItemVendedor>)list[0].LjvAtendimentoItemVendedorList).Add(new LjvAtendimentoItemVendedor());
            return list;
        }

        /// <summary>
        /// Single new item-seller link with no children.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvAtendimentoItemVendedor> ClearLjvAtendimentoItemVendedor()
        {
            List<LjvAtendimentoItemVendedor> list = new List<LjvAtendimentoItemVendedor>();
            list.Add(new LjvAtendimentoItemVendedor());
            return list;
        }

        /// <summary>
        /// One item holding one tax entry, which matches the item subtree inside
        /// ClearLjvAtendimento.
        /// </summary>
        [Ignore]
        public IEnumerable<Etl01_LjvAtendimentoItem> ClearEtl01_LjvAtendimentoItem()
        {
            List<Etl01_LjvAtendimentoItem> list = new List<Etl01_LjvAtendimentoItem>();
            list.Add(new Etl01_LjvAtendimentoItem());
            list[0].LjvAtendimentoImpostoList = new List<LjvAtendimentoImposto>();
            ((List<LjvAtendimentoImposto>)list[0].LjvAtendimentoImpostoList).Add(new LjvAtendimentoImposto(false));
            return list;
        }

        /// <summary>
        /// Uses the Boolean constructor with false, the same as both places that nest this type
        /// under an item.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvAtendimentoImposto> ClearLjvAtendimentoImposto()
        {
            List<LjvAtendimentoImposto> list = new List<LjvAtendimentoImposto>();
            list.Add(new LjvAtendimentoImposto(false));
            return list;
        }

        /// <summary>
        /// Leaf entity, so the list holds one new object and nothing else.
        /// </summary>
        [Ignore]
        public IEnumerable<Etl05_LjvAtendimentoFidelidade> ClearEtl05_LjvAtendimentoFidelidade()
        {
            List<Etl05_LjvAtendimentoFidelidade> list = new List<Etl05_LjvAtendimentoFidelidade>();
            list.Add(new Etl05_LjvAtendimentoFidelidade());
            return list;
        }

        /// <summary>
        /// Leaf entity, so the list holds one new object and nothing else.
        /// </summary>
        [Ignore]
        public IEnumerable<Etl06_LjvAtendimentoAcaoPromocao> ClearEtl06_LjvAtendimentoAcaoPromocao()
        {
            List<Etl06_LjvAtendimentoAcaoPromocao> list = new List<Etl06_LjvAtendimentoAcaoPromocao>();
            list.Add(new Etl06_LjvAtendimentoAcaoPromocao());
            return list;
        }

        /// <summary>
        /// Leaf entity, so the list holds one new object and nothing else.
        /// </summary>
        [Ignore]
        public IEnumerable<Etl02_LjvAtendimentoDesconto> ClearEtl02_LjvAtendimentoDesconto()
        {
            List<Etl02_LjvAtendimentoDesconto> list = new List<Etl02_LjvAtendimentoDesconto>();
            list.Add(new Etl02_LjvAtendimentoDesconto());
            return list;
        }

        /// <summary>
        /// Leaf entity, so the list holds one new object and nothing else.
        /// </summary>
        [Ignore]
        public IEnumerable<Etl07_LjvAtendimentoDocFiscal> ClearEtl07_LjvAtendimentoDocFiscal()
        {
            List<Etl07_LjvAtendimentoDocFiscal> list = new List<Etl07_LjvAtendimentoDocFiscal>();
            list.Add(new Etl07_LjvAtendimentoDocFiscal());
            return list;
        }

        /// <summary>
        /// Leaf entity, so the list holds one new object and nothing else.
        /// </summary>
        [Ignore]
        public IEnumerable<Etl08_LjvAtendimentoAtributo> ClearEtl08_LjvAtendimentoAtributo()
        {
            List<Etl08_LjvAtendimentoAtributo> list = new List<Etl08_LjvAtendimentoAtributo>();
            list.Add(new Etl08_LjvAtendimentoAtributo());
            return list;
        }

        /// <summary>
        /// One delivery with both of its child collections filled, the same as the delivery subtree
        /// under the root.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvAtendimentoEntrega> ClearLjvAtendimentoEntrega()
        {
            List<LjvAtendimentoEntrega> list = new List<LjvAtendimentoEntrega>();
            list.Add(new LjvAtendimentoEntrega());
            list[0].LjvAtendimentoEntregaTransportadoraList = new List<LjvAtendimentoEntregaTransportadora>();
            ((List<LjvAtendimentoEntregaTransportadora>)list[0].LjvAtendimentoEntregaTransportadoraList).Add(new LjvAtendimentoEntregaTransportadora());
            list[0].LjvAtendimentoEntregaEnderecoList = new List<LjvAtendimentoEntregaEndereco>();
            ((List<LjvAtendimentoEntregaEndereco>)list[0].LjvAtendimentoEntregaEnderecoList).Add(new LjvAtendimentoEntregaEndereco());
            return list;
        }

        /// <summary>
        /// Leaf entity, so the list holds one new object and nothing else.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvAtendimentoEntregaTransportadora> ClearLjvAtendimentoEntregaTransportadora()
        {
            List<LjvAtendimentoEntregaTransportadora> list = new List<LjvAtendimentoEntregaTransportadora>();
            list.Add(new LjvAtendimentoEntregaTransportadora());
            return list;
        }

        /// <summary>
        /// Leaf entity, so the list holds one new object and nothing else.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvAtendimentoEntregaEndereco> ClearLjvAtendimentoEntregaEndereco()
        {
            List<LjvAtendimentoEntregaEndereco> list = new List<LjvAtendimentoEntregaEndereco>();
            list.Add(new LjvAtendimentoEntregaEndereco());
            return list;
        }

        #endregion
        
        /// <summary>
        /// Returns the entities from the query on the Context for GetEtl03_LjvAtendimentoVendedor
        /// </summary>
        [Etl03_LjvAtendimentoVendedorQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<Etl03_LjvAtendimentoVendedor> GetEtl03_LjvAtendimentoVendedor()
        {
            IQueryable<Etl03_LjvAtendimentoVendedor> result;
            // Authorization runs here only while IsSecure is false, and then only when there is no
            // AuthorizationContext or the current operation is not named
            // GetEtl03_LjvAtendimentoVendedor. For example, if another operation calls this
            // method, the operation name differs, so Authorize(this) runs on a new instance of the
            // same attribute type that decorates this method.
            if (IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetEtl03_LjvAtendimentoVendedor")))
            {
                AuthorizationResult ar = new Etl03_LjvAtendimentoVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed throws with that result's message, and IsSecure
                // stays false, so the next call checks again.
                if (ar != AuthorizationResult.Allowed)
                    throw new DomainException(ar.ErrorMessage);
                // Once this flag is set, both Get methods on this instance skip their own checks
                // for the rest of its life.
                IsSecure = true;
            }
            // Pairs each seller row with its parent LJV_ATENDIMENTO row. When HasGpeconControl is
            // false every row is kept; otherwise only rows whose parent ID_GPECON equals
            // DbContext.IdGpecon are kept. IdAtendimento is read from the parent row, and the
            // item-seller children are projected as a nested select inside the same query.
            result = DbContext.LJV_ATENDIMENTO_VENDEDOR.Select(entity0 => new {entity0, entity0Al1 = entity0.LJV_ATENDIMENTO}).Where(joined => HasGpeconControl == false || (joined.entity0Al1.ID_GPECON == DbContext.IdGpecon)).Select(joined => new Etl03_LjvAtendimentoVendedor
            {
                IdAtendimento = joined.entity0Al1.ID_ATENDIMENTO, 
                IdAtendimentoVendedor = joined.entity0.ID_ATENDIMENTO_VENDEDOR, 
                IdVendedor = joined.entity0.ID_VENDEDOR, 
                LjvAtendimentoItemVendedorList = joined.entity0.LJV_ATENDIMENTO_ITEM_VENDEDOR_LISTA.Select(entity1 => new LjvAtendimentoItemVendedor
                {
                    IdAtendimentoItem = entity1.ID_ATENDIMENTO_ITEM, IdAtendimentoVendedor = entity1.ID_ATENDIMENTO_VENDEDOR
                })
            });
            // The query is built here but not run; it runs when the caller enumerates it.
            return result;
        }
        
        /// <summary>
        /// Returns the entities from the query on the Context for GetLjvAtendimentoItemVendedor
        /// </summary>
        [LjvAtendimentoItemVendedorQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LjvAtendimentoItemVendedor> GetLjvAtendimentoItemVendedor()
        {
            IQueryable<LjvAtendimentoItemVendedor> result;
            // This is the same one-time check as in GetEtl03_LjvAtendimentoVendedor, with this
            // method's operation name and attribute type, and it shares the same IsSecure flag.
            if (IsSecure == false && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvAtendimentoItemVendedor")))
            {
                AuthorizationResult ar = new LjvAtendimentoItemVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (ar != AuthorizationResult.Allowed)
                    throw new DomainException(ar.ErrorMessage);
                IsSecure = true;
            }
            // Unlike the seller query, this projection has no ID_GPECON filter, so it covers every
            // row in LJV_ATENDIMENTO_ITEM_VENDEDOR.
            result = DbContext.LJV_ATENDIMENTO_ITEM_VENDEDOR.Select(entity0 => new LjvAtendimentoItemVendedor
            {
                IdAtendimentoItem = entity0.ID_ATENDIMENTO_ITEM, IdAtendimentoVendedor = entity0.ID_ATENDIMENTO_VENDEDOR
            });
            // The query is returned unexecuted, so the caller can compose it further before it
            // runs.
            return result;
        }
    }    
}
