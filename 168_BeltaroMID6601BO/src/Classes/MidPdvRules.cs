/*
 * Registers or refreshes a point-of-sale record. AddOrUpdate looks up a MID_PDV row by name and
 * digital identification in a context created and disposed per call. When no row matches, it
 * inserts a new active row with both timestamps set to now. Otherwise it only refreshes the
 * last-connection time, so the version and solution passed in are ignored.
 */
using System;
using System.Linq;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidPdvRules
    {
        public void AddOrUpdate(string nome, string versao, int idSolucao, string idDigital)
        {
            using (var mid = new ExtendedMID6601())
            {
                var Pdv = mid.MID_PDV.FirstOrDefault(o => o.NOME.Equals(nome) && o.IDENTIFICACAO_DIGITAL.Equals(idDigital));

                if (Pdv == null)
                {
                    // Convert.ToByte throws OverflowException when idSolucao is outside 0 to 255,
                    // before anything is added or saved.
                    Pdv = new MID_PDV
                    {
                        NOME = nome,
                        VERSAO = versao,
                        IDENTIFICACAO_DIGITAL = idDigital,
                        DATA_CADASTRO = DateTime.Now,
                        DATA_ULTIMA_CONEXAO = DateTime.Now,
                        ID_SOLUCAO = Convert.ToByte(idSolucao),
                        INATIVO = false,
                    };

                    mid.AddToMID_PDV(Pdv);
                }
                else
                    Pdv.DATA_ULTIMA_CONEXAO = DateTime.Now;

                mid.SaveChanges();
            }
        }
    }
}
