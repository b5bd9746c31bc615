/*
 * Finds invoice records for download and builds a filter for the third-party (MID_PFJ) records.
 * PesquisaTerceiro puts its query in the shared ParametrosPfj field. It builds that query only
 * when the field holds none yet. PesquisaDadosNota works out a row limit, then runs the NFC, NFE
 * and entry-note searches selected by the item's flags. It merges their results and cuts them to
 * the limit. Both methods log any exception and rethrow it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Hosting;
using Ionic.Zip;
using Beltaro.Data;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using Beltaro.TCS0101.BO;
using Beltaro.Business.Tools;
using System.Data.Entity;


namespace Beltaro.MID6601.BO.MidNotaDownloadXmlDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    // DomainService exposes methods that can be invoked from clients

    public partial class MidNotaDownloadXmlDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        private void PesquisaTerceiro(Notas item)
        {

            try
            {
                // The filter is built only when ParametrosPfj holds no query yet, so a query
                // already stored there is left as it is.
                if (ParametrosPfj.IsNullOrEmpty())
                {
                   
                    // If no third-party criterion is filled in, the whole MID_PFJ set is used;
                    // otherwise each filled field adds one condition.
                    if (!item.IdMidPfj.IsNullOrEmpty() || !item.RazaoSocialNomeCompleto.IsNullOrEmpty() || !item.CnpjCpf.IsNullOrEmpty())
                    {
                        if (!item.IdMidPfj.IsNullOrEmpty())
                        {
                            // Each branch starts from edm.MID_PFJ when nothing is held yet, and
                            // otherwise adds a Where onto the held query. So criteria given
                            // together, such as an id and a CNPJ/CPF, must both match.
                            if (ParametrosPfj.IsNullOrEmpty()) ParametrosPfj = edm.MID_PFJ.Where(f => f.ID_MID_PFJ == item.IdMidPfj);
                            else
                                ParametrosPfj = ParametrosPfj.Where(f => f.ID_MID_PFJ == item.IdMidPfj);
                        }
                        if (!item.RazaoSocialNomeCompleto.IsNullOrEmpty())
                        {
                            if (ParametrosPfj.IsNullOrEmpty()) ParametrosPfj = edm.MID_PFJ.Where(f => f.RAZAO_SOCIAL_NOME_COMPLETO == item.RazaoSocialNomeCompleto);
                            else
                                ParametrosPfj = ParametrosPfj.Where(f => f.RAZAO_SOCIAL_NOME_COMPLETO == item.RazaoSocialNomeCompleto);
                        }
                        if (!item.CnpjCpf.IsNullOrEmpty())
                        {
                            if (ParametrosPfj.IsNullOrEmpty()) ParametrosPfj = edm.MID_PFJ.Where(f => f.CNPJ_CPF == item.CnpjCpf);
                            else
                                ParametrosPfj = ParametrosPfj.Where(f => f.CNPJ_CPF == item.CnpjCpf);
                        }
                    }
                    else
                        ParametrosPfj = edm.MID_PFJ;
                }
            }
            catch (Exception e)
            {
                Util.GravaLog("Portal_MidNotaDownloadXML_PesquisaTerceiro", e.ToString(), null);
                // The full exception text goes to the log, and the caller gets a new plain
                // Exception carrying only the message.
                throw new Exception(e.Message);
            }
        }


        [Invoke(HasSideEffects = true)]
        public IEnumerable<Notas> PesquisaDadosNota(Notas item, int qtd)
        {

            try
            {
                // A qtd of zero means no limit: the lookup is skipped and no cut is applied later.
                // Any other value is replaced by the limit configured for the CNPJ/CPF. If that
                // lookup throws, the caller's qtd is kept.
                if (qtd != 0)
                {
                    var tcsParametrosRules = new TcsParametrosRules();
                    try { qtd = tcsParametrosRules.Limite_Registros_Download_XML(item.CnpjCpf); } catch { }
                }

                IEnumerable<Notas> ResultNFC = new List<Notas>();
                IEnumerable<Notas> ResultNFE = new List<Notas>();
                IEnumerable<Notas> ResultNFEntrada = new List<Notas>();
                if (item.chkNFC.Equals(true))
                {
                    ResultNFC = BuscarNotasNFC(item, qtd);
                }
                if (item.chkNFE.Equals(true))
                {
                    ResultNFE = BuscarNotasNFE(item, qtd);
                }
                if (item.chkNFEntrada.Equals(true))
                {
                    ResultNFEntrada = BuscarNotasEntrada(item, qtd);
                }
                // Union drops duplicates by Notas equality and keeps NFE results first, then NFC,
                // then entry notes; that order decides which rows survive the cut.
                var ResultJuncao = ResultNFE.Union(ResultNFC).Union(ResultNFEntrada);
                if (qtd > 0)
                {
                    // Take stops at qtd on its own: 12 results with qtd 10 give the first 10, and
                    // 7 results give all 7.
                    if (ResultJuncao.Count() >= qtd) return ResultJuncao.Take(qtd);
                    return ResultJuncao;
                }
                return ResultJuncao;

            }
            catch (Exception e)
            {
                Util.GravaLog("Portal_MidNotaDownloadXML_PesquisaDadosNota", e.ToString(), null);
                throw new Exception(e.Message);
            }
        }
    }
}
