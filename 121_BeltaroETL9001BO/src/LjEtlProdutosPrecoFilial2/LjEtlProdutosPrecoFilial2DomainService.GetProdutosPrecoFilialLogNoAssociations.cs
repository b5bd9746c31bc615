namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2
{
   using System;
   using System.Collections.Generic;
   using System.ComponentModel.DataAnnotations;
   using System.Data;
   using System.Linq;
   using System.ServiceModel.DomainServices;
   using System.ServiceModel.DomainServices.EntityFramework;
   using System.ServiceModel.DomainServices.Hosting;
   using System.ServiceModel.DomainServices.Server;
   using Beltaro.Data;

   [EnableClientAccess()]
   [LjEtlProdutosPrecoFilial2DomainServiceCustomAuthorization]
   [DomainIdentifier("ProcessorOverviewLjEtlProdutosPrecoFilial2DomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
   public partial class LjEtlProdutosPrecoFilial2DomainService : LinqToEntitiesDomainService<global::Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
   {
      /// <summary>
      /// Busca objetos do tipo
      /// <see cref="Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilialLog"/>
      /// por meio do método <see cref="LjEtlProdutosPrecoFilial2.LjEtlProdutosPrecoFilial2DomainService.GetProdutosPrecoFilialLogNoAssociations"/> através de GET + JSON, que aplica regras customizadas de filtro, segurança e associações opcionais.
      /// </summary>
      /// <returns>
      /// Uma coleção <see cref="System.Collections.Generic.IEnumerable&lt;Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilialLog&gt;"/> que representa o conjunto de dados de todos os objetos na base de dados que atendem aos parâmetros fornecidos.
      /// </returns>
      [Query(HasSideEffects=false)]
      [ProdutosPrecoFilialLogQueryCustomAuthorization()]
      [ProdutosPrecoFilialLogQueryCustomAuthorizationAuto()]
      public IQueryable<ProdutosPrecoFilialLog> GetJsonProdutosPrecoFilialLogNoAssociations()
      {
          // Delegates so both operations share one projection; this operation's name is in the
          // list checked below, so the inner method skips its own authorization step.
          return this.GetProdutosPrecoFilialLogNoAssociations();
      }
      
      /// <summary>
      /// Busca objetos do tipo
      /// <see cref="Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilialLog"/>
      /// por meio do método <see cref="LjEtlProdutosPrecoFilial2.LjEtlProdutosPrecoFilial2DomainService.GetProdutosPrecoFilialLogNoAssociations"/>, que aplica regras customizadas de filtro, segurança e associações opcionais.
      /// </summary>
      /// <returns>
      /// Uma coleção <see cref="System.Collections.Generic.IEnumerable&lt;Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilialLog&gt;"/> que representa o conjunto de dados de todos os objetos na base de dados que atendem aos parâmetros fornecidos.
      /// </returns>
      [Query(HasSideEffects=true)]
      [ProdutosPrecoFilialLogQueryCustomAuthorization()]
      [ProdutosPrecoFilialLogQueryCustomAuthorizationAuto()]
      public IQueryable<ProdutosPrecoFilialLog> GetProdutosPrecoFilialLogNoAssociations()
      {
          // When this method runs as the requested operation, its attributes have already been
          // checked. The explicit check below covers other entry paths, such as calls from a
          // different operation or calls with no service context.
          System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult;
          if ((this.IsSecure == false))
          {
              // Commas wrap both the list and the operation name so that only whole names match.
              // For example, ",GetProdutosPrecoFilialLog," will not match inside
              // ",GetProdutosPrecoFilialLogNoAssociations,". A null authorization context, service
              // context or operation also forces the check.
              if (((this.AuthorizationContext == null) 
                          || ((this.ServiceContext == null) 
                          || ((this.ServiceContext.Operation == null) 
                          || (",GetProdutosPrecoFilialLogNoAssociations,GetJsonProdutosPrecoFilialLogNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == false)))))
              {
                  // Reapplies the same auto-authorization rule that the attribute enforces on the
                  // public operations. A denial becomes a DomainException that carries the rule's
                  // message.
                  authorizationResult = new ProdutosPrecoFilialLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                  if ((authorizationResult != AuthorizationResult.Allowed))
                  {
                      throw new DomainException(authorizationResult.ErrorMessage);
                  }
                  // Marks the service instance as authorized, so any later nested query on this
                  // instance skips the check.
                  this.IsSecure = true;
              }
          }
          // Reads the log table straight from the Entity Framework context, with no filter applied
          // here.
          System.Data.Objects.ObjectSet<global::Beltaro.POS9531.EDM.PRODUTOS_PRECO_FILIAL_LOG> objectSet =  this.ObjectContext.PRODUTOS_PRECO_FILIAL_LOG;
          // The projection stays an IQueryable. Client filters, sorting and paging are therefore
          // translated into the same SQL query. Only scalar columns are copied, so no associations
          // are loaded.
          IQueryable<ProdutosPrecoFilialLog> query =  System.Linq.Queryable.Select<global::Beltaro.POS9531.EDM.PRODUTOS_PRECO_FILIAL_LOG, ProdutosPrecoFilialLog>(objectSet, entity0 => new ProdutosPrecoFilialLog()
          {
              CodigoTabPreco = entity0.CODIGO_TAB_PRECO, 
              CorProduto = entity0.COR_PRODUTO, 
              DataAtivacao = entity0.DATA_ATIVACAO, 
              DataDigitacao = entity0.DATA_DIGITACAO, 
              DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
              Filial = entity0.FILIAL, 
              FimPromocao = entity0.FIM_PROMOCAO, 
              InicioPromocao = entity0.INICIO_PROMOCAO, 
              Preco1 = entity0.PRECO1, 
              Preco2 = entity0.PRECO2, 
              Preco3 = entity0.PRECO3, 
              Preco4 = entity0.PRECO4, 
              PrecoLiquido1 = entity0.PRECO_LIQUIDO1, 
              PrecoLiquido2 = entity0.PRECO_LIQUIDO2, 
              PrecoLiquido3 = entity0.PRECO_LIQUIDO3, 
              PrecoLiquido4 = entity0.PRECO_LIQUIDO4, 
              Processado = entity0.PROCESSADO, 
              Produto = entity0.PRODUTO, 
              PromocaoDesconto = entity0.PROMOCAO_DESCONTO
          });
          // Returns the query without running it. Execution happens when the domain service
          // enumerates the query after applying client query options.
          return query;
      }
      
      /// <summary>
      /// Busca objetos do tipo
      /// <see cref="Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.WEtlProdutosPrecoFilial"/>
      /// por meio do método <see cref="LjEtlProdutosPrecoFilial2.LjEtlProdutosPrecoFilial2DomainService.GetWEtlProdutosPrecoFilial"/> através de GET + JSON, que aplica regras customizadas de filtro, segurança e associações opcionais.
      /// </summary>
      /// <returns>
      /// Uma coleção <see cref="System.Collections.Generic.IEnumerable&lt;Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.WEtlProdutosPrecoFilial&gt;"/> que representa o conjunto de dados de todos os objetos na base de dados que atendem aos parâmetros fornecidos.
      /// </returns>
      [WEtlProdutosPrecoFilialQueryCustomAuthorizationAuto()]
      [WEtlProdutosPrecoFilialQueryCustomAuthorization()]
      [Query(HasSideEffects=false)]
      public IQueryable<WEtlProdutosPrecoFilial> GetJsonWEtlProdutosPrecoFilial()
      {
          // The JSON variant uses HasSideEffects=false, so it can be reached by GET. It returns
          // the same data as the main query and depends on the authorization attributes above.
          return this.GetWEtlProdutosPrecoFilial();
      }
   }
}
