/*
 * Builds descriptors, blank templates and client resource text for the order and service entities
 * of a domain service, so that callers can find the matching operations by name. GetMetaDataObject
 * creates one descriptor per entity admitted for a requested type name. Each descriptor carries
 * the names of a Clear method, a paged query and a counting method, and a PosPedido or
 * PosAtendimento request also brings in its child entries. The Clear methods further down return
 * fresh one-element lists whose method names appear in those descriptors. The GetClient methods
 * pair a fixed key with embedded resource text chosen by an erp flag, and no state is kept between
 * calls.
 */
#pragma warning disable 1591


namespace Beltaro.AppPedido.BV.Pedido
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
                    using System.Collections;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Security.Cryptography;

using Beltaro.Data;


    /// <summary>
    /// Domain service class to host CRUD methods as well as custom service methods.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewPedidoDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Gathers descriptors for entityName, which is compared against namespace-qualified type
        /// names, as the guards below show. Each block is tested on its own, so one call can add
        /// several entries, in block order. forceAll is only passed through to GetFunctionalPoints,
        /// and removeParentComposition only switches the ParentComposition suffix on child entries.
        /// Ignore keeps this method from being exposed as a domain operation.
        /// </summary>
        [Ignore()]
        public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // A new list is made on every call; if no guard below admits entityName, this list
            // comes back empty rather than null.
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> metadata = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
            // Root entry for PosPedido: its ParentClassName is null and its names never take a
            // suffix. Every guard from here down to PosPedidoDesconto also lists the PosPedido
            // name, so a PosPedido request gets this entry first and then each of the six child
            // entries.
            if (Beltaro.Tools.StringExtension.InList(entityName, "Beltaro.AppPedido.BV.Pedido.PosPedido"))
            {
        // Type.GetType with an unqualified name searches only the calling assembly and the core
        // library and returns null when nothing matches, so renaming an entity class changes what
        // these helpers receive without causing a compile error.
        metadata.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() {
            ClassName="PosPedido",
            NameSpace = "Beltaro.AppPedido.BV.Pedido",
            HasQuickSearch = false,
            ParentClassName = null,
            DisplayName = "PosPedido",
            ClearMethodName = "ClearPosPedido",
            QueryMethodName = "GetPagedPosPedido",
            CountingMethodName = "GetPosPedidoCounting",
            EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosPedido"), "EdmEntityName"),
            Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosPedido"), false, forceAll)
        });

            }
            // Child guards list both the parent name and the child's own name, so the child entry
            // is produced for a request aimed at the parent as well as for one aimed at the child
            // alone.
            if (Beltaro.Tools.StringExtension.InList(entityName, "Beltaro.AppPedido.BV.Pedido.PosPedido", "Beltaro.AppPedido.BV.Pedido.PosPedidoVendedor"))
            {
        // With removeParentComposition false, ParentComposition is appended to ClassName, to the
        // three method names and to the type used for Properties. Example: false gives
        // PosPedidoVendedorParentComposition, GetPagedPosPedidoVendedorParentComposition and
        // GetPosPedidoVendedorParentCompositionCounting; true gives PosPedidoVendedor,
        // GetPagedPosPedidoVendedor and GetPosPedidoVendedorCounting. DisplayName and
        // EdmEntityName keep the base name in both cases.
        metadata.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() {
            ClassName= "PosPedidoVendedor" + (removeParentComposition ? "" :"ParentComposition"),
            NameSpace = "Beltaro.AppPedido.BV.Pedido",
            HasQuickSearch = false,
            ParentClassName = "PosPedido",
            DisplayName = "PosPedidoVendedor",
            ClearMethodName = "ClearPosPedidoVendedor" + (removeParentComposition ? "" :"ParentComposition"),
            QueryMethodName = "GetPagedPosPedidoVendedor" + (removeParentComposition ? "" :"ParentComposition"),
            CountingMethodName = "GetPosPedidoVendedor" + (removeParentComposition ? "" :"ParentComposition") + "Counting",
            EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosPedidoVendedor"), "EdmEntityName"),
            Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosPedidoVendedor" + (removeParentComposition ? "" :"ParentComposition")), false, forceAll)
        });

            }
            // Unlike the other PosPedido children, this entry never takes the ParentComposition
            // suffix, so removeParentComposition has no effect on it and its ClearMethodName
            // always names ClearPosPedidoPgto below.
            if (Beltaro.Tools.StringExtension.InList(entityName, "Beltaro.AppPedido.BV.Pedido.PosPedido", "Beltaro.AppPedido.BV.Pedido.PosPedidoPgto"))
            {
        metadata.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() {
            ClassName="PosPedidoPgto",
            NameSpace = "Beltaro.AppPedido.BV.Pedido",
            HasQuickSearch = false,
            ParentClassName = "PosPedido",
            DisplayName = "PosPedidoPgto",
            ClearMethodName = "ClearPosPedidoPgto",
            QueryMethodName = "GetPagedPosPedidoPgto",
            CountingMethodName = "GetPosPedidoPgtoCounting",
            EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosPedidoPgto"), "EdmEntityName"),
            Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosPedidoPgto"), false, forceAll)
        });

            }
            // Follows the same suffix rule as the vendor entry; with removeParentComposition true
            // its ClearMethodName is ClearPosPedidoItem, the method below that builds one item
            // with the bool constructor.
            if (Beltaro.Tools.StringExtension.InList(entityName, "Beltaro.AppPedido.BV.Pedido.PosPedido", "Beltaro.AppPedido.BV.Pedido.PosPedidoItem"))
            {
        metadata.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() {
            ClassName= "PosPedidoItem" + (removeParentComposition ? "" :"ParentComposition"),
            NameSpace = "Beltaro.AppPedido.BV.Pedido",
            HasQuickSearch = false,
            ParentClassName = "PosPedido",
            DisplayName = "PosPedidoItem",
            ClearMethodName = "ClearPosPedidoItem" + (removeParentComposition ? "" :"ParentComposition"),
            QueryMethodName = "GetPagedPosPedidoItem" + (removeParentComposition ? "" :"ParentComposition"),
            CountingMethodName = "GetPosPedidoItem" + (removeParentComposition ? "" :"ParentComposition") + "Counting",
            EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosPedidoItem"), "EdmEntityName"),
            Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosPedidoItem" + (removeParentComposition ? "" :"ParentComposition")), false, forceAll)
        });

            }
            // With the flag false, Properties is read from the suffixed type and EdmEntityName
            // from the plain PosPedidoEntrega type, so two different types are looked up for this
            // one entry.
            if (Beltaro.Tools.StringExtension.InList(entityName, "Beltaro.AppPedido.BV.Pedido.PosPedido", "Beltaro.AppPedido.BV.Pedido.PosPedidoEntrega"))
            {
        metadata.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() {
            ClassName= "PosPedidoEntrega" + (removeParentComposition ? "" :"ParentComposition"),
            NameSpace = "Beltaro.AppPedido.BV.Pedido",
            HasQuickSearch = false,
            ParentClassName = "PosPedido",
            DisplayName = "PosPedidoEntrega",
            ClearMethodName = "ClearPosPedidoEntrega" + (removeParentComposition ? "" :"ParentComposition"),
            QueryMethodName = "GetPagedPosPedidoEntrega" + (removeParentComposition ? "" :"ParentComposition"),
            CountingMethodName = "GetPosPedidoEntrega" + (removeParentComposition ? "" :"ParentComposition") + "Counting",
            EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosPedidoEntrega"), "EdmEntityName"),
            Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosPedidoEntrega" + (removeParentComposition ? "" :"ParentComposition")), false, forceAll)
        });

            }
            // The suffix goes in before Counting, so with the flag false the counting name is
            // GetPosPedidoVendaPromocaoParentCompositionCounting, not one ending in
            // ParentComposition.
            if (Beltaro.Tools.StringExtension.InList(entityName, "Beltaro.AppPedido.BV.Pedido.PosPedido", "Beltaro.AppPedido.BV.Pedido.PosPedidoVendaPromocao"))
            {
        metadata.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() {
            ClassName= "PosPedidoVendaPromocao" + (removeParentComposition ? "" :"ParentComposition"),
            NameSpace = "Beltaro.AppPedido.BV.Pedido",
            HasQuickSearch = false,
            ParentClassName = "PosPedido",
            DisplayName = "PosPedidoVendaPromocao",
            ClearMethodName = "ClearPosPedidoVendaPromocao" + (removeParentComposition ? "" :"ParentComposition"),
            QueryMethodName = "GetPagedPosPedidoVendaPromocao" + (removeParentComposition ? "" :"ParentComposition"),
            CountingMethodName = "GetPosPedidoVendaPromocao" + (removeParentComposition ? "" :"ParentComposition") + "Counting",
            EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosPedidoVendaPromocao"), "EdmEntityName"),
            Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosPedidoVendaPromocao" + (removeParentComposition ? "" :"ParentComposition")), false, forceAll)
        });

            }
            // This is the last PosPedido child, so for a PosPedido request it is the final entry
            // before the standalone blocks are tested.
            if (Beltaro.Tools.StringExtension.InList(entityName, "Beltaro.AppPedido.BV.Pedido.PosPedido", "Beltaro.AppPedido.BV.Pedido.PosPedidoDesconto"))
            {
        metadata.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() {
            ClassName= "PosPedidoDesconto" + (removeParentComposition ? "" :"ParentComposition"),
            NameSpace = "Beltaro.AppPedido.BV.Pedido",
            HasQuickSearch = false,
            ParentClassName = "PosPedido",
            DisplayName = "PosPedidoDesconto",
            ClearMethodName = "ClearPosPedidoDesconto" + (removeParentComposition ? "" :"ParentComposition"),
            QueryMethodName = "GetPagedPosPedidoDesconto" + (removeParentComposition ? "" :"ParentComposition"),
            CountingMethodName = "GetPosPedidoDesconto" + (removeParentComposition ? "" :"ParentComposition") + "Counting",
            EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosPedidoDesconto"), "EdmEntityName"),
            Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosPedidoDesconto" + (removeParentComposition ? "" :"ParentComposition")), false, forceAll)
        });

            }
            // From here on, apart from the two PosAtendimento children, each guard lists a single
            // name and ParentClassName is null, so the entry appears only when its own name is
            // requested.
            if (Beltaro.Tools.StringExtension.InList(entityName, "Beltaro.AppPedido.BV.Pedido.PosAdmCartao"))
            {
        metadata.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() {
            ClassName="PosAdmCartao",
            NameSpace = "Beltaro.AppPedido.BV.Pedido",
            HasQuickSearch = false,
            ParentClassName = null,
            DisplayName = "PosAdmCartao",
            ClearMethodName = "ClearPosAdmCartao",
            QueryMethodName = "GetPagedPosAdmCartao",
            CountingMethodName = "GetPosAdmCartaoCounting",
            EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosAdmCartao"), "EdmEntityName"),
            Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosAdmCartao"), false, forceAll)
        });

            }
            // Standalone entry with fixed names: removeParentComposition is ignored here, while
            // forceAll still reaches GetFunctionalPoints.
            if (Beltaro.Tools.StringExtension.InList(entityName, "Beltaro.AppPedido.BV.Pedido.PedidoAberto"))
            {
        metadata.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() {
            ClassName="PedidoAberto",
            NameSpace = "Beltaro.AppPedido.BV.Pedido",
            HasQuickSearch = false,
            ParentClassName = null,
            DisplayName = "PedidoAberto",
            ClearMethodName = "ClearPedidoAberto",
            QueryMethodName = "GetPagedPedidoAberto",
            CountingMethodName = "GetPedidoAbertoCounting",
            EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.AppPedido.BV.Pedido.PedidoAberto"), "EdmEntityName"),
            Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.AppPedido.BV.Pedido.PedidoAberto"), false, forceAll)
        });

            }
            // Second root with children: the two blocks below also list PosAtendimento in their
            // guards, so a PosAtendimento request yields this entry followed by its payment and
            // item entries.
            if (Beltaro.Tools.StringExtension.InList(entityName, "Beltaro.AppPedido.BV.Pedido.PosAtendimento"))
            {
        metadata.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() {
            ClassName="PosAtendimento",
            NameSpace = "Beltaro.AppPedido.BV.Pedido",
            HasQuickSearch = false,
            ParentClassName = null,
            DisplayName = "PosAtendimento",
            ClearMethodName = "ClearPosAtendimento",
            QueryMethodName = "GetPagedPosAtendimento",
            CountingMethodName = "GetPosAtendimentoCounting",
            EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosAtendimento"), "EdmEntityName"),
            Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosAtendimento"), false, forceAll)
        });

            }
            // ParentClassName ties this entry to PosAtendimento; with removeParentComposition
            // false its ClearMethodName becomes ClearPosAtendimentoPgtoParentComposition, while
            // the method defined below is the unsuffixed ClearPosAtendimentoPgto.
            if (Beltaro.Tools.StringExtension.InList(entityName, "Beltaro.AppPedido.BV.Pedido.PosAtendimento", "Beltaro.AppPedido.BV.Pedido.PosAtendimentoPgto"))
            {
        metadata.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() {
            ClassName= "PosAtendimentoPgto" + (removeParentComposition ? "" :"ParentComposition"),
            NameSpace = "Beltaro.AppPedido.BV.Pedido",
            HasQuickSearch = false,
            ParentClassName = "PosAtendimento",
            DisplayName = "PosAtendimentoPgto",
            ClearMethodName = "ClearPosAtendimentoPgto" + (removeParentComposition ? "" :"ParentComposition"),
            QueryMethodName = "GetPagedPosAtendimentoPgto" + (removeParentComposition ? "" :"ParentComposition"),
            CountingMethodName = "GetPosAtendimentoPgto" + (removeParentComposition ? "" :"ParentComposition") + "Counting",
            EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosAtendimentoPgto"), "EdmEntityName"),
            Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosAtendimentoPgto" + (removeParentComposition ? "" :"ParentComposition")), false, forceAll)
        });

            }
            // Item child of PosAtendimento, built the same way as the payment entry above it.
            if (Beltaro.Tools.StringExtension.InList(entityName, "Beltaro.AppPedido.BV.Pedido.PosAtendimento", "Beltaro.AppPedido.BV.Pedido.PosAtendimentoItem"))
            {
        metadata.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() {
            ClassName= "PosAtendimentoItem" + (removeParentComposition ? "" :"ParentComposition"),
            NameSpace = "Beltaro.AppPedido.BV.Pedido",
            HasQuickSearch = false,
            ParentClassName = "PosAtendimento",
            DisplayName = "PosAtendimentoItem",
            ClearMethodName = "ClearPosAtendimentoItem" + (removeParentComposition ? "" :"ParentComposition"),
            QueryMethodName = "GetPagedPosAtendimentoItem" + (removeParentComposition ? "" :"ParentComposition"),
            CountingMethodName = "GetPosAtendimentoItem" + (removeParentComposition ? "" :"ParentComposition") + "Counting",
            EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosAtendimentoItem"), "EdmEntityName"),
            Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosAtendimentoItem" + (removeParentComposition ? "" :"ParentComposition")), false, forceAll)
        });

            }
            // Standalone document entry with a single-name guard and no children.
            if (Beltaro.Tools.StringExtension.InList(entityName, "Beltaro.AppPedido.BV.Pedido.LjvRepositorioDocumento"))
            {
        metadata.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() {
            ClassName="LjvRepositorioDocumento",
            NameSpace = "Beltaro.AppPedido.BV.Pedido",
            HasQuickSearch = false,
            ParentClassName = null,
            DisplayName = "LjvRepositorioDocumento",
            ClearMethodName = "ClearLjvRepositorioDocumento",
            QueryMethodName = "GetPagedLjvRepositorioDocumento",
            CountingMethodName = "GetLjvRepositorioDocumentoCounting",
            EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.AppPedido.BV.Pedido.LjvRepositorioDocumento"), "EdmEntityName"),
            Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.AppPedido.BV.Pedido.LjvRepositorioDocumento"), false, forceAll)
        });

            }
            // Last block. Because every block is tested, a name admitted by several guards
            // collects every matching entry, and the list order follows the order of the blocks.
            if (Beltaro.Tools.StringExtension.InList(entityName, "Beltaro.AppPedido.BV.Pedido.PosMotivoDesconto"))
            {
        metadata.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() {
            ClassName="PosMotivoDesconto",
            NameSpace = "Beltaro.AppPedido.BV.Pedido",
            HasQuickSearch = false,
            ParentClassName = null,
            DisplayName = "PosMotivoDesconto",
            ClearMethodName = "ClearPosMotivoDesconto",
            QueryMethodName = "GetPagedPosMotivoDesconto",
            CountingMethodName = "GetPosMotivoDescontoCounting",
            EdmEntityName = Beltaro.Tools.ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosMotivoDesconto"), "EdmEntityName"),
            Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.AppPedido.BV.Pedido.PosMotivoDesconto"), false, forceAll)
        });

            }
            return metadata;

        }

        /// <summary>
        /// Returns a two-element array: index 0 is a fixed key and index 1 is the text
        /// ReadResourceContent gives for the named resource in the assembly that contains this
        /// class. erp true selects the ERP data-domain resource and false the mobile one, and the
        /// key changes with the branch.
        /// </summary>
        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[] {"AppPedido_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.AppPedido.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else 
            {
                return new string[] {"AppPedido_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.AppPedido.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }
        
        /// <summary>
        /// Returns the same key-and-resource pair shape as GetClientDomains, here for the service
        /// resource; the resource names differ in casing between the two branches,
        /// PedidoClientErpService and pedidoService.
        /// </summary>
        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[] {"AppPedido_PedidoClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.AppPedido.BV.ClientResources.PedidoClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else 
            {
                return new string[] {"AppPedido_pedidoService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.AppPedido.BV.ClientResources.pedidoService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Only the exact short name PosPedido yields a pair, because string == is an ordinal,
        /// case-sensitive comparison. The full name used by GetMetaDataObject, another casing or
        /// null all get an empty array, not null. Example: ("PosPedido", false) returns the
        /// pedidoFactory key and text, while ("PosPedidoItem", false) returns a zero-length array.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // erp picks the resource family first, and the entity name is then checked inside each
            // branch.
            if (erp)
            {
                if (entityName == "PosPedido")
                    return new string[] {"AppPedido_pedidoClientErpFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.AppPedido.BV.ClientResources.pedidoClientErpFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
                else
                    return new string[] {};
            }
            else 
            {
                if (entityName == "PosPedido")
                    return new string[] {"AppPedido_pedidoFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.AppPedido.BV.ClientResources.pedidoFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
                else
                    return new string[] {};
            }
        }
        
        /// <summary>
        /// Uses the same selection rule as GetClientFactory but returns the extended factory
        /// resource; entities other than PosPedido get an empty array in both branches.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                if (entityName == "PosPedido")
                    return new string[] {"AppPedido_pedidoExtendedClientErpFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.AppPedido.BV.ClientResources.pedidoExtendedClientErpFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
                else
                    return new string[] {};
            }
            else 
            {
                if (entityName == "PosPedido")
                    return new string[] {"AppPedido_pedidoExtendedFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.AppPedido.BV.ClientResources.pedidoExtendedFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
                else
                    return new string[] {};
            }
        }

        /// <summary>
        /// Builds a blank PosPedido template: one root made with the bool constructor and false,
        /// with each of its six child collections replaced by a new list holding one blank child.
        /// These match the six child entries GetMetaDataObject adds under PosPedido.
        /// </summary>
        [Ignore()]
        public IEnumerable<PosPedido> ClearPosPedido()
        {
                List<PosPedido> list = new List<PosPedido>();
                list.Add(new PosPedido(false));
                // Each collection is assigned a fresh List just before the cast. The cast back to
                // List, which gives access to Add, relies on the property returning the list just
                // stored.
                list[0].PosPedidoVendedorList = new List<PosPedidoVendedor>();
                ((List<PosPedidoVendedor>)list[0].PosPedidoVendedorList).Add(new PosPedidoVendedor());
                list[0].PosPedidoPgtoList = new List<PosPedidoPgto>();
                ((List<PosPedidoPgto>)list[0].PosPedidoPgtoList).Add(new PosPedidoPgto());
                // Items use the bool constructor with false, the same call ClearPosPedidoItem
                // makes, whereas the other children use the parameterless constructor.
                list[0].PosPedidoItemList = new List<PosPedidoItem>();
                ((List<PosPedidoItem>)list[0].PosPedidoItemList).Add(new PosPedidoItem(false));
                list[0].PosPedidoEntregaList = new List<PosPedidoEntrega>();
                ((List<PosPedidoEntrega>)list[0].PosPedidoEntregaList).Add(new PosPedidoEntrega());
                list[0].PosPedidoVendaPromocaoList = new List<PosPedidoVendaPromocao>();
                ((List<PosPedidoVendaPromocao>)list[0].PosPedidoVendaPromocaoList).Add(new PosPedidoVendaPromocao());
                list[0].PosPedidoDescontoList = new List<PosPedidoDesconto>();
                ((List<PosPedidoDesconto>)list[0].PosPedidoDescontoList).Add(new PosPedidoDesconto());
            // The result always holds exactly one root.
            return list;
        }

        /// <summary>
        /// Each single-entity template from here on returns a new one-element list with a freshly
        /// built entity, so repeated calls never share instances.
        /// </summary>
        [Ignore()]
        public IEnumerable<PosPedidoVendedor> ClearPosPedidoVendedor()
        {
                List<PosPedidoVendedor> list = new List<PosPedidoVendedor>();
                list.Add(new PosPedidoVendedor());
            return list;
        }

        [Ignore()]
        public IEnumerable<PosPedidoPgto> ClearPosPedidoPgto()
        {
                List<PosPedidoPgto> list = new List<PosPedidoPgto>();
                list.Add(new PosPedidoPgto());
            return list;
        }

        /// <summary>
        /// Uses the bool constructor with false, matching how ClearPosPedido fills its item list.
        /// </summary>
        [Ignore()]
        public IEnumerable<PosPedidoItem> ClearPosPedidoItem()
        {
                List<PosPedidoItem> list = new List<PosPedidoItem>();
                list.Add(new PosPedidoItem(false));
            return list;
        }

        [Ignore()]
        public IEnumerable<PosPedidoEntrega> ClearPosPedidoEntrega()
        {
                List<PosPedidoEntrega> list = new List<PosPedidoEntrega>();
                list.Add(new PosPedidoEntrega());
            return list;
        }

        [Ignore()]
        public IEnumerable<PosPedidoVendaPromocao> ClearPosPedidoVendaPromocao()
        {
                List<PosPedidoVendaPromocao> list = new List<PosPedidoVendaPromocao>();
                list.Add(new PosPedidoVendaPromocao());
            return list;
        }

        [Ignore()]
        public IEnumerable<PosPedidoDesconto> ClearPosPedidoDesconto()
        {
                List<PosPedidoDesconto> list = new List<PosPedidoDesconto>();
                list.Add(new PosPedidoDesconto());
            return list;
        }

        [Ignore()]
        public IEnumerable<PosAdmCartao> ClearPosAdmCartao()
        {
                List<PosAdmCartao> list = new List<PosAdmCartao>();
                list.Add(new PosAdmCartao());
            return list;
        }

        [Ignore()]
        public IEnumerable<PedidoAberto> ClearPedidoAberto()
        {
                List<PedidoAberto> list = new List<PedidoAberto>();
                list.Add(new PedidoAberto());
            return list;
        }

        /// <summary>
        /// A smaller version of ClearPosPedido: the root and its payment and item lists each get
        /// one blank entry, matching the two children GetMetaDataObject lists under PosAtendimento.
        /// All three use parameterless constructors.
        /// </summary>
        [Ignore()]
        public IEnumerable<PosAtendimento> ClearPosAtendimento()
        {
                List<PosAtendimento> list = new List<PosAtendimento>();
                list.Add(new PosAtendimento());
                // The list is assigned before the cast, as in ClearPosPedido, so Add puts the
                // blank child into the list just stored on the root.
                list[0].PosAtendimentoPgtoList = new List<PosAtendimentoPgto>();
                ((List<PosAtendimentoPgto>)list[0].PosAtendimentoPgtoList).Add(new PosAtendimentoPgto());
                list[0].PosAtendimentoItemList = new List<PosAtendimentoItem>();
                ((List<PosAtendimentoItem>)list[0].PosAtendimentoItemList).Add(new PosAtendimentoItem());
            return list;
        }

        [Ignore()]
        public IEnumerable<PosAtendimentoPgto> ClearPosAtendimentoPgto()
        {
                List<PosAtendimentoPgto> list = new List<PosAtendimentoPgto>();
                list.Add(new PosAtendimentoPgto());
            return list;
        }

        [Ignore()]
        public IEnumerable<PosAtendimentoItem> ClearPosAtendimentoItem()
        {
                List<PosAtendimentoItem> list = new List<PosAtendimentoItem>();
                list.Add(new PosAtendimentoItem());
            return list;
        }

        /// <summary>
        /// Standalone entity, so there are no child lists to fill.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjvRepositorioDocumento> ClearLjvRepositorioDocumento()
        {
                List<LjvRepositorioDocumento> list = new List<LjvRepositorioDocumento>();
                list.Add(new LjvRepositorioDocumento());
            return list;
        }

        /// <summary>
        /// This is the last template; its name is the ClearMethodName carried by the
        /// PosMotivoDesconto descriptor.
        /// </summary>
        [Ignore()]
        public IEnumerable<PosMotivoDesconto> ClearPosMotivoDesconto()
        {
                List<PosMotivoDesconto> list = new List<PosMotivoDesconto>();
                list.Add(new PosMotivoDesconto());
            return list;
        }
    }
}
