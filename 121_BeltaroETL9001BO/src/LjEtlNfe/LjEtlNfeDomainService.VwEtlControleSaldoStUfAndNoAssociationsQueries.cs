/*
 * Exposes two read-only views of a database context as deferred LINQ queries, each projected into
 * a flat result type with replication fields (FiltroRep, TabelaRep) added. Each main query method
 * runs an explicit authorization check, builds the projection, then passes the query by reference
 * to the result type's OnSearching hook before returning it. The Json-named methods only delegate
 * to their query counterparts. The IsSecure flag is shared by every query method on the service
 * instance, so once one check passes, later checks on that instance are skipped.
 */
using System;
using Beltaro.Data;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.ETL9001.BO;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlNfe
{
    public partial class LjEtlNfeDomainService
    {
        #region "VW_ETL_CONTROLE_SALDO_ST"

        /// <summary>
        /// Consulta com filtros personalizados em Entities
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [VwEtlControleSaldoStQueryCustomAuthorizationAuto]
        [VwEtlControleSaldoStQueryCustomAuthorization]
        public IQueryable<VwEtlControleSaldoSt> GetVwEtlControleSaldoStNoAssociations()
        {
            // The explicit check runs only when the instance is not yet marked secure and either a
            // context is missing or the current operation is not one of the two listed names.
            // Wrapping both the list and the name in commas makes the match exact: an operation
            // named GetVwEtlControleSaldoSt searches for ",GetVwEtlControleSaldoSt," and finds no
            // match, because in the list that name is followed by "NoAssociations".
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetVwEtlControleSaldoStNoAssociations,GetJsonVwEtlControleSaldoStNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // A new instance of the auto attribute is evaluated directly against this service,
                // so a caller that is not the listed operation is checked too.
                var result = new VwEtlControleSaldoStQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // Set only after a successful check, so a denied call throws and leaves the flag
                // false.
                this.IsSecure = true;
            }

            // Only rows whose COD_TABELA_FILHA is "P" are returned. FiltroRep is built in SQL: the
            // ID is cast to decimal because StringConvert takes decimal? or double?, and
            // StringConvert pads it on the left (ID 42 gives "        42"), so after Trim the
            // value is "ID=42".
            IQueryable<VwEtlControleSaldoSt> query = from entity in this.ObjectContext.VW_ETL_CONTROLE_SALDO_ST
                                                     where entity.COD_TABELA_FILHA == "P"
                                                     select new VwEtlControleSaldoSt
                                                     {
                                                         AjusteManual = entity.AJUSTE_MANUAL,
                                                         BaseImposto = entity.BASE_IMPOSTO,
                                                         BaseImpostoUltNota = entity.BASE_IMPOSTO_ULT_NOTA,
                                                         CodTabelaFilha = entity.COD_TABELA_FILHA,
                                                         CorItem = entity.COR_ITEM,
                                                         DataFechamento = entity.DATA_FECHAMENTO,
                                                         DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                                                         DataReprocessado = entity.DATA_REPROCESSADO,
                                                         Empresa = entity.EMPRESA,
                                                         Filial = entity.FILIAL,
                                                         Id = entity.ID,
                                                         IdImposto = entity.ID_IMPOSTO,
                                                         Item = entity.ITEM,
                                                         MediaBaseImposto = entity.MEDIA_BASE_IMPOSTO,
                                                         QtdeTotal = entity.QTDE_TOTAL,
                                                         Tamanho = entity.TAMANHO,
                                                         ValorUnIcmsSubstituto = entity.VALOR_UN_ICMS_SUBSTITUTO,
                                                         ValorUnIcmsSubstitutoUltNota = entity.VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA,
                                                         FiltroRep = "ID=" + SqlFunctions.StringConvert((decimal?)(decimal)entity.ID).Trim(),
                                                         TabelaRep = "CONTROLE_SALDO_ST"
                                                     };

            // The query is passed by ref so the hook can replace it with a filtered or extended
            // one; nothing has run against the database yet. This query passes true, the UF query
            // passes false.
            VwEtlControleSaldoSt.OnSearching(ref query, true, null);

            // Returned unexecuted, so paging or filtering added by the caller is composed into the
            // same SQL.
            return query;
        }


        #endregion


        #region "VW_ETL_CONTROLE_SALDO_ST_UF"

        /// <summary>
        /// Realiza a consulta de dados de VwEtlControleSaldoStUfes.
        /// </summary>
        [VwEtlControleSaldoStUfQueryCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [VwEtlControleSaldoStUfQueryCustomAuthorization]
        public IQueryable<VwEtlControleSaldoStUf> GetJsonVwEtlControleSaldoStUf()
        {
            // Same rows as the main query; only the operation name differs, and that name is in
            // the list the main query checks.
            return GetVwEtlControleSaldoStUf();
        }

        /// <summary>
        /// Realiza a consulta de dados de VwEtlControleSaldoStUfes.
        /// </summary>
        [VwEtlControleSaldoStUfQueryCustomAuthorization]
        [VwEtlControleSaldoStUfQueryCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public IQueryable<VwEtlControleSaldoStUf> GetVwEtlControleSaldoStUf()
        {
            // Same pattern as the previous check, with this view's two operation names and its own
            // auto attribute.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetVwEtlControleSaldoStUf,GetJsonVwEtlControleSaldoStUf,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var result = new VwEtlControleSaldoStUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }

            // No row filter here: every row of the UF view is projected, and TabelaRep is set to a
            // different constant.
            IQueryable<VwEtlControleSaldoStUf> query = from entity in this.ObjectContext.VW_ETL_CONTROLE_SALDO_ST_UF
                                                       select new VwEtlControleSaldoStUf
                                                       {
                                                           DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                                                           Empresa = entity.EMPRESA,
                                                           Filial = entity.FILIAL,
                                                           Id = entity.ID,
                                                           Uf = entity.UF,
                                                           UtilSaldoStMedia = entity.UTIL_SALDO_ST_MEDIA,
                                                           FiltroRep = "ID=" + SqlFunctions.StringConvert((decimal?)(decimal)entity.ID).Trim(),
                                                           TabelaRep = "CONTROLE_SALDO_ST_UF"
                                                       };

            // Called with false, unlike the unfiltered query above, which passes true.
            VwEtlControleSaldoStUf.OnSearching(ref query, false, null);

            return query;
        }

        /// <summary>
        /// Consulta com filtros personalizados em Entities
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [VwEtlControleSaldoStUfQueryCustomAuthorization]
        [VwEtlControleSaldoStUfQueryCustomAuthorizationAuto]
        public IQueryable<VwEtlControleSaldoStUf> GetJsonVwEtlControleSaldoStUfNoAssociations()
        {
            // Returns the NoAssociations query's result unchanged, under this operation's name and
            // attributes.
            return GetVwEtlControleSaldoStUfNoAssociations();
        }

        #endregion

    }
}
