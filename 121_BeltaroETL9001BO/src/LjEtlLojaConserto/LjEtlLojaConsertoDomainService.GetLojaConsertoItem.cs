/*
 * Exposes repair-item rows from the POS9531 object context as queryable LojaConsertoItem objects,
 * each carrying the motive rows that share its key. The Json query methods return the results of
 * the matching non-Json methods. GetLojaConsertoItem may run an authorization check before
 * building its query, and it records a pass in the shared IsSecure flag so later calls on the same
 * service instance skip the check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Transactions;

using Beltaro.Business.Tools;

using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaConserto
{
	// Implements application logic using the POS9531 context.
	[LjEtlLojaConsertoDomainServiceCustomAuthorization]
	[EnableClientAccessAttribute()]
	public partial class LjEtlLojaConsertoDomainService
	{
		// List all ETL_LOJA_CONSERTO_ITEM across all Companies and Branches
        [LojaConsertoItemQueryCustomAuthorizationAuto]
        [LojaConsertoItemQueryCustomAuthorization]
		[QueryAttribute(HasSideEffects=false)]
		public IQueryable<LojaConsertoItem> GetJsonLojaConsertoItem()
		{
			// Reuses the full projection and the authorization step, but is marked
			// HasSideEffects=false, unlike the method it calls.
			return this.GetLojaConsertoItem();
		}

		/// <summary>
		/// Differs from the Json variant only in declaring HasSideEffects=true; the result is the
		/// same query.
		/// </summary>
		[QueryAttribute(HasSideEffects=true)]
		[LojaConsertoItemQueryCustomAuthorization]
		[LojaConsertoItemQueryCustomAuthorizationAuto]
		public IQueryable<LojaConsertoItem> GetLojaConsertoItem() {
      // -- PROCESSO DE AUTORIZA√á√ÉO DE ACESSO AO M√âTODO
      // Caso nenhum teste de autoriza√ß√£o tenha sido realizado, fa√ßa o mesmo
      if (this.IsSecure == false) {
        // Condi√ß√µes:
        //  1- N√£o foi localizado o AuthorizationContext
        //  2- N√£o foi localizado o ServiceContext
        //  3- ServiceContext.Operation √© null
        //  3- A opera√ß√£o atual n√£o est√° presente entre o nome das operations cadastradas no AuthorizationContext 
        if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !("," + "GetLojaConsertoItem" + "," + "GetJsonLojaConsertoItem" + ",").Contains(("," + this.ServiceContext.Operation.Name + ","))) {
          // The commas stop partial matches: an operation named "Get" searched as ",Get," is not
          // found in ",GetLojaConsertoItem,GetJsonLojaConsertoItem,", so the auto attribute is
          // evaluated here; with either listed name as the operation, no check runs in this block.
          AuthorizationResult authorizationResult = new LojaConsertoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
          // A failed check throws before any query is built and leaves IsSecure false, so the next
          // call checks again.
          if (authorizationResult != AuthorizationResult.Allowed) {
            // Empacota a excess√£o de regra de autoriza√ß√£o em DomainException
            throw new DomainException(authorizationResult.ErrorMessage);
          }
          // Indica que a autoriza√ß√£o j√° foi feita
          this.IsSecure = true;
        }
      }

			// The query is deferred: nothing is read from the database until the caller enumerates
			// or further composes it.
			return (from entity0 in this.ObjectContext.LOJA_CONSERTO_ITEM
					select new LojaConsertoItem {
						ChecksumOrigem = entity0.CHECKSUM_ORIGEM, 
						CodigoFilial = entity0.CODIGO_FILIAL, 
						CorProdutoFk = entity0.COR_PRODUTO_FK, 
						DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
						DataRetornoReal = entity0.DATA_RETORNO_REAL, 
						DescItemConserto = entity0.DESC_ITEM_CONSERTO, 
						ItemConserto = entity0.ITEM_CONSERTO, 
						NfNumeroDevolucao = entity0.NF_NUMERO_DEVOLUCAO, 
						NfNumeroRemessa = entity0.NF_NUMERO_REMESSA, 
						Obs = entity0.OBS, 
						PrecoLiquido = entity0.PRECO_LIQUIDO, 
						PrevisaoRetorno = entity0.PREVISAO_RETORNO, 
						ProdutoFk = entity0.PRODUTO_FK, 
						Protocolo = entity0.PROTOCOLO, 
						Qtde = entity0.QTDE, 
						SerieNfDevolucao = entity0.SERIE_NF_DEVOLUCAO, 
						SerieNfRemessa = entity0.SERIE_NF_REMESSA, 
						StatusConsertoFk = entity0.STATUS_CONSERTO_FK, 
						Tamanho = entity0.TAMANHO, 
						LojaConsertoItemMotivoList = (from entity1 in this.ObjectContext.LOJA_CONSERTO_ITEM_MOTIVO
								where ((entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL) && 
										(entity1.ITEM_CONSERTO == (int)(int)entity0.ITEM_CONSERTO)) && 
										(entity1.PROTOCOLO == entity0.PROTOCOLO)
								select new LojaConsertoItemMotivo {
									// Motives are matched on the composite key of filial code,
									// item number and protocol; an item with no matching motive
									// rows gets an empty list.
									ChecksumOrigem = entity1.CHECKSUM_ORIGEM, 
									CodigoFilial = entity1.CODIGO_FILIAL, 
									CodMotivoConserto = entity1.COD_MOTIVO_CONSERTO, 
									DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, 
									ItemConserto = entity1.ITEM_CONSERTO, 
									Protocolo = entity1.PROTOCOLO
								})
					});
		}
		/// <summary>
		/// Same delegation pattern as GetJsonLojaConsertoItem, for motive rows alone.
		/// </summary>
		[LojaConsertoItemMotivoQueryCustomAuthorizationAuto]
		[LojaConsertoItemMotivoQueryCustomAuthorization]
		[QueryAttribute(HasSideEffects=false)]
		public IQueryable<LojaConsertoItemMotivo> GetJsonLojaConsertoItemMotivo()
		{
			// Returns the motive query unchanged, adding no filter of its own.
			return this.GetLojaConsertoItemMotivo();
		}
	}
}
