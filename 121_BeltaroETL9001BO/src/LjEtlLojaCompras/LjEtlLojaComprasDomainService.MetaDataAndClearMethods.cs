/*
 * Publishes entity descriptors and blank template objects for the purchase entities served by this
 * domain service. GetMetaData turns a requested entity name into a list of
 * BeltaroEntityReferenceInfo records and returns that list serialized to a string. Each record
 * names the Clear, paged-query and counting operations for one class and carries that class's
 * functional points, read by reflection. Each Clear method returns a one-item list holding a
 * freshly constructed instance, and each ClearJson method returns that same result with a
 * different HasSideEffects setting. For the two parent classes, LojaCompra and wLojaCompra, both
 * the metadata and the Clear result also carry the child product class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9503.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;
using System.Data.SqlClient;
using System.Transactions;



namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    public partial class LjEtlLojaComprasDomainService
    {
        #region Methods Auxiliares

        /// <summary>
        /// GetMetadata
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Collects one descriptor for each block whose name test passes. If no block matches,
            // the empty list is still serialized and returned.
            var so = new List<BeltaroEntityReferenceInfo>();
            // The blocks are independent ifs with no else, so one entityName can add several
            // descriptors. Here the parent LojaCompra goes in first, and the next block, testing
            // the same name, adds its child.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompra"))
            {
                // The ClearMethodName strings match the Clear methods of this class by name, so
                // renaming a method means editing its string here too. Type.GetType with a name
                // that is not assembly-qualified searches only the calling assembly and mscorlib,
                // so the named class must live in this assembly.
                var item = new BeltaroEntityReferenceInfo
                    {
                        ClassName = "LojaCompra",
                        NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaCompras",
                        ParentClassName = null,
                        DisplayName = "LojaCompra",
                        ClearMethodName = "ClearLojaCompra",
                        QueryMethodName = "GetPagedLojaCompra",
                        CountingMethodName = "GetLojaCompraCounting",
                        Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompra").GetFunctionalPoints(false)
                    };
                so.Add(item);
            }
            // Uses the same test as the block above, so a request for LojaCompra also yields
            // LojaCompraProduto, linked back through ParentClassName. No block tests for the
            // LojaCompraProduto name on its own.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompra"))
            {
                var item = new BeltaroEntityReferenceInfo
                    {
                        ClassName = "LojaCompraProduto",
                        NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaCompras",
                        ParentClassName = "LojaCompra",
                        DisplayName = "LojaCompraProduto",
                        ClearMethodName = "ClearLojaCompraProduto",
                        QueryMethodName = "GetPagedLojaCompraProduto",
                        CountingMethodName = "GetLojaCompraProdutoCounting",
                        Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompraProduto").GetFunctionalPoints(false)
                    };
                so.Add(item);
            }
            // Compras through FiliaisCompras, other than the wLojaCompra pair, are top-level:
            // ParentClassName is null and each block matches only its own full name. For example,
            // passing the Compras name produces a single-element list.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaCompras.Compras"))
            {
                var item = new BeltaroEntityReferenceInfo
                    {
                        ClassName = "Compras",
                        NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaCompras",
                        ParentClassName = null,
                        DisplayName = "Compras",
                        ClearMethodName = "ClearCompras",
                        QueryMethodName = "GetPagedCompras",
                        CountingMethodName = "GetComprasCounting",
                        Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaCompras.Compras").GetFunctionalPoints(false)
                    };
                so.Add(item);
            }
            // Every descriptor uses the same naming scheme: the Clear method is "Clear" plus the
            // class name, the paged query is "GetPaged" plus the class name, and the counting
            // method is the class name plus "Counting".
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaCompras.CondEntPgtos"))
            {
                var item = new BeltaroEntityReferenceInfo
                    {
                        ClassName = "CondEntPgtos",
                        NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaCompras",
                        ParentClassName = null,
                        DisplayName = "CondEntPgtos",
                        ClearMethodName = "ClearCondEntPgtos",
                        QueryMethodName = "GetPagedCondEntPgtos",
                        CountingMethodName = "GetCondEntPgtosCounting",
                        Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaCompras.CondEntPgtos").GetFunctionalPoints(false)
                    };
                so.Add(item);
            }
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaCompras.LojasVarejo"))
            {
                var item = new BeltaroEntityReferenceInfo
                    {
                        ClassName = "LojasVarejo",
                        NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaCompras",
                        ParentClassName = null,
                        DisplayName = "LojasVarejo",
                        ClearMethodName = "ClearLojasVarejo",
                        QueryMethodName = "GetPagedLojasVarejo",
                        CountingMethodName = "GetLojasVarejoCounting",
                        Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaCompras.LojasVarejo").GetFunctionalPoints(false)
                    };
                so.Add(item);
            }
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaCompras.CadastroCliFor"))
            {
                var item = new BeltaroEntityReferenceInfo
                    {
                        ClassName = "CadastroCliFor",
                        NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaCompras",
                        ParentClassName = null,
                        DisplayName = "CadastroCliFor",
                        ClearMethodName = "ClearCadastroCliFor",
                        QueryMethodName = "GetPagedCadastroCliFor",
                        CountingMethodName = "GetCadastroCliForCounting",
                        Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaCompras.CadastroCliFor").GetFunctionalPoints(false)
                    };
                so.Add(item);
            }
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaCompras.ComprasStatus"))
            {
                var item = new BeltaroEntityReferenceInfo
                    {
                        ClassName = "ComprasStatus",
                        NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaCompras",
                        ParentClassName = null,
                        DisplayName = "ComprasStatus",
                        ClearMethodName = "ClearComprasStatus",
                        QueryMethodName = "GetPagedComprasStatus",
                        CountingMethodName = "GetComprasStatusCounting",
                        Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaCompras.ComprasStatus").GetFunctionalPoints(false)
                    };
                so.Add(item);
            }
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaCompras.ComprasProduto"))
            {
                var item = new BeltaroEntityReferenceInfo
                    {
                        ClassName = "ComprasProduto",
                        NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaCompras",
                        ParentClassName = null,
                        DisplayName = "ComprasProduto",
                        ClearMethodName = "ClearComprasProduto",
                        QueryMethodName = "GetPagedComprasProduto",
                        CountingMethodName = "GetComprasProdutoCounting",
                        Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaCompras.ComprasProduto").GetFunctionalPoints(false)
                    };
                so.Add(item);
            }
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaCompras.ComprasProdCancelada"))
            {
                var item = new BeltaroEntityReferenceInfo
                    {
                        ClassName = "ComprasProdCancelada",
                        NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaCompras",
                        ParentClassName = null,
                        DisplayName = "ComprasProdCancelada",
                        ClearMethodName = "ClearComprasProdCancelada",
                        QueryMethodName = "GetPagedComprasProdCancelada",
                        CountingMethodName = "GetComprasProdCanceladaCounting",
                        Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaCompras.ComprasProdCancelada").GetFunctionalPoints(false)
                    };
                so.Add(item);
            }
            // wLojaCompra is the only other name that pulls in more than one descriptor; the next
            // block adds its child.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaCompras.wLojaCompra"))
            {
                var item = new BeltaroEntityReferenceInfo
                    {
                        ClassName = "wLojaCompra",
                        NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaCompras",
                        ParentClassName = null,
                        DisplayName = "wLojaCompra",
                        ClearMethodName = "ClearwLojaCompra",
                        QueryMethodName = "GetPagedwLojaCompra",
                        CountingMethodName = "GetwLojaCompraCounting",
                        Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaCompras.wLojaCompra").GetFunctionalPoints(false)
                    };
                so.Add(item);
            }
            // Mirrors the LojaCompra pair: requesting wLojaCompra adds wLojaCompraProduto after
            // it, with ParentClassName pointing back to the parent.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaCompras.wLojaCompra"))
            {
                var item = new BeltaroEntityReferenceInfo
                    {
                        ClassName = "wLojaCompraProduto",
                        NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaCompras",
                        ParentClassName = "wLojaCompra",
                        DisplayName = "wLojaCompraProduto",
                        ClearMethodName = "ClearwLojaCompraProduto",
                        QueryMethodName = "GetPagedwLojaCompraProduto",
                        CountingMethodName = "GetwLojaCompraProdutoCounting",
                        Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaCompras.wLojaCompraProduto").GetFunctionalPoints(false)
                    };
                so.Add(item);
            }
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaCompras.FiliaisCompras"))
            {
                var item = new BeltaroEntityReferenceInfo
                    {
                        ClassName = "FiliaisCompras",
                        NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaCompras",
                        ParentClassName = null,
                        DisplayName = "FiliaisCompras",
                        ClearMethodName = "ClearFiliaisCompras",
                        QueryMethodName = "GetPagedFiliaisCompras",
                        CountingMethodName = "GetFiliaisComprasCounting",
                        Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaCompras.FiliaisCompras").GetFunctionalPoints(false)
                    };
                so.Add(item);
            }

            // Serializes the whole list, in block order, into a single string. For example, the
            // LojaCompra name yields two entries, parent first and then child, while an unknown
            // name yields an empty serialized list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(so);
        }

        #endregion

        #region LojaCompra

        #region GetJson

        /// <summary>
        /// Both authorization attributes sit on this operation, so a caller must pass them before
        /// the query runs.
        /// </summary>
        [LojaCompraQueryCustomAuthorizationAuto()]
        [LojaCompraQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaCompra> GetJsonLojaCompra()
        {
            // Passes the IQueryable through without enumerating it, so any filtering, sorting or
            // paging the client composes still applies to GetLojaCompra's query.
            return GetLojaCompra();
        }

        #endregion


        #region Clear

        /// <summary>
        /// The Json wrapper differs from ClearLojaCompra only in HasSideEffects = false. In RIA
        /// Services that setting lets a client issue the query as an HTTP GET, while the true flag
        /// on the wrapped method requires POST. The returned objects are identical.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaCompra> ClearJsonLojaCompra()
        {
            return ClearLojaCompra();
        }

        /// <summary>
        /// Builds a template object graph rather than reading stored data: one blank LojaCompra
        /// whose child list holds one blank LojaCompraProduto.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaCompra> ClearLojaCompra()
        {
            List<LojaCompra> lista = new List<LojaCompra>();
            lista.Add (new LojaCompra());
            //referencias de colecao em objetos dentro da Lista retornada, para nao aparecer como null
            lista[0].LojaCompraProdutoList = new List<LojaCompraProduto>();
            ((List<LojaCompraProduto>)lista[0].LojaCompraProdutoList).Add(new LojaCompraProduto());
            
            // The caller receives a list of count 1 whose single item has a LojaCompraProduto list
            // of count 1. The cast used to add that child is valid only because the property was
            // just assigned a List<LojaCompraProduto>. Assigning another collection type there
            // would make the cast throw InvalidCastException.
            return lista;
        }

        #endregion

        #endregion

        #region LojaCompraProduto

        #region Clear

        /// <summary>
        /// Same wrapper pattern as ClearJsonLojaCompra: the same result, but reachable as a
        /// side-effect-free query.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaCompraProduto> ClearJsonLojaCompraProduto()
        {
            return ClearLojaCompraProduto();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LojaCompraProduto> ClearLojaCompraProduto()
        {
            // Returns one default LojaCompraProduto with no parent attached. It is the same kind
            // of blank child that ClearLojaCompra nests inside its parent.
            return new List<LojaCompraProduto>() { new LojaCompraProduto()};
        }

        #endregion

        #endregion

        #region Compras

        #region Clear

        /// <summary>
        /// Delegates to ClearCompras so that both operations always produce the same template.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<Compras> ClearJsonCompras()
        {
            return ClearCompras();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<Compras> ClearCompras()
        {
            // Unlike the other templates, Compras is built through a constructor that takes false.
            // What that flag sets is decided by the Compras class, so changing it changes the
            // template every caller receives.
            return new List<Compras>() { new Compras(false)};
        }

        #endregion

        #endregion

        #region CondEntPgtos

        #region Clear

        [Query(HasSideEffects = false)]
        public IEnumerable<CondEntPgtos> ClearJsonCondEntPgtos()
        {
            return ClearCondEntPgtos();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<CondEntPgtos> ClearCondEntPgtos()
        {
            // Same shape as the other top-level templates: a one-item list holding a default
            // instance, with no nested collections filled in.
            return new List<CondEntPgtos>() { new CondEntPgtos()};
        }

        #endregion

        #endregion

        #region LojasVarejo

        #region Clear

        [Query(HasSideEffects = false)]
        public IEnumerable<LojasVarejo> ClearJsonLojasVarejo()
        {
            return ClearLojasVarejo();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LojasVarejo> ClearLojasVarejo()
        {
            // A new list and a new instance are created on every call, so callers never share or
            // mutate a common template.
            return new List<LojasVarejo>() { new LojasVarejo()};
        }

        #endregion

        #endregion

        #region CadastroCliFor

        #region Clear

        [Query(HasSideEffects = false)]
        public IEnumerable<CadastroCliFor> ClearJsonCadastroCliFor()
        {
            return ClearCadastroCliFor();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<CadastroCliFor> ClearCadastroCliFor()
        {
            // Default construction only; any values the template carries come from the
            // CadastroCliFor constructor and field initializers.
            return new List<CadastroCliFor>() { new CadastroCliFor()};
        }

        #endregion

        #endregion

        #region ComprasStatus

        #region Clear

        [Query(HasSideEffects = false)]
        public IEnumerable<ComprasStatus> ClearJsonComprasStatus()
        {
            return ClearComprasStatus();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<ComprasStatus> ClearComprasStatus()
        {
            // Returns a single blank ComprasStatus, matching the ClearComprasStatus name recorded
            // by GetMetaData.
            return new List<ComprasStatus>() { new ComprasStatus()};
        }

        #endregion

        #endregion

        #region ComprasProduto

        #region Clear

        [Query(HasSideEffects = false)]
        public IEnumerable<ComprasProduto> ClearJsonComprasProduto()
        {
            return ClearComprasProduto();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<ComprasProduto> ClearComprasProduto()
        {
            // ComprasProduto is top-level in the metadata, so its template has no parent object,
            // unlike the LojaCompraProduto template.
            return new List<ComprasProduto>() { new ComprasProduto()};
        }

        #endregion

        #endregion

        #region ComprasProdCancelada

        #region Clear

        [Query(HasSideEffects = false)]
        public IEnumerable<ComprasProdCancelada> ClearJsonComprasProdCancelada()
        {
            return ClearComprasProdCancelada();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<ComprasProdCancelada> ClearComprasProdCancelada()
        {
            // Single default instance, following the same pattern as the other top-level Clear
            // methods.
            return new List<ComprasProdCancelada>() { new ComprasProdCancelada()};
        }

        #endregion

        #endregion

        #region wLojaCompra

        #region Clear

        [Query(HasSideEffects = false)]
        public IEnumerable<wLojaCompra> ClearJsonwLojaCompra()
        {
            // Keeps the Json and non-Json operations in step by returning the wrapped method's
            // result unchanged.
            return ClearwLojaCompra();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<wLojaCompra> ClearwLojaCompra()
        {
            List<wLojaCompra> lista = new List<wLojaCompra>();
            // Same template shape as ClearLojaCompra, for the w-prefixed classes: one blank
            // wLojaCompra whose child list is filled in next.
            lista.Add (new wLojaCompra());
            //referencias de colecao em objetos dentro da Lista retornada, para nao aparecer como null
            lista[0].wLojaCompraProdutoList = new List<wLojaCompraProduto>();
            ((List<wLojaCompraProduto>)lista[0].wLojaCompraProdutoList).Add(new wLojaCompraProduto());
            
            // Result: one wLojaCompra whose wLojaCompraProduto list holds exactly one blank item.
            // The cast used to add that item holds only because the property was just assigned a
            // List<wLojaCompraProduto>.
            return lista;
        }

        #endregion

        #endregion

        #region wLojaCompraProduto

        #region Clear

        [Query(HasSideEffects = false)]
        public IEnumerable<wLojaCompraProduto> ClearJsonwLojaCompraProduto()
        {
            // Same wrapper pattern as the other ClearJson methods, differing only in the
            // HasSideEffects flag.
            return ClearwLojaCompraProduto();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<wLojaCompraProduto> ClearwLojaCompraProduto()
        {
            // Returns the child template on its own, without the wLojaCompra parent that
            // ClearwLojaCompra wraps around it.
            return new List<wLojaCompraProduto>() { new wLojaCompraProduto()};
        }

        #endregion

        #endregion

        #region FiliaisCompras

        #region Clear

        [Query(HasSideEffects = false)]
        public IEnumerable<FiliaisCompras> ClearJsonFiliaisCompras()
        {
            // Delegates to ClearFiliaisCompras, so the two operations cannot return different
            // templates.
            return ClearFiliaisCompras();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<FiliaisCompras> ClearFiliaisCompras()
        {
            // FiliaisCompras is the last descriptor in GetMetaData. Its template is the same
            // single default instance, and this method's name matches the ClearMethodName string
            // recorded there.
            return new List<FiliaisCompras>() { new FiliaisCompras()};
        }

        #endregion

        #endregion
    }
}
