/*
 * Builds the list of metadata records for one requested promotion-domain entity and, for the two
 * parent entities, the entities composed under them. The method tests the requested full type name
 * against a fixed series of name lists, one per entity, and appends a BeltaroEntityReferenceInfo
 * for each list that matches, so the result follows the order of the checks. Each record names the
 * clear, paged-query and counting operations for that entity, and carries an EDM name and property
 * descriptions read from the entity type. forceAll goes to every property lookup, and
 * removeParentComposition switches composed children between ParentComposition-suffixed types and
 * operation names and the plain ones. No state is kept between calls, and each call builds a new
 * list.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    public partial class PromotionDomainService: DomainService, IDataServiceContext
    {
        
        /// <summary>
        /// The Ignore attribute from the domain-services server library keeps this method out of
        /// the service's exposed domain operations, so it is reached only by direct calls on the
        /// service object. The lists below hold only namespace-qualified names such as
        /// Beltaro.OmniPOS.Promocao.Promotion.Item, so entityName must be passed in that form. The
        /// result may hold zero records, one record, or several; requests for PrmPromocao and
        /// CatSkuBD return several.
        /// </summary>
        [Ignore()]
           public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
           {
               // The list starts empty and grows only when a check matches, so an entity name
               // absent from every list yields an empty list rather than null.
               var refInfo = new List<BeltaroEntityReferenceInfo>();
               // Item is a standalone entry: only its own name adds it, and ParentClassName stays
               // null. Its operation names follow the pattern of every plain entry: Clear plus the
               // class name, GetPaged plus the class name, and Get plus the class name plus
               // Counting. Here that gives ClearItem, GetPagedItem and GetItemCounting. Properties
               // come from typeof(Item), so forceAll is the only flag that affects this record.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.Item"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"Item",
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = null,
                       DisplayName = @"Item",
                       ClearMethodName = @"ClearItem",
                       QueryMethodName = @"GetPagedItem",
                       CountingMethodName = @"GetItemCounting",
                       EdmEntityName = (typeof(Item)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = typeof(Item).GetFunctionalPoints(false, forceAll)
                   });
               // Atendimento is another standalone entry, matched only by its own full name.
               // removeParentComposition has no effect here, because neither the class name nor
               // the type given to GetFunctionalPoints depends on it. The EDM name and the
               // properties both come from the compile-time type.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.Atendimento"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"Atendimento",
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = null,
                       DisplayName = @"Atendimento",
                       ClearMethodName = @"ClearAtendimento",
                       QueryMethodName = @"GetPagedAtendimento",
                       CountingMethodName = @"GetAtendimentoCounting",
                       EdmEntityName = (typeof(Atendimento)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = typeof(Atendimento).GetFunctionalPoints(false, forceAll)
                   });
               // Pagamento has the same standalone form. Each check is a separate if with no else,
               // so a name that matches one list is still tested against every later list. The
               // method never stops after the first hit.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.Pagamento"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"Pagamento",
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = null,
                       DisplayName = @"Pagamento",
                       ClearMethodName = @"ClearPagamento",
                       QueryMethodName = @"GetPagedPagamento",
                       CountingMethodName = @"GetPagamentoCounting",
                       EdmEntityName = (typeof(Pagamento)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = typeof(Pagamento).GetFunctionalPoints(false, forceAll)
                   });
               // PrmPromocao is the root of the largest group. A request for this name adds this
               // record first. It then passes each of the eleven later checks whose lists also
               // name PrmPromocao. The caller therefore gets twelve records, in check order: the
               // root, then PrmPromocaoTipoOferta and the three entries under it, then
               // PrmPromocaoTag, PromotionFilterReached, PromotionItemReached, and the
               // FiltroTipoPgto, Horario, FiltroOperacaoVenda and FiltroProduto entries.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.PrmPromocao"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"PrmPromocao",
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = null,
                       DisplayName = @"PrmPromocao",
                       ClearMethodName = @"ClearPrmPromocao",
                       QueryMethodName = @"GetPagedPrmPromocao",
                       CountingMethodName = @"GetPrmPromocaoCounting",
                       EdmEntityName = (typeof(PrmPromocao)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = typeof(PrmPromocao).GetFunctionalPoints(false, forceAll)
                   });
               // This is the first composed child of PrmPromocao. Its list names both the root and
               // itself, so it appears for either request. With removeParentComposition false,
               // ClassName is PrmPromocaoTipoOfertaParentComposition, QueryMethodName is
               // GetPagedPrmPromocaoTipoOfertaParentComposition and CountingMethodName is
               // GetPrmPromocaoTipoOfertaParentCompositionCounting. With true, all three drop the
               // suffix, for example GetPrmPromocaoTipoOfertaCounting. DisplayName and
               // EdmEntityName stay on the plain type in both cases.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.PrmPromocao", "Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoTipoOferta"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"PrmPromocaoTipoOferta" + (removeParentComposition ? "" : "ParentComposition"),
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = "PrmPromocao",
                       DisplayName = @"PrmPromocaoTipoOferta",
                       ClearMethodName = @"ClearPrmPromocaoTipoOferta" + (removeParentComposition ? "" : "ParentComposition"),
                       QueryMethodName = @"GetPagedPrmPromocaoTipoOferta" + (removeParentComposition ? "" : "ParentComposition"),
                       CountingMethodName = @"GetPrmPromocaoTipoOferta" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                       EdmEntityName = (typeof(PrmPromocaoTipoOferta)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = Type.GetType("Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoTipoOferta" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                   });
               // PrmPromocaoBrindeTerceiro sits one level deeper: its ParentClassName is
               // PrmPromocaoTipoOferta, not the root. Its list names the root, not
               // PrmPromocaoTipoOferta, so a PrmPromocao request includes it and a
               // PrmPromocaoTipoOferta request does not. A caller rebuilding the tree has to link
               // records through ParentClassName, not through which name was requested.
               // Type.GetType gets a namespace-qualified name with no assembly name, so the type,
               // with or without the suffix, must resolve from the executing assembly or the core
               // library.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.PrmPromocao", "Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoBrindeTerceiro"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"PrmPromocaoBrindeTerceiro" + (removeParentComposition ? "" : "ParentComposition"),
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = "PrmPromocaoTipoOferta",
                       DisplayName = @"PrmPromocaoBrindeTerceiro",
                       ClearMethodName = @"ClearPrmPromocaoBrindeTerceiro" + (removeParentComposition ? "" : "ParentComposition"),
                       QueryMethodName = @"GetPagedPrmPromocaoBrindeTerceiro" + (removeParentComposition ? "" : "ParentComposition"),
                       CountingMethodName = @"GetPrmPromocaoBrindeTerceiro" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                       EdmEntityName = (typeof(PrmPromocaoBrindeTerceiro)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = Type.GetType("Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoBrindeTerceiro" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                   });
               // PrmPromocaoArtigoBrinde mirrors the previous entry. Its parent is
               // PrmPromocaoTipoOferta, and it is included for a root request or for its own name.
               // The suffix switch applies to ClassName, to the clear, query and counting names,
               // and to the type used for Properties. The counting name is built in three parts,
               // so with the suffix kept it reads
               // GetPrmPromocaoArtigoBrindeParentCompositionCounting, with the suffix placed
               // before Counting.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.PrmPromocao", "Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoArtigoBrinde"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"PrmPromocaoArtigoBrinde" + (removeParentComposition ? "" : "ParentComposition"),
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = "PrmPromocaoTipoOferta",
                       DisplayName = @"PrmPromocaoArtigoBrinde",
                       ClearMethodName = @"ClearPrmPromocaoArtigoBrinde" + (removeParentComposition ? "" : "ParentComposition"),
                       QueryMethodName = @"GetPagedPrmPromocaoArtigoBrinde" + (removeParentComposition ? "" : "ParentComposition"),
                       CountingMethodName = @"GetPrmPromocaoArtigoBrinde" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                       EdmEntityName = (typeof(PrmPromocaoArtigoBrinde)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = Type.GetType("Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoArtigoBrinde" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                   });
               // PrmPromocaoEscalaValores completes the three entries under PrmPromocaoTipoOferta.
               // Renaming this entity means editing several strings together: the InList name,
               // ClassName, DisplayName, the three operation names and the Type.GetType name. The
               // compiler checks the typeof references but not these strings.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.PrmPromocao", "Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoEscalaValores"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"PrmPromocaoEscalaValores" + (removeParentComposition ? "" : "ParentComposition"),
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = "PrmPromocaoTipoOferta",
                       DisplayName = @"PrmPromocaoEscalaValores",
                       ClearMethodName = @"ClearPrmPromocaoEscalaValores" + (removeParentComposition ? "" : "ParentComposition"),
                       QueryMethodName = @"GetPagedPrmPromocaoEscalaValores" + (removeParentComposition ? "" : "ParentComposition"),
                       CountingMethodName = @"GetPrmPromocaoEscalaValores" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                       EdmEntityName = (typeof(PrmPromocaoEscalaValores)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = Type.GetType("Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoEscalaValores" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                   });
               // PrmPromocaoTag is a direct child of the root again, with ParentClassName
               // PrmPromocao. As in the other suffixed entries, removeParentComposition chooses
               // which operations the record names. Passing true yields ClearPrmPromocaoTag,
               // GetPagedPrmPromocaoTag and GetPrmPromocaoTagCounting instead of the
               // ParentComposition forms.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.PrmPromocao", "Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoTag"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"PrmPromocaoTag" + (removeParentComposition ? "" : "ParentComposition"),
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = "PrmPromocao",
                       DisplayName = @"PrmPromocaoTag",
                       ClearMethodName = @"ClearPrmPromocaoTag" + (removeParentComposition ? "" : "ParentComposition"),
                       QueryMethodName = @"GetPagedPrmPromocaoTag" + (removeParentComposition ? "" : "ParentComposition"),
                       CountingMethodName = @"GetPrmPromocaoTag" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                       EdmEntityName = (typeof(PrmPromocaoTag)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = Type.GetType("Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoTag" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                   });
               // PromotionFilterReached is a child of the root that does not use the suffix
               // switch. Its ClassName, operation names and the type for Properties are fixed, so
               // removeParentComposition changes nothing in this record. Properties come from
               // typeof rather than Type.GetType, so no type lookup by name happens at run time
               // for this entry.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.PrmPromocao", "Beltaro.OmniPOS.Promocao.Promotion.PromotionFilterReached"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"PromotionFilterReached",
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = "PrmPromocao",
                       DisplayName = @"PromotionFilterReached",
                       ClearMethodName = @"ClearPromotionFilterReached",
                       QueryMethodName = @"GetPagedPromotionFilterReached",
                       CountingMethodName = @"GetPromotionFilterReachedCounting",
                       EdmEntityName = (typeof(PromotionFilterReached)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = typeof(PromotionFilterReached).GetFunctionalPoints(false, forceAll)
                   });
               // PromotionItemReached has PromotionFilterReached as its parent, but its list names
               // only the root and itself. A PromotionFilterReached request therefore returns that
               // single record without this child. Like its parent, this entry ignores
               // removeParentComposition.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.PrmPromocao", "Beltaro.OmniPOS.Promocao.Promotion.PromotionItemReached"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"PromotionItemReached",
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = "PromotionFilterReached",
                       DisplayName = @"PromotionItemReached",
                       ClearMethodName = @"ClearPromotionItemReached",
                       QueryMethodName = @"GetPagedPromotionItemReached",
                       CountingMethodName = @"GetPromotionItemReachedCounting",
                       EdmEntityName = (typeof(PromotionItemReached)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = typeof(PromotionItemReached ).GetFunctionalPoints(false, forceAll)
                   });
               // PrmPromocaoFiltroTipoPgto is the first of four direct children of the root that
               // share one form. Each has parent PrmPromocao, and the suffix switch applies to
               // ClassName, the three operation names and the Type.GetType lookup. Example with
               // removeParentComposition true: ClassName is PrmPromocaoFiltroTipoPgto, and
               // Properties are read from
               // Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroTipoPgto, the same type that
               // typeof names for EdmEntityName.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.PrmPromocao", "Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroTipoPgto"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"PrmPromocaoFiltroTipoPgto" + (removeParentComposition ? "" : "ParentComposition"),
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = "PrmPromocao",
                       DisplayName = @"PrmPromocaoFiltroTipoPgto",
                       ClearMethodName = @"ClearPrmPromocaoFiltroTipoPgto" + (removeParentComposition ? "" : "ParentComposition"),
                       QueryMethodName = @"GetPagedPrmPromocaoFiltroTipoPgto" + (removeParentComposition ? "" : "ParentComposition"),
                       CountingMethodName = @"GetPrmPromocaoFiltroTipoPgto" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                       EdmEntityName = (typeof(PrmPromocaoFiltroTipoPgto)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = Type.GetType("Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroTipoPgto" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                   });
               // PrmPromocaoHorario has the same form. Every suffixed child tests the same flag,
               // so one call describes all of them with ParentComposition or all of them without
               // it. One result cannot mix the two.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.PrmPromocao", "Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoHorario"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"PrmPromocaoHorario" + (removeParentComposition ? "" : "ParentComposition"),
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = "PrmPromocao",
                       DisplayName = @"PrmPromocaoHorario",
                       ClearMethodName = @"ClearPrmPromocaoHorario" + (removeParentComposition ? "" : "ParentComposition"),
                       QueryMethodName = @"GetPagedPrmPromocaoHorario" + (removeParentComposition ? "" : "ParentComposition"),
                       CountingMethodName = @"GetPrmPromocaoHorario" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                       EdmEntityName = (typeof(PrmPromocaoHorario)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = Type.GetType("Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoHorario" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                   });
               // PrmPromocaoFiltroOperacaoVenda has the same form. DisplayName is always the plain
               // name PrmPromocaoFiltroOperacaoVenda under both flag values, while ClassName and
               // the operation names change.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.PrmPromocao", "Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroOperacaoVenda"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"PrmPromocaoFiltroOperacaoVenda" + (removeParentComposition ? "" : "ParentComposition"),
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = "PrmPromocao",
                       DisplayName = @"PrmPromocaoFiltroOperacaoVenda",
                       ClearMethodName = @"ClearPrmPromocaoFiltroOperacaoVenda" + (removeParentComposition ? "" : "ParentComposition"),
                       QueryMethodName = @"GetPagedPrmPromocaoFiltroOperacaoVenda" + (removeParentComposition ? "" : "ParentComposition"),
                       CountingMethodName = @"GetPrmPromocaoFiltroOperacaoVenda" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                       EdmEntityName = (typeof(PrmPromocaoFiltroOperacaoVenda)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = Type.GetType("Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroOperacaoVenda" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                   });
               // PrmPromocaoFiltroProduto is the last check that a PrmPromocao request matches, so
               // it is the last record in that result. A new child of the root needs PrmPromocao
               // in its check's list. Placing that check after this one puts the new record at the
               // end of the returned order.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.PrmPromocao", "Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroProduto"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"PrmPromocaoFiltroProduto" + (removeParentComposition ? "" : "ParentComposition"),
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = "PrmPromocao",
                       DisplayName = @"PrmPromocaoFiltroProduto",
                       ClearMethodName = @"ClearPrmPromocaoFiltroProduto" + (removeParentComposition ? "" : "ParentComposition"),
                       QueryMethodName = @"GetPagedPrmPromocaoFiltroProduto" + (removeParentComposition ? "" : "ParentComposition"),
                       CountingMethodName = @"GetPrmPromocaoFiltroProduto" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                       EdmEntityName = (typeof(PrmPromocaoFiltroProduto)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = Type.GetType("Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoFiltroProduto" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                   });
               // From here through CatSkuBD, each check is a standalone entry matched only by its
               // own name. Each yields exactly one record with ParentClassName null.
               // ArtigoItemDesconto is the first of these after the root group.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.ArtigoItemDesconto"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"ArtigoItemDesconto",
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = null,
                       DisplayName = @"ArtigoItemDesconto",
                       ClearMethodName = @"ClearArtigoItemDesconto",
                       QueryMethodName = @"GetPagedArtigoItemDesconto",
                       CountingMethodName = @"GetArtigoItemDescontoCounting",
                       EdmEntityName = (typeof(ArtigoItemDesconto)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = typeof(ArtigoItemDesconto).GetFunctionalPoints(false, forceAll)
                   });
               // PromocaoCupomResult is standalone. Every record, whatever the entity, sets
               // HasQuickSearch to false and NameSpace to the same namespace, so those two fields
               // never tell records apart.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.PromocaoCupomResult"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"PromocaoCupomResult",
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = null,
                       DisplayName = @"PromocaoCupomResult",
                       ClearMethodName = @"ClearPromocaoCupomResult",
                       QueryMethodName = @"GetPagedPromocaoCupomResult",
                       CountingMethodName = @"GetPromocaoCupomResultCounting",
                       EdmEntityName = (typeof(PromocaoCupomResult)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = typeof(PromocaoCupomResult).GetFunctionalPoints(false, forceAll)
                   });
               // PrmPromocaoOfferingSku shares the PrmPromocao prefix but is not part of that
               // group. Its list names only itself, so it is absent from a PrmPromocao request,
               // and its ParentClassName is null.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoOfferingSku"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"PrmPromocaoOfferingSku",
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = null,
                       DisplayName = @"PrmPromocaoOfferingSku",
                       ClearMethodName = @"ClearPrmPromocaoOfferingSku",
                       QueryMethodName = @"GetPagedPrmPromocaoOfferingSku",
                       CountingMethodName = @"GetPrmPromocaoOfferingSkuCounting",
                       EdmEntityName = (typeof(PrmPromocaoOfferingSku)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = typeof(PrmPromocaoOfferingSku).GetFunctionalPoints(false, forceAll)
                   });
               // PromotionConsultaCupom is standalone. forceAll reaches only the Properties
               // lookup, so every other field of the record is the same whichever value is passed.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.PromotionConsultaCupom"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"PromotionConsultaCupom",
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = null,
                       DisplayName = @"PromotionConsultaCupom",
                       ClearMethodName = @"ClearPromotionConsultaCupom",
                       QueryMethodName = @"GetPagedPromotionConsultaCupom",
                       CountingMethodName = @"GetPromotionConsultaCupomCounting",
                       EdmEntityName = (typeof(PromotionConsultaCupom)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = typeof(PromotionConsultaCupom).GetFunctionalPoints(false, forceAll)
                   });
               // CatSku is standalone. CatSkuBD, CatSkuPreco, CatSkuPrecoBD and CatSkuCodigoBarra
               // are separate entries, and no other list contains this exact name, so a CatSku
               // request returns this one record only.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.CatSku"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"CatSku",
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = null,
                       DisplayName = @"CatSku",
                       ClearMethodName = @"ClearCatSku",
                       QueryMethodName = @"GetPagedCatSku",
                       CountingMethodName = @"GetCatSkuCounting",
                       EdmEntityName = (typeof(CatSku)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = typeof(CatSku).GetFunctionalPoints(false, forceAll)
                   });
               // CatArtigoAtributo is standalone. Its BD counterpart further down is described as
               // a separate entity with its own operation names.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.CatArtigoAtributo"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"CatArtigoAtributo",
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = null,
                       DisplayName = @"CatArtigoAtributo",
                       ClearMethodName = @"ClearCatArtigoAtributo",
                       QueryMethodName = @"GetPagedCatArtigoAtributo",
                       CountingMethodName = @"GetCatArtigoAtributoCounting",
                       EdmEntityName = (typeof(CatArtigoAtributo)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = typeof(CatArtigoAtributo).GetFunctionalPoints(false, forceAll)
                   });
               // CatSkuPreco is standalone here. CatSkuPrecoBD, by contrast, is registered as a
               // composed child of CatSkuBD.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.CatSkuPreco"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"CatSkuPreco",
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = null,
                       DisplayName = @"CatSkuPreco",
                       ClearMethodName = @"ClearCatSkuPreco",
                       QueryMethodName = @"GetPagedCatSkuPreco",
                       CountingMethodName = @"GetCatSkuPrecoCounting",
                       EdmEntityName = (typeof(CatSkuPreco)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = typeof(CatSkuPreco).GetFunctionalPoints(false, forceAll)
                   });
               // PromotionImprimePinCode is standalone. As in every entry, EdmEntityName is read
               // from the type through GetFunctionalPointOfType with the key "EdmEntityName", so
               // this method holds no EDM name strings itself.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.PromotionImprimePinCode"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"PromotionImprimePinCode",
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = null,
                       DisplayName = @"PromotionImprimePinCode",
                       ClearMethodName = @"ClearPromotionImprimePinCode",
                       QueryMethodName = @"GetPagedPromotionImprimePinCode",
                       CountingMethodName = @"GetPromotionImprimePinCodeCounting",
                       EdmEntityName = (typeof(PromotionImprimePinCode)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = typeof(PromotionImprimePinCode).GetFunctionalPoints(false, forceAll)
                   });
               // CatSkuBD is the root of a second, smaller group. A request for it adds this
               // record and then the CatSkuPrecoBD child from the next check, giving two records
               // in that order.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.CatSkuBD"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"CatSkuBD",
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = null,
                       DisplayName = @"CatSkuBD",
                       ClearMethodName = @"ClearCatSkuBD",
                       QueryMethodName = @"GetPagedCatSkuBD",
                       CountingMethodName = @"GetCatSkuBDCounting",
                       EdmEntityName = (typeof(CatSkuBD)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = typeof(CatSkuBD).GetFunctionalPoints(false, forceAll)
                   });
               // CatSkuPrecoBD is the only suffixed child outside the PrmPromocao group. With
               // removeParentComposition false, ClassName is CatSkuPrecoBDParentComposition and
               // Properties are read from
               // Beltaro.OmniPOS.Promocao.Promotion.CatSkuPrecoBDParentComposition. With true,
               // both use CatSkuPrecoBD. ParentClassName is CatSkuBD in both cases.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.CatSkuBD", "Beltaro.OmniPOS.Promocao.Promotion.CatSkuPrecoBD"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"CatSkuPrecoBD" + (removeParentComposition ? "" : "ParentComposition"),
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = "CatSkuBD",
                       DisplayName = @"CatSkuPrecoBD",
                       ClearMethodName = @"ClearCatSkuPrecoBD" + (removeParentComposition ? "" : "ParentComposition"),
                       QueryMethodName = @"GetPagedCatSkuPrecoBD" + (removeParentComposition ? "" : "ParentComposition"),
                       CountingMethodName = @"GetCatSkuPrecoBD" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                       EdmEntityName = (typeof(CatSkuPrecoBD)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = Type.GetType("Beltaro.OmniPOS.Promocao.Promotion.CatSkuPrecoBD" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                   });
               // CatArtigoAtributoBD is standalone, with parent null and the plain operation names
               // ClearCatArtigoAtributoBD, GetPagedCatArtigoAtributoBD and
               // GetCatArtigoAtributoBDCounting.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.CatArtigoAtributoBD"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"CatArtigoAtributoBD",
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = null,
                       DisplayName = @"CatArtigoAtributoBD",
                       ClearMethodName = @"ClearCatArtigoAtributoBD",
                       QueryMethodName = @"GetPagedCatArtigoAtributoBD",
                       CountingMethodName = @"GetCatArtigoAtributoBDCounting",
                       EdmEntityName = (typeof(CatArtigoAtributoBD)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = typeof(CatArtigoAtributoBD).GetFunctionalPoints(false, forceAll)
                   });
               // CheckPromotionsCustomerResult is standalone. This result type gets a record of
               // the same shape as the other entities, with clear, paged-query and counting
               // operation names.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.CheckPromotionsCustomerResult"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"CheckPromotionsCustomerResult",
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = null,
                       DisplayName = @"CheckPromotionsCustomerResult",
                       ClearMethodName = @"ClearCheckPromotionsCustomerResult",
                       QueryMethodName = @"GetPagedCheckPromotionsCustomerResult",
                       CountingMethodName = @"GetCheckPromotionsCustomerResultCounting",
                       EdmEntityName = (typeof(CheckPromotionsCustomerResult)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = typeof(CheckPromotionsCustomerResult).GetFunctionalPoints(false, forceAll)
                   });
               // ActivePromotionsResult is standalone. As in every check, the name array is
               // created inline with new string[]{...} on each call, whether or not it matches.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.ActivePromotionsResult"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"ActivePromotionsResult",
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = null,
                       DisplayName = @"ActivePromotionsResult",
                       ClearMethodName = @"ClearActivePromotionsResult",
                       QueryMethodName = @"GetPagedActivePromotionsResult",
                       CountingMethodName = @"GetActivePromotionsResultCounting",
                       EdmEntityName = (typeof(ActivePromotionsResult)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = typeof(ActivePromotionsResult).GetFunctionalPoints(false, forceAll)
                   });
               // PromotionProduct is standalone. PromotionProductResult follows as a separate
               // entry, and neither name appears in the other's list, so a request for one never
               // returns the other.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.PromotionProduct"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"PromotionProduct",
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = null,
                       DisplayName = @"PromotionProduct",
                       ClearMethodName = @"ClearPromotionProduct",
                       QueryMethodName = @"GetPagedPromotionProduct",
                       CountingMethodName = @"GetPromotionProductCounting",
                       EdmEntityName = (typeof(PromotionProduct)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = typeof(PromotionProduct).GetFunctionalPoints(false, forceAll)
                   });
               // PromotionProductResult is standalone and matched only by its own full name.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.PromotionProductResult"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"PromotionProductResult",
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = null,
                       DisplayName = @"PromotionProductResult",
                       ClearMethodName = @"ClearPromotionProductResult",
                       QueryMethodName = @"GetPagedPromotionProductResult",
                       CountingMethodName = @"GetPromotionProductResultCounting",
                       EdmEntityName = (typeof(PromotionProductResult)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = typeof(PromotionProductResult).GetFunctionalPoints(false, forceAll)
                   });
               // CatSkuCodigoBarra is standalone, with ParentClassName null even though its name
               // begins with CatSku. Parent links come only from the ParentClassName strings set
               // in this method, not from name prefixes.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.CatSkuCodigoBarra"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"CatSkuCodigoBarra",
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = null,
                       DisplayName = @"CatSkuCodigoBarra",
                       ClearMethodName = @"ClearCatSkuCodigoBarra",
                       QueryMethodName = @"GetPagedCatSkuCodigoBarra",
                       CountingMethodName = @"GetCatSkuCodigoBarraCounting",
                       EdmEntityName = (typeof(CatSkuCodigoBarra)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = typeof(CatSkuCodigoBarra).GetFunctionalPoints(false, forceAll)
                   });
               // AuthInformation is standalone and is described with the same fields and
               // operation-name pattern as the other entities.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.AuthInformation"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"AuthInformation",
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = null,
                       DisplayName = @"AuthInformation",
                       ClearMethodName = @"ClearAuthInformation",
                       QueryMethodName = @"GetPagedAuthInformation",
                       CountingMethodName = @"GetAuthInformationCounting",
                       EdmEntityName = (typeof(AuthInformation)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = typeof(AuthInformation).GetFunctionalPoints(false, forceAll)
                   });
               // PromotionCupom is the last check. A request for it yields one record naming
               // ClearPromotionCupom, GetPagedPromotionCupom and GetPromotionCupomCounting.
               if (entityName.InList(new string[]{"Beltaro.OmniPOS.Promocao.Promotion.PromotionCupom"}))
                   refInfo.Add(new BeltaroEntityReferenceInfo() 
                   {
                       ClassName = @"PromotionCupom",
                       NameSpace = @"Beltaro.OmniPOS.Promocao.Promotion",
                       HasQuickSearch = false,
                       ParentClassName = null,
                       DisplayName = @"PromotionCupom",
                       ClearMethodName = @"ClearPromotionCupom",
                       QueryMethodName = @"GetPagedPromotionCupom",
                       CountingMethodName = @"GetPromotionCupomCounting",
                       EdmEntityName = (typeof(PromotionCupom)).GetFunctionalPointOfType("EdmEntityName"),
                       Properties = typeof(PromotionCupom).GetFunctionalPoints(false, forceAll)
                   });
               // The list is returned as built, in check order, with no sorting and no removal of
               // duplicates. No two checks describe the same class, so a single call never repeats
               // a record.
               return refInfo;
           }
    }
}
