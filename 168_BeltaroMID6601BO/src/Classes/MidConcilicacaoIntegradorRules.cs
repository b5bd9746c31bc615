/*
 * Stores and reads reconciliation records that tie a fiscal note id to a reference, a payment, a
 * queue id and the fiscal response text. Add and AddSAT each open their own ExtendedMID6601
 * context, insert one row into MID_CONCILIACAO_INTEGRADOR or MID_CONCILIACAO_SAT and save at once,
 * so calls share no state. GetByChaveNota splits an access key with GetDadosChaveAcesso into CNPJ,
 * series, number and product type. It then resolves a note id from the note table for that type
 * and returns the reconciliation rows for that id. A key that fails conversion, or that matches no
 * note, yields an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Holds no fields; every method creates and disposes its own context.
    /// </summary>
    public class MidConcilicacaoIntegradorRules
    {
        /// <summary>
        /// Copies the five fields of the given object into a new row; the row's own identity is not
        /// set here.
        /// </summary>
        public void Add(MidConcilicacaoIntegrador midConcilicacaoIntegrador)
        {
            using (var ctx = new ExtendedMID6601())
            {
                #region MID_CONCILIACAO_INTEGRADOR
                ctx.MID_CONCILIACAO_INTEGRADOR.AddObject(new MID_CONCILIACAO_INTEGRADOR
                {
                    ID_NOTA = midConcilicacaoIntegrador.IdNota,
                    ID_REFERENCIA = midConcilicacaoIntegrador.IdReferencia,
                    ID_PAGAMENTO = midConcilicacaoIntegrador.IdPagamento,
                    ID_FILA = midConcilicacaoIntegrador.IdFila,
                    RETORNO_RESPOSTA_FISCAL = midConcilicacaoIntegrador.RetornoRespostaFiscal
                });
                #endregion

                // Commits the single insert; if it throws, nothing from this call is kept.
                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// Same mapping as Add, but the row goes to MID_CONCILIACAO_SAT, so it is a separate table
        /// from the one Add writes.
        /// </summary>
        public void AddSAT(MidConcilicacaoIntegrador midConcilicacaoIntegrador)
        {
            using (var ctx = new ExtendedMID6601())
            {
                #region MID_CONCILIACAO_SAT
                ctx.MID_CONCILIACAO_SAT.AddObject(new MID_CONCILIACAO_SAT
                {
                    ID_NOTA = midConcilicacaoIntegrador.IdNota,
                    ID_REFERENCIA = midConcilicacaoIntegrador.IdReferencia,
                    ID_PAGAMENTO = midConcilicacaoIntegrador.IdPagamento,
                    ID_FILA = midConcilicacaoIntegrador.IdFila,
                    RETORNO_RESPOSTA_FISCAL = midConcilicacaoIntegrador.RetornoRespostaFiscal
                });
                #endregion

                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// Obtém os dados que compoem a chave de nota fiscal eletrônica
        /// </summary>
        /// <param name="chave"></param>
        /// <returns></returns>
        private DadosNotaPelaChave GetDadosChaveAcesso(String chave)
        {
            // Returned even when the key is null or shorter than 44 characters, so the caller then
            // gets an object with unset fields rather than null; null comes only from the catch.
            var chaveNota = new DadosNotaPelaChave();

            try
            {
                // The furthest read ends at character 36 (31 plus 6), so the 44-character check
                // covers every Substring below.
                if (!String.IsNullOrEmpty(chave) && chave.Length >= 44)
                {
                    // Characters 20 and 21 choose which layout is used to read series and number.
                    var modelo = chave.Substring(20, 2);

                    if (modelo.Equals("59"))
                    {
                        // Example: if characters 22 to 30 are "000012345" and 31 to 36 are
                        // "000789", Serie is "000012345" and Numero is 789.
                        chaveNota.Numero = Convert.ToInt64(chave.Substring(31, 6));
                        chaveNota.Serie = chave.Substring(22, 9);
                        chaveNota.TipoProduto = MidProdutoRules.Produto.CFeSAT;
                    }
                    else
                    {
                        // Example: if characters 22 to 24 are "001" and 25 to 33 are "000000123",
                        // Serie is "001" and Numero is 123.
                        chaveNota.Numero = Convert.ToInt64(chave.Substring(25, 9));
                        chaveNota.Serie = chave.Substring(22, 3);

                        // Any model other than "65" or "55" leaves TipoProduto at its default
                        // value.
                        if (modelo.Equals("65"))
                            chaveNota.TipoProduto = MidProdutoRules.Produto.NFCe;
                        else if (modelo.Equals("55"))
                            chaveNota.TipoProduto = MidProdutoRules.Produto.NFE;
                    }

                    // The CNPJ is read from characters 6 to 19 in every layout.
                    chaveNota.Cnpj = chave.Substring(6, 14);
                }
            }
            catch
            {
                // Convert.ToInt64 throws on non-digit text; returning null here makes
                // GetByChaveNota treat the key as not found.
                return null;
            }

            return chaveNota;
        }

        public List<MidConcilicacaoIntegrador> GetByChaveNota(String chaveNota)
        {
            using (var ctx = new ExtendedMID6601())
            {
                var dados = GetDadosChaveAcesso(chaveNota);
                // Zero means no note was found; FirstOrDefault on an int projection also gives
                // zero when nothing matches.
                var idNota = 0;
                var integradorSAT = false;

                if (dados != null)
                {
                    switch (dados.TipoProduto)
                    {
                        case MidProdutoRules.Produto.CFeSAT:
                            // Several SAT notes can share CNPJ, series and number, so all
                            // candidates are loaded and then matched on the full stored key.
                            var notasSAT = ctx.MID_NOTA_SAT.AsNoTracking().Join(ctx.MID_PFJ.AsNoTracking() //todas as notas de saida de cupons SAT e o PFJ correspondente ao cnpj de emissão
                                , t => t.ID_CADASTRO_EMISSOR, p => p.ID_MID_PFJ, (t, p) => new { t, p })
                              .Where(t => t.p.CNPJ_CPF == dados.Cnpj && t.t.NF_SERIE == dados.Serie && t.t.NF_NUMERO == dados.Numero)
                              .Select(t => new { t.t.CHAVE_ACESSO_RECEBIDA, t.t.ID_NOTA }).ToList();

                            if (notasSAT != null)
                            {
                                foreach (var notaSAT in notasSAT)
                                {
                                    // Exact, case-sensitive comparison done in memory; the first
                                    // match wins.
                                    if (notaSAT.CHAVE_ACESSO_RECEBIDA == chaveNota)
                                    {
                                        idNota = (int)notaSAT.ID_NOTA;
                                        break;
                                    }
                                }
                            }

                            if (idNota == 0)
                            {
                                // Fallback when no SAT note matched: the NFC lookup uses "S" plus
                                // the last five of the nine series digits, e.g. "000012345" gives
                                // "S12345".
                                var oSerie = "S" + dados.Serie.PadLeft(9, '0').Substring(4, 5);

                                idNota = ctx.MID_NOTA_NFC.AsNoTracking().Join(ctx.MID_PFJ.AsNoTracking() //todas as notas de saida de NFCe e o PFJ correspondente ao cnpj de emissão
                                    , t => t.ID_CADASTRO_EMISSOR_FK, p => p.ID_MID_PFJ, (t, p) => new { t, p })
                                  .Where(t => t.p.CNPJ_CPF == dados.Cnpj && t.t.NF_SERIE == oSerie && t.t.NF_NUMERO == dados.Numero)
                                  .Select(t => t.t.ID_NOTA).FirstOrDefault();
                            }
                            break;
                        case MidProdutoRules.Produto.NFCe:
                            idNota = ctx.MID_NOTA_NFC.AsNoTracking().Join(ctx.MID_PFJ.AsNoTracking() //todas as notas de saida de NFCe e o PFJ correspondente ao cnpj de emissão
                                , t => t.ID_CADASTRO_EMISSOR_FK, p => p.ID_MID_PFJ, (t, p) => new { t, p })
                              .Where(t => t.p.CNPJ_CPF == dados.Cnpj && t.t.NF_SERIE == dados.Serie && t.t.NF_NUMERO == dados.Numero)
                              .Select(t => t.t.ID_NOTA).FirstOrDefault();

                            break;
                        case MidProdutoRules.Produto.NFE:
                            idNota = ctx.MID_NOTA_NFE.AsNoTracking().Join(ctx.MID_PFJ.AsNoTracking() //todas as notas de saida de NFe e o PFJ correspondente ao cnpj de emissão
                                , t => t.ID_CADASTRO_EMISSOR_FK, p => p.ID_MID_PFJ, (t, p) => new { t, p })
                              .Where(t => t.p.CNPJ_CPF == dados.Cnpj && t.t.NF_SERIE == dados.Serie && t.t.NF_NUMERO == dados.Numero)
                              .Select(t => t.t.ID_NOTA).FirstOrDefault();
                            break;
                    }
                }

                // Stops before querying reconciliation rows with an id of zero.
                if (idNota == 0)
                    return new List<MidConcilicacaoIntegrador>();

                #region Sql SERVIDOR
                // Only composes the query; it runs at ToList below.
                var query =
                    (from o in ctx.MID_CONCILIACAO_INTEGRADOR.Where(o => o.ID_NOTA == idNota) // Query base

                     select new MidConcilicacaoIntegrador
                     {
                         IdConcilicaoIntegrador = o.ID_CONCILIACAO_INTEGRADOR,
                         IdNota = o.ID_NOTA,
                         IdReferencia = o.ID_REFERENCIA,
                         IdPagamento = o.ID_PAGAMENTO,
                         IdFila = o.ID_FILA,
                         RetornoRespostaFiscal = o.RETORNO_RESPOSTA_FISCAL
                     }
              );

                if (integradorSAT)
                {
                    // Replaces the query with the same projection over MID_CONCILIACAO_SAT,
                    // casting its ID_NOTA to int.
                    query =
                            (from o in ctx.MID_CONCILIACAO_SAT.Where(o => o.ID_NOTA == idNota) // Query base

                             select new MidConcilicacaoIntegrador
                             {
                                 IdConcilicaoIntegrador = o.ID_CONCILIACAO_SAT,
                                 IdNota = (int)o.ID_NOTA,
                                 IdReferencia = o.ID_REFERENCIA,
                                 IdPagamento = o.ID_PAGAMENTO,
                                 IdFila = o.ID_FILA,
                                 RetornoRespostaFiscal = o.RETORNO_RESPOSTA_FISCAL
                             }
                  );
                }
                #endregion

                // Must run inside the using block, because the context is disposed on exit and a
                // deferred query could no longer execute.
                return query.ToList();
            }
        }
    }
}
