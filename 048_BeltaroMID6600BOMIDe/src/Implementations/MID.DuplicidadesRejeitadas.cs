/*
 * Decides whether a note's batches call for duplicate-authorization handling, and builds the list
 * of status codes to resend for authorization and for bInutilizacao requests. The first method
 * checks the note's batches in turn and stops at the first one whose movements carry a matching
 * status. The second reads comma-separated code lists from two parameter stores. As a side effect,
 * it also writes the trigger list into the sLista_Codigos_QRCode_Trigger field. When both flags
 * are set, it removes the trigger codes from the authorization codes, then returns the codes
 * without duplicates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidParamDS;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : Beltaro.MID6600.BO.DadosPdvDS.InterfaceMID
    {
        /// <summary>
        /// Returns true once a batch of idNota has a movement with a matching status, and the out
        /// flag says which group matched: true for the four listed codes, false for "102". Returns
        /// false, with the flag false, when the note has no batches or none of them match.
        /// </summary>
        private bool Processamento_Duplicidades_Rejeitadas(int idNota, out bool bProcessarDuplicidadeAutorizacao)
        {
            using (var lstNotaLote_Rejeitada = new MidNotaLoteRules())
            {
                // Only the batch ids are kept, and they are checked in list order, so the first
                // batch that matches decides the result.
                var lstLotesNota_Rejeitada = lstNotaLote_Rejeitada.GetNotasLoteAux(true).Where(f => f.IdNota == idNota).Select(f => new { f.IdNotaLote }).ToList();

                bProcessarDuplicidadeAutorizacao = false;
                // The flag is set before the early return so the out parameter is assigned on
                // every path.
                if (lstLotesNota_Rejeitada.IsNullOrEmpty() || lstLotesNota_Rejeitada.Count() == 0)
                {
                    return false;
                }

                foreach (var lote in lstLotesNota_Rejeitada)
                {

                    var lstCodigos = new List<string>
                    {
                       "100",
                       "150",
                       "135",
                       "155"
                    };

                    using (Beltaro.MID6601.BO.Classes.MidNotaLoteMovRules lstNotaLoteMov_Rejeitada = new MidNotaLoteMovRules())
                    {

                        // A movement matches when either CodStatus or CodStatusNota is in the
                        // list. This check runs first, so a batch holding one of these codes and
                        // also "102" reports true.
                        if (!lstNotaLoteMov_Rejeitada.GetNotaLotesMov(true).Where(f =>
                             f.IdNotaLote == lote.IdNotaLote &&
                             (lstCodigos.Contains(f.CodStatus) ||
                             lstCodigos.Contains(f.CodStatusNota)))
                             .Select(f => new { f.IdNotaLoteMov }).FirstOrDefault().IsNullOrEmpty())
                        {
                            bProcessarDuplicidadeAutorizacao = true;
                            return true;
                        }
                        else if (!lstNotaLoteMov_Rejeitada
                               .GetNotaLotesMov(true).Where(f =>
                               f.IdNotaLote == lote.IdNotaLote //Id lote
                               && (f.CodStatus == "102"
                               || f.CodStatusNota == "102"))
                               .Select(f => new { f.IdNotaLoteMov }).FirstOrDefault().IsNullOrEmpty())
                        {
                            bProcessarDuplicidadeAutorizacao = false;
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        private List<String> GetListaCodigosReenviar(bool bAutorizacao, bool bInutilizacao, int iIdProduto, bool bValidar_Schema = false)
        {
            // Authorization codes collect in lista_Codigos and bInutilizacao codes in
            // lista_Codigos_Inutilizacao. Each parameter value is wrapped as ",value,", so every
            // code sits between commas, which the trigger removal below depends on.
            var retorno = new List<string>();
            var lista_Codigos = "";
            var lista_Codigos_Inutilizacao = "";

            using (var oBOParam = new Beltaro.MID6601.BO.Classes.MidParamRules())
            {
                MidParam oParamCodigosReenviar = null;

                if (bAutorizacao)
                {
                    oParamCodigosReenviar = oBOParam.Parametro_Especifico(
                    Convert.ToInt32(Beltaro.MID6601.BO.Domains.dmvLxParametros.CODIGOS_REENVIAR_AUTORIZACAO.Value),
                    "", iIdProduto).FirstOrDefault();

                    if (oParamCodigosReenviar != null)
                    {
                        // For example, a resend value "204,999" followed by a contingency value
                        // "108" makes lista_Codigos ",204,999,,108,".
                        lista_Codigos += "," + oParamCodigosReenviar.ValorDefault + ",";
                    }

                    oParamCodigosReenviar = null;
                    oParamCodigosReenviar = oBOParam.Parametro_Especifico(
                        Convert.ToInt32(Beltaro.MID6601.BO.Domains.dmvLxParametros.CODIGOS_CONTINGENCIA_AUTOMATICA.Value),
                        "", iIdProduto).FirstOrDefault();

                    if (oParamCodigosReenviar != null)
                    {
                        lista_Codigos += "," + oParamCodigosReenviar.ValorDefault + ",";
                    }
                }

                if (bInutilizacao)
                {
                    var iCodigosReenviarInutilizacao = Convert.ToInt32(
                      Beltaro.MID6601.BO.Domains.dmvLxParametros.CODIGOS_REENVIAR_INUTILIZACAO.Value);

                    oParamCodigosReenviar = oBOParam.Parametro_Especifico(iCodigosReenviarInutilizacao, "", iIdProduto).FirstOrDefault();

                    if (oParamCodigosReenviar != null)
                    {
                        lista_Codigos_Inutilizacao += "," + oParamCodigosReenviar.ValorDefault + ",";
                    }
                }
            }

            using (Beltaro.MID6601.BO.Classes.TcsParametrosRules bopar = new Beltaro.MID6601.BO.Classes.TcsParametrosRules())
            {
                Beltaro.MID6601.BO.Classes.TcsParametrosRules.Parametro_Valor par = null;

                if (bAutorizacao)
                {
                    // The trigger list is stored in a field rather than a local, so other members
                    // of the class can read it. It is written only when authorization codes are
                    // requested and the parameter is found.
                    par = bopar.Parametro("CODIGOS_CONTINGENCIA_TRIGGER", true);

                    try
                    {
                        if (par != null)
                        {
                            this.sLista_Codigos_QRCode_Trigger = "," + par.ValorParametro + ",";
                        }
                    }
                    catch
                    {
                    }
                }

            }

            // Trigger codes are removed from the authorization list only when both flags are set,
            // and each code is stripped together with its surrounding commas.
            if (bAutorizacao && bInutilizacao && !this.sLista_Codigos_QRCode_Trigger.IsNullOrEmpty())
            {
                var arrListaQRCodeTrigger = this.sLista_Codigos_QRCode_Trigger.Split(',');
                var util = new Beltaro.Business.Tools.Validation();

                for (int i = 0; i < arrListaQRCodeTrigger.Length; i++)
                {
                    var cod = util.Somente_Numeros(arrListaQRCodeTrigger[i]);
                    if(!cod.IsNullOrEmpty()) lista_Codigos = lista_Codigos.Replace("," + cod + ",", "");
                }
            }

            if (bAutorizacao)
            {
                if (bValidar_Schema)
                {
                    // These two codes are added only for authorization, and only when schema
                    // validation is asked for.
                    retorno.Add("215");
                    retorno.Add("225");
                }

                if (!lista_Codigos.IsNullOrEmpty())
                {
                    // Splitting ",204,999,,108," gives empty pieces at the ends and where two
                    // values were joined. Only non-empty results of Somente_Numeros are added,
                    // here 204, 999 and 108.
                    var arrCodigos = lista_Codigos.Split(',');
                    var util = new Beltaro.Business.Tools.Validation();

                    for (int i = 0; i < arrCodigos.Length; i++)
                    {
                        var cod = util.Somente_Numeros(arrCodigos[i]);
                        if (!cod.IsNullOrEmpty()) retorno.Add(cod);
                    }
                }
            }

            if (bInutilizacao && !lista_Codigos_Inutilizacao.IsNullOrEmpty())
            {
                var arrCodigos = lista_Codigos_Inutilizacao.Split(',');
                var util = new Beltaro.Business.Tools.Validation();

                for (int i = 0; i < arrCodigos.Length; i++)
                {
                    var cod = util.Somente_Numeros(arrCodigos[i]);
                    if (!cod.IsNullOrEmpty()) retorno.Add(cod);
                }
            }

            // Distinct drops a code that appears in more than one parameter, or in both the
            // authorization and bInutilizacao lists.
            return retorno.Distinct().ToList();

        }
        
    }
}
