/*
 * Exposes the LOJA_RESERVA_PRODUTO rows as LojaReservaProduto objects through a client-accessible
 * domain query. Before returning the query, the method may run an extra authorization attribute,
 * depending on the IsSecure flag and on which service operation is being invoked.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaReserva {
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    // Implements application logic using the POS9508 context.
    [EnableClientAccess]
    [LorveRexLojaReservaDomainServiceCustomAuthorization]
    public partial class LorveRexLojaReservaDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext {
        [LojaReservaProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [LojaReservaProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaReservaProduto> GetLojaReservaProdutoNoAssociations() {
            // When IsSecure is already true, the authorization check below is skipped.
            if (!(this.IsSecure)) {
                // The automatic check runs when any context is missing or when the operation name
                // is not one of the two listed. The name is wrapped in commas so only whole names
                // match. For example, ",GetLojaReservaProdutoNoAssociations," is found in the
                // list, so that operation skips the check, while ",LojaReservaProduto," is not
                // found even though it is a substring of a listed name.
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (",GetLojaReservaProdutoNoAssociations,GetJsonLojaReservaProdutoNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == false))))) {
                    // The attribute is created and called directly against this service instance.
                    AuthorizationResult result = new LojaReservaProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != AuthorizationResult.Allowed)) {
                        // Any result other than Allowed stops the query, and its error message is
                        // passed on as a DomainException.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Marks the service as checked, so later calls on this instance skip the
                    // check.
                    this.IsSecure = true;
                }
            }
            // Each column is copied into a flat LojaReservaProduto, and no associations are
            // loaded. The query is deferred, so the database runs it only when the caller
            // enumerates it.
            return from entity in this.ObjectContext.LOJA_RESERVA_PRODUTO
                   select new LojaReservaProduto
                   {CorProduto = entity.COR_PRODUTO, DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA, En1 = entity.EN1, En10 = entity.EN10, En11 = entity.EN11, En12 = entity.EN12, En13 = entity.EN13, En14 = entity.EN14, En15 = entity.EN15, En16 = entity.EN16, En17 = entity.EN17, En18 = entity.EN18, En19 = entity.EN19, En2 = entity.EN2, En20 = entity.EN20, En21 = entity.EN21, En22 = entity.EN22, En23 = entity.EN23, En24 = entity.EN24, En25 = entity.EN25, En26 = entity.EN26, En27 = entity.EN27, En28 = entity.EN28, En29 = entity.EN29, En3 = entity.EN3, En30 = entity.EN30, En31 = entity.EN31, En32 = entity.EN32, En33 = entity.EN33, En34 = entity.EN34, En35 = entity.EN35, En36 = entity.EN36, En37 = entity.EN37, En38 = entity.EN38, En39 = entity.EN39, En4 = entity.EN4, En40 = entity.EN40, En41 = entity.EN41, En42 = entity.EN42, En43 = entity.EN43, En44 = entity.EN44, En45 = entity.EN45, En46 = entity.EN46, En47 = entity.EN47, En48 = entity.EN48, En5 = entity.EN5, En6 = entity.EN6, En7 = entity.EN7, En8 = entity.EN8, En9 = entity.EN9, Filial = entity.FILIAL, NumeroReserva = entity.NUMERO_RESERVA, Preco1 = entity.PRECO1, Preco2 = entity.PRECO2, Preco3 = entity.PRECO3, Preco4 = entity.PRECO4, Produto = entity.PRODUTO, QtdeSaida = entity.QTDE_SAIDA, Timestamp = entity.TIMESTAMP, Valor = entity.VALOR};
        }
    }
}
