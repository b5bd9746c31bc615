/*
 * Exposes the LJ_ECF_AC1704_E12 table to clients as a queryable set of LjEcfAc1704E12 objects. The
 * main query first makes sure the caller is authorized, then projects each row into the object
 * along with a replication key and table name. It then passes the query to the entity's
 * OnSearching hook before returning it. The JSON variant delegates to the no-associations query of
 * the same service.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using System;
    using Beltaro.Tools;

    /// <summary>
    /// Domain Service for objetos atômicos da tabela LJ_ECF_AC1704_E12.
    /// </summary>
    [LjEtlLjEcfACDomainServiceCustomAuthorization]
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccess()]
    public partial class LjEtlLjEcfACDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// Traz os dados do LJ-ECF-AC através de Jobs. Tabela: LJ_ECF_AC1704_E12.
        /// </summary>
        /// <returns>The list of objects</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [LjEcfAc1704E12QueryCustomAuthorizationAuto]
        [LjEcfAc1704E12QueryCustomAuthorization]
        public System.Linq.IQueryable<LjEcfAc1704E12> GetLjEcfAc1704E12()
        {
            // The auto authorization runs here only when this instance is not yet marked secure
            // and the current operation is not one of the two listed names. The operation name is
            // wrapped in commas so only whole names match: "GetLjEcfAc1704E12" becomes
            // ",GetLjEcfAc1704E12," and matches, while a partial name such as "LjEcfAc1704E12"
            // does not.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetLjEcfAc1704E12,GetJsonLjEcfAc1704E12,".Contains("," + this.ServiceContext.Operation.Name + ","))))
            {
                // The attribute is invoked directly against this service rather than through the
                // hosting pipeline.
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new LjEcfAc1704E12QueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // A denied result stops the query and sends the attribute's error message to
                    // the client.
                    throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                }

                // Later queries on this same service instance skip the check.
                this.IsSecure = true;
            }

            // The projection runs in SQL, so USUARIO_ECF goes through SqlFunctions.StringConvert,
            // whose output is padded with leading spaces; Trim turns "         7" into "7".
            // FiltroRep joins the four key columns with "{#}", giving, for example,
            // "SERIE_ECF=X{#}MF_ADICIONAL=Y{#}USUARIO_ECF=7{#}CRZ=12".
            System.Linq.IQueryable<Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12> query = System.Linq.Queryable.Select(this.ObjectContext.LJ_ECF_AC1704_E12, o => new LjEcfAc1704E12
            {
                Coo = o.COO,
                CooInicial = o.COO_INICIAL,
                Cro = o.CRO,
                Crz = o.CRZ,
                DataEmissao = o.DATA_EMISSAO,
                DataMovimento = o.DATA_MOVIMENTO,
                DataParaTransferencia = o.DATA_PARA_TRANSFERENCIA,
                ImportacaoConcluida = o.IMPORTACAO_CONCLUIDA,
                IndiceDescIssqn = o.INDICE_DESC_ISSQN,
                LxStatusRegistro = o.LX_STATUS_REGISTRO,
                MfAdicional = o.MF_ADICIONAL,
                ModeloEcf = o.MODELO_ECF,
                QtdeE13 = o.QTDE_E13,
                QtdeE14 = o.QTDE_E14,
                QtdeE15 = o.QTDE_E15,
                QtdeE21 = o.QTDE_E21,
                SerieEcf = o.SERIE_ECF,
                UsuarioEcf = o.USUARIO_ECF,
                VendaBrutaDiaria = o.VENDA_BRUTA_DIARIA,
                FiltroRep = "SERIE_ECF=" + o.SERIE_ECF + "{#}MF_ADICIONAL=" + o.MF_ADICIONAL + "{#}USUARIO_ECF=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)(decimal)o.USUARIO_ECF).Trim() + "{#}CRZ=" + o.CRZ,
                TabelaRep = "LJ_ECF_AC1704_E12",
            });
            // OnSearching receives the query by ref, so it can replace it before it is returned.
            LjEcfAc1704E12.OnSearching(ref query, false, null);
            return query;
        }

        /// <summary>
        /// Traz os dados do LJ-ECF-AC através de Jobs. Tabela: LJ_ECF_AC1704_E12.
        /// </summary>
        /// <returns>The list of <see cref="LjEcfAc1704E12"/> objects</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [LjEcfAc1704E12QueryCustomAuthorizationAuto]
        [LjEcfAc1704E12QueryCustomAuthorization]
        public System.Linq.IQueryable<LjEcfAc1704E12> GetJsonLjEcfAc1704E12NoAssociations()
        {
            // This query is declared without side effects, unlike GetLjEcfAc1704E12.
            return this.GetLjEcfAc1704E12NoAssociations();
        }
    }
}
