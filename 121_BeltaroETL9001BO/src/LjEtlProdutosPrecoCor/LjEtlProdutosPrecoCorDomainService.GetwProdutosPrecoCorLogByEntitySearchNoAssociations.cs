/*
 * Answers read-only queries over price-by-colour product logs, exposed through the projected type
 * wProdutosPrecoCorLog, plus a paged query over ProdutosPrecoCor. The Json-prefixed methods only
 * forward to their IQueryable counterparts. The main log query checks read access unless this
 * instance is already marked secure, and restricts the serialized search to the allowed fields. It
 * then runs the search on a second service instance that shares this one's EDM, headers and
 * security flag, and maps each row field by field. The result is composed as a query, so nothing
 * is read until a caller enumerates it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Data.SqlClient;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
using System.ComponentModel.DataAnnotations.Schema;
using System.Security.Principal;
using System.Security.Cryptography;
using Beltaro.Data;


// Generation date: 25/05/2015 09:57:03

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;

  /// <summary>
  /// 'LjEtlProdutosPrecoCorDomainService' Domain Service.
  /// </summary>
  public partial class LjEtlProdutosPrecoCorDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
  {

    #region CRUD BaseClasses

    /// <summary>
    /// Find 'wProdutosPrecoCor'.
    /// </summary>
    /// <remarks>
    /// Generation date: 25/05/2015 09:57:03.
    /// </remarks>
    [Query(HasSideEffects = false)]
    [wProdutosPrecoCorQueryCustomAuthorizationAuto]
    [wProdutosPrecoCorQueryCustomAuthorization()]
    public IEnumerable<wProdutosPrecoCor> GetJsonwProdutosPrecoCorByEntitySearchNoAssociations(string serializedEntitySearch)
    {
      // Forwards the serialized search unchanged, so this variant gets the same results and checks
      // as the queryable method it calls.
      return GetwProdutosPrecoCorByEntitySearchNoAssociations(serializedEntitySearch);
    }


    /// <summary>
    /// Find 'wProdutosPrecoCorLog'.
    /// </summary>
    /// <remarks>
    /// Generation date: 25/05/2015 09:57:03.
    /// </remarks>
    [Query(HasSideEffects = false)]
    [wProdutosPrecoCorLogQueryCustomAuthorizationAuto]
    [wProdutosPrecoCorLogQueryCustomAuthorization()]
    public IEnumerable<wProdutosPrecoCorLog> GetJsonwProdutosPrecoCorLogByEntitySearchNoAssociations(string serializedEntitySearch)
    {
      // The queryable result is returned as IEnumerable, so rows are read only when the caller
      // enumerates it.
      return GetwProdutosPrecoCorLogByEntitySearchNoAssociations(serializedEntitySearch);
    }


    /// <summary>
    /// Find 'wProdutosPrecoCorLog'.
    /// </summary>
    /// <remarks>
    /// Generation date: 25/05/2015 09:57:03.
    /// </remarks>
    [Query(HasSideEffects = true)]
    [wProdutosPrecoCorLogQueryCustomAuthorizationAuto]
    [wProdutosPrecoCorLogQueryCustomAuthorization()]
    public IQueryable<wProdutosPrecoCorLog> GetwProdutosPrecoCorLogByEntitySearchNoAssociations(string serializedEntitySearch)
    {
      // Verifica Acesso leitura.
      AuthorizationResult aResult;
      // IsSecure is set once read access has been granted, so later calls on this instance skip
      // the check.
      if (!this.IsSecure)
      {
        // The access check runs here only when the current operation is neither of the two log
        // query operations, or when the context needed to tell is missing. Those two operations
        // carry the same attributes on their declarations. Wrapping both the list and the name in
        // commas makes this an exact name match, so a name that is only part of a listed name does
        // not count.
        if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!(",GetwProdutosPrecoCorLogByEntitySearchNoAssociations,GetJsonwProdutosPrecoCorLogByEntitySearchNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
        {
          wProdutosPrecoCorLogQueryCustomAuthorizationAutoAttribute authAttrib = new wProdutosPrecoCorLogQueryCustomAuthorizationAutoAttribute();
          aResult = authAttrib.Authorize(this);
          // Any result other than Allowed stops the query with the result's error message, before
          // any data is touched.
          if (aResult != AuthorizationResult.Allowed) { throw new DomainException(aResult.ErrorMessage); }
          // Marking the instance secure here also carries over to the inner service created below,
          // which copies this flag.
          this.IsSecure = true;
        }
      }

      // Filtra colunas.
      string sSerializedEntitySearch = serializedEntitySearch;
      // Each "A#B" pair names a field of the projection and its matching entity field; here every
      // pair uses the same name on both sides. The list covers exactly the fields copied in the
      // projection below, so adding a field needs a change in both places.
      sSerializedEntitySearch = EntitySearch.FilterExpressionFields(sSerializedEntitySearch, "wProdutosPrecoCorLog", "ProdutosPrecoCorLog", 0, "CodigoTabPreco#CodigoTabPreco", "CorProduto#CorProduto", "DataAtivacao#DataAtivacao", "DataDigitacao#DataDigitacao", "DataParaTransferencia#DataParaTransferencia", "FimPromocao#FimPromocao", "InicioPromocao#InicioPromocao", "Preco1#Preco1", "Preco2#Preco2", "Preco3#Preco3", "Preco4#Preco4", "PrecoLiquido1#PrecoLiquido1", "PrecoLiquido2#PrecoLiquido2", "PrecoLiquido3#PrecoLiquido3", "PrecoLiquido4#PrecoLiquido4", "Processado#Processado", "Produto#Produto", "PromocaoDesconto#PromocaoDesconto");

      // Busca registros.
      LjEtlProdutosPrecoCorDomainService wd = new LjEtlProdutosPrecoCorDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
      // The inner instance gets IsSecure from this one, so a search that has passed the check
      // above is not checked again there.
      IQueryable<ProdutosPrecoCorLog> result = wd.GetProdutosPrecoCorLogByEntitySearchNoAssociations(sSerializedEntitySearch);

      // Efetua projeção.
      var NewResult = from ProdutosPrecoCorLog_Rep1 in result
                      select new wProdutosPrecoCorLog()
                      {
                        // Every field is copied under the same name, so the projected log row
                        // mirrors the entity row one to one. Because this is a query projection,
                        // it is composed into the query rather than run in memory.
                        CodigoTabPreco = ProdutosPrecoCorLog_Rep1.CodigoTabPreco
                        , CorProduto = ProdutosPrecoCorLog_Rep1.CorProduto
                        , DataAtivacao = ProdutosPrecoCorLog_Rep1.DataAtivacao
                        , DataDigitacao = ProdutosPrecoCorLog_Rep1.DataDigitacao
                        , DataParaTransferencia = ProdutosPrecoCorLog_Rep1.DataParaTransferencia
                        , FimPromocao = ProdutosPrecoCorLog_Rep1.FimPromocao
                        , InicioPromocao = ProdutosPrecoCorLog_Rep1.InicioPromocao
                        , Preco1 = ProdutosPrecoCorLog_Rep1.Preco1
                        , Preco2 = ProdutosPrecoCorLog_Rep1.Preco2
                        , Preco3 = ProdutosPrecoCorLog_Rep1.Preco3
                        , Preco4 = ProdutosPrecoCorLog_Rep1.Preco4
                        , PrecoLiquido1 = ProdutosPrecoCorLog_Rep1.PrecoLiquido1
                        , PrecoLiquido2 = ProdutosPrecoCorLog_Rep1.PrecoLiquido2
                        , PrecoLiquido3 = ProdutosPrecoCorLog_Rep1.PrecoLiquido3
                        , PrecoLiquido4 = ProdutosPrecoCorLog_Rep1.PrecoLiquido4
                        , Processado = ProdutosPrecoCorLog_Rep1.Processado
                        , Produto = ProdutosPrecoCorLog_Rep1.Produto
                        , PromocaoDesconto = ProdutosPrecoCorLog_Rep1.PromocaoDesconto
                      };

      // Retorna registro.
      return NewResult;
    }

    #endregion

    #region Outros BOs

    #region ProdutosPrecoCor

    /// <summary>
    /// Returns paged result of entity 'ProdutosPrecoCor'.
    /// </summary>
    [Query(HasSideEffects = false)]
    [ProdutosPrecoCorQueryCustomAuthorizationAuto]
    [ProdutosPrecoCorQueryCustomAuthorization()]
    public IQueryable<ProdutosPrecoCor> GetJsonPagedProdutosPrecoCor(string serializedEntitySearch, int skip, int take)
    {
      // skip and take are passed through unchanged to the paged query.
      return GetPagedProdutosPrecoCor(serializedEntitySearch, skip, take);
    }
    #endregion

    #endregion

  }
}
