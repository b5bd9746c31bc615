/*
 * Exposes store data through a RIA domain service: a query that projects LOJAS_VAREJO rows into
 * LojasVarejo objects after an authorization check, and a Json-named query that returns
 * GetCadastroCliFor's result. The IsSecure flag, once set, lets later calls skip the explicit
 * authorization step.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Transactions;
    using Beltaro.Tools;
    using Beltaro.Data;

    using Beltaro.POS9503.EDM;
    using System.ServiceModel.DomainServices.Hosting;

    
    /// <summary>
    /// Fornece o acesso aos dados para o processor overview LjEtlLojaCompras
    /// </summary>
    [EnableClientAccess()]
    [LjEtlLojaComprasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaComprasDomainService
    {
        #region Queries
        /// <summary>
        /// Recupera os Lojas Varejo
        /// </summary>
        [LojasVarejoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [LojasVarejoQueryCustomAuthorizationAuto]
        public IQueryable<LojasVarejo> GetLojasVarejoNoAssociations()
        {

            #region Segurança

            // Once a call has passed authorization, IsSecure stays true and this whole block is
            // skipped.
            if(!this.IsSecure)
            {
                // Wrapping the operation name in commas makes Contains match whole names only: an
                // operation named "LojasVarejo" becomes ",LojasVarejo," and is not found, so it
                // gets the explicit check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojasVarejoNoAssociations,GetJsonLojasVarejoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    var result = new LojasVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed aborts the query with that result's message
                    // before data is touched.
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            #endregion Segurança
    
            // The query is returned unexecuted, so callers can still compose it. It copies only
            // these nine scalar columns and no related entities.
            return from entity0 in this.ObjectContext.LOJAS_VAREJO select new Beltaro.ETL9001.BO.LjEtlLojaCompras.LojasVarejo() 
			{
				CodigoFilial = entity0.CODIGO_FILIAL, 
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
				Filial = entity0.FILIAL, 
				SenhaTecnica = entity0.SENHA_TECNICA, 
				SequenciaClientes = entity0.SEQUENCIA_CLIENTES, 
				SequenciaEntradas = entity0.SEQUENCIA_ENTRADAS, 
				SequenciaReserva = entity0.SEQUENCIA_RESERVA, 
				SequenciaSaidas = entity0.SEQUENCIA_SAIDAS, 
				SequenciaTicket = entity0.SEQUENCIA_TICKET
			};
        }

        /// <summary>
        /// Recupera os cadastros de clientes e fornecedores
        /// </summary>
        [CadastroCliForQueryCustomAuthorizationAuto]
        [CadastroCliForQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<CadastroCliFor> GetJsonCadastroCliFor()
        {
            // Serves GetCadastroCliFor's result under a second operation name.
            return this.GetCadastroCliFor();
        }
        #endregion
    }
}
