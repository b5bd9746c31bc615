/*
 * Exposes read-only queries over price-log rows, barcode rows and products as `IQueryable` results
 * that are composed lazily and run only when enumerated. Each query comes as a pair: a `GetJson…`
 * operation that returns its plain counterpart's result unchanged, and the plain operation, which
 * holds the shared authorization gate and the projection. The gate depends on the instance-level
 * `IsSecure` flag. Once one query passes the gate, later queries on the same service instance skip
 * it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Differs from its counterpart only in marking the query as free of side effects, so the
        /// authorization attributes and the projection below apply to both operations.
        /// </summary>
        [ProdutosPrecoLogQueryCustomAuthorization]
        [ProdutosPrecoLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<ProdutosPrecoLog> GetJsonProdutosPrecoLog()
        {
            return GetProdutosPrecoLog();
        }

        [ProdutosPrecoLogQueryCustomAuthorization]
        [ProdutosPrecoLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosPrecoLog> GetProdutosPrecoLog()
        {
            // The check is skipped once any query on this instance has set `IsSecure`, so the
            // order of calls within one request affects which checks run.
            if (!this.IsSecure)
            {
                // The check runs by hand unless the current operation is one of this pair. That
                // case covers direct calls from other methods, or calls with no service or
                // authorization context. Wrapping both sides in commas makes the match exact. An
                // operation named "GetProdutosPrecoLog" becomes ",GetProdutosPrecoLog," and is
                // found, while a name such as "Produtos" becomes ",Produtos," and is not found,
                // even though it is a substring of the list.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetProdutosPrecoLog,GetJsonProdutosPrecoLog,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    // Calls the same attribute's `Authorize` against this service instance. A
                    // result other than `Allowed` becomes a `DomainException` carrying the
                    // attribute's error message.
                    var auth = new ProdutosPrecoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (auth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    else
                    {
                        // Marks the instance as authorized, so the gate in every query in this
                        // class is bypassed afterwards.
                        this.IsSecure = true;
                    }
                }
            }
            // Maps each `PRODUTOS_PRECO_LOG` column one-to-one onto the `ProdutosPrecoLog` shape.
            // Nothing is filtered or sorted here, so callers or the framework add any `Where` or
            // paging before execution.
            IQueryable<ProdutosPrecoLog> query = this.ObjectContext.PRODUTOS_PRECO_LOG.Select(entity0 => new ProdutosPrecoLog
            {
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                DataAtivacao = entity0.DATA_ATIVACAO,
                DataDigitacao = entity0.DATA_DIGITACAO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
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
            }
            );
            return query;
        }

        [Etl03ProdutosBarraQueryCustomAuthorization]
        [Etl03ProdutosBarraQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<Etl03ProdutosBarra> GetJsonEtl03ProdutosBarra()
        {
            // Returns the plain query unchanged, so it gets the same gate and projection.
            return GetEtl03ProdutosBarra();
        }

        [Etl03ProdutosBarraQueryCustomAuthorization]
        [Etl03ProdutosBarraQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<Etl03ProdutosBarra> GetEtl03ProdutosBarra()
        {
            if (!this.IsSecure)
            {
                // Same exact-name comma match as the price-log query, applied to this pair's two
                // operation names.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetEtl03ProdutosBarra,GetJsonEtl03ProdutosBarra,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    var auth = new Etl03ProdutosBarraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (auth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // Projects `PRODUTOS_BARRA` onto `Etl03ProdutosBarra`. `CODIGO_BARRA_PADRAO` is cast
            // to `bool?` so that it fits the nullable property.
            IQueryable<Etl03ProdutosBarra> query = this.ObjectContext.PRODUTOS_BARRA.Select(entity0 => new Etl03ProdutosBarra
            {
                CodigoBarra = entity0.CODIGO_BARRA,
                CodigoBarraPadrao = (bool?)entity0.CODIGO_BARRA_PADRAO,
                CorProduto = entity0.COR_PRODUTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Grade = entity0.GRADE,
                IdSku = entity0.ID_SKU,
                Inativo = entity0.INATIVO,
                LxHash = entity0.LX_HASH,
                Produto = entity0.PRODUTO,
                Tamanho = entity0.TAMANHO,
                TipoCodBar = entity0.TIPO_COD_BAR
            }
            );
            return query;
        }

        [ProdutosQueryCustomAuthorization]
        [ProdutosQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<Produtos> GetJsonProdutosNoAssociations()
        {
            // Returns the plain query unchanged, so it gets the same gate.
            return GetProdutosNoAssociations();
        }

        [ProdutosQueryCustomAuthorization]
        [ProdutosQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<Produtos> GetProdutosNoAssociations()
        {
            if (!this.IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetProdutosNoAssociations,GetJsonProdutosNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    var auth = new ProdutosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (auth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // Builds the query from `Produtos.OnSearchingReplacement`, passing the object context
            // and three nulls. The `Select` that follows returns each entity as it is, so the
            // result is exactly what that method yields.
            IQueryable<Produtos> query =  Produtos.OnSearchingReplacement(this.ObjectContext, null, null, null).Select(entity0 => entity0);
            return query;
        }

        [Etl02ProdutoCoresQueryCustomAuthorization]
        [Etl02ProdutoCoresQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<Etl02ProdutoCores> GetJsonEtl02ProdutoCoresNoAssociations()
        {
            // Returns `GetEtl02ProdutoCoresNoAssociations` unchanged, following the same pattern
            // as the other `Json` queries.
            return GetEtl02ProdutoCoresNoAssociations();
        }

    }
}
