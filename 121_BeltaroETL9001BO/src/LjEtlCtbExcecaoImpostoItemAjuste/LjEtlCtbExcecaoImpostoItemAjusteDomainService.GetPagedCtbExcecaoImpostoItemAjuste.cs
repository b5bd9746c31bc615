/*
 * Returns one page of CtbExcecaoImpostoItemAjuste records for a domain service query. The caller's
 * filter arrives as an XML string of EntitySearch items. It is deserialized, its key fields are
 * folded into the DataKey field, and it is turned into a predicate string plus an ObjectParameter
 * list. That predicate filters CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE, the rows are ordered by three ID
 * columns and copied into the entity, and skip/take cut out the page. An authorization attribute
 * runs in code first, unless the instance is already marked secure or the current operation is one
 * of the two listed names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.POS9531.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml;

#region Diretivas específicas de cada tabela
#endregion

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlCtbExcecaoImpostoItemAjusteDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        #region CtbExcecaoImpostoItemAjuste_Query

        /// <param name="serializedEntitySearch">Filtro da entidade serialização em XML (usar XmlSerializer, XmlDocument ou XmlNode) </param>
        [Query(HasSideEffects = true)]
        [CtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAuto]
        [CtbExcecaoImpostoItemAjusteQueryCustomAuthorization]
        public IQueryable<CtbExcecaoImpostoItemAjuste> GetPagedCtbExcecaoImpostoItemAjuste(string serializedEntitySearch, int skip, int take)
        {
            // The check below runs only while the instance is not yet marked secure.
            if (!this.IsSecure)
            {
                // Wrapping the operation name in commas matches whole entries only. The name
                // GetPagedCtbExcecaoImpostoItemAjuste matches, but a fragment such as PagedCtb
                // does not. A listed operation takes the empty branch and leaves IsSecure
                // unchanged.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedCtbExcecaoImpostoItemAjuste,GetJsonPagedCtbExcecaoImpostoItemAjuste,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    // The same authorization attribute that decorates this method is invoked
                    // directly, with this service instance as context.
                    var _IsSecure = new CtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (_IsSecure != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query here, and its error
                        // message goes back to the caller.
                        throw new DomainException(_IsSecure.ErrorMessage);
                    }
					// After a successful check, later calls on this instance skip authorization.
					this.IsSecure = true;
                }
            }

            // A null or empty filter gives an empty list, which leads to the unfiltered case
            // further down.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            // These parameters are filled alongside the expression string and must stay paired
            // with it in the Where call.
            var parameterList = new List<ObjectParameter>();

            // Substitui para o campo virtual 'DataKey', os campos que compoem a chave da entidade
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CtbExcecaoImpostoItemAjuste), true);

            // Builds the predicate text and adds one parameter per value it references.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref entityQueryExpression, parameterList);
            if (entityQueryExpression.IsNullOrEmpty())
            {
                // "true" makes Where keep every row, so an empty search pages through the whole
                // table.
                entityQueryExpression = "true";
            }

    		// Geração da consulta
            #region CtbExcecaoImpostoItemAjuste

            var query =
                (from entity0 in this.ObjectContext.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.Where(entityQueryExpression, parameterList.ToArray()).OrderBy(entity0 => entity0.ID_EXCECAO_AJUSTE).ThenBy(entity0 => entity0.ID_EXCECAO_IMPOSTO).ThenBy(entity0 => entity0.ID_IMPOSTO)
                select new CtbExcecaoImpostoItemAjuste()
                {
                     // Only the columns listed here reach the returned entity; a new table column
                     // needs a line in this projection.
                     AjDecDocumentoFiscal = entity0.AJ_DEC_DOCUMENTO_FISCAL

                    ,Campo0708 = entity0.CAMPO_07_08

                    ,Cbenefrbc = entity0.CBENEFRBC

                    ,CodBeneficioFiscal = entity0.COD_BENEFICIO_FISCAL

                    ,CodGcredPresumido = entity0.COD_GCRED_PRESUMIDO

                    ,CodigoAjuste = entity0.CODIGO_AJUSTE

                    ,CodigoAjusteSped = entity0.CODIGO_AJUSTE_SPED

                    ,Cst = entity0.CST

                    ,DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA

                    ,Gerar1921Sped = entity0.GERAR_1921_SPED

                    ,GerarBenefRbc = entity0.GERAR_BENEF_RBC

                    ,GerarC197Sped = entity0.GERAR_C197_SPED

                    ,GerarC597Sped = entity0.GERAR_C597_SPED

                    ,GerarC857Sped = entity0.GERAR_C857_SPED

                    ,GerarC897Sped = entity0.GERAR_C897_SPED

                    ,GerarD197Sped = entity0.GERAR_D197_SPED

                    ,GerarE111Sped = entity0.GERAR_E111_SPED

                    ,GerarE112Sped = entity0.GERAR_E112_SPED

                    ,GerarE113Sped = entity0.GERAR_E113_SPED

                    ,GerarE115Sped = entity0.GERAR_E115_SPED

                    ,GerarE220Sped = entity0.GERAR_E220_SPED

                    ,GerarE230Sped = entity0.GERAR_E230_SPED

                    ,GerarE240Sped = entity0.GERAR_E240_SPED

                    ,GerarE311Sped = entity0.GERAR_E311_SPED

                    ,GerarGcredPresumido = entity0.GERAR_GCRED_PRESUMIDO

                    ,IcmsAntecipado = entity0.ICMS_ANTECIPADO

                    ,IdExcecaoAjuste = entity0.ID_EXCECAO_AJUSTE

                    ,IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO

                    ,IdImposto = entity0.ID_IMPOSTO

                    ,IdImpostoAjuste = entity0.ID_IMPOSTO_AJUSTE

                    ,IdImpostoAjusteSped = entity0.ID_IMPOSTO_AJUSTE_SPED

                    ,IdSubItemApuracao = entity0.ID_SUB_ITEM_APURACAO

                    ,IndicadorApuracao = entity0.INDICADOR_APURACAO

                    ,LxCodigoApuracao = entity0.LX_CODIGO_APURACAO

                    ,NumeroProcesso = entity0.NUMERO_PROCESSO

                    ,Tabela = entity0.TABELA

                    ,Uf = entity0.UF

                });

            #endregion

            // The ordering above gives Skip a fixed row order; for example, skip 20 and take 10
            // return rows 21 to 30 in ID order. The query is deferred and runs only when
            // enumerated.
            return query.Skip(skip).Take(take);
        }

        #endregion
    }
}
