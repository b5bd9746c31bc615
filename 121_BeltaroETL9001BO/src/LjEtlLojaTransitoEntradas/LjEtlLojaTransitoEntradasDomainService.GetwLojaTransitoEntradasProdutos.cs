/*
 * Exposes store transit-entry product rows as wLojaTransitoEntradasProdutos by copying
 * LojaEntradasProduto records into that shape one field at a time. The main query settles
 * authorization once per service instance through the IsSecure flag. It then builds a second
 * domain service over the same EDM and headers to read the source rows, and that service receives
 * the flag. The two Json-prefixed queries only forward to the matching NoAssociations queries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9503.EDM;
using Lb=Beltaro.Business.Tools;
using DBF=Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    // Implements application logic using the POS9503 context.
    public partial class LjEtlLojaTransitoEntradasDomainService
    {

    /// <summary>
    /// Because HasSideEffects is true, RIA Services clients send this query as a POST rather than a
    /// GET.
    /// </summary>
    [Query(HasSideEffects = true), wLojaTransitoEntradasProdutosQueryCustomAuthorization, wLojaTransitoEntradasProdutosQueryCustomAuthorizationAuto]
    public IQueryable<wLojaTransitoEntradasProdutos> GetwLojaTransitoEntradasProdutos()
    {
        // The check runs only while IsSecure is false, so later calls on an instance that has
        // already passed skip it.
        if(!IsSecure){
        // All three context objects must be non-null and the operation must be this query or its
        // Json counterpart; in that case the branch is empty and no explicit check runs here. The
        // surrounding commas force a whole-name match. For example,
        // "GetwLojaTransitoEntradasProdutos" becomes ",GetwLojaTransitoEntradasProdutos," and is
        // found, while a bare fragment such as "wLojaTransitoEntradasProdutos" lacks the leading
        // comma and falls through to the check.
        if(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetwLojaTransitoEntradasProdutos,GetJsonwLojaTransitoEntradasProdutos,".Contains("," + ServiceContext.Operation.Name + ",")) {
        }else {
        var wLojaTransitoEntradasProdutosQueryCustomAuthorizationAutoAttr = new wLojaTransitoEntradasProdutosQueryCustomAuthorizationAutoAttribute();
        AuthorizationResult wLojaTransitoEntradasProdutosQueryCustomAuthorizationAutoResult = wLojaTransitoEntradasProdutosQueryCustomAuthorizationAutoAttr.Authorize(this);
        // Any result other than Allowed aborts with a DomainException carrying the attribute's
        // message, before any data is read.
        if(wLojaTransitoEntradasProdutosQueryCustomAuthorizationAutoResult != AuthorizationResult.Allowed) throw new DomainException(wLojaTransitoEntradasProdutosQueryCustomAuthorizationAutoResult.ErrorMessage);
        // Recording success here lets the flag be passed to the inner service below.
        IsSecure = true;
        }
        }
        // The inner service takes this instance's IsSecure value, so any IsSecure test inside it
        // starts from the outcome reached above.
        var processorDomainService = new LjEtlLojaTransitoEntradasDomainService(GetEDM(), Headers){IsSecure=IsSecure};
        var LojaEntradasProduto_Rep1 = processorDomainService.GetLojaEntradasProdutoNoAssociations();
        // Select only composes onto the source query, so no rows are read here; the projection
        // runs when the caller enumerates. QtdeSaida is filled from the source's QtdeEntrada,
        // while every other property copies the same-named source property.
        var wLojaTransitoEntradasProdutos = LojaEntradasProduto_Rep1.Select(LojaEntradasProduto_Rep1 => new wLojaTransitoEntradasProdutos(){
        CorProduto=LojaEntradasProduto_Rep1.CorProduto,
        DataParaTransferencia=LojaEntradasProduto_Rep1.DataParaTransferencia,
        En1=LojaEntradasProduto_Rep1.En1,
        En10=LojaEntradasProduto_Rep1.En10,
        En11=LojaEntradasProduto_Rep1.En11,
        En12=LojaEntradasProduto_Rep1.En12,
        En13=LojaEntradasProduto_Rep1.En13,
        En14=LojaEntradasProduto_Rep1.En14,
        En15=LojaEntradasProduto_Rep1.En15,
        En16=LojaEntradasProduto_Rep1.En16,
        En17=LojaEntradasProduto_Rep1.En17,
        En18=LojaEntradasProduto_Rep1.En18,
        En19=LojaEntradasProduto_Rep1.En19,
        En2=LojaEntradasProduto_Rep1.En2,
        En20=LojaEntradasProduto_Rep1.En20,
        En21=LojaEntradasProduto_Rep1.En21,
        En22=LojaEntradasProduto_Rep1.En22,
        En23=LojaEntradasProduto_Rep1.En23,
        En24=LojaEntradasProduto_Rep1.En24,
        En25=LojaEntradasProduto_Rep1.En25,
        En26=LojaEntradasProduto_Rep1.En26,
        En27=LojaEntradasProduto_Rep1.En27,
        En28=LojaEntradasProduto_Rep1.En28,
        En29=LojaEntradasProduto_Rep1.En29,
        En3=LojaEntradasProduto_Rep1.En3,
        En30=LojaEntradasProduto_Rep1.En30,
        En31=LojaEntradasProduto_Rep1.En31,
        En32=LojaEntradasProduto_Rep1.En32,
        En33=LojaEntradasProduto_Rep1.En33,
        En34=LojaEntradasProduto_Rep1.En34,
        En35=LojaEntradasProduto_Rep1.En35,
        En36=LojaEntradasProduto_Rep1.En36,
        En37=LojaEntradasProduto_Rep1.En37,
        En38=LojaEntradasProduto_Rep1.En38,
        En39=LojaEntradasProduto_Rep1.En39,
        En4=LojaEntradasProduto_Rep1.En4,
        En40=LojaEntradasProduto_Rep1.En40,
        En41=LojaEntradasProduto_Rep1.En41,
        En42=LojaEntradasProduto_Rep1.En42,
        En43=LojaEntradasProduto_Rep1.En43,
        En44=LojaEntradasProduto_Rep1.En44,
        En45=LojaEntradasProduto_Rep1.En45,
        En46=LojaEntradasProduto_Rep1.En46,
        En47=LojaEntradasProduto_Rep1.En47,
        En48=LojaEntradasProduto_Rep1.En48,
        En5=LojaEntradasProduto_Rep1.En5,
        En6=LojaEntradasProduto_Rep1.En6,
        En7=LojaEntradasProduto_Rep1.En7,
        En8=LojaEntradasProduto_Rep1.En8,
        En9=LojaEntradasProduto_Rep1.En9,
        EntregaPedido=LojaEntradasProduto_Rep1.EntregaPedido,
        Filial=LojaEntradasProduto_Rep1.Filial,
        PedidoCompra=LojaEntradasProduto_Rep1.PedidoCompra,
        Preco1=LojaEntradasProduto_Rep1.Preco1,
        Preco2=LojaEntradasProduto_Rep1.Preco2,
        Preco3=LojaEntradasProduto_Rep1.Preco3,
        Preco4=LojaEntradasProduto_Rep1.Preco4,
        Produto=LojaEntradasProduto_Rep1.Produto,
        QtdeSaida=LojaEntradasProduto_Rep1.QtdeEntrada,
        RomaneioProduto=LojaEntradasProduto_Rep1.RomaneioProduto,
        Valor=LojaEntradasProduto_Rep1.Valor,});
        // The query is returned unexecuted, so callers can still add filters, ordering or paging
        // before it runs.
        return wLojaTransitoEntradasProdutos;
    }

    [Query(HasSideEffects = false), wLojaTransitoEntradasProdutosQueryCustomAuthorization, wLojaTransitoEntradasProdutosQueryCustomAuthorizationAuto]
    public IQueryable<wLojaTransitoEntradasProdutos> GetJsonwLojaTransitoEntradasProdutosNoAssociations()
    {
        // Forwards unchanged, under the same authorization attributes as the main query.
        return GetwLojaTransitoEntradasProdutosNoAssociations();
    }
    /// <summary>
    /// The static return type is IEnumerable, so any LINQ a caller applies to the result runs in
    /// memory rather than being composed into the underlying query.
    /// </summary>
    [Query(HasSideEffects = false), wLojaTransitoEntradasQueryCustomAuthorization, wLojaTransitoEntradasQueryCustomAuthorizationAuto]
    public IEnumerable<wLojaTransitoEntradas> GetJsonwLojaTransitoEntradasNoAssociations()
    {
        return GetwLojaTransitoEntradasNoAssociations();
    }
    }
}
