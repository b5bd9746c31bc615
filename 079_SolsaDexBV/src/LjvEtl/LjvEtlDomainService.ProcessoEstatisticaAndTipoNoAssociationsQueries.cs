/*
 * Exposes three authorization-guarded queries over ETL process, statistics and type tables, each
 * projecting database rows into flat entity objects. Every method first runs the authorization
 * attribute that matches its own declared attribute unless the shared IsSecure flag is already set
 * or the call is the current named operation under an authorization context. Any method that
 * passes sets IsSecure, so later calls on the same service instance skip the check. The returned
 * queries are deferred: they build an expression over DbContext and run only when enumerated or
 * further composed.
 */
#pragma warning disable 1591


namespace SolsaDex.BV.LjvEtl
{
    public partial class LjvEtlDomainService : global::System.ServiceModel.DomainServices.Server.DomainService, global::Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// IgnoreAttribute keeps this method from being published as a domain operation, so it
        /// serves as a query source for other code.
        /// </summary>
        [global::SolsaDex.BV.LjvEtl.LjEtlProcessoQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LjEtlProcesso> GetLjEtlProcesso()
        {
            // The check runs when there is no authorization context, no current operation, or the
            // current operation has a different name. For example, a call made from inside some
            // other operation always goes through this block unless IsSecure is already true.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjEtlProcesso")))
            {
                // A new attribute instance is built and asked directly, because in the cases above
                // the method's own attribute is not what decides access.
                global::System.ComponentModel.DataAnnotations.AuthorizationResult authResult = (new global::SolsaDex.BV.LjvEtl.LjEtlProcessoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if(authResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Anything other than Allowed aborts the query before any database expression
                    // is built, and the attribute's message is passed on.
                    throw new global::System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                }
                // The flag is per instance and is never reset here, so one successful check opens
                // all three queries for the rest of the instance's life.
                IsSecure = true;
            }
            // The let alias reads the file key through the related LJ_ETL_ARQUIVO row rather than
            // a column on the process row.
            return
                from entity0 in this.DbContext.LJ_ETL_PROCESSO
                let entity0Al1 = entity0.LJ_ETL_ARQUIVO
                select new LjEtlProcesso
                {
                    CodRetorno = entity0.COD_RETORNO,
                    CriticaProcesso = entity0.CRITICA_PROCESSO,
                    DataHoraProcesso = entity0.DATA_HORA_PROCESSO,
                    IdEtlArquivo = entity0Al1.ID_ETL_ARQUIVO,
                    IdEtlProcesso = entity0.ID_ETL_PROCESSO
                };
        }

        [global::SolsaDex.BV.LjvEtl.LjEtlEstatisticaQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LjEtlEstatistica> GetLjEtlEstatistica()
        {
            // This uses the same gate as the process query, but keyed to the name
            // GetLjEtlStatistica and its own authorization attribute.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjEtlEstatistica")))
            {
                global::System.ComponentModel.DataAnnotations.AuthorizationResult authResult = (new global::SolsaDex.BV.LjvEtl.LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if(authResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new global::System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                }
                IsSecure = true;
            }
            // The type key is taken from the related LJ_LX_ETL_TIPO row through the let alias.
            return
                from entity0 in this.DbContext.LJ_ETL_ESTATISTICA
                let entity0Al1 = entity0.LJ_LX_ETL_TIPO
                select new LjEtlEstatistica
                {
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    DataEstatistica = entity0.DATA_ESTATISTICA,
                    DataHoraUltimoProcesso = entity0.DATA_HORA_ULTIMO_PROCESSO,
                    IdEtlTipo = entity0Al1.ID_ETL_TIPO,
                    QtdeErro = entity0.QTDE_ERRO,
                    QtdeProcessada = entity0.QTDE_PROCESSADA
                };
        }

        [global::SolsaDex.BV.LjvEtl.LjLxEtlTipoQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LjLxEtlTipo> GetLjLxEtlTipoNoAssociations()
        {
            // This uses the same gate again, keyed to GetLjLxEtlTipoNoAssociations.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjLxEtlTipoNoAssociations")))
            {
                global::System.ComponentModel.DataAnnotations.AuthorizationResult authResult = (new global::SolsaDex.BV.LjvEtl.LjLxEtlTipoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if(authResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new global::System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                }
                IsSecure = true;
            }
            // The method copies only scalar columns and follows no navigation properties, which
            // matches the NoAssociations name.
            return
                from entity0 in this.DbContext.LJ_LX_ETL_TIPO
                select new LjLxEtlTipo
                {
                    DataHoraUltimoLote = entity0.DATA_HORA_ULTIMO_LOTE,
                    DescEad = entity0.DESC_EAD,
                    DescEadDestino = entity0.DESC_EAD_DESTINO,
                    DescEtlTipo = entity0.DESC_ETL_TIPO,
                    ExcluiProcessoConcluido = entity0.EXCLUI_PROCESSO_CONCLUIDO,
                    IdEtlTipo = entity0.ID_ETL_TIPO,
                    Inativo = entity0.INATIVO,
                    IndicaSomenteMaster = entity0.INDICA_SOMENTE_MASTER,
                    IndSomenteEntidadePrincipal = entity0.IND_SOMENTE_ENTIDADE_PRINCIPAL,
                    Ordem = entity0.ORDEM,
                    Origem = entity0.ORIGEM,
                    PeriodoFechamentoLote = entity0.PERIODO_FECHAMENTO_LOTE
                };
        }
    }
}


#pragma warning restore 1591
