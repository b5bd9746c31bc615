/*
 * Turns a RetornoMFE into a pass/fail result with a message and status code. The checks run in a
 * fixed order and stop at the first failure: a null integrator list, a cStat other than "MC010",
 * an empty list with cStat and xMotivo set, a null first entry, and then, only when cStat is null,
 * any entry whose response code is not "AP". Any exception inside these checks, including one from
 * a null RetornoMFE, becomes a failure whose message quotes the exception. GetMessageStatusSefaz
 * maps a status code to its stored description.
 */
using System;
using System.Linq;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.Invoice
{
    public class ValidaRetornoResult
    {
        public bool Resultado { get; set; }
        public string cStat { get; set; }
        public string Mensagem { get; set; }

        public static ValidaRetornoResult ValidaRetornoMFE(RetornoMFE retornoMFE)
        {
            var curResult = new ValidaRetornoResult();
            curResult.Resultado = true;
            try
            {
                if (retornoMFE.RetornoIntegradorList == null)
                {
                    curResult.Resultado = false;
                    curResult.Mensagem = "Não foi possível iniciar o processo de pagamento eletrônico.\r\nVerifique as configurações.";
                    return curResult;
                }

                // With cStat "MC010" the loop below never rejects, so a non-empty list passes
                // whatever its codes; for example, "MC010" with one entry coded "NE" returns
                // Resultado true.
                if (retornoMFE.cStat != null && retornoMFE.cStat != "MC010")
                {
                    curResult.Resultado = false;
                    curResult.Mensagem = GetMessageStatusSefaz(retornoMFE.cStat);
                    curResult.cStat = retornoMFE.cStat;
                    return curResult;
                }

                if (retornoMFE.cStat != null && retornoMFE.xMotivo != null && retornoMFE.RetornoIntegradorList.Count == 0)
                {
                    curResult.Resultado = false;
                    curResult.Mensagem = retornoMFE.xMotivo;
                    curResult.cStat = retornoMFE.cStat;
                    return curResult;
                }

                if ((retornoMFE.RetornoIntegradorList != null) && retornoMFE.RetornoIntegradorList.Count > 0 && retornoMFE.RetornoIntegradorList[0] == null)
                {
                    curResult.Resultado = false;
                    curResult.Mensagem = retornoMFE.xMotivo;
                    curResult.cStat = retornoMFE.cStat;
                    return curResult;
                }

                if (retornoMFE.RetornoIntegradorList != null)
                {
                    foreach (var item in retornoMFE.RetornoIntegradorList)
                    {
                        // Null entries are skipped, and a null CodigoResposta throws in Trim and
                        // ends in the catch.
                        if ((item != null) && retornoMFE.cStat == null && item.CodigoResposta.Trim().ToUpper() != "AP")
                        {
                            curResult.Resultado = false;
                            curResult.Mensagem = item.Retorno;
                            // cStat is always null on this path, so the result carries no status
                            // code.
                            curResult.cStat = retornoMFE.cStat;
                            return curResult;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                curResult.Resultado = false;
                curResult.Mensagem = string.Format("ValidaRetornoMFE gerou uma exceção: {0}", ex.Message);
            }
            return curResult;
        }

        public static string GetMessageStatusSefaz(string codStatusSefaz)
        {
            LjvStatusSefaz ljvStatus = null;
            // Takes the first matching row; when none matches, the returned text names the code
            // instead of failing.
            ljvStatus = LjvStatusSefazModel.Query<LjvStatusSefaz>(it => it.CodStatusSefaz == codStatusSefaz).FirstOrDefault();
            return ljvStatus != null ? ljvStatus.DescrStatusSefaz : $"Código status sefaz {codStatusSefaz} não encontrado na base.";
        }
    }
}
