/*
 * Exposes the LOJA_RESERVA table as a query of LojaReserva objects, and the JSON-named methods
 * return the same queries as their plain counterparts. Before building the query, the plain method
 * may run the automatic authorization attribute itself and record success in IsSecure. Each row is
 * copied column by column, tagged with a filter string and a table name, then passed to
 * LojaReserva.OnSearching, which may replace the query before it is returned.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaReserva
{
    using System;
    using System.Linq;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    
    
    public partial class LorveRexLojaReservaDomainService : LinqToEntitiesDomainService<global::Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
        [LojaReservaQueryCustomAuthorization()]
        [LojaReservaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<LojaReserva> GetJsonLojaReservaNoAssociations()
        {
            // Delegating keeps the authorization check and the projection in one method.
            return this.GetLojaReservaNoAssociations();
        }

        [Query(HasSideEffects=true)]
        [LojaReservaQueryCustomAuthorization()]
        [LojaReservaQueryCustomAuthorizationAuto()]
        public IQueryable<LojaReserva> GetLojaReservaNoAssociations()
        {
            AuthorizationResult _iresult;
            // While IsSecure is true, the inline authorization below is skipped.
            if ((IsSecure == false))
            {
                // The inline check runs only when a context is missing or the current operation is
                // not one of the two listed names; e.g. Operation.Name
                // "GetJsonLojaReservaNoAssociations" becomes ",GetJsonLojaReservaNoAssociations,",
                // which is found, so the check is skipped. The surrounding commas stop a shorter
                // name such as "GetLojaReserva" from matching inside a longer one.
                if ((((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (",GetLojaReservaNoAssociations,GetJsonLojaReservaNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == false))))))
                {
                    _iresult = new LojaReservaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((_iresult != AuthorizationResult.Allowed))
                    {
                        // A denied result aborts the query with the authorization's message, and
                        // IsSecure stays false.
                        throw new DomainException(_iresult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            IQueryable<LojaReserva> _result;
            // The query is deferred, so the database is read only when the caller enumerates the
            // result.
            _result = from entity in this.ObjectContext.LOJA_RESERVA
                      select new LojaReserva
                                 {
                                     // Columns are copied one to one, and the last two members are
                                     // built values: Filial "01" with NumeroReserva 5 gives
                                     // FiltroRep "FILIAL=01{#}NUMERO_RESERVA=5", and TabelaRep
                                     // names the source table.
                                     CodigoCliente = entity.CODIGO_CLIENTE, 
                                     CodigoReserva = entity.CODIGO_RESERVA, 
                                     CodigoTabPreco = entity.CODIGO_TAB_PRECO, 
                                     DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA, 
                                     Emissao = entity.EMISSAO, 
                                     Encerramento = entity.ENCERRAMENTO, 
                                     FatorPreco = entity.FATOR_PRECO, 
                                     Filial = entity.FILIAL, 
                                     LxStatusReserva = entity.LX_STATUS_RESERVA, 
                                     NumeroNf = entity.NUMERO_NF, 
                                     NumeroNfRetorno = entity.NUMERO_NF_RETORNO, 
                                     NumeroReserva = entity.NUMERO_RESERVA, 
                                     Obs = entity.OBS, 
                                     PrevisaoRetorno = entity.PREVISAO_RETORNO, 
                                     QtdeTotal = entity.QTDE_TOTAL, 
                                     SerieNf = entity.SERIE_NF, 
                                     SerieNfRetorno = entity.SERIE_NF_RETORNO, 
                                     Timestamp = entity.TIMESTAMP, 
                                     ValorTotal = entity.VALOR_TOTAL, 
                                     Vendedor = entity.VENDEDOR, 
                                     FiltroRep = "FILIAL=" + entity.FILIAL + "{#}NUMERO_RESERVA=" + entity.NUMERO_RESERVA, 
                                     TabelaRep = "LOJA_RESERVA"
                                 };
            // Because the query is passed by ref, the hook can swap it, and the method returns
            // whatever _result holds afterwards.
            LojaReserva.OnSearching(ref _result, true, null);
            return _result;
        }

        [LojaReservaProdutoQueryCustomAuthorization()]
        [LojaReservaProdutoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<LojaReservaProduto> GetJsonLojaReservaProdutoNoAssociations()
        {
            // Same delegation as the LojaReserva JSON method, for LojaReservaProduto.
            return this.GetLojaReservaProdutoNoAssociations();
        }
    }
}
