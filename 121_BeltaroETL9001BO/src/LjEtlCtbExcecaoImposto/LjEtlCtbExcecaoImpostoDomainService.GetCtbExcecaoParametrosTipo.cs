/*
 * Exposes two read queries over tax-exception parameter data. GetCtbExcecaoParametrosTipo can run
 * an inline authorization check, then projects every CTB_EXCECAO_PARAMETROS_TIPO row into a
 * CtbExcecaoParametrosTipo object. GetJsonCtbExcecaoParametrosFiltro returns the query built by
 * GetCtbExcecaoParametrosFiltro unchanged. The IsSecure flag is state on the service instance:
 * once a check passes it is set to true, and any later call on that same instance skips the inline
 * check.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.ETL9001.BO;
using System.Security.Cryptography;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    public partial class LjEtlCtbExcecaoImpostoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Authorization here comes from two places: the two attributes and the inline check in the
        /// body. The query is declared with HasSideEffects = true, and it does change state,
        /// because it can set IsSecure.
        /// </summary>
        [LjEtlCtbExcecaoImposto.CtbExcecaoParametrosTipoQueryCustomAuthorization()]
        [LjEtlCtbExcecaoImposto.CtbExcecaoParametrosTipoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = true)]
        public global::System.Linq.IQueryable<Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto.CtbExcecaoParametrosTipo> GetCtbExcecaoParametrosTipo()
        {
            // The authorization step runs only when IsSecure is false and either the authorization
            // or service context is missing or the operation name is not one of those listed. The
            // commas around both the list and the name force a whole-name match, so a name that is
            // only part of a listed one does not count as listed.
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                && (",GetCtbExcecaoParametrosTipo,GetJsonCtbExcecaoParametrosTipo,".Contains("," + this.ServiceContext.Operation.Name + ","))))
            {
                // A new instance of the Auto authorization attribute is created and handed this
                // service as its context, so the check runs against the current service state.
                AuthorizationResult authResult = new LjEtlCtbExcecaoImposto.CtbExcecaoParametrosTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed throws a DomainException carrying the result's
                // message, so no query is built or returned.
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                // Setting the flag makes further calls on this instance skip the inline check
                // entirely.
                IsSecure = true;
            }


            // The query is only composed here, not executed. Callers can add filters, sorting or
            // paging before enumerating it, and those are applied when it runs. There is no where
            // clause, so every row in the table yields one object.
            IQueryable<CtbExcecaoParametrosTipo> fx = from ent0 in ObjectContext.CTB_EXCECAO_PARAMETROS_TIPO
            // $CAMPOS$ - Início ...
                                                      select new CtbExcecaoParametrosTipo()
                                                             {
                                                             // Each table column is copied one-to-one into a
                                                             // property of the same meaning. A column not listed
                                                             // here never reaches the client.
                                                             ClassifFiscal = ent0.CLASSIF_FISCAL,
                                                             CodFilial = ent0.COD_FILIAL,
                                                             CodigoCest = ent0.CODIGO_CEST,
                                                             CodigoFiscalOperacao = ent0.CODIGO_FISCAL_OPERACAO,
                                                             CodigoItem = ent0.CODIGO_ITEM,
                                                             CodMunicipioIbge = ent0.COD_MUNICIPIO_IBGE,
                                                             CtbTipoOperacao = ent0.CTB_TIPO_OPERACAO,
                                                             DataParaTransferencia = ent0.DATA_PARA_TRANSFERENCIA,
                                                             IdExcecaoGrupo = ent0.ID_EXCECAO_GRUPO,
                                                             IdExcecaoImposto = ent0.ID_EXCECAO_IMPOSTO,
                                                             IndicadorCfop = ent0.INDICADOR_CFOP,
                                                             IndicadorFiscalFilial = ent0.INDICADOR_FISCAL_FILIAL,
                                                             IndicadorFiscalTerceiro = ent0.INDICADOR_FISCAL_TERCEIRO,
                                                             Material = ent0.MATERIAL,
                                                             MatrizFiscal = ent0.MATRIZ_FISCAL,
                                                             NaturezaEntrada = ent0.NATUREZA_ENTRADA,
                                                             NaturezaSaida = ent0.NATUREZA_SAIDA,
                                                             NomeClifor = ent0.NOME_CLIFOR,
                                                             Ixrano = ent0.IXRANO,
                                                             Produto = ent0.PRODUTO,
                                                             TipoTributacao = ent0.TIPO_TRIBUTACAO,
                                                             TributOrigem = ent0.TRIBUT_ORIGEM,
                                                             Uf = ent0.UF,
                                                             UfMatrizFiscal = ent0.UF_MATRIZ_FISCAL,
                                                             };
            //$CAMPOS$ Fim
            return fx;
        }

        /// <summary>
        /// Unlike the Tipo query, this one is declared without side effects. It uses the Filtro
        /// authorization attributes and has no inline check.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [LjEtlCtbExcecaoImposto.CtbExcecaoParametrosFiltroQueryCustomAuthorization()]
        [LjEtlCtbExcecaoImposto.CtbExcecaoParametrosFiltroQueryCustomAuthorizationAuto()]
        public global::System.Linq.IQueryable<Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto.CtbExcecaoParametrosFiltro> GetJsonCtbExcecaoParametrosFiltro()
        {
            // The result is returned as is, so any authorization or filtering done by
            // GetCtbExcecaoParametrosFiltro also applies here.
            return this.GetCtbExcecaoParametrosFiltro();
        }
    }
}
