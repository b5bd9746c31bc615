using System;
using System.Collections.Generic;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.BLL.Contracts;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL;

namespace Beltaro.Mid_e.Client.BLL
{
    /// <summary>
    /// Keeps the local status_sefaz table in step with the codes received and with the internal
    /// error codes.
    /// </summary>
    public class status_sefazBLL : IStatus_sefazBLL
    {
        private readonly configuracoesBLL _configuracoesBLL = new configuracoesBLL();
        private readonly status_sefazDAL _dalStatus = new status_sefazDAL();

        public void AtualizaStatus_Sefaz(status_sefaz statussefaz)
        {
            _dalStatus.Update(statussefaz);
        }
        /// <summary>
        /// Upserts each received code, then writes every CodErro as a status row, then stores the
        /// last query date in configuracoes. Nothing happens for a null or empty list.
        /// </summary>
        public void DownloadStatusSefaz(IList<StatusSefaz> statusSefazList, DateTime dataUltimaConsulta)
        {
            try
            {
                if (statusSefazList != null && statusSefazList.Count > 0)
                {
                    foreach (var item in statusSefazList)
                    {
                        var statusSefaz = GetStatusSefaz(item.cStat);
                        if (item.Data_Ultima_Consulta != null)
                        {
                            // A later item that has a date overwrites an earlier one, so the
                            // stored date comes from the last dated item; items without a date
                            // keep the value passed in. DateTime.Parse throws on an unparsable
                            // date, which reaches the outer catch and is rethrown.
                            dataUltimaConsulta = DateTime.Parse(item.Data_Ultima_Consulta);
                        }

                        // Matched by cStat: an unknown code is inserted and a known one has its
                        // description and indicators overwritten.
                        if (statusSefaz == null)
                        {
                            statusSefaz = new status_sefaz
                            {
                                cod_status_sefaz = item.cStat,
                                descr_status_sefaz = item.Descricao,
                                autorizacao = item.Indicador_Autorizacao,
                                canc_inut = item.Indicador_Canc_Inut,
                                consulta = item.Indicador_Consulta
                            };
                            SalvarStatusSefaz(statusSefaz);
                        }
                        else
                        {
                            statusSefaz.descr_status_sefaz = item.Descricao;
                            statusSefaz.autorizacao = item.Indicador_Autorizacao;
                            statusSefaz.canc_inut = item.Indicador_Canc_Inut;
                            statusSefaz.consulta = item.Indicador_Consulta;
                            AtualizaStatus_Sefaz(statusSefaz);
                        }
                    }
                    //Adiciona os erros internos na tabela também
                    var erros = new Erros();
                    status_sefaz status = null;
                    // Runs on every download, so internal codes are recreated or reset even if
                    // they were edited in the table.
                    foreach (var erro in Enum.GetValues(typeof(CodErro)))
                    {
                        // Default for internal errors is "R" on all three operations.
                        status = new status_sefaz
                        {
                            cod_status_sefaz = erros.RetornaCodErro((CodErro)erro),
                            descr_status_sefaz = erros.RetornaDescErro((CodErro)erro),
                            autorizacao = "R",
                            canc_inut = "R",
                            consulta = "R"
                        };

                        // Contingency and scheduled codes are set to "EC" instead.
                        if ((CodErro)erro == CodErro.NotaIncluidaParaContingencia
                            || (CodErro)erro == CodErro.NotaAguardandoEnvioContingencia
                            || (CodErro)erro == CodErro.CancelamentoAgendado
                            || (CodErro)erro == CodErro.InutilizacaoAgendada
                            )
                        {
                            status.autorizacao = "EC";
                            status.canc_inut = "EC";
                            status.consulta = "EC";
                        }
                        if ((CodErro)erro == CodErro.ConsultaSucesso)
                        {
                            status.autorizacao = "A";
                            status.canc_inut = "A";
                            status.consulta = "A";
                        }
                        // Only autorizacao is changed to "PC"; canc_inut and consulta keep "R".
                        if ((CodErro)erro == CodErro.ProcessoIncompleto || (CodErro)erro == CodErro.NotaEmProcessoIncompleto)
                        {
                            status.autorizacao = "PC";
                        }

                        if (GetStatusSefaz(status.cod_status_sefaz) == null)
                        {
                            SalvarStatusSefaz(status);
                        }
                        else
                        {
                            AtualizaStatus_Sefaz(status);
                        }
                    }
                    // A failure saving the date is logged and swallowed, so the status rows
                    // already written stay and the next run starts from the old date.
                    try
                    {
                        var configuracoes = _configuracoesBLL.GetConfiguracoesDTO();
                        configuracoes.Data_Ultima_Carga_Status_Sefaz = dataUltimaConsulta;
                        _configuracoesBLL.UpdateConfiguracoesDTO(configuracoes);
                    }
                    catch (Exception ex)
                    {
                        Proxy.Util.GravaLog("XXXX", "status_sefazBLL.DownloadStatusSefaz", "Erro inesperado: " + ex.ToString(), true);
                    }
                }
            }
            catch (Exception ex)
            {
                Proxy.Util.GravaLog("XXXX", "status_sefazBLL.DownloadStatusSefaz", "Erro inesperado: " + ex.ToString(), true);

                // Other failures are logged and rethrown; rows saved before the failure are not
                // undone here.
                throw;
            }
        }

        public IList<status_sefaz> GetAll()
        {
            return _dalStatus.GetAll();
        }
        public IList<status_sefaz> GetAllWithWhere(Func<status_sefaz, bool> where)
        {
            return _dalStatus.GetWithWhere(where);
        }
        public status_sefaz GetStatusSefaz(string cod_status_sefaz)
        {
            return _dalStatus.GetStatusSefaz(cod_status_sefaz);
        }
        public void SalvarStatusSefaz(status_sefaz statussefaz)
        {
            _dalStatus.Save(statussefaz);
        }
    }
}
