using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes.NFeDistribuicaoDFe
{
    /// <summary>
    /// The DF-e distribution documents kept in MID_DISTRIBUICAO_DFE. 048's NF adds the events the
    /// SEFAZ's distribution handed over for an interested CNPJ (each recorded against its note as a
    /// processed batch by MidNotaLoteMovRules, whose XML the given function may rewrite) and reads
    /// back those of one note (emitter's CNPJ, number, series) and event service type for the PDV.
    /// Written from those callers; no file held it.
    /// </summary>
    public class MidDistribuicaoDFeRules
    {
        /// <summary>
        /// Stores the documents not yet stored (same access key, NSU and service type) and records
        /// each against its note, all in one transaction. cnpj is the interested party the
        /// distribution was asked for; the rows keep the emitter's CNPJ the access key carries.
        /// </summary>
        public void Add(string cnpj, List<DistribuicaoDFe> listaDistribuicaoDFe, Func<int, string, bool, string> atualizaXml)
        {
            if (listaDistribuicaoDFe == null || listaDistribuicaoDFe.Count == 0)
                return;

            using (IDBScope scope = DBScope.Begin<MID6601.EDM.MID6601>())
            {
                var edm = scope.ObjectContextAs<MID6601.EDM.MID6601>();
                var loteMovRules = new MidNotaLoteMovRules { AtualizaXml = atualizaXml };

                // The key column is no identity: the next id is taken from the highest one stored.
                int proximoId = (edm.MID_DISTRIBUICAO_DFE.Select(d => (int?)d.ID_DISTRIBUICAO_DFE).Max() ?? 0);

                foreach (DistribuicaoDFe distribuicaoDFe in listaDistribuicaoDFe)
                {
                    bool existe = edm.MID_DISTRIBUICAO_DFE.Any(d => d.CHAVE_ACESSO_MID == distribuicaoDFe.ChaveAcesso
                        && d.NSU == distribuicaoDFe.NSU && d.ID_SERVICO_TIPO == distribuicaoDFe.TipoServico);
                    if (existe)
                        continue;

                    edm.AddToMID_DISTRIBUICAO_DFE(new MID_DISTRIBUICAO_DFE
                    {
                        ID_DISTRIBUICAO_DFE = ++proximoId,
                        CHAVE_ACESSO_MID = distribuicaoDFe.ChaveAcesso,
                        NSU = distribuicaoDFe.NSU,
                        CNPJ = distribuicaoDFe.CNPJ,
                        NF_NUMERO = distribuicaoDFe.NumeroNota,
                        NF_SERIE = distribuicaoDFe.Serie,
                        ID_SERVICO_TIPO = distribuicaoDFe.TipoServico,
                        XML_RECEBIDO = distribuicaoDFe.XmlRecebido
                    });
                    edm.SaveChanges();

                    loteMovRules.AtualizaNotaELoteMovPorDFe(scope, distribuicaoDFe);
                }

                scope.Commit();
            }
        }

        /// <summary>
        /// The stored documents of one note (emitter's CNPJ, number, series) and event service type.
        /// </summary>
        public IEnumerable<DistribuicaoDFe> Get(string cnpj, long numeroNota, string serie, int tipoServico)
        {
            using (ExtendedMID6601 edm = new ExtendedMID6601())
            {
                return edm.MID_DISTRIBUICAO_DFE
                    .Where(d => d.CNPJ == cnpj && d.NF_NUMERO == numeroNota && d.NF_SERIE == serie && d.ID_SERVICO_TIPO == tipoServico)
                    .OrderBy(d => d.NSU)
                    .Select(d => new DistribuicaoDFe
                    {
                        ChaveAcesso = d.CHAVE_ACESSO_MID,
                        CNPJ = d.CNPJ,
                        NumeroNota = d.NF_NUMERO,
                        Serie = d.NF_SERIE,
                        NSU = d.NSU,
                        TipoServico = d.ID_SERVICO_TIPO,
                        XmlRecebido = d.XML_RECEBIDO
                    }).ToList();
            }
        }
    }
}
