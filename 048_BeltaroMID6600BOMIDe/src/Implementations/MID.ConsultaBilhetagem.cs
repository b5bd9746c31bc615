/*
 * Returns billing product quantities for one month and year, read from the product rows of billing
 * group movements and optionally narrowed by the filters in the request. Registration and
 * activation dates for each CNPJ are loaded in bulk first and then copied onto the matching result
 * rows. Filters are appended to one deferred query, which runs a single time before the dates are
 * attached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidFatGrupoMovDS;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : InterfaceMID
    {
        public IList<DadosRetornoBilhetagem> ConsultaBilhetagem(DadosConsultaBilhetagem dadosConsulta)
        {
            // Logs the request before any validation, so calls that return nothing are logged too.
            InsereLogProcessoServidor((int)EnumMIDeLogProcesso.ObterBilhetagem);

            IList<MidFatGrupoMovRules.RetornoCnpjsDatas> cnpjDatas = new List<MidFatGrupoMovRules.RetornoCnpjsDatas>();
            var retorno = new List<DadosRetornoBilhetagem>();

            using (var daoGrupoMov = new MidFatGrupoMovRules())
            {
                // A null BuscarDatas counts as true, so dates are attached unless the caller sends
                // false.
                bool buscarDatas = true;

                if (dadosConsulta.BuscarDatas != null)
                    buscarDatas = dadosConsulta.BuscarDatas.Value;

                if (buscarDatas)
                    cnpjDatas = daoGrupoMov.BuscaCnpjsDatas();

                bool pesquisaIdGpecon = dadosConsulta.ID_GPECON != null;
                bool pesquisaCnpjFaturamento = !dadosConsulta.CnpjFaturamento.IsNullOrEmpty();

                // Month and year must both be nonzero; otherwise the empty list is returned.
                if (dadosConsulta != null && dadosConsulta.Mes != 0 && dadosConsulta.Ano != 0)
                {
                    // An inner join, so product rows without a matching group movement are
                    // dropped.
                    var tLeftJoinResult =
                        from mp in daoGrupoMov.GetMidFatGrupoMovProduto(true)
                        join m in daoGrupoMov.GetMidFatGrupoMov(true) on mp.IdFatGrupoMov equals m.IdFatGrupoMov                       
                        select new { mp, m };

                    // Each flag set to false turns its clause into true, so ID_GPECON and
                    // CnpjFaturamento filter only when supplied.
                    IQueryable<DadosRetornoBilhetagem> consultaAgrupado = (from t in tLeftJoinResult
                        where (t.m.LxMesFaturamento == dadosConsulta.Mes && t.m.AnoFaturamento == dadosConsulta.Ano &&
                               (pesquisaIdGpecon ==false ||  t.mp.IdGpecon.Equals(dadosConsulta.ID_GPECON.Value)) &&
                               (pesquisaCnpjFaturamento == false || t.mp.CnpjFaturamento.Equals(dadosConsulta.CnpjFaturamento))
                             && t.m.IdFatGrupoMov != null)
                        select new DadosRetornoBilhetagem
                        {
                            CNPJ_CPF = t.mp.CnpjCpf,
                            Mes = t.m.LxMesFaturamento,
                            Ano = t.m.AnoFaturamento,
                            IdProduto = t.mp.IdProduto,
                            DescrProduto = t.mp.DescrProduto,
                            Qtde = t.mp.Qtde.HasValue ? t.mp.Qtde.Value : 0, 
                            CnpjFaturamento = t.mp.CnpjFaturamento
                        });

                    // Further filters are added to the still-deferred query, so they are applied
                    // together when it runs.
                    if (!string.IsNullOrEmpty(dadosConsulta.CNPJ_CPF))
                    {
                        consultaAgrupado = consultaAgrupado.Where(x => x.CNPJ_CPF.Equals(dadosConsulta.CNPJ_CPF));
                    }

                    if (dadosConsulta.CodRetorno != null && dadosConsulta.CodRetorno.Count > 0)
                    {
                        // Keeps only rows whose IdProduto is in the CodRetorno list; an empty list
                        // applies no filter.
                        consultaAgrupado = consultaAgrupado.Where(x => dadosConsulta.CodRetorno.Contains(x.IdProduto));
                    }

                    // The query runs here, and every filter above takes effect.
                    retorno = consultaAgrupado.ToList();

                    if (buscarDatas)
                    {
                        // Busca informações de datas de cadastro dos CNPJS
                        foreach (var item in retorno)
                        {
                            // Each result does a linear search of the date list and takes the
                            // first entry with an equal CNPJ, ignoring any later duplicates.
                            var dataCnpj = cnpjDatas.Where(t => t.CNPJ == item.CNPJ_CPF).Select(t => new { t.DataCadastro, t.DataAtivacaoNFCe, t.DataAtivacaoNFe }).FirstOrDefault();
                            if (dataCnpj != null)
                            {
                                // Missing dates stay null; present ones become day/month/year
                                // strings.
                                item.DataCadastro = (dataCnpj.DataCadastro.HasValue) ? dataCnpj.DataCadastro.Value.ToString("dd/MM/yyyy") : null;
                                item.DataAtivacaoNFCe = (dataCnpj.DataAtivacaoNFCe.HasValue) ? dataCnpj.DataAtivacaoNFCe.Value.ToString("dd/MM/yyyy") : null;
                                item.DataAtivacaoNFe = (dataCnpj.DataAtivacaoNFe.HasValue) ? dataCnpj.DataAtivacaoNFe.Value.ToString("dd/MM/yyyy") : null;
                            }
                        }
                    }
                }
            }

            return retorno;
        }
    }
}
