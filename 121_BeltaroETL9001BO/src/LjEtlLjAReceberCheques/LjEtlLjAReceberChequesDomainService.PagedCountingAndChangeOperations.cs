/*
 * Serves paged reads and a total count of LOJA_A_RECEBER_CHEQUES rows, plus insert, update and
 * delete handlers that pass WCtbValesAReceber and LojaAReceberCheques entities to ApplyChanges on
 * the shared ObjectContext. Both reads turn a serialized list of EntitySearch filters into an
 * Entity SQL condition string and a list of ObjectParameter values, then apply them with Where.
 * The paged read and each change method may run an inline authorization check. A passed check sets
 * IsSecure to true, so later calls on the same service instance skip their inline checks.
 */
namespace Beltaro.ETL9001.BO.LjEtlLjAReceberCheques
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data; 
	using System.Data.EntityClient;
	using System.Linq; 
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.Tools;
    using Beltaro.Data; 	
    
    public partial class LjEtlLjAReceberChequesDomainService
    {
        #region Paging      
        /// <summary>
        /// Realiza a leitura de registros de LojaAReceberCheques existentes na base de dados.
        /// </summary>
        /// <param name="serializedEntitySearch"> Filtro serializado (lista de EntitySearch) para buscar os registros na base de dados</param>
        /// <param name="skip"> Quantidade de registros a serem pulados na recuperação dos dados. Será utilizado para implementação do paging</param>
        /// <param name="take"> Quantidade de registros a serem recuperados, ou seja, qual o tamanho da página</param>
        /// <returns>Lista de registros de LojaAReceberCheques</returns>
        [Query(HasSideEffects = true)] 
        [LojaAReceberChequesQueryCustomAuthorization]
        [LojaAReceberChequesQueryCustomAuthorizationAuto] 
        public IQueryable<LojaAReceberCheques> GetPagedLojaAReceberCheques(string serializedEntitySearch, int skip, int take)
        {
       		// The inline check runs only while IsSecure is false and either some context is
       		// missing or the current operation is not one of the listed names. Wrapping the name
       		// in commas matches whole entries only. For example, ",GetPagedLojaAReceberCheques,"
       		// is found, but a shorter name such as "PagedLojaAReceberCheques" gives
       		// ",PagedLojaAReceberCheques,", which is not in the string.
       		if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || 
		                          !",GetPagedLojaAReceberCheques,GetJsonPagedLojaAReceberCheques,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
		    {
                // The attribute is built and asked directly, because this path is reached when the
                // call did not arrive as one of the listed operations.
                var securityAttribute = new LojaAReceberChequesQueryCustomAuthorizationAutoAttribute();
                var securityResult = securityAttribute.Authorize(this); 
                // Any result other than Allowed stops the read before a query is built, and its
                // message travels in the DomainException.
                if (securityResult != AuthorizationResult.Allowed) 
                { 
	                throw new DomainException(securityResult.ErrorMessage); 
                }
		        // This flag is shared by every method of this service instance. Once it is set,
		        // the update, insert and delete methods below also skip their inline checks.
		        this.IsSecure = true;  
            }		
            #region searchBy

            // A null or empty string becomes an empty filter list, which later yields an empty
            // condition and so all rows.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string condition = string.Empty; 
            List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();

            List<EntitySearch> entitySearchAfterReplace = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaAReceberCheques), true); 
            // Fills condition and parameters from the filter list. "it" is the Entity SQL alias
            // that ObjectQuery.Where uses for the current row, so the generated text must refer to
            // columns through it.
            entitySearchAfterReplace.GetEntityQueryExpression(ref condition, parameters, string.Empty, "it", 0);

            // ObjectQuery.Where needs a non-empty predicate. A literal true keeps every row when
            // no filter was given.
            if (condition.IsNullOrEmpty()) { condition = "true";}
            IQueryable<LojaAReceberCheques> _result;			
            // LINQ to Entities only accepts Skip on an ordered query, so the ordering by
            // CHEQUE_CARTAO must stay ahead of Skip. It also decides which rows fall on each page.
            var _query = this.ObjectContext.LOJA_A_RECEBER_CHEQUES.Where(condition, parameters.ToArray()).OrderBy(entity0 => entity0.CHEQUE_CARTAO);
			// Projects each row into a LojaAReceberCheques, then pages the result. With skip 20
			// and take 10, the caller receives the 21st to 30th rows in CHEQUE_CARTAO order.
			_result = _query.Select(entity0 => new LojaAReceberCheques
			{
				Agencia = entity0.AGENCIA,
				Banco = entity0.BANCO,
				BancoDoCheque = entity0.BANCO_DO_CHEQUE,
				Cadastramento = entity0.CADASTRAMENTO,
				CartaoManual = entity0.CARTAO_MANUAL,
				Carteira = entity0.CARTEIRA,
				ChequeCartao = entity0.CHEQUE_CARTAO,
				CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
				CodigoCliente = entity0.CODIGO_CLIENTE,
				ContaCorrente = entity0.CONTA_CORRENTE,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Documento = entity0.DOCUMENTO,
				Emissao = entity0.EMISSAO,
				Filial = entity0.FILIAL,
				GuiaEnvio = entity0.GUIA_ENVIO,
				IndicaCartao = entity0.INDICA_CARTAO,
				LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
				Localidade = entity0.LOCALIDADE,
				NomeClifor = entity0.NOME_CLIFOR,
				NumeroContrato = entity0.NUMERO_CONTRATO,
				NumeroDevolucoes = entity0.NUMERO_DEVOLUCOES,
				NumeroTitulo = entity0.NUMERO_TITULO,
				Origem = entity0.ORIGEM,
				ParcelamentoNaVenda = entity0.PARCELAMENTO_NA_VENDA,
				Prorrogacao = entity0.PRORROGACAO,
				Terminal = entity0.TERMINAL,
				TipoPgto = entity0.TIPO_PGTO,
				Valor = entity0.VALOR,
				ValorOriginal = entity0.VALOR_ORIGINAL,
				ValorTaxaAdministracao = entity0.VALOR_TAXA_ADMINISTRACAO,
				ValorTotalQuitado = entity0.VALOR_TOTAL_QUITADO,
				Vencimento = entity0.VENCIMENTO
			}
			).Skip(skip)
			.Take(take); 
			// The query is returned unexecuted. The database is hit only when the caller or the
			// hosting layer enumerates it.
			return _result;

            #endregion
        }
        /// <summary>
        /// Realiza a leitura de registros de LojaAReceberCheques existentes na base de dados.
        /// </summary>
        /// <param name="serializedEntitySearch"> Filtro serializado (lista de EntitySearch) para buscar os registros na base de dados</param>
        /// <returns>Quantidade de registros de LojaAReceberCheques</returns>
        [Invoke(HasSideEffects = true)]   
        [LojaAReceberChequesQueryCustomAuthorization]
        [LojaAReceberChequesQueryCustomAuthorizationAuto]
        public int GetLojaAReceberChequesCounting(string serializedEntitySearch)
        {
            #region searchBy

            // Repeats the filter parsing of the paged read step by step, so the count equals the
            // number of rows the pages are drawn from. Any change to filtering in one method must
            // be mirrored here.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string condition = string.Empty; 
            List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();
            // The same replace call and the same "it" alias are used, so identical input produces
            // an identical condition and parameter list.
            List<EntitySearch> entitySearchAfterReplace = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaAReceberCheques), true); 
            entitySearchAfterReplace.GetEntityQueryExpression (ref condition, parameters, string.Empty, "it", 0);
			
			// An empty filter counts the whole table.
			if (condition.IsNullOrEmpty()) { condition = "true";}
            // No ordering is applied, because counting does not depend on row order.
            var _query = this.ObjectContext.LOJA_A_RECEBER_CHEQUES.Where (condition, parameters.ToArray ());
            // Projects each row to the constant 1 before counting, so no entity columns are
            // materialized; only the number of matching rows comes back.
            return _query.Select(entity => 1).Count ();   

            #endregion
		    
	    }
	    
        #endregion        
        
        #region Custom Methods 

        #region Inserts / Updates / Deletes
        
        #region WCtbValesAReceber

        /// <sumary>
        /// Atualiza uma instância de WCtbValesAReceber.
        /// </sumary>
        /// <param name="entity">WCtbValesAReceber com as alterações para serem atualizadas no banco de dados.</param>
        [Update]
        [WCtbValesAReceberUpdateCustomAuthorization]
        [WCtbValesAReceberUpdateCustomAuthorizationAuto]
        public void UpdateWCtbValesAReceber(WCtbValesAReceber entity)
        {
            // Unlike the paged read, this compares against one exact operation name. A call made
            // under any other operation name, or without context, goes through the inline
            // attribute check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || 
		                          (this.ServiceContext.Operation.Name != "UpdateWCtbValesAReceber"))) 
		    {
                var securityAttribute = new WCtbValesAReceberUpdateCustomAuthorizationAutoAttribute();
                var securityResult = securityAttribute.Authorize(this); 
                // A refusal throws before ApplyChanges, so the ObjectContext is left untouched.
                if (securityResult != AuthorizationResult.Allowed) 
                { 
	                throw new DomainException(securityResult.ErrorMessage); 
                }
		        this.IsSecure = true;  
            }		

            // Hands the entity to ApplyChanges as an update on this service's ObjectContext. Both
            // Beltaro.Data.Entity arguments are passed as null, and the casts select the overload
            // taking that type.
            entity.ApplyChanges(this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Update, (Beltaro.Data.Entity)null);
        }
        
        /// <sumary>
        /// Inclui uma instância de WCtbValesAReceber.
        /// </sumary>
        /// <param name="entity">WCtbValesAReceber a ser incluída no banco de dados.</param>
        [Insert]
        [WCtbValesAReceberInsertCustomAuthorizationAuto]
        [WCtbValesAReceberInsertCustomAuthorization]
        public void InsertWCtbValesAReceber(WCtbValesAReceber entity)
        {
           // The same guard pattern as the update, keyed to the insert operation name. It can be
           // skipped entirely if an earlier call on this instance set IsSecure.
           if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || 
		                         (this.ServiceContext.Operation.Name != "InsertWCtbValesAReceber"))) 
		   {
                var securityAttribute = new WCtbValesAReceberInsertCustomAuthorizationAutoAttribute();
                var securityResult = securityAttribute.Authorize(this); 
                if (securityResult != AuthorizationResult.Allowed) 
                { 
	                throw new DomainException(securityResult.ErrorMessage); 
                }
		        this.IsSecure = true;  
            }		
            
            // Registers the entity with the ObjectContext as an insert; no values are checked or
            // filled in here before that.
            entity.ApplyChanges(this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Insert, (Beltaro.Data.Entity)null);
       }

        /// <sumary>
        /// Exclui uma instância de WCtbValesAReceber.
        /// </sumary>
        /// <param name="entity">WCtbValesAReceber a ser excluída no banco de dados.</param>
        [Delete]
        [WCtbValesAReceberDeleteCustomAuthorizationAuto]
        [WCtbValesAReceberDeleteCustomAuthorization]
        public void DeleteWCtbValesAReceber(WCtbValesAReceber entity)
        {
         	// Keyed to the delete operation name. Passing it also marks the instance as secure for
         	// the rest of its calls.
         	if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || 
		                          (this.ServiceContext.Operation.Name != "DeleteWCtbValesAReceber"))) 
		    {
                var securityAttribute = new WCtbValesAReceberDeleteCustomAuthorizationAutoAttribute();
                var securityResult = securityAttribute.Authorize(this); 
                if (securityResult != AuthorizationResult.Allowed) 
                { 
	                throw new DomainException(securityResult.ErrorMessage); 
                }
		        this.IsSecure = true;  
            }		
            
            // Marks the entity for deletion through ApplyChanges with the same null arguments as
            // the update and insert.
            entity.ApplyChanges(this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Delete, (Beltaro.Data.Entity)null);
        }

        #endregion //WCtbValesAReceber
        
        #region LojaAReceberCheques

        /// <sumary>
        /// Atualiza uma instância de LojaAReceberCheques.
        /// </sumary>
        /// <param name="entity">LojaAReceberCheques com as alterações para serem atualizadas no banco de dados.</param>
        [Update]
        [LojaAReceberChequesUpdateCustomAuthorization]
        [LojaAReceberChequesUpdateCustomAuthorizationAuto]
        public void UpdateLojaAReceberCheques(LojaAReceberCheques entity)
        {
            // The guard here matches only the name "UpdateLojaAReceberCheques". It uses the
            // LojaAReceberCheques update attribute, not the query one used by the paged read.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || 
		                          (this.ServiceContext.Operation.Name != "UpdateLojaAReceberCheques"))) 
		    {
                var securityAttribute = new LojaAReceberChequesUpdateCustomAuthorizationAutoAttribute();
                var securityResult = securityAttribute.Authorize(this); 
                if (securityResult != AuthorizationResult.Allowed) 
                { 
	                throw new DomainException(securityResult.ErrorMessage); 
                }
		        this.IsSecure = true;  
            }		

            // The update reaches the ObjectContext only through ApplyChanges, so the column values
            // come from the entity exactly as the caller sent it.
            entity.ApplyChanges(this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Update, (Beltaro.Data.Entity)null);
        }
        
        /// <sumary>
        /// Inclui uma instância de LojaAReceberCheques.
        /// </sumary>
        /// <param name="entity">LojaAReceberCheques a ser incluída no banco de dados.</param>
        [Insert]
        [LojaAReceberChequesInsertCustomAuthorizationAuto]
        [LojaAReceberChequesInsertCustomAuthorization]
        public void InsertLojaAReceberCheques(LojaAReceberCheques entity)
        {

           // The insert guard follows the same rule: the exact operation name, or else an explicit
           // Authorize call whose success sets IsSecure.
           if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || 
		                         (this.ServiceContext.Operation.Name != "InsertLojaAReceberCheques"))) 
		   {
                var securityAttribute = new LojaAReceberChequesInsertCustomAuthorizationAutoAttribute();
                var securityResult = securityAttribute.Authorize(this); 
                if (securityResult != AuthorizationResult.Allowed) 
                { 
	                throw new DomainException(securityResult.ErrorMessage); 
                }
		        this.IsSecure = true;  
            }		
            
            // Inserts the LojaAReceberCheques through ApplyChanges. This group has no delete
            // handler, unlike the WCtbValesAReceber group above.
            entity.ApplyChanges(this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Insert, (Beltaro.Data.Entity)null);
       }

        #endregion //LojaAReceberCheques
        
        #endregion //Inserts / Updates / Deletes
        
        #endregion //Custom Methods 
              
    }
}
