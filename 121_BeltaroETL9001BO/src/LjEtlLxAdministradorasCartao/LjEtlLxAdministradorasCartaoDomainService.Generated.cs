/*
 * Exposes card-administrator rows as projected queries for a domain service. Each plain query
 * first passes an authorization gate, then projects the underlying table into its entity type, and
 * returns the query without running it. The Json variants only delegate to their matching plain
 * queries. The gate shares the IsSecure flag across methods, so a check passed in one call lets
 * later calls on the same service instance skip it.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlLxAdministradorasCartao
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using Beltaro.POS9531.EDM;
    using Beltaro.Data;
    
    
    public partial class LjEtlLxAdministradorasCartaoDomainService
    {
        /// <summary>
        /// Returns every ADMINISTRADORAS_CARTAO row, unfiltered and unordered, copied column by
        /// column into AdministradorasCartao after the authorization gate has passed.
        /// </summary>
        [AdministradorasCartaoQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        [AdministradorasCartaoQueryCustomAuthorizationAuto()]
        public IQueryable<AdministradorasCartao> GetAdministradorasCartao()
        {
            // Once IsSecure is true, the whole authorization block is skipped.
            if (!this.IsSecure)
            {
                // Authorization runs when there is no real operation context or the operation is
                // not one of the named query operations. Those operations carry the
                // authorization attributes themselves, so when this method is called directly as
                // one of them, the check is not repeated here.
                if (!((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetAdministradorasCartao,GetJsonAdministradorasCartao,".Contains(("," + this.ServiceContext.Operation.Name + ",")))))
                {
                    // A new instance of the auto-authorization attribute is created and run
                    // against this service, so the check happens even when the call does not
                    // arrive through the attribute-decorated operation.
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new AdministradorasCartaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        // A refused result stops the method here with the result's error message,
                        // before any query is built.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Records the passed check so that later calls on this instance do not
                    // authorize again.
                    this.IsSecure = true;
                }
            }
            // Select only composes the projection; the database is queried when the caller
            // enumerates the result.
            return this.ObjectContext.ADMINISTRADORAS_CARTAO.Select(entity0 => new AdministradorasCartao
            {
                AceitaParcelamento = entity0.ACEITA_PARCELAMENTO, 
                Administradora = entity0.ADMINISTRADORA, 
                CartaoNossoNum = entity0.CARTAO_NOSSO_NUM, 
                CartaoPreParcelas = entity0.CARTAO_PRE_PARCELAS, 
                CartaoTelefone = entity0.CARTAO_TELEFONE, 
                CartaoTelVoz = entity0.CARTAO_TEL_VOZ, 
                CodAdmLinxpay = entity0.COD_ADM_LINXPAY, 
                CodCredenciadora = entity0.COD_CREDENCIADORA, 
                CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA, 
                CodRedeControladora = entity0.COD_REDE_CONTROLADORA, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                DiaAcerto = entity0.DIA_ACERTO, 
                DiasEntreParcelas = entity0.DIAS_ENTRE_PARCELAS, 
                Inativo = entity0.INATIVO, 
                LxCodAdministradora = entity0.LX_COD_ADMINISTRADORA, 
                ModalidadeQr = entity0.MODALIDADE_QR, 
                ParcelasJurosLoja = entity0.PARCELAS_JUROS_LOJA, 
                ParcelasMesFechado = entity0.PARCELAS_MES_FECHADO, 
                RedeControladora = entity0.REDE_CONTROLADORA, 
                SugestaoParcelamento = entity0.SUGESTAO_PARCELAMENTO, 
                TaxaAdministracao = entity0.TAXA_ADMINISTRACAO, 
                TipoCartao = entity0.TIPO_CARTAO
            });
        }
        
        /// <summary>
        /// Marked HasSideEffects=false, while the method it delegates to is marked true; the
        /// returned query is exactly the delegate's.
        /// </summary>
        [LxAdministradorasCartaoQueryCustomAuthorization()]
        [LxAdministradorasCartaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<LxAdministradorasCartao> GetJsonLxAdministradorasCartaoNoAssociations()
        {
            return this.GetLxAdministradorasCartaoNoAssociations();
        }

        [Query(HasSideEffects=true)]
        [LxAdministradorasCartaoQueryCustomAuthorizationAuto()]
        [LxAdministradorasCartaoQueryCustomAuthorization()]
        public IQueryable<LxAdministradorasCartao> GetLxAdministradorasCartaoNoAssociations()
        {
            // Same gate as in GetAdministradorasCartao, with this entity's attribute and operation
            // names.
            if (!this.IsSecure)
            {
                // Wrapping both sides in commas forces a whole-name match: the operation
                // "GetLxAdministradorasCartaoNoAssociations" becomes
                // ",GetLxAdministradorasCartaoNoAssociations," and is found, while a shorter name
                // such as "LxAdministradorasCartao" becomes ",LxAdministradorasCartao," and is
                // not.
                if (!((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetLxAdministradorasCartaoNoAssociations,GetJsonLxAdministradorasCartaoNoAssociations,".Contains(("," + this.ServiceContext.Operation.Name + ",")))))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LxAdministradorasCartaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Rows come back in ascending DATA_PARA_TRANSFERENCIA order. FiltroRep joins a fixed
            // prefix with the row's code, so a code of 12 gives "LX_COD_ADMINISTRADORA=12".
            // TabelaRep is the same table name on every row.
            IQueryable<LxAdministradorasCartao> result = this.ObjectContext.LX_ADMINISTRADORAS_CARTAO.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(entity0 => new LxAdministradorasCartao
            {
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                LxAdministradora = entity0.LX_ADMINISTRADORA, 
                LxCodAdministradora = entity0.LX_COD_ADMINISTRADORA, 
                FiltroRep = string.Concat("LX_COD_ADMINISTRADORA=", entity0.LX_COD_ADMINISTRADORA), 
                TabelaRep = "LX_ADMINISTRADORAS_CARTAO"
            });
            // The query is passed by ref, so OnSearching can swap in a different query, and the
            // caller gets that one. Here it receives true and an empty search list.
            LxAdministradorasCartao.OnSearching(ref result, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return result;
        }
        
        /// <summary>
        /// Delegates to GetAdministradorasCartaoNoAssociations, so that method's authorization and
        /// projection decide what this returns.
        /// </summary>
        [AdministradorasCartaoQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        [AdministradorasCartaoQueryCustomAuthorizationAuto()]
        public IQueryable<AdministradorasCartao> GetJsonAdministradorasCartaoNoAssociations()
        {
            return this.GetAdministradorasCartaoNoAssociations();
        }
    }
}
#pragma warning restore 1591
